/*
 * Describes a user with a name, a password and a role. It exposes configuration and sequence
 * collections that can only be read, and a method that checks a given password.
 */
using System.Collections.Generic;

namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IUser
	{
		string Name { get; set; }

		string Password { get; set; }

		IUserRole UserRole { get; set; }

		IEnumerable<IConfiguration> Configurations { get; }

		IEnumerable<IUserSequence> UserSequences { get; }

		bool IsPasswordValid(string password);
	}
}
