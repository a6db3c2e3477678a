/*
 * Supplies fixed subsets of DocumentTypeType for formatting, sequencing, payments and the client
 * or supplier side. Each method ignores the value it is called on and returns a new list per call.
 * None of these lists includes All.
 */
using System.Collections.Generic;
using Telbebex.Accounting.Core.Common;


namespace Telbebex.Accounting.Core.Common
{
    public static class DocumentTypeTypeExtension
    {
        /// <summary>
        /// Holds codes 01, 02, 03 and 05; МитническаДекларация (04) is skipped.
        /// </summary>
        public static IEnumerable<DocumentTypeType> FormattedDocuments(this DocumentTypeType documentType)
        {
            return new List<DocumentTypeType>
                       {
                           DocumentTypeType.Фактура,
                           DocumentTypeType.ДебитноИзвестие,
                           DocumentTypeType.КредитноИзвестие,
                           DocumentTypeType.ПротоколИлиДругДокумент
                       };
        }

        /// <summary>
        /// Holds seven types, not in enum order, with Фактура last. Codes 04, 05, 07, 11 and 12 are
        /// absent.
        /// </summary>
        public static IEnumerable<DocumentTypeType> SequenceDocuments(this DocumentTypeType documentType)
        {
            return new List<DocumentTypeType>
                       {
                           DocumentTypeType.ДебитноИзвестие,
                           DocumentTypeType.КредитноИзвестие,
                           DocumentTypeType.МемориаленОрдер,
                           DocumentTypeType.ОтчетЗаИзвършениПродажби,
                           DocumentTypeType.ПриходенКасовОрдер,
                           DocumentTypeType.РазходенКасовОрдер,
                           DocumentTypeType.Фактура
                       };
        }

        /// <summary>
        /// Holds codes 08, 09 and 11.
        /// </summary>
        public static IEnumerable<DocumentTypeType> PaymentDocuments(this DocumentTypeType documentType)
        {
            return new List<DocumentTypeType>
                       {
                           DocumentTypeType.ПриходенКасовОрдер,
                           DocumentTypeType.РазходенКасовОрдер,
                           DocumentTypeType.БанковоИзвлечение
                       };
        }

        /// <summary>
        /// Holds eight types. It differs from SuppliersDocuments only by having ПриходенКасовОрдер
        /// in place of РазходенКасовОрдер.
        /// </summary>
        public static IEnumerable<DocumentTypeType> ClientsDocuments(this DocumentTypeType documentType)
        {
            return new List<DocumentTypeType>
                       {
                           DocumentTypeType.Фактура,
                           DocumentTypeType.ДебитноИзвестие,
                           DocumentTypeType.КредитноИзвестие,
                           DocumentTypeType.МитническаДекларация,
                           DocumentTypeType.ПротоколИлиДругДокумент,
                           DocumentTypeType.ПриходенКасовОрдер,
                           DocumentTypeType.БанковоИзвлечение,
                           DocumentTypeType.ПлатежноНареждане
                       };
        }

        /// <summary>
        /// Neither side list includes codes 06, 07 or 10.
        /// </summary>
        public static IEnumerable<DocumentTypeType> SuppliersDocuments(this DocumentTypeType documentType)
        {
            return new List<DocumentTypeType>
                       {
                           DocumentTypeType.Фактура,
                           DocumentTypeType.ДебитноИзвестие,
                           DocumentTypeType.КредитноИзвестие,
                           DocumentTypeType.МитническаДекларация,
                           DocumentTypeType.ПротоколИлиДругДокумент,
                           DocumentTypeType.РазходенКасовОрдер,
                           DocumentTypeType.БанковоИзвлечение,
                           DocumentTypeType.ПлатежноНареждане
                       };
        }
    }
}
