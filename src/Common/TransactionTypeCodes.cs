/*
 * Codes start at 1 with NotSet, so the default value 0 is unnamed.
 */
namespace Telbebex.Accounting.Core.Common
{
    public enum TransactionTypeCodes
    {
        NotSet = 1,
        Purchase = 2,
        Sale = 3
    }
}
