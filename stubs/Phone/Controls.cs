// Stand-in for the phone: the Silverlight controls, shapes, brushes and images that the app calls.
// They keep what is set on them; the host's "show" reads it back in words.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Media;

namespace System.Windows.Controls
{
    public class UIElementCollection : Collection<UIElement>
    {
        readonly FrameworkElement owner;

        internal UIElementCollection(FrameworkElement owner) { this.owner = owner; }

        protected override void InsertItem(int index, UIElement item)
        {
            // The stub reassigns Parent even when the element already belongs to another panel,
            // where Silverlight throws; an element removed from the collection also keeps its
            // Parent here.
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public class Panel : FrameworkElement
    {
        public Panel() { Children = new UIElementCollection(this); }
        public UIElementCollection Children { get; private set; }
        internal override IEnumerable<UIElement> Inside() { return Children; }
    }

    public class Grid : Panel { }

    public class Control : FrameworkElement { }

    public class ContentControl : Control
    {
        object content;

        public object Content
        {
            get { return content; }
            set
            {
                content = value;
                var element = value as UIElement;
                if (element != null) element.Parent = this;
            }
        }

        internal override IEnumerable<UIElement> Inside()
        {
            if (content is UIElement) yield return (UIElement)content;
        }
    }

    public class Page : ContentControl
    {
        protected virtual void OnNavigatedTo(Navigation.NavigationEventArgs e) { }
        protected virtual void OnNavigatedFrom(Navigation.NavigationEventArgs e) { }
        internal void NavigatedTo() { OnNavigatedTo(new Navigation.NavigationEventArgs()); }
    }

    public class Button : ContentControl
    {
        public event RoutedEventHandler Click;

        /// <summary>A button takes the touch itself and raises Click.</summary>
        internal override void RaiseTap(Input.MouseButtonEventArgs e) { Click?.Invoke(this, e); }
    }

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; } = "";
        /// <summary>
        /// The default is 0 in this stub, whereas a Silverlight text block starts with a nonzero
        /// font size, so any height taken from FontSize is 0 unless the app sets it.
        /// </summary>
        public double FontSize { get; set; }
        public Brush Foreground { get; set; }
        public FontFamily FontFamily { get; set; }
        public TextWrapping TextWrapping { get; set; }
        public TextAlignment TextAlignment { get; set; }
    }

    public class TextBox : Control
    {
        public string Text { get; set; } = "";
    }

    public class Image : FrameworkElement
    {
        public ImageSource Source { get; set; }
    }

    public class ItemsControl : Control
    {
        public IEnumerable ItemsSource { get; set; }
        public DataTemplate ItemTemplate { get; set; }
    }

    public class ListBox : ItemsControl { }

    public class SelectionChangedEventArgs : RoutedEventArgs { }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace System.Windows.Shapes
{
    public class Shape : FrameworkElement
    {
        public Brush Fill { get; set; }
        public Brush Stroke { get; set; }
        public double StrokeThickness { get; set; }
    }

    public class Rectangle : Shape
    {
        public double RadiusX { get; set; }
        public double RadiusY { get; set; }
    }

    public class Path : Shape { }
}

namespace System.Windows.Media
{
    public struct Color
    {
        public byte A, R, G, B;

        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            return new Color { A = a, R = r, G = g, B = b };
        }

        public override string ToString() { return string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", A, R, G, B); }
    }

    public static class Colors
    {
        public static Color Red { get { return Color.FromArgb(255, 255, 0, 0); } }
        public static Color White { get { return Color.FromArgb(255, 255, 255, 255); } }
        public static Color Transparent { get { return Color.FromArgb(0, 255, 255, 255); } }
    }

    public class Brush : DependencyObject { }

    public class SolidColorBrush : Brush
    {
        public SolidColorBrush() { }
        public SolidColorBrush(Color color) { Color = color; }
        public Color Color { get; set; }
    }

    public class ImageSource : DependencyObject { }

    public class ImageBrush : Brush
    {
        public ImageSource ImageSource { get; set; }
    }

    public class FontFamily
    {
        /// <summary>
        /// The family name is ignored here; Silverlight's FontFamily keeps it and returns it as
        /// Source.
        /// </summary>
        public FontFamily(string familyName) { }
    }

    public class Transform : DependencyObject { }

    public class TranslateTransform : Transform
    {
        public double X { get; set; }
        public double Y { get; set; }
    }

    public class RotateTransform : Transform
    {
        public double Angle { get; set; }
    }

    public class CacheMode : DependencyObject { }

    public class BitmapCache : CacheMode { }

    /// <summary>Raises Rendering once a frame, on the host's clock.</summary>
    public static class CompositionTarget
    {
        public static event EventHandler Rendering;

        internal static void RaiseRendering() { Rendering?.Invoke(null, EventArgs.Empty); }
    }
}

namespace System.Windows.Media.Imaging
{
    public enum BitmapCreateOptions { None, DelayCreation }

    /// <summary>Keeps the image's address; nothing is decoded.</summary>
    public class BitmapImage : ImageSource
    {
        public BitmapImage() { CreateOptions = BitmapCreateOptions.DelayCreation; }
        public BitmapImage(Uri uriSource) : this() { UriSource = uriSource; }
        public Uri UriSource { get; set; }
        public BitmapCreateOptions CreateOptions { get; set; }
    }
}
