/*
 * Shows a list of validation results to the user as notifications.
 */
using Telbebex.Accounting.Core.Common;
using System.Collections.Generic;

namespace Telbebex.Accounting.Core.Interfaces.Services
{
	public interface IUserNotificationManagerService
	{
		void ShowNotifications(List<ValidationResult> notificationMessages);
	}
}
