/*
 * Currency part of a line: currency, amount in it, exchange rate and fixed rate.
 */
namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IAccountingCurrencyDetail
	{
		decimal CurrencyAmount { get; set; }
		decimal ExchangeRate { get; set; }
		ICurrency Currency { get; set; }
		decimal FixedRate { get; set; }
	}
}
