namespace Telbebex.Accounting.Core.Persistency
{
	/// <summary>
	/// Enumeration noting the control's storage state.
	/// </summary>
	public enum ElementStateMode
	{
		/// <summary>
		/// The element's state is not yet determined.
		/// </summary>
		Default = 0,

		/// <summary>
		/// The element's state is set not to persist.
		/// </summary>
		Memory = 1,

		/// <summary>
		/// The element's state is set to persist.
		/// </summary>
		Persist = 2
	}
}
