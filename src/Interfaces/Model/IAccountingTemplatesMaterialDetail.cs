namespace Telbebex.Accounting.Core.Interfaces.Model
{
	/// <summary>
	/// Quantity and price data of a template line, with the same fields as
	/// IAccountingMaterialDetail.
	/// </summary>
	public interface IAccountingTemplatesMaterialDetail : IAccountingMaterialDetail
	{
	}
}
