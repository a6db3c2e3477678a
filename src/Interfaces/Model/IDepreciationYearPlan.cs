/*
 * Holds the percentage and amount of one year of a plan, keyed by a date that stands for the year.
 */
using System;

namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IDepreciationYearPlan
	{
		IDepreciation Depreciation { get; set; }

		DateTime YearDate { get; set; }

		decimal Percentage { get; set; }

		decimal Amount { get; set; }
	}
}
