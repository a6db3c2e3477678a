/*
 * Names the string keys for connection, catalog, chart type, appearance and active year and branch
 * settings. Each value is spelled the same as its field name. The fields are static but not const,
 * so assigning one changes it for every user.
 */
namespace Telbebex.Accounting.Core.Common
{
    public class ConfigurationKeyNames
    {
        #region Constants

        public static string Server = "Server";
        public static string Password = "Password";
        public static string UserName = "UserName";

        public static string Catalog = "Catalog";
        public static string ChartOfAccountsType = "ChartOfAccountsType";

        public static string ApplicationSkin = "ApplicationSkin";
        public static string AccountsSeparator = "AccountsSeparator";

        public static string ActiveFinancialYear = "ActiveFinancialYear";
        public static string ActiveBranch = "ActiveBranch";

        #endregion
    }
}
