/*
 * Holds one address with city, location, postal code and phone, plus a flag that marks it as
 * primary.
 */
namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IAddress
	{
		string City { get; set; }

		string Location { get; set; }

		string Phone { get; set; }

		string PostalCode { get; set; }

		bool IsPrimary { get; set; }
	}
}
