/*
 * Records the new depreciation amount of a plan as of an improvement date.
 */
using System;

namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IImprovementsHistory
	{
		IDepreciation Depreciation { get; set; }

		DateTime ImprovementDate { get; set; }

		decimal NewDepreciationAmount { get; set; }
	}
}
