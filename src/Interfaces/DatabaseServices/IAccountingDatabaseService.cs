using System;
using System.Collections.Generic;
using Telbebex.Accounting.Core.Interfaces.Model;
using Document = Telbebex.Accounting.Core.Interfaces.Model.IDocument;

namespace Telbebex.Accounting.Core.Interfaces.DatabaseServices
{
	/// <summary>
	/// Persists postings, their details and initial balances, and answers the balance and turnover
	/// queries.
	/// </summary>
	public interface IAccountingDatabaseService : IDataModelService
	{
		#region Add Methods

		void Add(IAccounting data);
		void AddDetail(IAccountingDetail data);
		void AddCurrencyDetail(IAccountingCurrencyDetail data);
		void AddFinancialYear(IFinancialYear data);
		void AddAccountInitialBalance(IAccountInitialBalance data);

		#endregion

		#region Edit Methods

		void Edit(IAccounting data);
		/// <summary>
		/// Applies a payment amount to an existing posting.
		/// </summary>
		void EditPayment(IAccounting data, decimal paymentAmount);

		#endregion

		#region Delete Methods

		void Delete(IAccounting data);
		void DeleteDetail(IAccountingDetail data);
		void DeleteDocument(IDocument data);
		void DeleteCurrencyDetail(IAccountingCurrencyDetail data);
		void DeleteFinancialYear(IFinancialYear data);
		void DeleteAccountInitialBalance(IAccountInitialBalance data);
		void DeletePayment(IAccounting data);
		void DeleteDepreciationSchedule(IAccounting data);

		#endregion

		#region Get All Methods

		IEnumerable<IAccounting> GetAccountInitialBalances();
		IEnumerable<IDocumentType> GetAllDocumentTypes();
		IEnumerable<ITransactionType> GetAllTransactionTypes();
		IEnumerable<IVies> GetAllVieses();
		IEnumerable<IReference> GetAllReferences();
		IEnumerable<ITerm> GetAllTerms();
		IEnumerable<IAccounting> GetAllAccountings();
		IEnumerable<IFinancialYear> GetAllFinancialYears();
		IEnumerable<IAccountInitialBalance> GetAllAccountInitialBalances();
		IEnumerable<IBranch> GetAllBranches();

		/// <summary>
		/// Връща всички файлове свързани с операции
		/// </summary>
		/// <returns></returns>
		IEnumerable<IFile> GetAllFiles();

		IEnumerable<IDocument> GetAllDocuments();

		#endregion

		#region GetDocument Methods

		/// <summary>
		/// Връща документ от базата данни. Търсенето е по трите стойности на транзакционния тип йнтификатор и номера на документа типа на документа и типа на ДДС ред.
		/// </summary>
		/// <param name="type">Транзакционен тип</param>
		/// <param name="documentType">Тип на документа</param>
		/// <param name="date">Дата</param>
		/// <param name="documentNumber">Номер на документа</param>
		/// <returns></returns>
		IDocument GetDocument(ITransactionType type, IDocumentType documentType, DateTime date, string documentNumber, ICompany company);

		#endregion

		#region GetAccountBalance Methods

		/// <summary>
		/// Връща остатък по сметка
		/// При отрицателни стойности - кредитен остатък
		/// При положителни стойности - дебитен остатък
		/// </summary>
		/// <param name="account"></param>
		/// <returns></returns>
		decimal GetAccountBalance(IAccount account, ICompany company);

		/// <summary>
		/// Получава началния баланс по сметка към дадена година
		/// </summary>
		/// <param name="account"></param>
		/// <param name="year"></param>
		/// <returns></returns>
		decimal GetAccountInitialBalance(IAccount account, IFinancialYear year);

		/// <summary>
		/// This overload returns a balance object with separate debit and credit, while the decimal
		/// overloads return one signed figure.
		/// </summary>
		IAccountBalance GetAccountBalance(IAccount account, IFinancialYear financialYear);
		/// <summary>
		/// Uses the same sign rule as the overload above: a positive result is a debit balance and
		/// a negative one is a credit balance.
		/// </summary>
		decimal GetAccountBalance(IAccount account, ICompany company, IFinancialYear financialYear);
		/// <summary>
		/// Here the account is passed by its number string and not as an IAccount.
		/// </summary>
		decimal GetDebitAccountBalanceByDate(string accountNumber, DateTime date);
		decimal GetCreditAccountBalanceByDate(string accountNumber, DateTime date);

		/// <summary>
		/// Start and end dates bound the period, and the debit and credit sides come from separate
		/// calls.
		/// </summary>
		decimal GetFinalDebitAccountBalanceForPeriod(string accountNumber, DateTime startDate, DateTime endDate);
		decimal GetFinalCreditAccountBalanceForPeriod(string accountNumber, DateTime startDate, DateTime endDate);
		decimal GetAccountDebitTurnover(string accountNumber, DateTime startDate, DateTime endDate);
		decimal GetAccountCreditTurnover(string accountNumber, DateTime startDate, DateTime endDate);
		/// <summary>
		/// Returns the amount posted between the two accounts within the period.
		/// </summary>
		decimal GetAccountCorrespondence(string firstAccountNumber, string secondAccountNumber, DateTime startDate, DateTime endDate);

		#endregion

		/// <summary>
		/// Връща възможните типове документи за счетоводна операция от тип доставчик
		/// </summary>
		/// <returns></returns>
		IEnumerable<IDocumentType> GetSuppliersDocumentTypes();

		/// <summary>
		/// Връща възможните типове документи за счетоводна операция от тип клиент
		/// </summary>
		/// <returns></returns>
		IEnumerable<IDocumentType> GetClientsDocumentTypes();

		/// <summary>
		/// Връща всички счетоводни движения в базата за дадена година
		/// </summary>
		/// <param name="year"></param>
		/// <returns></returns>
		IEnumerable<IAccountBalance> GetAccountBalances(IFinancialYear year);

		/// <summary>
		/// Returns balances for a financial year in the same shape as GetAccountBalances.
		/// </summary>
		IEnumerable<IAccountBalance> GetCompanyLiabilities(IFinancialYear year);

		/// <summary>
		/// Връща начални салда от дадена година по дадена сметка
		/// </summary>
		/// <param name="account"></param>
		/// <param name="year"></param>
		/// <returns></returns>
		IEnumerable<IAccountInitialBalance> GetAccountInitialBalances(IAccount account, IFinancialYear year);
		/// <summary>
		/// Every additional argument narrows the initial balances to a single company and, after
		/// that, to a single document.
		/// </summary>
		IEnumerable<IAccountInitialBalance> GetAccountInitialBalances(IAccount account, IFinancialYear year, ICompany company);
		IEnumerable<IAccountInitialBalance> GetAccountInitialBalances(IAccount account, IFinancialYear year, ICompany company, IDocument document);
		IEnumerable<IAccountInitialBalance> GetAccountInitialBalances(IFinancialYear year);

		/// <summary>
		/// Връща начални салда от дадена година по дадена година
		/// </summary>
		/// <param name="year"></param>
		/// <returns></returns>
		IEnumerable<IAccountBalance> GetAccountInitialBalancesSimplified(IFinancialYear year);

		/// <summary>
		/// Връща транзакционният тип по подразбиране в програмата
		/// </summary>
		/// <returns></returns>
		ITransactionType GetDefaultTransactionType();

		/// <summary>
		/// Връща данъчният ред по подразбиране в програмата
		/// </summary>
		/// <returns></returns>
		IVatTerm GetDefaultVATTerm();

		/// <summary>
		/// Връща финансова година от базата по номер на година
		/// </summary>
		/// <param name="year"></param>
		/// <returns></returns>
		IFinancialYear GetFinancialYear(int year);

		/// <summary>
		///  Връща данъчните редове, които са свързани с подаден транзакционен тип
		/// </summary>
		/// <param name="transactionType"></param>
		/// <returns></returns>
		IEnumerable<IVatTerm> GetVatTermsByTransactionType(ITransactionType transactionType);

		#region VatReports
		/// <summary>
		///  DDS 3.3 -> Обобщена информация за продажбите
		///  DDS 3.4 -> Обобщена информация за покупките
		/// </summary>
		/// <param name="startDate"></param>
		/// <param name="endDate"></param>
		/// <param name="transactionTypes"></param>		
		IEnumerable<IAccounting> GetAccountingsByTransactionTypeAndDate(DateTime startDate, DateTime endDate, params ITransactionType[] transactionTypes);

		/// <summary>
		/// VIES
		/// </summary>
		/// <param name="startDate"></param>
		/// <param name="endDate"></param>
		/// <param name="viesTypes"></param>
		IEnumerable<IAccounting> GetAccountingsByVIESTypeAndDate(DateTime startDate, DateTime endDate, List<IVies> viesTypes);
		#endregion

		/// <summary>
		/// Функцията гетва следващата операция на Аccounting обекта(при заредена или намерена операция)
		/// </summary>
		/// <param name="currentAccounting"></param>
		/// <returns></returns>
		IAccounting GetNextAccounting(IAccounting currentAccounting, int activeFinancialYear);

		/// <summary>
		/// Функцията гетва предишната операция на Аccounting обекта(при заредена или намерена операция)
		/// </summary>
		/// <param name="currentAccounting"></param>
		/// <returns></returns>
		IAccounting GetPrevAccounting(IAccounting currentAccounting, int activeFinancialYear);

		#region Templates

		/// <summary>
		/// Добавя счетоводен шаблон към базата данни 
		/// </summary>
		/// <param name="template"></param>
		void AddTemplate(IAccountingTemplate template);

		/// <summary>
		/// Изтрива счетоводен шаблон от базата данни
		/// </summary>
		/// <param name="template"></param>
		void DeleteTemplate(IAccountingTemplate template);

		/// <summary>
		/// Добавя счетоводна част към шаблон към базата данни 
		/// </summary>
		/// <param name="detail"></param>
		void AddTemplateDetail(IAccountingTemplatesDetail detail);

		/// <summary>
		/// Изтрива счетоводна част от шаблон от базата данни 
		/// </summary>
		/// <param name="detail"></param>
		void DeleteTemplateDetail(IAccountingTemplatesDetail detail);

		/// <summary>
		/// Връща всички шаблони
		/// </summary>
		/// <returns></returns>
		IEnumerable<IAccountingTemplate> GetAllTemplates();

		/// <summary>
		///  Проверява дали има саблон
		/// </summary>
		/// <param name="template"></param>
		/// <param name="name"></param>
		/// <returns></returns>
		bool IsTemplateNameExist(IAccountingTemplate template, string name);
		#endregion

		/// <summary>
		/// Returns whether the account has been posted with this particular company.
		/// </summary>
		bool HasAccountBeenUsedWithCompany(IAccount account, ICompany company);
	}
}
