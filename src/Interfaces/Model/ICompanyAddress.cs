/*
 * Join record that links a company to an address through integer keys only.
 */
namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface ICompanyAddress
	{
		int AddressID { get; set; }

		int CompanyAddressID { get; set; }

		int CompanyID { get; set; }
	}
}
