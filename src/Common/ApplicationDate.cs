/*
 * Gives an application-wide clock that can be shifted by whole days: setting Now stores only the
 * difference in days from today, and reading it adds that difference to the current time.
 */
using System;

namespace Telbebex.Accounting.Core.Common
{
	public static class ApplicationDate
	{
		private static int daysOffset;

		public static DateTime Now
		{
			get
			{
				return DateTime.Now.AddDays(daysOffset);
			}
			set
			{
				DateTime newDate = new DateTime(value.Year, value.Month, value.Day, 0, 0, 0);

				DateTime requiredDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
				
				daysOffset = (int)newDate.Subtract(requiredDate).TotalDays;
			}
		}

		public static DateTime DemoVersionExpiryDate
		{
			get
			{
				return new DateTime(2010, 12, 31);
			}
		}
	}
}
