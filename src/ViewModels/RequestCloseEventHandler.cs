/*
 * Declares a delegate for close requests that passes only the sender.
 */
namespace Telbebex.Accounting.Core.ViewModels
{
	public delegate void RequestCloseEventHandler(object sender);
}
