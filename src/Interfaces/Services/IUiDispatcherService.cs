/*
 * Returns the WPF Dispatcher used for user interface work.
 */
using System.Windows.Threading;

namespace Telbebex.Accounting.Core.Interfaces.Services
{
	public interface IUiDispatcherService
	{
		Dispatcher GetUiDispatcher();
	}
}
