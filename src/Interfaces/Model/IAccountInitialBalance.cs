/*
 * Initial balance record linking an account to a financial year, company, document and entry.
 */
namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IAccountInitialBalance
	{
		IAccount Account { get; set; }
		IAccounting Accounting { get; set; }
		IFinancialYear FinancialYear { get; set; }
		ICompany Company { get; set; }
		IDocument Document { get; set; }
		bool IsNew { get; }
	}
}
