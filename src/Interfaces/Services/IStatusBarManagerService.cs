/*
 * Shows a status bar message and can also set the busy cursor.
 */
namespace Telbebex.Accounting.Core.Interfaces.Services
{
	public interface IStatusBarManagerService
	{
		void DisplayMessage(string message);

		void DisplayMessage(string message, bool setBusyCursor);
	}
}
