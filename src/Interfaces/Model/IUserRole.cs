using System.Collections.Generic;

namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IUserRole
	{
		/// <summary>
		/// Name for the current User Role.
		/// </summary>
		string Name { get; set; }

		/// <summary>
		/// No or Yes for settings user role.
		/// </summary>
		bool IsReadOnly { get; set; }

		/// <summary>
		/// Roles form a chain through ParentRole.
		/// </summary>
		IUserRole ParentRole { get; set; }

		IEnumerable<IPermissionRoleDetails> Permissions { get; }
	}
}
