/*
 * Method codes start at 1, so the default value 0 is unnamed.
 */
namespace Telbebex.Accounting.Core.Common
{
    public enum DepreciationMethodType
    {
        Linear = 1,
        Custom = 2,
        Progressive = 3,
        Degressive = 4,
    }
}
