/*
 * Exposes the active user, checks a password against a user, and opens a login window whose login
 * can be enforced.
 */
using Telbebex.Accounting.Core.Interfaces.Model;

namespace Telbebex.Accounting.Core.Interfaces.Services
{
	public interface IUsersService
	{
		IUser ActiveUser { get; }

		bool ValidateLogIn(IUser user, string password);

		void OpenLoginWindow(bool enforceLogin);
	}
}
