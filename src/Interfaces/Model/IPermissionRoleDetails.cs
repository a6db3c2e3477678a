/*
 * Sets the boolean value of one permission for a given user role.
 */
namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IPermissionRoleDetails
	{
		IUserRole PermissionRole { get; set; }

		IPermission Permission { get; set; }

		bool Value { get; set; }
	}
}
