/*
 * Describes one depreciation plan of a fixed asset. It records whether it is the accounting plan,
 * its method and amount, and its acquisition, start and end dates. It also holds the active period
 * length, a note and termination details.
 */
using System;
using System.Collections.Generic;

namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IDepreciation
	{
		bool IsAccountingDepreciation { get; set; }

		IDepreciationMethod DepreciationMethod { get; set; }

		decimal DepreciationAmount { get; set; }

		DateTime AcquisitionDate { get; set; }

		DateTime StartDate { get; set; }

		DateTime EndDate { get; set; }

		/// <summary>
		/// The final date and both conservation dates are nullable, so a plan can exist without
		/// them.
		/// </summary>
		DateTime? FinalDate { get; set; }

		DateTime? ConservationStartDate { get; set; }

		DateTime? ConservationEndDate { get; set; }

		int ActivePeriodLength { get; set; }

		string Note { get; set; }

		IDepreciationTerminationType TerminationStatus { get; set; }

		IAccounting TerminationAccounting { get; set; }

		/// <summary>
		/// The yearly plans and monthly schedules are lists with only getters, and the owning asset
		/// has only a getter too.
		/// </summary>
		IList<IDepreciationYearPlan> DepreciationYears { get; }

		IList<IDepreciationSchedule> DepreciationSchedules { get; }

		IFixedAsset FixedAsset { get; }
	}
}
