// Stand-in for the phone: reads a page's XAML into it. Each element is created by its tag, x:Name
// is recorded for FindName, plain attribute values are set, and each event attribute is attached
// to the page's method of that name. Templates are kept as XAML for their bindings.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;

namespace System.Windows
{
    /// <summary>
    /// Builds a page's element tree from its XAML: Load gives the page a new name table, Fill walks
    /// the elements depth first and builds each one through Create and TypeOf, and Set and Value
    /// apply the attributes. A DataTemplate is kept as raw XAML and not built.
    /// </summary>
    internal static class XamlReader
    {
        internal const string X = "http://schemas.microsoft.com/winfx/2006/xaml";
        const string Presentation = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        static readonly string[] PresentationNamespaces =
            { "System.Windows.Controls", "System.Windows.Shapes", "System.Windows.Media", "System.Windows.Media.Imaging", "System.Windows" };

        internal static void Load(Stream xaml, FrameworkElement page)
        {
            var doc = new XmlDocument();
            doc.Load(xaml);
            page.NameScope = new Dictionary<string, object>();
            Fill(page, doc.DocumentElement, page);
        }

        static IEnumerable<XmlElement> Elements(XmlElement xml) { return xml.ChildNodes.OfType<XmlElement>(); }

        static void Fill(object target, XmlElement xml, FrameworkElement page)
        {
            foreach (XmlAttribute a in xml.Attributes) Set(target, a, page);
            foreach (XmlElement child in Elements(xml))
            {
                int dot = child.LocalName.IndexOf('.');
                if (dot < 0)
                {
                    object content = Create(child, page);
                    if (target is Panel) ((Panel)target).Children.Add((UIElement)content);
                    else ((ContentControl)target).Content = content;
                    continue;
                }
                string property = child.LocalName.Substring(dot + 1);
                foreach (XmlElement value in Elements(child))
                {
                    object created = Create(value, page);
                    // Property elements named Resources are built and then dropped here, while
                    // Silverlight adds them to the element's ResourceDictionary. Their x:Key goes
                    // into the page's name table through Set, which is where {StaticResource} is
                    // looked up.
                    if (property != "Resources") target.GetType().GetProperty(property).SetValue(target, created);
                }
            }
        }

        static object Create(XmlElement xml, FrameworkElement page)
        {
            object created = Activator.CreateInstance(TypeOf(xml));
            var template = created as DataTemplate;
            if (template == null) { Fill(created, xml, page); return created; }
            template.Xaml = xml;
            foreach (XmlAttribute a in xml.Attributes)
                if (a.NamespaceURI == X && a.LocalName != "Class") page.NameScope[a.Value] = template;
            return template;
        }

        static Type TypeOf(XmlElement xml)
        {
            IEnumerable<string> namespaces = PresentationNamespaces;
            if (xml.NamespaceURI != Presentation)
                namespaces = new[] { xml.NamespaceURI.Substring("clr-namespace:".Length).Split(';')[0] };
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                foreach (var ns in namespaces)
                {
                    var type = assembly.GetType(ns + "." + xml.LocalName);
                    if (type != null) return type;
                }
            throw new XmlException("Unknown XAML element " + xml.Name);
        }

        static void Set(object target, XmlAttribute a, FrameworkElement page)
        {
            if (a.NamespaceURI == X)
            {
                if (a.LocalName == "Class") return;
                page.NameScope[a.Value] = target;
                if (a.LocalName == "Name" && target is FrameworkElement) ((FrameworkElement)target).Name = a.Value;
                return;
            }
            // Attached properties such as Grid.Row are skipped in this stub, while Silverlight
            // applies them.
            if (a.NamespaceURI != "" || a.LocalName.Contains(".")) return; // namespace declarations, attached properties

            Type type = target.GetType();
            EventInfo handler = type.GetEvent(a.LocalName);
            if (handler != null)
            {
                MethodInfo method = page.GetType().GetMethod(a.Value, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                handler.AddEventHandler(target, Delegate.CreateDelegate(handler.EventHandlerType, page, method));
                return;
            }
            PropertyInfo property = type.GetProperty(a.LocalName);
            if (property == null) throw new XmlException("No " + a.LocalName + " on " + type.Name);
            property.SetValue(target, Value(a.Value, property.PropertyType, page));
        }

        static object Value(string text, Type type, FrameworkElement page)
        {
            if (text.StartsWith("{StaticResource ", StringComparison.Ordinal))
                return page.FindName(text.Substring(16).TrimEnd('}').Trim());
            if (type == typeof(string) || type == typeof(object)) return text;
            if (type == typeof(double)) return double.Parse(text, CultureInfo.InvariantCulture);
            if (type == typeof(bool)) return bool.Parse(text);
            if (type.IsEnum) return Enum.Parse(type, text);
            if (type == typeof(Thickness))
            {
                double[] n = text.Split(',').Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                return n.Length == 1 ? new Thickness(n[0]) : new Thickness(n[0], n[1], n[2], n[3]);
            }
            if (type == typeof(Brush))
            {
                string hex = text == "Transparent" ? "00FFFFFF" : text.TrimStart('#');
                if (hex.Length == 6) hex = "FF" + hex;
                uint argb = uint.Parse(hex, NumberStyles.HexNumber);
                return new SolidColorBrush(Color.FromArgb((byte)(argb >> 24), (byte)(argb >> 16), (byte)(argb >> 8), (byte)argb));
            }
            if (type == typeof(ImageSource)) return new BitmapImage(new Uri(text, UriKind.Relative));
            throw new XmlException("Cannot read \"" + text + "\" as " + type.Name);
        }
    }
}
