/*
 * Describes one monthly depreciation amount of a plan, a flag for whether it has been processed,
 * and its linked accounting entry.
 */
using System;

namespace Telbebex.Accounting.Core.Interfaces.Model
{
	/// <summary>
	/// График на амортизация
	/// </summary>
	public interface IDepreciationSchedule
	{
		IDepreciation Depreciation { get; set; }

		DateTime MonthDate { get; set; }

		decimal Amount { get; set; }

		bool IsProcessed { get; set; }

		IAccounting Accounting { get; set; }
	}
}
