/*
 * Compares and subtracts dates at month granularity, using only year and month and ignoring day
 * and time.
 */
using System;

namespace Telbebex.Accounting.Core.Helpers.Extensions
{
    public static class DateTimeExtension
    {
        /// <summary>
        /// Returns the sign of the month difference. Dates that differ only in day or time give 0.
        /// </summary>
        public static int CompareByMonth(this DateTime firstDate, DateTime secondDate)
        {
            int numberOfMonths = (firstDate.Year - secondDate.Year) * 12 + (firstDate.Month - secondDate.Month);
            if (numberOfMonths < 0)
            {
                return -1;
            }

            if (numberOfMonths > 0)
            {
                return 1;
            }

            return 0;
        }

        public static int DifferenceInMonths(this DateTime firstDate, DateTime secondDate)
        {
            // For example, year 2 month 3 against year 1 month 11 gives 12 + (3 − 11) = 4.
            // Swapping the arguments gives −4.
            return (firstDate.Year - secondDate.Year) * 12 + (firstDate.Month - secondDate.Month);
        }
    }
}
