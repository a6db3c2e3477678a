/*
 * Pairs a termination enum value, which has only a getter, with a description.
 */
using Telbebex.Accounting.Core.Common;

namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IDepreciationTerminationType
	{
		DepreciationTerminationTypeEnum Type { get; }

		string Description { get; }
	}
}
