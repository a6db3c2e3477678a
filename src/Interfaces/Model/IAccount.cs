/*
 * Node of an account tree with a parent, sub-accounts and a level, plus category, currency, linked
 * companies and initial balances; it raises property-change notifications.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IAccount: INotifyPropertyChanged
	{
		string Number { get; set; }
		string Description { get; set; }
		bool IsForeignCurrency { get; }
		/// <summary>
		/// Nullable, so besides true and false it can hold no value.
		/// </summary>
		bool? IsActive { get; set; }
		bool IsMaterial { get; set; }
		int Level { get; set; }
        IAccount Parent { get; set; }
        IAccountCategory AccountCategory { get; set; }
		IList<IAccount> SubAccounts { get; }
		IEnumerable<ICompany> Companies { get; }
		IEnumerable<IAccountInitialBalance> AccountInitialBalances { get; }
		ICurrency Currency { get; set; }
        bool IsChildOf(IAccount parent);
        bool IsParentOf(IAccount child);
        bool IsNew { get; }
        bool IsRoot { get; }
	}
}
