/*
 * Describes a branch by code, name, contact and address; the primary flag has only a getter here.
 */
namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IBranch
	{
		string Code { get; set; }

		string Name { get; set; }

		string ContactName { get; set; }

		IAddress Address { get; set; }

		bool IsPrimary { get; }
	}
}
