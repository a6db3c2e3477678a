/*
 * Contract for an object that exposes a settable ActiveItem and raises property-change
 * notifications.
 */
using System.ComponentModel;

namespace Telbebex.Accounting.Core.Common
{
    public interface IActiveTabItemContainer : INotifyPropertyChanged
    {
        object ActiveItem { get; set; }
    }
}
