/*
 * Holds one key-value configuration pair tied to a user.
 */
namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IConfiguration
	{
		string Key { get; set; }

		string Value { get; set; }

		IUser User { get; set; }
	}
}
