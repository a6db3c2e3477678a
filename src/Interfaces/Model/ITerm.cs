namespace Telbebex.Accounting.Core.Interfaces.Model
{
	/// <summary>
	/// Term for payment and the accounting of the documents
	/// </summary>
	public interface ITerm
	{
		string Description { get; set; }
	}
}
