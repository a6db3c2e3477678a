/*
 * Pairs an account number string with the bank that holds it.
 */
namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IBankAccount
	{
		string Account { get; set; }

		IBank Bank { get; set; }
	}
}
