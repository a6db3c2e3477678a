/*
 * Describes a reusable accounting entry template that raises property-change notifications. It
 * carries a document type, term and reference texts, a transaction type, a VIES classification, a
 * file, a user and a date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IAccountingTemplate : INotifyPropertyChanged
	{
		string Name { get; set; }
		IDocumentType DocumentType { get; set; }
		string TermText { get; set; }
		string ReferenceText { get; set; }
		ITransactionType TransactionType { get; set; }
		IVies Vies { get; set; }
		IFile File { get; set; }
		IUser User { get; set; }
		DateTime Date { get; set; }

		/// <summary>
		/// The detail list has only a getter, so callers change the returned list's items instead
		/// of replacing the list.
		/// </summary>
		IList<IAccountingTemplatesDetail> AccountingTemplatesDetails { get; }
	}
}
