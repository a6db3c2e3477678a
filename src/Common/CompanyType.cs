/*
 * Two sides of a company relationship, Suppliers 0 and Clients 1.
 */
namespace Telbebex.Accounting.Core.Common
{
    public enum CompanyType
    {
        Suppliers,
        Clients
    }
}
