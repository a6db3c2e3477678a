namespace Telbebex.Accounting.Core.Interfaces.DatabaseServices
{
	using System.Collections.Generic;
	using Model;

	/// <summary>
	/// Holds companies and branches, and adds group handling through IGroupsDatabaseService.
	/// </summary>
	public interface ICompaniesDatabaseService : IGroupsDatabaseService, IDataModelService
	{
		/// <summary>
		/// Връща данните на текущата фирма (ако има такива)
		/// </summary>
		/// <returns></returns>
		IMyCompany GetMyCompany();

		/// <summary>
		/// Връща всички фирми
		/// </summary>
		IEnumerable<ICompany> GetAllCompanies();

		/// <summary>
		/// добавя фирма
		/// </summary>
		/// <param name="company"></param>
		void AddCompany(ICompany company);

		/// <summary>
		/// изтрива фирма
		/// </summary>
		/// <param name="company"></param>
		void DeleteCompany(ICompany company);

		/// <summary>
		/// Търси фирма по по думи в адреса, името, ЕИК и МОЛ полетата
		/// </summary>
		/// <param name="searchString">низ за търсене</param>
		/// <returns>ICompany</returns>
		ICompany FindCompany(string searchString);

		/// <summary>
		/// Търси фирма по име
		/// </summary>
		/// <param name="name">низ за търсене</param>
		/// <returns>Listing of ICompany</returns>
		IEnumerable<ICompany> FindCompanyByName(string name);

		/// <summary>
		/// Търси фирма по ЕИК
		/// </summary>
		/// <param name="bulstat">ЕИК</param>
		/// <returns>Listing of ICompany</returns>
		IEnumerable<ICompany> FindCompanyByBulstat(string bulstat);

		/// <summary>
		/// Търси дали има операции с фирмата
		/// </summary>
		/// <param name="company"></param>
		/// <returns>true/false</returns>
		bool CompanyHasOperations(ICompany company);

		/// <summary>
		/// Търси дали клон има движения или е създаден
		/// </summary>
		/// <param name="branch"></param>
		/// <returns></returns>
		bool BranchHasOperations(IBranch branch);

		/// <summary>
		/// добавя клон
		/// </summary>
		/// <param name="branch"></param>
		void AddBranch(IBranch branch);

		/// <summary>
		/// изтрива клон
		/// </summary>
		/// <param name="branch"></param>
		void DeleteBranch(IBranch branch);

		/// <summary>
		/// Връща клона по подразбиране
		/// </summary>
		/// <returns></returns>
		IBranch GetDefaultBranch();

		/// <summary>
		/// Връща клон по код
		/// </summary>
		/// <returns></returns>
		IBranch GetBranchByCode(string branchCode);

		/// <summary>
		/// Връща всички Клонове
		/// </summary>
		/// <returns></returns>
		IEnumerable<IBranch> GetAllBranches();
	}
}
