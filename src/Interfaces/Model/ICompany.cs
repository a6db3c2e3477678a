/*
 * Describes a business partner that raises property-change notifications. It carries names,
 * Bulstat and VAT numbers, a group, a VAT flag and a byte priority.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface ICompany : INotifyPropertyChanged
	{
		string Name { get; set; }

		string ContactName { get; set; }

		string Bulstat { get; set; }

		string VatNumber { get; set; }

		IGroup Group { get; set; }

		bool IsVat { get; set; }

		byte Priority { get; set; }

		/// <summary>
		/// The address, bank account and account lists have only getters, so membership changes go
		/// through the returned collections.
		/// </summary>
		IList<IAddress> Addresses { get; }

		IList<IBankAccount> BankAccounts { get; }

		IList<IAccount> Accounts { get; }
	}
}
