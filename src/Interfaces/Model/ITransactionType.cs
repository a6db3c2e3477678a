/*
 * Pairs a transaction type code, which has only a getter, with a description that can be edited.
 */
using Telbebex.Accounting.Core.Common;

namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface ITransactionType
	{
		TransactionTypeCodes TransactionTypeCode { get; }

		string Description { get; set; }
	}
}
