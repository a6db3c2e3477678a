namespace Telbebex.Accounting.Core.Interfaces.Model
{
	/// <summary>
	/// Balance sheet and Income statement Formulas and Definitions
	/// </summary>
	public interface IStatementFormula
	{
		string Key { get; set; }

		string Description { get; set; }

		string Formula { get; set; }

		/// <summary>
		/// DefaultFormula sits next to Formula, so an edited formula can be put back.
		/// </summary>
		string DefaultFormula { get; set; }

		decimal ValueLastPeriod { get; set; }
	}
}
