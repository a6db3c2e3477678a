/*
 * Describes a fixed asset by name, inventory number and person in charge. It names its debit,
 * credit and inventory accounts, a depreciation category, and separate accounting and tax
 * depreciation plans.
 */
namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IFixedAsset
	{
		string Name { get; set; }

		string InventoryNumber { get; set; }

		string PersonInCharge { get; set; }

		IAccount DebitAccount { get; set; }

		IAccount CreditAccount { get; set; }

		IAccount InventoryAccount { get; set; }

		IDepreciationCategory DepreciationCategory { get; set; }

		IDepreciation AccountingDepreciation { get; set; }

		IDepreciation TaxDepreciation { get; set; }

		/// <summary>
		/// The revaluation reserve is nullable, and a flag records whether the two depreciation
		/// plans are synchronized.
		/// </summary>
		decimal? RevaluationReserve { get; set; }

		bool AreDepreciationsSynchronized { get; set; }
	}
}
