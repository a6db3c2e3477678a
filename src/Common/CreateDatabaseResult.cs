/*
 * Outcome of creating a database, numbered 0 to 2, Success first.
 */
namespace Telbebex.Accounting.Core.Common
{
    public enum CreateDatabaseResult
    {
        Success,
        DatabaseExists,
        Failed
    }
}
