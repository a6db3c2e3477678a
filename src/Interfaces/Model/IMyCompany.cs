/*
 * Describes the own company: names, accountant, Bulstat and VAT id, and a VAT flag. Its addresses,
 * bank accounts and branches are lists with only getters.
 */
using System.Collections.Generic;

namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IMyCompany
	{
		string Name { get; set; }

		string ContactName { get; set; }

		string Accountant { get; set; }

		string Bulstat { get; set; }

		string VatId { get; set; }

		IList<IAddress> Addresses { get; }

		IList<IBankAccount> BankAccounts { get; }

		IList<IBranch> Branches { get; }

		bool IsVat { get; set; }
	}
}
