/*
 * Base for behaviors that run a bindable command when their element raises some event: a subclass
 * hooks the event and calls ExecuteCommand, which passes CommandParameter to the command. Command
 * and CommandParameter are dependency properties so XAML can bind them, while OriginalSourceType
 * is a plain property that a subclass may use to filter the event source.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace Telbebex.Accounting.Core.Behaviors
{
    public abstract class InteractionBehaviorBase<T> : Behavior<T> where T : UIElement
    {
        #region DependencyProperties
        
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register
            ("Command", typeof(ICommand), typeof(InteractionBehaviorBase<T>), null);
        
        public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register
            ("CommandParameter", typeof(object), typeof(InteractionBehaviorBase<T>), null);
        
        #endregion
        
        #region Members

		private Type originalSourceType;

		/// <summary>
		/// A plain CLR property, so it cannot be the target of a binding; null means the source is
		/// not filtered.
		/// </summary>
		public Type OriginalSourceType
		{
			get { return originalSourceType; }
			set { originalSourceType = value; }
		}

        #endregion
        
        #region Properties
        
        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }
        
        #endregion
        
        protected virtual void ExecuteCommand()
        {
            if (Command != null && Command.CanExecute(CommandParameter))
                Command.Execute(CommandParameter);
        }
    }
}
