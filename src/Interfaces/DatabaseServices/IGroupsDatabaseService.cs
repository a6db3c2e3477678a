using Telbebex.Accounting.Core.Interfaces.Model;
using System.Collections.Generic;

namespace Telbebex.Accounting.Core.Interfaces.DatabaseServices
{
	/// <summary>
	/// Works with a group tree that has one root, returned by GetRootGroup.
	/// </summary>
	public interface IGroupsDatabaseService : IDataModelService
	{
		/// <summary>
		/// <para>Създава нова група от данни</para>
		/// <para>Връща обекта, който трябва да се попълни и да се Save-не, иначе няма да се запишат промените</para>
		/// </summary>
		/// <returns></returns>
		IGroup CreateGroup();

		/// <summary>
		/// Запазва подавната група
		/// </summary>
		/// <param name="group"></param>
		void AddGroup(IGroup group);

		/// <summary>
		/// Изтрива подадената група от базата
		/// </summary>
		/// <param name="group"></param>
		void DeleteGroup(IGroup group);

		/// <summary>
		/// Връща коренната група от базата
		/// </summary>
		/// <returns></returns>
		IGroup GetRootGroup();

		/// <summary>
		/// Връща всички групи от базата
		/// </summary>
		/// <returns></returns>
		IEnumerable<IGroup> GetAllGroups();
	}
}
