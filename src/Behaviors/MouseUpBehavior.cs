/*
 * Runs the inherited ExecuteCommand on every MouseUp over the associated Control, filtered only by
 * the optional exact OriginalSource type. No button is checked, so releasing any button fires it.
 */
namespace Telbebex.Accounting.Core.Behaviors
{
    using System;
    using System.Windows.Controls;
    using System.Windows.Input;

    public class MouseUpBehavior : InteractionBehaviorBase<Control>, IDisposable
    {
        public MouseUpBehavior()
        {
        }

        public void Dispose()
        {
            this.AssociatedObject.MouseUp -= this.OnMouseUp;
        }

        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            if (OriginalSourceType != null)
            {
                if (e.OriginalSource.GetType() != OriginalSourceType)
                {
                    return;
                }
            }

            // Marking the event handled before the command stops the routed MouseUp from reaching
            // handlers further up the tree.
            e.Handled = true;

            ExecuteCommand();
        }

        protected override void OnAttached()
        {
            base.OnAttached();

            this.AssociatedObject.MouseUp += this.OnMouseUp;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();

            this.AssociatedObject.MouseUp -= this.OnMouseUp;
        }
    }
}
