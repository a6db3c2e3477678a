/*
 * Declares four attached properties with owner type Dialog, plus typed Get and Set accessors for
 * them: Width and Height default to 200.0, Icon defaults to null and ResizeMode defaults to
 * CanResize. The accessors take a FrameworkElement, so markup can set these values on a view
 * element. Nothing here reads them apart from the getters.
 */
using System.Windows;
using System.Windows.Media;

namespace Telbebex.Accounting.Core.Behaviors
{
    public class Dialog
    {
        /// <summary>
        /// The default is written as 200.0 because WPF checks it against the registered type at
        /// registration. An int literal such as 200 would make this static initializer throw.
        /// </summary>
        public static readonly DependencyProperty WidthProperty =
            DependencyProperty.RegisterAttached("Width", typeof(double), typeof(Dialog), new UIPropertyMetadata(200.0));

        public static readonly DependencyProperty HeightProperty =
            DependencyProperty.RegisterAttached("Height", typeof(double), typeof(Dialog), new UIPropertyMetadata(200.0));

        public static readonly DependencyProperty IconProperty =
            DependencyProperty.RegisterAttached("Icon", typeof(ImageSource), typeof(Dialog), new UIPropertyMetadata(null));

        public static readonly DependencyProperty ResizeModeProperty =
            DependencyProperty.RegisterAttached("ResizeMode", typeof(ResizeMode), typeof(Dialog), new UIPropertyMetadata(ResizeMode.CanResize));

        public static double GetWidth(FrameworkElement view)
        {
            return (double)view.GetValue(WidthProperty);
        }

        public static void SetWidth(FrameworkElement view, double value)
        {
            view.SetValue(WidthProperty, value);
        }

        public static double GetHeight(FrameworkElement view)
        {
            return (double)view.GetValue(HeightProperty);
        }

        public static void SetHeight(FrameworkElement view, double value)
        {
            view.SetValue(HeightProperty, value);
        }

        public static ImageSource GetIcon(FrameworkElement view)
        {
            return (ImageSource)view.GetValue(IconProperty);
        }

        public static void SetIcon(FrameworkElement view, ImageSource value)
        {
            view.SetValue(IconProperty, value);
        }

        public static ResizeMode GetResizeMode(FrameworkElement view)
        {
            return (ResizeMode)view.GetValue(ResizeModeProperty);
        }

        public static void SetResizeMode(FrameworkElement view, ResizeMode value)
        {
            view.SetValue(ResizeModeProperty, value);
        }
    }
}
