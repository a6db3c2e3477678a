using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

namespace Telbebex.Accounting.Core.Commands
{
    /// <summary>
    /// Attached Command and CommandParameter values on any DependencyObject. On a Control, the
    /// command runs with the CommandParameter when the mouse enters it.
    /// </summary>
    public class MouseEnter
    {
        /// <summary>
        /// Gets the command.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <returns></returns>
        public static ICommand GetCommand(DependencyObject target)
        {
            // Returns null when no command has been set.
            return target.GetValue(CommandProperty) as ICommand;
        }

        /// <summary>
        /// Sets the command.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <param name="value">The value.</param>
        public static void SetCommand(DependencyObject target, ICommand value)
        {
            target.SetValue(CommandProperty, value);
        }

        /// <summary>
        /// Called when command changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs" /> instance containing the event data.</param>
        private static void OnCommandChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            Control element = sender as Control;
            if (element == null)
            {
                return;
            }

            element.MouseEnter -= OnMouseEnter;
            if (e.NewValue != null)
            {
                element.MouseEnter += OnMouseEnter;
            }
        }

        /// <summary>
        /// Runs the attached command when CanExecute allows it.
        /// </summary>
        private static void OnMouseEnter(object sender, MouseEventArgs e)
        {
            DependencyObject target = (DependencyObject)sender;
            ICommand command = GetCommand(target);
            object parameter = GetCommandParameter(target);
            if (command != null && command.CanExecute(parameter))
            {
                command.Execute(parameter);
            }
        }

        /// <summary>
        /// Gets the command parameter.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <returns></returns>
        public static object GetCommandParameter(DependencyObject target)
        {
            return target.GetValue(CommandParameterProperty);
        }

        /// <summary>
        /// Sets the command parameter.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <param name="value">The value.</param>
        public static void SetCommandParameter(DependencyObject target, object value)
        {
            target.SetValue(CommandParameterProperty, value);
        }

        /// <summary>
        /// Called when command parameter changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs" /> instance containing the event data.</param>
        private static void OnCommandParameterChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        #region MouseEnterBehavior

        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.RegisterAttached("Command", typeof(ICommand), typeof(MouseEnter), new PropertyMetadata(new PropertyChangedCallback(OnCommandChanged)));

        /// <summary>
        /// The owner type is Control here, while Command is owned by MouseEnter. Registering
        /// another "CommandParameter" attached property with owner Control would throw, because a
        /// name can be registered only once per owner type.
        /// </summary>
        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.RegisterAttached("CommandParameter", typeof(object), typeof(Control), new PropertyMetadata(new PropertyChangedCallback(OnCommandParameterChanged)));
        #endregion
    }
}
