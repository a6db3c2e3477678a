/*
 * Ushort-backed direction: Positive 0, Negative 1, Neutral 2.
 */
namespace Telbebex.Accounting.Core.Common
{
    public enum ReevaluationDirection : ushort
    {
        Positive = 0,
        Negative = 1,
        Neutral = 2,
    }
}
