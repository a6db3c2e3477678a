/*
 * Identifies toolbar actions by integer codes in steps of ten. Each group keeps its codes inside
 * the band given in its comment, which leaves unused numbers free between members. Group 3 ends at
 * 160, well short of its upper bound.
 */
namespace Telbebex.Accounting.Core.Common
{
    public enum ToolBarActionType
    {
        // Basic operations 10 - 30
        ExitApplication = 10,

        // Group 1 Main menu 40 - 100
        Accounting = 40,
        EditAccountings = 50,
        Companies = 60,
        MyCompany = 70,
        ChartOfAccounts = 80,
        ChartOfAccountsSelection = 90,
        Settings = 100,

        // Group 2 Credits 110 - 120
        About = 110,
        VATDiary = 120,

        // Group 3 Documents 130 - 250
        SelectDatabase = 130,
        NewDatabase = 140,
        Payments = 150,
        Currencies = 160,

    }
}
