/*
 * Join record between a company and a bank account, exposing both objects and their integer keys.
 */
namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface ICompanyBankAccount
	{
		IBankAccount BankAccount { get; set; }

		int BankAccountID { get; set; }

		ICompany Company { get; set; }

		int CompanyBankAccountID { get; set; }

		int CompanyID { get; set; }
	}
}
