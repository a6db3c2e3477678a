/*
 * One balance row tying an account to a company, document and entry, with debit and credit amounts
 * plus their currency counterparts.
 */
namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IAccountBalance
	{
		IAccount Account { get; set; }
		ICompany Company { get; set; }
		IDocument Document { get; set; }
		IAccounting Accounting { get; set; }
		decimal Debit { get; set; }
		decimal Credit { get; set; }
		decimal CurrencyDebit { get; set; }
		decimal CurrencyCredit { get; set; }
	}
}
