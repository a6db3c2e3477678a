/*
 * Identifies a document by its type, number string and date.
 */
using System;

namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IDocument
	{
		IDocumentType DocumentType { get; set; }

		string Number { get; set; }

		DateTime Date { get; set; }
	}
}
