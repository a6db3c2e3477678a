using System.Collections.Generic;
using Telbebex.Accounting.Core.Interfaces.Model;

namespace Telbebex.Accounting.Core.Interfaces.DatabaseServices
{
	/// <summary>
	/// Holds currencies, their fixed rates and the currencies that appear in postings.
	/// </summary>
	public interface ICurrenciesDatabaseService : IDataModelService
	{
		/// <summary>
		/// Добавя валута в базата данни 
		/// </summary>
		/// <param name="currency">Валута за добавяне</param>
		void Add(ICurrency currency);

		/// <summary>
		/// Изтрива валута от базата
		/// </summary>
		/// <param name="currency">Валута за изтриване</param>
		/// <returns>Връща true ако валутата е намерена и изтрита</returns>
		bool Delete(ICurrency currency);

		/// <summary>
		/// Връща колекция от всички валути в базата данни
		/// </summary>
		IEnumerable<ICurrency> GetCurrencies();

		/// <summary>
		/// Връща валута по подразбиране
		/// </summary>
		/// <returns>ICurrency</returns>
		ICurrency GetDefaultCurrency();

		/// <summary>
		/// Връща фиксиран курс за дадена валута
		/// </summary>
		/// <param name="isoCode">Iso код на валута</param>
		/// <returns></returns>
		decimal GetCurrencyFixedRate(string isoCode);

		/// <summary>
		/// Връща всички валути от операции, които не са регистрирани в списъка с валути
		/// </summary>
		IEnumerable<ICurrency> GetCurrenciesOnlineData();

		/// <summary>
		/// <para>Проверява вледзиците на всички валути дали Iso кода е уникален за валутата и дали изпозлва стойността</para>
		/// <para>Ако IsoCode е Null или празен стринг, функцията проверява дали има Iso код и ако не - да сложи стойността подадена като аргумент</para>
		/// </summary>
		/// <param name="currency"></param>
		/// <param name="newIsoCode"></param>
		/// <returns>Връща true при успех</returns>
		bool CurrencyUniqueByCode(ICurrency currency, string newIsoCode);
	}
}
