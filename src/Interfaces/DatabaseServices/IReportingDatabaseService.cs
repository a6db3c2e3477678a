/*
 * Runs a query string and returns its result as a DataTable.
 */
using System.Data;

namespace Telbebex.Accounting.Core.Interfaces.DatabaseServices
{
	public interface IReportingDatabaseService : IDataModelService
	{
		DataTable ExecuteQuery(string query);
	}
}
