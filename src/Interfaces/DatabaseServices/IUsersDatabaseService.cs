using System.Collections.Generic;
using Telbebex.Accounting.Core.Interfaces.Model;

namespace Telbebex.Accounting.Core.Interfaces.DatabaseServices
{
	/// <summary>
	/// Holds users and the roles assigned to them.
	/// </summary>
	public interface IUsersDatabaseService : IDataModelService
	{
		void AddUser(IUser user);

		void DeleteUser(IUser user);

		/// <summary>
		/// Връща всички потребители!
		/// </summary>
		/// <returns></returns>
		IEnumerable<IUser> GetUsers();

		/// <summary>
		/// Looks up a single user by name.
		/// </summary>
		IUser GetUserByName(string userName);

		IUser GetDefaultUser();

		/// <summary>
		///  Добавя роля на потребител
		/// </summary>
		/// <param name="userRole"></param>
		void AddUserRole(IUserRole userRole);

		/// <summary>
		///  Изтрива роля на потребител
		/// </summary>
		/// <param name="userRole"></param>
		void DeleteUserRole(IUserRole userRole);

		/// <summary>
		///  Връща наличните роли на потребителите
		/// </summary>
		/// <returns></returns>
		IEnumerable<IUserRole> GetUserRoles();
	}
}
