/*
 * Describes a service that holds credentials for an application server and a separate catalog
 * server, checks connections and catalog or database versions, and creates new databases,
 * reporting connection errors or messages through out parameters.
 */
using Telbebex.Accounting.Core.Common;

namespace Telbebex.Accounting.Core.Interfaces.DatabaseServices
{
	public interface IDatabaseScriptingService
	{
		string Server { get; set; }
		string UserName { get; set; }
		string Password { get; set; }
		string CatalogServer { get; set; }
		string CatalogUser { get; set; }
		string CatalogPassword { get; set; }

		ValidateDatabaseResult ValidateCatalogVersion(out SqlConnectionErrorType connectionError);
		CreateDatabaseResult CreateNewDatabase(string databaseName, string companyName, out string message);
		ValidateDatabaseResult ValidateDatabaseVersion(string databaseName, string remoteDBCode, out SqlConnectionErrorType connectionError);
		bool ValidateConnection(string initialDatabase, out SqlConnectionErrorType connectionError, bool onlyCatalog);
	}
}
