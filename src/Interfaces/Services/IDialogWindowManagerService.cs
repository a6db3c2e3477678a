/*
 * Shows WPF message boxes with the given buttons and icon, shows validation prompts and modal page
 * dialogs, and closes a dialog.
 */
using Telbebex.Accounting.Core.Common;
using Telbebex.Accounting.Core.ViewModels;
using System.Collections.Generic;
using System.Windows;

namespace Telbebex.Accounting.Core.Interfaces.Services
{
	public interface IDialogWindowManagerService
	{
		MessageBoxResult ShowMessageBox(string message, string caption, MessageBoxButton button, MessageBoxImage icon);

		/// <summary>
		/// The prompt takes a list of validation results and returns a boolean answer.
		/// </summary>
		bool ShowValidationPrompt(List<ValidationResult> res);

		/// <summary>
		/// Both ShowDialog and CloseDialog take a page view model, which identifies the dialog.
		/// </summary>
		bool ShowDialog(BasePageViewModel viewModel);

		void CloseDialog(BasePageViewModel viewModel);
	}
}
