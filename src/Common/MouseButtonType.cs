/*
 * Mouse buttons numbered implicitly 0 to 2, LeftButton first.
 */
namespace Telbebex.Accounting.Core.Common
{
    public enum MouseButtonType
    {
        LeftButton,
        RightButton,
        MiddleButton,
    }
}
