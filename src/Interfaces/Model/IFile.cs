/*
 * Identifies a file record by its code and name.
 */
namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IFile
	{
		string Code { get; set; }

		string Name { get; set; }
	}
}
