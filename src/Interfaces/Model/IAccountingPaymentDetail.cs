/*
 * Links a payment entry to a referenced entry, with the document and both the amount and the
 * currency amount.
 */
namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IAccountingPaymentDetail
	{
		IAccounting PaymentAccounting { get; set; }

		IAccounting RefAccounting { get; set; }

		IDocument Document { get; set; }

		decimal Amount { get; set; }

		decimal CurrencyAmount { get; set; }
	}
}
