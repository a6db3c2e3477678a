using System.Collections.Generic;

namespace Telbebex.Accounting.Core.Interfaces.Model
{
	/// <summary>
	/// Describes a product by name and group, with an accounts list that can be replaced as a
	/// whole.
	/// </summary>
	public interface IProduct
	{
		string Name { get; set; }

		IList<IAccount> Accounts { get; set; }

		IGroup Group { get; set; }
	}
}
