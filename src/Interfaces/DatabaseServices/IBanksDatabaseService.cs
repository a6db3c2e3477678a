using System.Collections.Generic;
using Telbebex.Accounting.Core.Interfaces.Model;

namespace Telbebex.Accounting.Core.Interfaces.DatabaseServices
{
	/// <summary>
	/// Banks are stored with a name and a code, and FindByCode is the lookup to use when a single
	/// bank must be identified.
	/// </summary>
	public interface IBanksDatabaseService : IDataModelService
	{
		/// <summary>
		/// Нова банка
		/// </summary>
		/// <param name="bank"></param>
		void Add(IBank bank);

		/// <summary>
		/// Изтрива банка
		/// </summary>
		/// <param name="bank"></param>
		void Delete(IBank bank);

		/// <summary>
		/// Връща всички банки
		/// </summary>
		/// <returns></returns>
		IEnumerable<IBank> GetAllBanks();

		/// <summary>
		/// Намира банка по име(което не е верен начин)
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		IEnumerable<IBank> FindByName(string name);

		/// <summary>
		/// Намира банка По код(уникален идентификатор)
		/// </summary>
		/// <param name="code"></param>
		/// <returns></returns>
		IEnumerable<IBank> FindByCode(string code);
	}
}
