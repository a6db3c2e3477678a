/*
 * Runs the inherited ExecuteCommand when a MouseDown on the associated Control passes an optional
 * exact OriginalSource type check and a button check chosen by MouseButton, then marks the event
 * handled. The handler is added on attach and removed on detach, and Dispose removes the same
 * handler.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telbebex.Accounting.Core.Common;

namespace Telbebex.Accounting.Core.Behaviors
{
    public class MouseDownBehavior : InteractionBehaviorBase<Control>, IDisposable
    {
        public MouseDownBehavior()
        {
        }

        public void Dispose()
        {
            AssociatedObject.MouseDown -= OnMouseDown;
        }

        public MouseButtonType MouseButton { get; set; }

        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            if (OriginalSourceType != null)
            {
                if (e.OriginalSource.GetType() != OriginalSourceType)
                {
                    return;
                }
            }

            // The check reads each button's current state, not which button raised the event. With
            // MouseButton = LeftButton, pressing the right button while the left is held still
            // runs the command. A MouseButton value outside the three cases leaves executeCommand
            // true, so any button fires.
            bool executeCommand = true;
            switch (MouseButton)
            {
                case MouseButtonType.LeftButton:
                    if (e.LeftButton != MouseButtonState.Pressed)
                    {
                        executeCommand = false;
                    }
                    break;
                case MouseButtonType.MiddleButton:
                    if (e.MiddleButton != MouseButtonState.Pressed)
                    {
                        executeCommand = false;
                    }
                    break;
                case MouseButtonType.RightButton:
                    if (e.RightButton != MouseButtonState.Pressed)
                    {
                        executeCommand = false;
                    }
                    break;
            }

            if (executeCommand)
            {
                e.Handled = true;
                ExecuteCommand();
            }
        }

        protected override void OnAttached()
        {
            base.OnAttached();

            AssociatedObject.MouseDown += OnMouseDown;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();

            AssociatedObject.MouseDown -= OnMouseDown;
        }
    }
}
