namespace Telbebex.Accounting.Core.Interfaces.DatabaseServices
{
	/// <summary>
	/// Reading a missing key gives null, so callers have to handle null.
	/// </summary>
	public interface IConfigurationDatabaseService : IDataModelService
	{
		/// <summary>
		/// Извлича конфигурационни стойности от базата от данни
		/// </summary>
		/// <param name="key">
		/// Ключ към конфигурационната стойност
		/// </param>
		/// <returns>
		/// Конфигурационна стойност от базата от данни
		/// по подаден ключ. Възвръща null ако не е намерена
		/// такава.
		/// </returns>
		string this [string key] { get; set; }
	}
}
