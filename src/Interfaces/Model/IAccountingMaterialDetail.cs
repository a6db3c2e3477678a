/*
 * Holds the product, quantity and price of a material accounting line.
 */
namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IAccountingMaterialDetail
	{
		IProduct AccountingProduct { get; set; }

		decimal Quantity { get; set; }

		decimal Price { get; set; }
	}
}
