using Telbebex.Accounting.Core.Common;

namespace Telbebex.Accounting.Core.Interfaces.Model
{
	/// <summary>
	/// Категории на амортизация
	/// </summary>
	public interface IDepreciationCategory
	{
		/// <summary>
		/// Read-only type with its description.
		/// </summary>
		DepreciationCategoryType Type { get; }

		string Description { get; }
	}
}
