/*
 * Describes a permission by its name, description and key string.
 */
namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IPermission
	{
		string Name { get; set; }

		string Description { get; set; }

		string Key { get; set; }
	}
}
