/*
 * Accounting entry with a number and separate entry, accounting and VIES-month dates. It
 * references branch, user, document, term, reference, transaction type, VIES code, file and
 * financial year, holds its detail lines, and reports whether a payment or depreciation schedule
 * is attached.
 */
using System;
using System.Collections.Generic;

namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IAccounting
	{
		string Number { get; set; }
		DateTime Date { get; set; }
		DateTime AccountingDate { get; set; }
		DateTime ViesMonth { get; set; }
		bool IsInitialBalance { get; set; }
		IBranch Branch { get; set; }
		IUser User { get; set; }
		IDocument Document { get; set; }
		ITerm Term { get; set; }
		IReference Reference { get; set; }
		ITransactionType TransactionType { get; set; }
		IVies Vies { get; set; }
		IFile File { get; set; }
		IFinancialYear FinancialYear { get; set; }
		IList<IAccountingDetail> AccountingDetails { get; }
		bool IsPaymentAttached { get; }
		bool IsDepreciationScheduleAttached { get; }
	}
}
