/*
 * Shows help for the given help message string.
 */
namespace Telbebex.Accounting.Core.Interfaces.Services
{
	public interface IHelpManagerService
	{
		void ShowHelp(string helpMessage);
	}
}
