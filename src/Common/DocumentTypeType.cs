/*
 * Short-backed document codes. The leading zeros in 01 to 09 do not change the values, which run 1
 * to 12.
 */
namespace Telbebex.Accounting.Core.Common
{
    public enum DocumentTypeType : short
    {
        Фактура = 01,
        ДебитноИзвестие = 02,
        КредитноИзвестие = 03,
        МитническаДекларация = 04,
        ПротоколИлиДругДокумент = 05,
        ОтчетЗаИзвършениПродажби = 06,
        ОтчетЗаИзвършениПродажбиПриСпециаленРедНаОблагане = 07,
        ПриходенКасовОрдер = 08,
        РазходенКасовОрдер = 09,
        МемориаленОрдер = 10,
        БанковоИзвлечение = 11,
        ПлатежноНареждане = 12,
        /// <summary>
        /// All is simply the next number, 13, and is not a combination of other members.
        /// </summary>
        All = 13,
    }
}
