/*
 * Tab positions numbered 0 to 3 in the order the members are listed.
 */
namespace Telbebex.Accounting.Core.Common
{
    public enum MyCompanyViewTabIndex
    {
        DataTab,
        AddressesTab,
        BankAccountsTab,
        BranchesTab
    }
}
