/*
 * Identifies a bank by code and name, and gives its address.
 */
namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IBank
	{
		string Code { get; set; }

		string Name { get; set; }

		IAddress Address { get; set; }
	}
}
