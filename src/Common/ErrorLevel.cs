/*
 * Severity levels ordered from NoError (0) to Critical (2).
 */
namespace Telbebex.Accounting.Core.Common
{
    public enum ErrorLevel
    {
        NoError,
        NonCritical,
        Critical,
    }
}
