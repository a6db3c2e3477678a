/*
 * Describes a document type by short name, name, code and type enum; its sequence channel has only
 * a getter.
 */
using Telbebex.Accounting.Core.Common;

namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IDocumentType
	{
		string ShortName { get; set; }

		string Name { get; set; }

		string Code { get; set; }

		DocumentTypeType TypeIdentifier { get; set; }

		int SequenceChannel { get; }
	}
}
