/*
 * Mirrors an accounting detail line inside a template: account and counter account, amounts, sign,
 * company and VAT term. Each line points back to its template and to its currency and material
 * parts.
 */
namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IAccountingTemplatesDetail
	{
		IAccountingTemplate AccountingTemplate { get; set; }
		IAccountingTemplatesCurrencyDetail AccountingTemplatesCurrencyDetail { get; set; }
		IAccountingTemplatesMaterialDetail AccountingTemplatesMaterialDetail { get; set; }
		ICompany Company { get; set; }
		IAccount Account { get; set; }
		IAccount RefAccount { get; set; }
		IVatTerm VatTerm { get; set; }
		decimal Amount { get; set; }
		decimal RefAmount { get; set; }
		int Sign { get; set; }
	}
}
