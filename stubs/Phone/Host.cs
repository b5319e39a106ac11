// Stand-in for the phone: the host. It loads the app's assembly in an app domain whose settings file
// is the app's ServiceReferences.ClientConfig, creates its App, navigates the frame to the page the
// app's WMAppManifest.xml names, and runs the UI loop. Standard input is the touch screen and keys:
//   tap NAME | type NAME TEXT | pick NAME INDEX | back | wait MS | show
// The environment may set PHONE_STORAGE (the settings folder), PHONE_CLOCK_SPEED and PHONE_PROMPT.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Rectangle = System.Windows.Shapes.Rectangle;
using Shape = System.Windows.Shapes.Shape;
using System.Windows.Threading;
using System.Xml;
using Microsoft.Phone.Controls;

namespace System.Windows
{
    public static class Host
    {
        static TextWriter output = Console.Out;

        /// <summary>Writes a line of what the phone shows or does to the output.</summary>
        internal static void Say(string line) { output.WriteLine(line); }

        internal static TextWriter Output { set { output = value; } }

        /// <summary>phone [Checkers.dll]: runs the app, reading commands from standard input.</summary>
        public static int Main(string[] args)
        {
            if (AppDomain.CurrentDomain.GetData("PhoneApp") == null)
            {
                string app = args.Length > 0 ? args[0] : Path.Combine(Path.GetDirectoryName(typeof(Host).Assembly.Location), "Checkers.dll");
                return CreateAppDomain(Path.GetFullPath(app)).ExecuteAssembly(typeof(Host).Assembly.Location, args);
            }
            // PHONE_PROMPT, if set, is written on a line of its own whenever the phone waits for input.
            string prompt = Environment.GetEnvironmentVariable("PHONE_PROMPT");
            var session = new Session();
            Console.Write(session.Start());
            string line;
            while (!session.Closed && (prompt == null || Prompt(prompt)) && (line = Console.ReadLine()) != null)
                Console.Write(session.Execute(line));
            return 0;
        }

        static bool Prompt(string prompt)
        {
            Console.WriteLine(prompt);
            Console.Out.Flush();
            return true;
        }

        /// <summary>An app domain for the app, whose settings file is the app's ServiceReferences.ClientConfig.</summary>
        public static AppDomain CreateAppDomain(string appAssembly)
        {
            string folder = Path.GetDirectoryName(appAssembly);
            var setup = new AppDomainSetup
            {
                ApplicationBase = folder,
                ConfigurationFile = Path.Combine(folder, "ServiceReferences.ClientConfig")
            };
            var domain = AppDomain.CreateDomain("phone", null, setup);
            domain.SetData("PhoneApp", appAssembly);
            return domain;
        }
    }

    /// <summary>The running app in this app domain, driven one command at a time.</summary>
    public sealed class Session
    {
        PhoneApplicationPage page;
        TextBox focused;

        public bool Closed { get; private set; }

        /// <summary>Starts the app: creates its App, starts its services and shows its start page.</summary>
        public string Start()
        {
            return Run(() =>
            {
                var app = Assembly.LoadFrom((string)AppDomain.CurrentDomain.GetData("PhoneApp"));
                var application = (Application)Activator.CreateInstance(app.GetTypes().First(t => t.IsSubclassOf(typeof(Application))));
                foreach (var service in application.ApplicationLifetimeObjects.OfType<IApplicationService>())
                    service.StartService(new ApplicationServiceContext());
                var manifest = new XmlDocument();
                manifest.Load(Path.Combine(Application.Folder, "WMAppManifest.xml"));
                string start = ((XmlElement)manifest.GetElementsByTagName("DefaultTask")[0]).GetAttribute("NavigationPage");
                var frame = (PhoneApplicationFrame)application.RootVisual;
                frame.Navigate(new Uri("/" + start, UriKind.Relative));
                page = (PhoneApplicationPage)frame.Content;
            });
        }

        /// <summary>Runs one command and returns what it wrote.</summary>
        public string Execute(string command)
        {
            string[] words = command.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0 || Closed) return "";
            return Run(() =>
            {
                switch (words[0])
                {
                    case "wait": Dispatcher.Current.Advance(double.Parse(words[1])); break;
                    case "tap": Tap(words[1]); break;
                    case "type": TypeInto(words[1], words.Length > 2 ? words[2] : ""); break;
                    case "pick": Pick(words[1], int.Parse(words[2])); break;
                    case "back": Back(); break;
                    case "show": Show(); break;
                    default: Host.Say("Unknown command: " + words[0] + " (tap NAME, type NAME TEXT, pick NAME INDEX, back, wait MS, show)"); break;
                }
            });
        }

        string Run(Action action)
        {
            var text = new StringWriter();
            Host.Output = text;
            Dispatcher.Current.Attach();
            try
            {
                action();
                Dispatcher.Current.RunQueue();
            }
            catch (Exception e)
            {
                if (e is TargetInvocationException) e = e.InnerException;
                Host.Say("Unhandled exception, the app closes: " + e);
                Closed = true;
            }
            Host.Output = Console.Out;
            return text.ToString();
        }

        /// <summary>The named element, if a touch can reach it: neither it nor a parent is collapsed or hit-test invisible.</summary>
        UIElement Reachable(string name)
        {
            var element = page.FindName(name) as UIElement;
            if (element == null) { Host.Say("No element " + name); return null; }
            for (UIElement e = element; e != null; e = e.Parent)
                if (e.Visibility == Visibility.Collapsed || !e.IsHitTestVisible) { Host.Say(name + " cannot be touched now"); return null; }
            if (focused != null && focused != element) { var was = focused; focused = null; was.RaiseLostFocus(); }
            return element;
        }

        void Tap(string name)
        {
            var element = Reachable(name);
            if (element != null) element.RaiseTap(new MouseButtonEventArgs());
        }

        void TypeInto(string name, string text)
        {
            var box = Reachable(name) as TextBox;
            if (box == null) return;
            focused = box;
            box.Text = text;
        }

        void Pick(string name, int index)
        {
            var picker = Reachable(name) as ListPicker;
            if (picker != null) picker.SelectedItem = picker.ItemsSource.Cast<object>().ElementAt(index);
        }

        void Back()
        {
            if (page.PressBack()) return;
            Host.Say("Back leaves the app: the app closes.");
            foreach (var service in Application.Current.ApplicationLifetimeObjects.OfType<IApplicationService>())
                service.StopService();
            Closed = true;
        }

        // ---- show: what the screen shows, in words ----

        readonly Dictionary<UIElement, List<string>> onTarget = new Dictionary<UIElement, List<string>>();

        void Show()
        {
            onTarget.Clear();
            Walk(page, false);
            Walk(page, true);
        }

        /// <summary>
        /// Named elements print what they show; unnamed ones (pieces, counts) are told on the named
        /// touch area (a transparent rectangle) they lie in, such as a point of the board.
        /// </summary>
        void Walk(UIElement element, bool print)
        {
            if (element.Visibility == Visibility.Collapsed || element.Opacity == 0) return;
            var fe = (FrameworkElement)element;
            string shown = Describe(fe);
            List<string> extra;
            if (print && onTarget.TryGetValue(fe, out extra))
                shown = string.Join(", ", extra.GroupBy(s => s).Select(g => g.Count() > 1 ? g.Key + " x" + g.Count() : g.Key));
            if (shown != null && print && fe.Name != null) Host.Say(fe.Name + ": " + shown);
            if (shown != null && !print && fe.Name == null) Place(fe, shown);
            foreach (var inside in fe.Inside()) Walk(inside, print);
        }

        void Place(FrameworkElement fe, string shown)
        {
            double x, y, w, h;
            Box(fe, out x, out y, out w, out h);
            x += w / 2; y += h / 2;
            foreach (var target in fe.Parent.Inside().OfType<Rectangle>())
            {
                double tx, ty, tw, th;
                Box(target, out tx, out ty, out tw, out th);
                var area = target.Fill as SolidColorBrush;
                if (target.Name != null && area != null && area.Color.A == 0 && x >= tx && x < tx + tw && y >= ty && y < ty + th)
                {
                    if (!onTarget.ContainsKey(target)) onTarget[target] = new List<string>();
                    onTarget[target].Add(shown);
                    return;
                }
            }
            Host.Say("at " + fe.Margin.Left + "," + fe.Margin.Top + ": " + shown);
        }

        /// <summary>Where the element lies in its parent: its margin, and its size or what the parent leaves it
        /// (a text block is one line of its font tall).</summary>
        static void Box(FrameworkElement fe, out double x, out double y, out double w, out double h)
        {
            x = fe.Margin.Left;
            y = fe.Margin.Top;
            w = !double.IsNaN(fe.Width) ? fe.Width : fe.Parent.Width - x - fe.Margin.Right;
            h = !double.IsNaN(fe.Height) ? fe.Height : fe is TextBlock ? ((TextBlock)fe).FontSize : fe.Parent.Height - y - fe.Margin.Bottom;
        }

        static string Describe(FrameworkElement fe)
        {
            if (fe is TextBlock) return Words(((TextBlock)fe).Text);
            if (fe is TextBox) return "[" + ((TextBox)fe).Text + "]";
            if (fe is ListPicker) return Item(((ListPicker)fe).ItemTemplate, ((ListPicker)fe).SelectedItem) ?? "(none)";
            if (fe is ItemsControl)
            {
                var list = (ItemsControl)fe;
                if (list.ItemsSource == null) return null;
                return string.Concat(list.ItemsSource.Cast<object>().Select(i => Environment.NewLine + "  " + Item(list.ItemTemplate, i)));
            }
            if (fe is ContentControl) return (((ContentControl)fe).Content as string);
            if (fe is Image) return Picture(((Image)fe).Source);
            var shape = fe as Shape;
            if (shape == null) return null;
            string fill = shape.Fill is ImageBrush ? Picture(((ImageBrush)shape.Fill).ImageSource) : Colour(shape.Fill);
            string outline = Colour(shape.Stroke);
            if (outline != null && shape.StrokeThickness > 0) fill = (fill ?? "") + " outline " + shape.StrokeThickness;
            return fill;
        }

        static string Words(string text)
        {
            var lines = text.Split('\r', '\n').Select(l => l.Trim()).Where(l => l != "");
            return lines.Any() ? string.Join(" / ", lines) : null;
        }

        static string Picture(ImageSource source)
        {
            var bitmap = source as BitmapImage;
            return bitmap != null && bitmap.UriSource != null ? bitmap.UriSource.OriginalString : null;
        }

        static string Colour(Brush brush)
        {
            var solid = brush as SolidColorBrush;
            return solid != null && solid.Color.A != 0 ? solid.Color.ToString() : null;
        }

        /// <summary>An item as its template shows it: the values of the template's Text bindings.</summary>
        static string Item(DataTemplate template, object item)
        {
            if (item == null) return null;
            if (template == null) return item.ToString();
            var values = new List<string>();
            foreach (XmlAttribute a in template.Xaml.SelectNodes(".//@Text"))
                if (a.Value.StartsWith("{Binding", StringComparison.Ordinal))
                {
                    string path = a.Value.Substring(8).TrimEnd('}').Trim();
                    values.Add(Convert.ToString(item.GetType().GetProperty(path).GetValue(item)));
                }
            return string.Join(" | ", values);
        }
    }
}
