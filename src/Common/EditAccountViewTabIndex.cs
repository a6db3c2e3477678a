/*
 * SimpleInitialBalancesTab is implicitly 1 and CompanyInitialBalancesTab is explicitly 1, so the
 * two compare equal.
 */
namespace Telbebex.Accounting.Core.Common
{
    public enum EditAccountViewTabIndex
    {
        AccountPropertiesTab,
        SimpleInitialBalancesTab,
        CompanyInitialBalancesTab = 1,
    }
}
