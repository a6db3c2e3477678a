/*
 * Two-valued ushort enum: Debit is 0 and Credit is 1.
 */
namespace Telbebex.Accounting.Core.Common
{
    public enum BalanceDirection : ushort
    {
        Debit = 0,
        Credit = 1,
    }
}
