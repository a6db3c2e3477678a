/*
 * Three chart kinds, numbered implicitly from 0 to 2.
 */
namespace Telbebex.Accounting.Core.Common
{
    public enum ChartOfAccountsType
    {
        Commercial,
        NonProfit,
        Budget
    }
}
