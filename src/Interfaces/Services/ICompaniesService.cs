using Telbebex.Accounting.Core.Interfaces.Model;

namespace Telbebex.Accounting.Core.Interfaces.Services
{
	/// <summary>
	/// This service performs various custom tasks related to Companies,
	/// which are too specific to be implemented as a part of the main CRUD.
	/// </summary>
	public interface ICompaniesService
	{
		/// <summary>
		/// Opens a dialog window for choosing a company.
		/// </summary>
		/// <param name="accountFilter">The account objects with which the company was paired.</param>
		/// <param name="textFilter">The text with which the company name starts.</param>
		/// <param name="selectedCompany">The current company object.</param>
		ICompany ChooseCompanyByAccount(IAccount accountFilter, string textFilter, ICompany selectedCompany);

		/// <summary>
		/// Gets the currently active branch.
		/// </summary>
		IBranch GetActiveBranch();

		/// <summary>
		/// Sets the active branch
		/// </summary>
		/// <param name="activeBranch">The active branch.</param>
		void SetActiveBranch(IBranch activeBranch);

		/// <summary>
		/// Shows a dialog for changing the active branch
		/// </summary>
		void ChangeActiveBranch();

		/// <summary>
		/// Pairs the given company with the given account.
		/// </summary>
		/// <param name="company">The company.</param>
		/// <param name="account">The account.</param>
		void AttachAccount(ICompany company, IAccount account);
	}
}
