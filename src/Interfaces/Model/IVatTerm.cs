/*
 * Describes a VAT term by a type that has only a getter, a description, a decimal VAT value, a
 * transaction type and a default VIES classification.
 */
using Telbebex.Accounting.Core.Common;

namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IVatTerm
	{
		VATTermType VatTermType { get; }

		string Description { get; set; }

		decimal VatValue { get; set; }

		ITransactionType TransactionType { get; set; }

		IVies DefaultVies { get; set; }
	}
}
