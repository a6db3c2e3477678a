/*
 * Each named percentage uses the number itself as its value, for example Fifteen = 15. Custom and
 * Indetermined take negative values below that range.
 */
namespace Telbebex.Accounting.Core.Common
{
    public enum DepreciationPercentagePerYear
    {
        NotApplied = 0,

        Four = 4,

        Ten = 10,

        Fifteen = 15,

        TwentyFive = 25,

        Thirty = 30,

        Fifty = 50,

        Custom = -1,

        Indetermined = int.MinValue,
    }
}
