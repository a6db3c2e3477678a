/*
 * Runs the bound command when the attached control is double-clicked, hooking MouseDoubleClick on
 * attach and unhooking it on detach or Dispose.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace Telbebex.Accounting.Core.Behaviors
{
	public class MouseDoubleClickBehavior : InteractionBehaviorBase<Control>, IDisposable
	{
		public void Dispose()
		{
			this.AssociatedObject.MouseDoubleClick -= this.OnMouseDoubleClick;
		}

		private void OnMouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (OriginalSourceType != null)
			{
				// An exact type comparison: a source whose type only derives from
				// OriginalSourceType is ignored.
				if (e.OriginalSource.GetType() != OriginalSourceType)
				{
					return;
				}
			}

			// The event is marked handled even when the command is null or cannot execute.
			e.Handled = true;
			this.ExecuteCommand();
		}


		#region Initialization

		protected override void OnAttached()
		{
			base.OnAttached();

			this.AssociatedObject.MouseDoubleClick += this.OnMouseDoubleClick;
		}

		protected override void OnDetaching()
		{
			base.OnDetaching();

			this.AssociatedObject.MouseDoubleClick -= this.OnMouseDoubleClick;
		}
		#endregion
	}
}
