namespace Telbebex.Accounting.Core.Interfaces.Model
{
	/// <summary>
	/// The currency side of a template line, with the same fields as IAccountingCurrencyDetail.
	/// </summary>
	public interface IAccountingTemplatesCurrencyDetail : IAccountingCurrencyDetail
	{
	}
}
