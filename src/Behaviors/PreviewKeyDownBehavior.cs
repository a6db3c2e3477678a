/*
 * Runs the inherited command when a key press on the attached control passes every configured
 * filter. OnAttached hooks the control's PreviewKeyDown, and OnDetaching or Dispose unhooks it.
 * Each press is checked against OriginalSourceType, then Key, then ModifierKey. The first mismatch
 * returns without touching the event. A match marks the event handled and then calls
 * ExecuteCommand.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace Telbebex.Accounting.Core.Behaviors
{
    public class PreviewKeyDownBehavior : InteractionBehaviorBase<Control>, IDisposable
    {
        #region Constructors

        public void Dispose()
        {
            AssociatedObject.PreviewKeyDown -= OnPreviewKeyDown;
        }

        #endregion

        #region Key

        /// <summary>
        /// A null Key lets every key pass this filter.
        /// </summary>
        public Key? Key { get; set; }
        public ModifierKeys? ModifierKey { get; set; }

        #endregion

        #region PreviewKeyDown

        private void OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (OriginalSourceType != null)
            {
                // The type must match exactly, so a subclass of OriginalSourceType is rejected.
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

            if (ModifierKey != null)
            {
                // Modifiers are compared as a whole flag value, so a ModifierKey of Control does
                // not match Ctrl+Shift.
                if (ModifierKey.Value != e.KeyboardDevice.Modifiers)
                {
                    return;
                }
            }
            else
            {
                // With no ModifierKey set, only presses with no modifier held fire, so a behavior
                // set to Enter ignores Ctrl+Enter.
                if (e.KeyboardDevice.Modifiers != ModifierKeys.None)
                {
                    return;
                }
            }

            // Marking the tunnelling event handled stops the bubbling KeyDown from reaching
            // ordinary handlers on the control.
            e.Handled = true;
            ExecuteCommand();
        }

        #endregion               

        #region BehaviorBase<Grid> override

        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.PreviewKeyDown += OnPreviewKeyDown;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.PreviewKeyDown -= OnPreviewKeyDown;
        }

        #endregion
    }
}
