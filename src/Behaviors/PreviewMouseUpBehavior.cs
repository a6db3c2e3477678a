/*
 * Runs the inherited command whenever any mouse button is released over the attached control.
 * There is no button or key filter; the only check is an optional exact match on the type of the
 * event's OriginalSource. The PreviewMouseUp handler is added in OnAttached and removed in
 * OnDetaching or Dispose.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace Telbebex.Accounting.Core.Behaviors
{
    public class PreviewMouseUpBehavior : InteractionBehaviorBase<Control>, IDisposable
    {
        #region Constructors

        public void Dispose()
        {
            AssociatedObject.PreviewMouseUp -= OnPreviewMouseUp;
        }

        #endregion

        #region PreviewMouseUp

        private void OnPreviewMouseUp(object sender, MouseEventArgs e)
        {
            if (OriginalSourceType != null)
            {
                if (e.OriginalSource.GetType() != OriginalSourceType)
                {
                    return;
                }
            }

            // Handled is set before the command runs, so the bubbling MouseUp does not reach
            // ordinary handlers.
            e.Handled = true;
            ExecuteCommand();
        }

        #endregion               

        #region BehaviorBase<Grid> override

        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.PreviewMouseUp += OnPreviewMouseUp;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.PreviewMouseUp -= OnPreviewMouseUp;
        }

        #endregion
    }
}
