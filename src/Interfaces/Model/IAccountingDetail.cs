/*
 * Describes one line of an accounting entry that raises property-change notifications. It ties an
 * account and a counter account to an amount and a counter amount, and adds an integer sign, the
 * parent entry, a company and a VAT term. Currency and material data sit in separate detail
 * objects reached from the line.
 */
using System.ComponentModel;

namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IAccountingDetail : INotifyPropertyChanged
	{
		IAccount Account { get; set; }

		IAccount RefAccount { get; set; }

		decimal Amount { get; set; }

		decimal RefAmount { get; set; }

		int Sign { get; set; }

		IAccounting Accounting { get; set; }

		ICompany Company { get; set; }

		IVatTerm VatTerm { get; set; }

		IAccountingCurrencyDetail AccountingCurrencyDetail { get; set; }

		IAccountingMaterialDetail AccountingMaterialDetail { get; set; }
	}
}
