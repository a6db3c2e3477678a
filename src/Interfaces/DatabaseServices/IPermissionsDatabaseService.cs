/*
 * Stores permissions and answers whether a permission is granted, either for a given user or with
 * no user passed.
 */
using System.Collections.Generic;
using Telbebex.Accounting.Core.Interfaces.Model;

namespace Telbebex.Accounting.Core.Interfaces.DatabaseServices
{
	public interface IPermissionsDatabaseService
	{
		void Add(IPermission permission);
		List<IPermission> Permissions();
		bool GetPermission(IPermission permission, IUser user);
		bool GetPermission(IPermission permission);
	}
}
