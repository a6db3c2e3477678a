/*
 * Restricts a TextBox so its text matches RegularExpression. Before typed text, a space or a paste
 * is applied, the text it would produce is built and checked, and the input is swallowed if the
 * check fails. Rejected typing also flashes the background towards AnimationBrushColor and beeps.
 * With no pattern set, all input is accepted.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Interactivity;
using System.Text.RegularExpressions;
using System.Media;
using System.Windows.Media.Animation;

namespace Telbebex.Accounting.Core.Behaviors
{
    public class TextBoxInputBehavior : Behavior<TextBox>
    {
        private Regex regEx;
        private string regularExpression;

        /// <summary>
        /// Registered as an ordinary dependency property on the behavior with no default supplied,
        /// so the color can be set or bound in markup.
        /// </summary>
        public static DependencyProperty AnimationBrushColorProperty =
            DependencyProperty.Register("AnimationBrushColor", typeof(Color), typeof(TextBoxInputBehavior));

        /// <inheritdoc />
        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.PreviewKeyDown += new KeyEventHandler(RegExTextBox_PreviewKeyDown);
            AssociatedObject.PreviewTextInput += new TextCompositionEventHandler(RegExTextBox_PreviewTextInput);
            DataObject.AddPastingHandler(AssociatedObject, DataObjectPasting);
        }

        /// <inheritdoc />
        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.PreviewKeyDown -= new KeyEventHandler(RegExTextBox_PreviewKeyDown);
            AssociatedObject.PreviewTextInput -= new TextCompositionEventHandler(RegExTextBox_PreviewTextInput);
            DataObject.RemovePastingHandler(AssociatedObject, DataObjectPasting);
        }

        public string RegularExpression
        {
            get { return regularExpression; }
            set
            {
                if (value != regularExpression)
                {
                    // The Regex is rebuilt only when the pattern text changes. An invalid pattern
                    // throws from the Regex constructor here, and a null or empty pattern turns
                    // validation off.
                    regularExpression = value;
                    if (!string.IsNullOrEmpty(regularExpression))
                    {
                        regEx = new Regex(regularExpression);
                    }
                    else
                    {
                        regEx = null;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the animation brush color.
        /// </summary>
        public Color AnimationBrushColor
        {
            get { return (Color)GetValue(AnimationBrushColorProperty); }
            set { SetValue(AnimationBrushColorProperty, value); }
        } 

        private void RegExTextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Space is checked here because the TextBox does not report it through
            // PreviewTextInput. Unlike the typing path, the selection is not removed from the
            // candidate text, and a rejection only blocks the key, without the animation.
            if (e.Key == Key.Space)
            {
                string text = AssociatedObject.Text.Insert(AssociatedObject.SelectionStart, " ");
                if (!Validate(text))
                {
                    e.Handled = true;
                }
            }
        }

        private void RegExTextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // The candidate text is the current text with the selection replaced. Text "12345",
            // SelectionStart 1, SelectionLength 2 and typed "9" give "145", then "1945".
            string text = AssociatedObject.Text.Remove(AssociatedObject.SelectionStart, AssociatedObject.SelectionLength);
            text = text.Insert(AssociatedObject.SelectionStart, e.Text);

            if (!Validate(text))
            {
                e.Handled = true;
                BeginInvalidInputAnimation();
            }
        }

        /// <summary>
        /// Handles the data pasting event.
        /// </summary>
        public void DataObjectPasting(object sender, DataObjectPastingEventArgs e)
        {
            // The data being pasted or dropped, which is not always the clipboard's.
            if (e.DataObject.GetDataPresent(typeof(string)))
            {
                // Only string data is checked. Other data formats pass through.
                string pastedText = e.DataObject.GetData(typeof(string)) as string;
                if (pastedText != null)
                {
                    string text = AssociatedObject.Text.Remove(AssociatedObject.SelectionStart, AssociatedObject.SelectionLength);
                    text = text.Insert(AssociatedObject.SelectionStart, pastedText);

                    if (!Validate(text))
                    {
                        // Cancelling rejects the whole paste; nothing is trimmed to fit.
                        e.CancelCommand();
                    }
                }
            }
        }

        private bool Validate(string value)
        {
            if (regEx == null)
            {
                return true;
            }

            // IsMatch succeeds on a match anywhere in the text, so the pattern must be anchored to
            // constrain all of it. "\d+" accepts "12a", while "^\d*$" rejects it.
            return regEx.IsMatch(value);
        }

        private void BeginInvalidInputAnimation()
        {
            // Animates the background brush color to AnimationBrushColor over 0.1 seconds and
            // back, and FillBehavior.Stop restores the original color afterwards. The property
            // path needs Background to be a SolidColorBrush.
            ColorAnimation invalidInputAnimation = new ColorAnimation(AnimationBrushColor, TimeSpan.FromSeconds(0.1))
                {
                    AutoReverse = true,
                    FillBehavior = FillBehavior.Stop,
                    DecelerationRatio = 0.8
                };
            Storyboard.SetTargetProperty(invalidInputAnimation, new PropertyPath("(Control.Background).(SolidColorBrush.Color)"));

            Storyboard story = new Storyboard() { Children = { invalidInputAnimation } };
            story.Begin(AssociatedObject);
            SystemSounds.Beep.Play();
        }
    }
}
