/*
 * Looks up statement formulas, either listing all of them or finding one by key.
 */
using System.Collections.Generic;
using Telbebex.Accounting.Core.Interfaces.Model;

namespace Telbebex.Accounting.Core.Interfaces.DatabaseServices
{
	public interface IStatementFormulasService : IDataModelService
	{
		IEnumerable<IStatementFormula> GetAllFormulas();
		IStatementFormula FindByKey(string key);
	}
}
