/*
 * Manages numbering sequences: adding, deleting, listing and activating them, and producing a
 * sequence's next number as a string. Sequences relate to document types and to integer channels.
 */
using System.Collections.Generic;
using Telbebex.Accounting.Core.Interfaces.Model;

namespace Telbebex.Accounting.Core.Interfaces.DatabaseServices
{
	public interface ISequencesDatabaseService : IDataModelService
	{
		/// <summary>
		/// добавя sequence
		/// </summary>
		/// <returns></returns>
		void AddSequence(ISequence sequence);
		bool DeleteSequence(ISequence sequence);
		/// <summary>
		/// Връща sequence по подразбиране
		/// </summary>
		/// <returns></returns>
		ISequence GetDefaultAccountingSequence();
		IEnumerable<ISequence> GetSequences();
		string GetNextNumber(ISequence sequence);
		IEnumerable<IDocumentType> GetSequenceDocumentTypes(ISequence sequence);
		bool IsActive(ISequence sequence);
		void ActivateSequence(ISequence sequence);
		/// <summary>
		/// Returns one sequence for the channel, the active one, so activating a sequence changes
		/// which number source this lookup uses.
		/// </summary>
		ISequence GetActiveSequenceByChannel(int sequenceChannel);
		IEnumerable<string> GetOperationsGroupedBySequenceChannel();
	}
}
