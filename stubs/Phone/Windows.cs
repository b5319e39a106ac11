// Stand-in for the phone: the Silverlight core (System.Windows) that the app calls, with only the
// members it uses. Elements keep the values set on them; nothing is drawn.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Resources;
using System.Windows.Threading;

namespace System.Windows
{
    public enum Visibility { Visible, Collapsed }
    public enum HorizontalAlignment { Stretch, Left }
    public enum VerticalAlignment { Stretch, Top }
    public enum TextAlignment { Left, Center }
    public enum TextWrapping { NoWrap, Wrap }
    public enum MessageBoxResult { OK }

    public struct Thickness
    {
        public double Left, Top, Right, Bottom;

        public Thickness(double uniform) : this(uniform, uniform, uniform, uniform) { }

        public Thickness(double left, double top, double right, double bottom)
        {
            Left = left; Top = top; Right = right; Bottom = bottom;
        }
    }

    public class RoutedEventArgs : EventArgs { }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class DependencyObject
    {
        public Dispatcher Dispatcher { get { return Dispatcher.Current; } }
    }

    public class UIElement : DependencyObject
    {
        public double Opacity { get; set; } = 1;
        public Visibility Visibility { get; set; }
        public bool IsHitTestVisible { get; set; } = true;
        public Media.Transform RenderTransform { get; set; }
        public Media.CacheMode CacheMode { get; set; }
        public event Input.MouseButtonEventHandler MouseLeftButtonDown;
        public event RoutedEventHandler LostFocus;

        internal FrameworkElement Parent;

        /// <summary>A touch on this element, which bubbles up to its parents until one handles it.</summary>
        internal virtual void RaiseTap(Input.MouseButtonEventArgs e)
        {
            MouseLeftButtonDown?.Invoke(this, e);
            if (!e.Handled && Parent != null) Parent.RaiseTap(e);
        }

        internal void RaiseLostFocus() { LostFocus?.Invoke(this, new RoutedEventArgs()); }
    }

    public class FrameworkElement : UIElement
    {
        public Thickness Margin { get; set; }
        public double Width { get; set; } = double.NaN;
        public double Height { get; set; } = double.NaN;
        public HorizontalAlignment HorizontalAlignment { get; set; }
        public VerticalAlignment VerticalAlignment { get; set; }
        public string Name { get; set; }

        internal Dictionary<string, object> NameScope;

        public object FindName(string name)
        {
            FrameworkElement e = this;
            while (e.NameScope == null && e.Parent != null) e = e.Parent;
            object found = null;
            if (e.NameScope != null) e.NameScope.TryGetValue(name, out found);
            return found;
        }

        /// <summary>The elements inside this one, in the order they were added.</summary>
        internal virtual IEnumerable<UIElement> Inside() { yield break; }
    }

    /// <summary>Holds the template's XAML; a list shows its items through the template's bindings.</summary>
    public class DataTemplate : DependencyObject
    {
        internal System.Xml.XmlElement Xaml;
    }

    public class ApplicationServiceContext { }

    public interface IApplicationService
    {
        void StartService(ApplicationServiceContext context);
        void StopService();
    }

    public class Application
    {
        public static Application Current { get; private set; }
        public UIElement RootVisual { get; set; }
        public IList ApplicationLifetimeObjects { get; } = new List<object>();

        public Application() { Current = this; }

        /// <summary>The folder the app's assembly and content files are in.</summary>
        internal static string Folder
        {
            get { return Path.GetDirectoryName((Current != null ? Current.GetType() : typeof(Application)).Assembly.Location); }
        }

        /// <summary>Reads the component's XAML, an embedded resource of its assembly, into it.</summary>
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            string name = resourceLocator.OriginalString;
            name = name.Substring(name.IndexOf("component/", StringComparison.Ordinal) + "component/".Length);
            using (Stream xaml = component.GetType().Assembly.GetManifestResourceStream(name))
            {
                if (xaml == null) throw new IOException("No XAML resource " + name);
                XamlReader.Load(xaml, (FrameworkElement)component);
            }
        }

        /// <summary>Opens a content file of the app, beside its assembly.</summary>
        public static StreamResourceInfo GetResourceStream(Uri uriResource)
        {
            return new StreamResourceInfo(File.OpenRead(Path.Combine(Folder, uriResource.OriginalString)));
        }
    }

    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText)
        {
            Host.Say("MessageBox: " + messageBoxText);
            return MessageBoxResult.OK;
        }
    }
}

namespace System.Windows.Resources
{
    public class StreamResourceInfo
    {
        public StreamResourceInfo(IO.Stream stream) { Stream = stream; }
        public IO.Stream Stream { get; private set; }
    }
}

namespace System.Windows.Navigation
{
    public class NavigationEventArgs : EventArgs { }
}

namespace System.Windows.Input
{
    public class MouseButtonEventArgs : RoutedEventArgs
    {
        public bool Handled { get; set; }
    }

    public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);
}

// Namespaces that the app names in a using and takes nothing from; a namespace needs a type to exist.
namespace System.Windows.Ink { class Nothing { } }
namespace System.Windows.Documents { class Nothing { } }
namespace System.Windows.Interop { class Nothing { } }
namespace System.Windows.Media.Animation { class Nothing { } }
namespace System.Windows.Media.Effects { class Nothing { } }
namespace System.Windows.Controls.Primitives { class Nothing { } }
