/*
 * Database validation outcomes numbered implicitly 0 to 4, Success first.
 */
namespace Telbebex.Accounting.Core.Common
{
    public enum ValidateDatabaseResult
    {
        Success,
        NoChange,
        Failed,
        IncompatibleDatabaseVersion,
        IncompatibleCatalogVersion,
    }
}
