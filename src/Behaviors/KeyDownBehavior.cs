/*
 * Runs the inherited ExecuteCommand when a KeyDown on the associated Control passes three filters:
 * an exact OriginalSource type, the key, and the modifier state. A matching press is marked
 * handled first, so the routed event stops there.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace Telbebex.Accounting.Core.Behaviors
{
    public class KeyDownBehavior : InteractionBehaviorBase<Control>, IDisposable
    {
        public KeyDownBehavior()
        {
        }

        public void Dispose()
        {
            this.AssociatedObject.KeyDown -= this.OnKeyDown;
        }

        public Key? Key { get; set; }
        public ModifierKeys? ModifierKey { get; set; }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (OriginalSourceType != null)
            {
                if (e.OriginalSource.GetType() != OriginalSourceType)
                {
                    return;
                }
            }

            if (Key != null)
            {
                if (Key.Value != e.Key)
                {
                    return;
                }
            }

            // Modifiers must equal ModifierKey exactly. With ModifierKey = Control, Ctrl+Shift+S
            // gives Control|Shift and is ignored. Leaving ModifierKey null does not mean "any": it
            // requires that no modifier is held.
            if (ModifierKey != null)
            {
                if (ModifierKey.Value != e.KeyboardDevice.Modifiers)
                {
                    return;
                }
            }
            else if (e.KeyboardDevice.Modifiers != ModifierKeys.None)
            {
                return;
            }

            e.Handled = true;

            ExecuteCommand();
        }

        protected override void OnAttached()
        {
            base.OnAttached();

            this.AssociatedObject.KeyDown += this.OnKeyDown;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();

            this.AssociatedObject.KeyDown -= this.OnKeyDown;
        }
    }
}
