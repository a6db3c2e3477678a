/*
 * Binds a command to a toolbar action type and exposes whether the toolbar is enabled.
 */
using Telbebex.Accounting.Core.Common;
using System.Windows.Input;

namespace Telbebex.Accounting.Core.Interfaces.Services
{
	public interface IToolBarManagerService
	{
		void BindToolBarItem(ToolBarActionType action, ICommand command);

		bool ToolBarEnabled { get; set; }
	}
}
