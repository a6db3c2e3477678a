using Telbebex.Accounting.Core.Common;

namespace Telbebex.Accounting.Core.Interfaces.Model
{
	/// <summary>
	/// Метод на амортизация
	/// </summary>
	public interface IDepreciationMethod
	{
		/// <summary>
		/// Read-only type with its description.
		/// </summary>
		DepreciationMethodType Type { get; }

		string Description { get; }
	}
}
