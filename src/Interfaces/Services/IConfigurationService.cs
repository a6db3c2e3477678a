/*
 * Gives access to the application and catalog connection strings and to local and per-database
 * configuration values. It also covers the database setup and selection dialogs, skin selection
 * and loading, and the active company name.
 */
using Telbebex.Accounting.Core.Common;
using System.Collections.Generic;

namespace Telbebex.Accounting.Core.Interfaces.Services
{
	public interface IConfigurationService
	{
		string ApplicationConnectionString { get; }

		string DatabasesCatalogConnectionString { get; }

		/// <summary>
		/// Local values are untyped objects while database values are strings, so callers must cast
		/// what the local getter returns.
		/// </summary>
		object GetLocalConfiguration(string key);

		void SetLocalConfiguration(string key, object value);

		string GetDatabaseConfiguration(string key);

		void SetDatabaseConfiguration(string key, string value);

		/// <summary>
		/// The setup dialog receives the kind of SQL connection error that led to it.
		/// </summary>
		void ShowDatabaseSetup(SqlConnectionErrorType connectionError);

		void ShowChooseDatabaseDialog();

		IEnumerable<SkinDefinition> GetAvailableSkins();

		SkinDefinition GetApplicationSkin();

		void SetApplicationSkin(SkinDefinition newSkin);

		void LoadApplicationSkinFromSettings();

		string GetActiveCompanyName();
	}
}
