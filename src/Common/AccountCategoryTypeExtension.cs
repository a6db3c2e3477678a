/*
 * Groups AccountCategoryType values into fixed sets for companies, suppliers, clients and document
 * debit or credit sides. Every method ignores the value it is called on and builds a new list on
 * each call, so callers may change a result without affecting later calls. The debit list is the
 * client list plus ДоставчициПоАванси. The credit list is the supplier list plus КлиентиПоАванси.
 * The company list is the union of the debit and credit lists. ПодотчетниЛица is the only category
 * found in both the supplier and the client list.
 */
using System.Collections.Generic;

using Telbebex.Accounting.Core.Common;


namespace Telbebex.Accounting.Core.Common
{
    public static class AccountCategoryTypeExtension
    {
        /// <summary>
        /// Holds 13 distinct categories. Because the receiver is unused, a call such as
        /// default(AccountCategoryType).CompanyCategories() gives the same result as any other
        /// call.
        /// </summary>
        public static IEnumerable<AccountCategoryType> CompanyCategories(this AccountCategoryType accountCategories)
        {
            return new List<AccountCategoryType>
                       {
                           AccountCategoryType.Доставчици,
                           AccountCategoryType.ДоставчициПоАванси,
                           AccountCategoryType.ДоставчициПоТърговскиКредити,
                           AccountCategoryType.ДоставчициПоДоставкиПриОпределениУсловия,
                           AccountCategoryType.ДругиРазчетиСДоставчици,
                           AccountCategoryType.Клиенти,
                           AccountCategoryType.КлиентиПоАванси,
                           AccountCategoryType.КлиентиПоТърговскиКредити,
                           AccountCategoryType.КлиентиПоПродажбиПриОпределениУсловия,
                           AccountCategoryType.ДругиРазчетиСКлиенти,
                           AccountCategoryType.Дебитори,
                           AccountCategoryType.Кредитори,
                           AccountCategoryType.ПодотчетниЛица,
                       };
        }

        /// <summary>
        /// Leaves out ДоставчициПоАванси, which appears only in the company and debit lists.
        /// </summary>
        public static IEnumerable<AccountCategoryType> SupplierCategories(this AccountCategoryType accountCategories)
        {
            return new List<AccountCategoryType>
                       {
                           AccountCategoryType.Доставчици,
                           AccountCategoryType.ДоставчициПоТърговскиКредити,
                           AccountCategoryType.ДоставчициПоДоставкиПриОпределениУсловия,
                           AccountCategoryType.ДругиРазчетиСДоставчици,
                           AccountCategoryType.Кредитори,
                           AccountCategoryType.ПодотчетниЛица,
                       };
        }

        /// <summary>
        /// Leaves out КлиентиПоАванси, which appears only in the company and credit lists.
        /// </summary>
        public static IEnumerable<AccountCategoryType> ClientCategories(this AccountCategoryType accountCategories)
        {
            return new List<AccountCategoryType>
                       {
                           AccountCategoryType.Клиенти,                           
                           AccountCategoryType.КлиентиПоТърговскиКредити,
                           AccountCategoryType.КлиентиПоПродажбиПриОпределениУсловия,
                           AccountCategoryType.ДругиРазчетиСКлиенти,
                           AccountCategoryType.Дебитори,                          
                           AccountCategoryType.ПодотчетниЛица,
                       };
        }

        /// <summary>
        /// Contains the six client entries plus ДоставчициПоАванси. That extra entry is listed
        /// second, so the order differs from ClientCategories.
        /// </summary>
        public static IEnumerable<AccountCategoryType> DocumentDebitCategories(this AccountCategoryType accountCategories)
        {
            return new List<AccountCategoryType>
                       {
                           AccountCategoryType.Клиенти,
                           AccountCategoryType.ДоставчициПоАванси,
                           AccountCategoryType.КлиентиПоТърговскиКредити,
                           AccountCategoryType.КлиентиПоПродажбиПриОпределениУсловия,
                           AccountCategoryType.ДругиРазчетиСКлиенти,
                           AccountCategoryType.Дебитори,
                           AccountCategoryType.ПодотчетниЛица,
                       };
        }

        /// <summary>
        /// Contains the six supplier entries plus КлиентиПоАванси. ПодотчетниЛица is in both this
        /// list and the debit list.
        /// </summary>
        public static IEnumerable<AccountCategoryType> DocumentCreditCategories(this AccountCategoryType accountCategories)
        {
            return new List<AccountCategoryType>
                       {
                           AccountCategoryType.Доставчици,
                           AccountCategoryType.КлиентиПоАванси,
                           AccountCategoryType.ДоставчициПоТърговскиКредити,
                           AccountCategoryType.ДоставчициПоДоставкиПриОпределениУсловия,
                           AccountCategoryType.ДругиРазчетиСДоставчици,
                           AccountCategoryType.Кредитори,
                           AccountCategoryType.ПодотчетниЛица,
                       };
        }

    }
}
