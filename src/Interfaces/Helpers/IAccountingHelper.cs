/*
 * Builds one accounting entry: callers set header data such as date, document, company,
 * transaction type, VAT term and VIES data, either property by property or all at once through
 * SetData. They then add debit and credit lines and call Validate or Save, both of which return
 * problems as a list of ValidationResult. The assembled entry is exposed through Accounting.
 */
using System;
using System.Collections.Generic;
using Telbebex.Accounting.Core.Common;
using Telbebex.Accounting.Core.Interfaces.Model;

namespace Telbebex.Accounting.Core.Interfaces.Helpers
{
	public interface IAccountingHelper
    {
		DateTime AccountingDate { get; set; }
		/// <summary>
		/// Write-only, so the document cannot be read back through this interface.
		/// </summary>
		IDocument Document { set; }
		ICompany Company { get; set; }
		string TermText { get; set; }
		string ReferenceText { get; set; }

		ITransactionType TransactionType { get; set; }
		IVatTerm VatTerm { get; set; }
		IVies Vies { get; set; }
		DateTime ViesMonth { get; set; }

		IEnumerable<IAccountingDetail> DebitDetails { get; }
		IEnumerable<IAccountingDetail> CreditDetails { get; }
		IAccounting Accounting { get; }

		List<ValidationResult> Validate();
		void AddDebitDetail(IAccount debitAccount, decimal amount, IVatTerm vatTerm);
		/// <summary>
		/// Overload for currency lines, carrying the exchange rate, fixed rate and amount in the
		/// foreign currency.
		/// </summary>
		void AddDebitDetail(IAccount debitAccount, decimal amount, IVatTerm vatTerm, decimal exchangeRate, decimal fixedRate, decimal currencyAmount);
		void AddCreditDetail(IAccount creditAccount, decimal amount, IVatTerm vatTerm);
		void AddCreditDetail(IAccount creditAccount, decimal amount, IVatTerm vatTerm, decimal exchangeRate, decimal fixedRate, decimal currencyAmount);
		List<ValidationResult> Save();
		void SetData(DateTime accountingDate, IDocument document, ITerm term, IReference reference, ITransactionType transactionType, ICompany company, IVatTerm vatTerm, IVies vies, DateTime viesMonth, IEnumerable<IAccountingDetail> debitDetails, IEnumerable<IAccountingDetail> creditDetails);
    }
}
