namespace Telbebex.Accounting.Core.Helpers
{
    using System;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Threading;

    /// <summary>
    /// A proxy class that allows a non-visual component
    /// to mimic a visual component's value binding ability.
    /// </summary>
    public class Proxy : FrameworkElement
    {
        /// <summary>
        /// An instance used for data binding.
        /// </summary>
        public static readonly DependencyProperty InProperty;

        /// <summary>
        /// An instance used for data binding.
        /// </summary>
        public static readonly DependencyProperty OutProperty;

        /// <summary>
        /// Constructor.
        /// </summary>
        public Proxy()
        {
            // Collapsed so it takes no layout space when placed in a visual tree.
            this.Visibility = Visibility.Collapsed;
        }

        static Proxy()
        {
            InProperty = DependencyProperty.Register(
                "In",
                typeof(object),
                typeof(Proxy),
                new FrameworkPropertyMetadata(delegate(DependencyObject p, DependencyPropertyChangedEventArgs args)
                {
                    // Out follows In only while Out has a binding. Without one, changes to In go
                    // nowhere.
                    if (BindingOperations.GetBinding(p, OutProperty) != null)
                    {
                        ((Proxy)p).Out = args.NewValue;
                    }
                })
                {
                    // In reads one way by default. Out binds two way by default, so the value it
                    // receives is written on to its target.
                    BindsTwoWayByDefault = false,
                    DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged
                });

            OutProperty = DependencyProperty.Register(
                "Out",
                typeof(object),
                typeof(Proxy),
                new FrameworkPropertyMetadata(delegate(DependencyObject p, DependencyPropertyChangedEventArgs args)
                {
                    // Local sets come from the In callback above and are left alone. Any other Out
                    // change that differs by reference from In is undone.
                    if (DependencyPropertyHelper
                        .GetValueSource(p, args.Property)
                        .BaseValueSource != BaseValueSource.Local)
                    {
                        Proxy proxy = (Proxy)p;
                        object inValue = proxy.In;
                        if (!object.ReferenceEquals(args.NewValue, inValue))
                        {
                            // The reset is queued at DataBind priority on the current thread's
                            // dispatcher, so it runs after the current change has finished rather
                            // than inside this callback.
                            Dispatcher.CurrentDispatcher.BeginInvoke(
                                DispatcherPriority.DataBind,
                                new Action(() =>
                                        {
                                            // In is read when the queued action runs, so the
                                            // latest In wins if it changed in the meantime.
                                            proxy.Out = proxy.In;
                                        }));
                        }
                    }
                })
                {
                    BindsTwoWayByDefault = true,
                    DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged
                });
        }

        /// <summary>
        /// A property wrapper for the <see cref="InProperty"/>
        /// dependency property:<br/>
        /// Specifies the source property that provides the binding value
        /// </summary>
        public object In
        {
            get { return this.GetValue(InProperty); }
            set { this.SetValue(InProperty, value); }
        }

        /// <summary>
        /// A property wrapper for the <see cref="OutProperty"/>
        /// dependency property:<br/>
        /// Specifies the destination property that is affected by any change in the binding value.
        /// </summary>
        public object Out
        {
            get { return this.GetValue(OutProperty); }
            set { this.SetValue(OutProperty, value); }
        }
    }
}
