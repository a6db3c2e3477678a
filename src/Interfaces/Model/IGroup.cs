/*
 * Describes a named group in a tree, with a parent, a subgroup list that has only a getter, and a
 * read-only flag for whether it contains elements.
 */
using System.Collections.Generic;

namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IGroup
	{
		string Name { get; set; }

		IGroup Parent { get; set; }

		IList<IGroup> SubGroups { get; }

		bool ContainsElements { get; }
	}
}
