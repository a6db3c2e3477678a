/*
 * Connection error codes. The small values and the 18452 and 18456 values line up with SQL Server
 * error numbers. The 1000xx values sit far outside that range and cover catalog and database
 * version, update and access checks.
 */
namespace Telbebex.Accounting.Core.Common
{
    public enum SqlConnectionErrorType
    {
        InvalidLogon = 18452,
        InvalidUserNameOrPassword = 18456,

        SqlServerInaccessible = 2,
        ComputerInaccessible = 53,
        DatabaseConnectionError = 54,

        MissingResource = 1,

        /// <summary>
        /// NoError is 0, so a default-valued field means no error.
        /// </summary>
        NoError = 0,

        CatalogVersionError = 100001,
        CatalogUpdateError = 100002,

        DatabaseVersionError = 100003,
        DatabaseUpdateError = 100004,

        DeltaProDatabaseInaccessible = 100005,
    }
}
