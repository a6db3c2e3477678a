/*
 * Short-backed; only the first member is set to 1, so the rest follow as 2, 3 and 4.
 */
namespace Telbebex.Accounting.Core.Common
{
    public enum ViesType : short
    {
        НеУчстваВДекларацията = 1,
        ВътрешнообщностниПридобивки,
        ПосредникВТристраннаОперация,
        ДоставкиПоЧл21ал3ИЧл2224
    }
}
