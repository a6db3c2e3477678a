namespace Telbebex.Accounting.Core.Interfaces.Model
{
	/// <summary>
	/// Documnet reference
	/// </summary>
	public interface IReference
	{
		string Description { get; set; }
	}
}
