/*
 * Keeps two contexts, a catalog one and an application one, each rebuilt from a connection string,
 * and lists the databases the catalog knows.
 */
using System.Collections.Generic;
using Telbebex.Accounting.Core.Interfaces.Model.CatalogModel;

namespace Telbebex.Accounting.Core.Interfaces.DatabaseServices
{
	public interface ITelbebexDatabasesCatalogService : IDataModelService
    {
		/// <summary>
		/// These flags tell whether each context has been set up.
		/// </summary>
		bool CatalogContextInitialized { get; }
		bool ApplicationContextInitialized { get; }
		void RefreshDatabasesCatalog();
		void ReInitializeCatalogContext(string connectionString);
		void ReInitializeApplicationContext(string connectionString);
		IEnumerable<ITelbebexDatabase> GetAll();
	}
}
