/*
 * Exposes main-window actions: binding commands to keys with modifiers, requesting shutdown,
 * toggling the busy mouse state, and showing the about and service windows.
 */
using System.Windows.Input;

namespace Telbebex.Accounting.Core.Interfaces.Services
{
	public interface IMainWindowService
	{
		void AddInputBinding(ICommand command, Key key, ModifierKeys modifierKey);

		void RequestApplicationShutDown();

		void OnMouseBusy(bool busy);

		void ShowAboutWindow(object aboutWindow);

		void ShowServiceWindow();
	}
}
