/*
 * Describes a financial year by number and start date, with concluded and locked flags and a new
 * flag that has only a getter.
 */
using System;

namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IFinancialYear
	{
		int Year { get; set; }

		DateTime StartDate { get; set; }

		bool IsConcluded { get; set; }

		bool IsLocked { get; set; }

		bool IsNew { get; }
	}
}
