/*
 * Describes a currency by ISO code and name, with an exchange rate and a fixed rate, and raises
 * property-change notifications. The new, default and fixed flags have only getters.
 */
using System.ComponentModel;

namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface ICurrency : INotifyPropertyChanged
	{
		string ISOCode { get; set; }

		string Name { get; set; }

		decimal ExchangeRate { get; set; }

		decimal FixedRate { get; set; }

		bool IsNew { get; }

		bool IsDefaultCurrency { get; }

		bool IsFixedCurrency { get; }
	}
}
