/*
 * Pairs a description that can be edited with a VIES type identifier that has only a getter.
 */
using Telbebex.Accounting.Core.Common;

namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IVies
	{
		string Description { get; set; }

		ViesType TypeIdentifier { get; }
	}
}
