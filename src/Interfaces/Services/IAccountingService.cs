using Telbebex.Accounting.Core.Interfaces.Model;
using System.Collections.Generic;

namespace Telbebex.Accounting.Core.Interfaces.Services
{
	/// <summary>
	/// Financial-year and opening-balance operations. The CurrentYear methods work on the active
	/// year.
	/// </summary>
	public interface IAccountingService
	{
		/// <summary>
		/// Retrieves the active financial year.
		/// </summary>
		IFinancialYear GetActiveFinancialYear();

		/// <summary>
		/// Changes the active financial year.
		/// </summary>
		void ChangeActiveFinancialYear();

		/// <summary>
		/// Concludes the specified financial year.
		/// </summary>
		/// <param name="year">The financial year.</param>
		/// <param name="nextYear">The next financial year.</param>
		void ConcludeFinancialYear(IFinancialYear year, IFinancialYear nextYear);

		/// <summary>
		/// Gets the initial balance for the given account and active year.
		/// </summary>
		IAccountInitialBalance GetAccountInitialBalanceForCurrentYear(IAccount data);

		/// <summary>
		/// Gets the initial balances for the given account, active year and active branch.
		/// </summary>
		IEnumerable<IAccountInitialBalance> GetCompanyAccountInitialBalancesForCurrentYear(IAccount data);

		/// <summary>
		/// Gets the initial balances for the given account, active year and the given company.
		/// </summary>
		IEnumerable<IAccountInitialBalance> GetCompanyAccountInitialBalancesForCurrentYear(IAccount data, ICompany company);

		/// <summary>
		/// Determines whether the given account has been used in oother documents with the given company.
		/// </summary>
		bool HasAccountBeenUsedWithCompany(IAccount account, ICompany company);
	}
}
