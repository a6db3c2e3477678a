namespace Telbebex.Accounting.Core.Interfaces.DatabaseServices
{
	using Model;

	/// <summary>
	/// Stores the single record for the own company.
	/// </summary>
	public interface IMyCompanyDatabaseService : IDataModelService
	{
		/// <summary>
		/// Редактира или създава нов обект ако няма такъв
		/// </summary>
		/// <param name="myCompany"></param>
		void Edit(IMyCompany myCompany);

		/// <summary>
		/// Връща обекта със свойствата от базата
		/// </summary>
		/// <param name="loadDependencies">при true поставя свойствата BankAccounts, Address и 
		/// Representative да са различни от null и от Proxy обекти</param>
		/// <returns></returns>
		IMyCompany GetMyCompany(bool loadDependencies);
	}
}
