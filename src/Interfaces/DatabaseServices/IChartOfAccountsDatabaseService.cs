using System.Collections.Generic;
using Telbebex.Accounting.Core.Common;
using Telbebex.Accounting.Core.Interfaces.Model;

namespace Telbebex.Accounting.Core.Interfaces.DatabaseServices
{
	/// <summary>
	/// Maintains the chart of accounts tree and the multifunctional categories attached to its
	/// accounts.
	/// </summary>
	public interface IChartOfAccountsDatabaseService : IDataModelService
	{
		/// <summary>
		/// Добавя сметка в хартата на сметките
		/// </summary>
		/// <param name="account"></param>
		void AddAccount(IAccount account);

		/// <summary>
		/// Добавя категория на сметка в хартата
		/// </summary>
		/// <param name="category"></param>
		void AddCategory(IAccountCategory category);

		/// <summary>
		/// Изтрива сметка от хартата
		/// </summary>
		/// <param name="account"></param>
		bool DeleteAccount(IAccount account);

		/// <summary>
		/// Изтрива категория на сметка от хартата
		/// </summary>
		/// <param name="category"></param>
		void DeleteCategory(IAccountCategory category);

		/// <summary>
		/// Добавя сметки от таблица в базата
		/// </summary>
		/// <param name="account">таблица с данни</param>
		void Import(IEnumerable<IAccount> account);

		/// <summary>
		/// Експорт на сметките в XML формат
		/// </summary>
		/// <returns></returns>
		string ExportChartOfAccountsToXML();

		/// <summary>
		/// Връща корен на дърво от сметки от базата данни
		/// </summary>
		/// <returns></returns>
		IAccount GetChartOfAccounts();

		/// <summary>
		/// Връща всички сметки(не йерархия, плоско списъчно множество)
		/// </summary>
		/// <returns></returns>
		IEnumerable<IAccount> GetListOfAccounts();

		/// <summary>
		/// Връща сметка от базата 
		/// Търсенето е по първите цифри зададени като номер
		/// </summary>
		/// <param name="accountNumber">Номер на сметка</param>
		/// <returns></returns>
		IAccount GetAccountByNumber(string accountNumber);

		/// <summary>
		/// Връща сметка от базата 
		/// Търсенето е по абсолютен номер
		/// </summary>
		/// <param name="accountNumber">Номер на сметка</param>
		/// <returns></returns>
		IAccount GetAccountByExactNumber(string accountNumber);

		/// <summary>
		///  Връща всички фирми, с които е движена тази сметка
		/// </summary>
		/// <param name="account"></param>
		IEnumerable<ICompany> GetAccountCompanies(IAccount account);

		/// <summary>
		///  Връща сметки с определена култифункционална категория
		/// </summary>
		/// <param name="category"></param>
		/// <returns></returns>
		IAccount GetAccountByCategory(AccountCategoryType category);

		/// <summary>
		///  Връща сметки с определена култифункционална категория
		/// </summary>
		/// <param name="category"></param>
		/// <returns></returns>
		IEnumerable<IAccount> GetAccountsByCategory(AccountCategoryType category);
		/// <summary>
		/// Returns the accounts that belong to any of the categories given.
		/// </summary>
		IEnumerable<IAccount> GetAccountsByCategory(IEnumerable<AccountCategoryType> categories);

		/// <summary>
		/// Връща шаблон на сметка по зададен номер
		/// </summary>
		/// <param name="accountNumber"></param>
		/// <returns></returns>
		IAccount GetAccountTemplate(string accountNumber);

		/// <summary>
		/// Връща хартата на сметките по различни предефинирани шаблони за дейност.
		/// </summary>
		/// <returns>Списък от възможни предефинирани дейности като колекции от сметки.</returns>
		IEnumerable<IAccount> GetChartOfAccountsTemplates();

		/// <summary>
		/// Връща хартата на мултифункционалните категории по различни предефинирани шаблони за дейност.
		/// </summary>
		/// <returns>Списък от възможни предефинирани дейности като колекции от сметки.</returns>
		IEnumerable<IEnumerable<IAccountCategory>> GetAccountCategoriesTemplates();

		/// <summary>
		/// Връща мултифункционалната категория от номер на сметка
		/// Търсенето е по първите цифри зададени като номер
		/// </summary>
		/// <param name="accountNumber">Номер на сметка</param>
		/// <returns></returns>
		IAccountCategory GetAccountCategory(string accountNumber);

		/// <summary>
		///  Връща мултифункционалната категория с описание
		/// </summary>
		/// <param name="categoryType"></param>
		/// <returns></returns>
		IAccountCategory GetAccountCategoryByTypeIdentifier(AccountCategoryType categoryType);

		/// <summary>
		/// Връща IAccountCategory по подразбиране
		/// </summary>
		IAccountCategory GetDefaultCategory();

		/// <summary>
		/// Връща мултифункционалне категории
		/// </summary>
		/// <returns></returns>
		IEnumerable<IAccountCategory> GetCategories();
		/// <summary>
		/// Returns whether the account has been used in any posting.
		/// </summary>
		bool AccountHasBeenUsed(IAccount account);
	}
}
