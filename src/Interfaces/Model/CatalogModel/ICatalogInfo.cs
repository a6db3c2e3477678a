/*
 * Declares a contract with a single catalog version string that can be read and written.
 */
namespace Telbebex.Accounting.Core.Interfaces.Model.CatalogModel
{
	public interface ICatalogInfo
	{
		string CatalogVersion { get; set; }
	}
}
