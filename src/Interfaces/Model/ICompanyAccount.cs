/*
 * Join record between a company and an account, carrying both objects and their integer
 * identifiers.
 */
namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface ICompanyAccount
	{
		IAccount Account { get; set; }

		int AccountID { get; set; }

		ICompany Company { get; set; }

		int CompanyAccountID { get; set; }

		int CompanyID { get; set; }
	}
}
