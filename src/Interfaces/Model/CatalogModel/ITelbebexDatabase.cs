/*
 * Describes one database entry by name, company name, version and code, plus a product identifier
 * that may be null.
 */
namespace Telbebex.Accounting.Core.Interfaces.Model.CatalogModel
{
	public interface ITelbebexDatabase
	{
		string Name { get; set; }

		string CompanyName { get; set; }

		short? ProductID { get; set; }

		string Version { get; set; }

		string Code { get; set; }
	}
}
