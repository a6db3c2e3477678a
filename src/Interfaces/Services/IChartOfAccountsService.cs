using System.Collections.Generic;
using Telbebex.Accounting.Core.Interfaces.Model;
using Telbebex.Accounting.Core.Common;

namespace Telbebex.Accounting.Core.Interfaces.Services
{
	/// <summary>
	/// Lookup and selection of accounts. ChooseAccount opens UI, the Get methods do not.
	/// </summary>
	public interface IChartOfAccountsService
	{
		/// <summary>
		/// Selects all accounts.
		/// </summary>
		IEnumerable<IAccount> SelectAccounts();

		/// <summary>
		/// Gets the account with the given account number.
		/// </summary>
		IAccount GetAccountByNumber(string accountNumber, bool onlyLeaves);

		/// <summary>
		/// Chooses an account in the Chart of Accounts UI.
		/// </summary>
		IAccount ChooseAccount(string accountNumber);

		/// <summary>
		/// Chooses an account from the corresponding template.
		/// </summary>
		IAccount ChooseAccountFromTemplate(string accountNumber);

		/// <summary>
		/// Gets the first account in the database with the given category type.
		/// </summary>
		/// <param name="categoryType">The account category.</param>
		IAccount GetAccountByCategoryType(AccountCategoryType categoryType);

		/// <summary>
		/// Proposes the number for a new child of the given account.
		/// </summary>
		string GetNextSubAccountNumber(IAccount selectedParentAccount);
	}
}
