// Stand-in for the phone: the Windows Phone, toolkit, marketplace, advertising, XNA and isolated
// storage APIs that the app calls. Tasks write what the phone would open, the ad control shows
// nothing, sounds are read and not played, and settings are kept in a file across runs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Xml;

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationPage : Page
    {
        public event EventHandler<CancelEventArgs> BackKeyPress;

        /// <summary>The hardware back key; true when the page kept it from closing the app.</summary>
        internal bool PressBack()
        {
            var e = new CancelEventArgs();
            BackKeyPress?.Invoke(this, e);
            return e.Cancel;
        }
    }

    public class PhoneApplicationFrame : ContentControl
    {
        /// <summary>Creates the page whose XAML the address names (its x:Class) and shows it.</summary>
        public bool Navigate(Uri source)
        {
            var app = Application.Current.GetType().Assembly;
            var xaml = new XmlDocument();
            using (var s = app.GetManifestResourceStream(source.OriginalString.TrimStart('/')))
                xaml.Load(s);
            var page = (Page)Activator.CreateInstance(app.GetType(xaml.DocumentElement.GetAttribute("Class", XamlReader.X), true));
            Content = page;
            page.NavigatedTo();
            return true;
        }
    }

    public class ListPicker : ItemsControl
    {
        object selected;

        public DataTemplate FullModeItemTemplate { get; set; }
        public event SelectionChangedEventHandler SelectionChanged;

        public object SelectedItem
        {
            get { return selected; }
            set
            {
                if (Equals(selected, value)) return;
                selected = value;
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
            }
        }
    }
}

namespace Microsoft.Phone.Tasks
{
    public enum MarketplaceContentType { Applications }

    public class WebBrowserTask
    {
        public string URL { get; set; }
        public void Show() { Host.Say("WebBrowserTask: " + URL); }
    }

    public class MarketplaceSearchTask
    {
        public MarketplaceContentType ContentType { get; set; }
        public string SearchTerms { get; set; }
        public void Show() { Host.Say("MarketplaceSearchTask: " + ContentType + " \"" + SearchTerms + "\""); }
    }

    public class MarketplaceReviewTask
    {
        public void Show() { Host.Say("MarketplaceReviewTask: review of this app"); }
    }
}

namespace Microsoft.Phone.Shell { class Nothing { } }

namespace Microsoft.Phone.Info
{
    public static class DeviceExtendedProperties
    {
        /// <summary>DeviceUniqueId is 20 bytes that stay the same for this machine and storage folder, one phone.</summary>
        public static bool TryGetValue(string propertyName, out object propertyValue)
        {
            propertyValue = null;
            if (propertyName != "DeviceUniqueId") return false;
            using (var sha = SHA1.Create())
                propertyValue = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + System.IO.IsolatedStorage.IsolatedStorageSettings.Folder));
            return true;
        }
    }
}

namespace Microsoft.Phone.Marketplace
{
    /// <summary>The app is not bought here: IsTrial answers true unless a test's own call says otherwise.</summary>
    public class LicenseInformation
    {
        static bool bought;

        public bool IsTrial() { return !bought; }

        /// <summary>For tests only: marks the app as bought in this app domain.</summary>
        public static void SetBoughtForTest(bool isBought) { bought = isBought; }
    }
}

namespace Microsoft.Advertising.Mobile { class Nothing { } }

namespace Microsoft.Advertising.Mobile.UI
{
    /// <summary>Shows no ads and reports nothing.</summary>
    public class AdControl : Control
    {
        public bool IsAutoCollapseEnabled { get; set; }
    }
}

namespace Microsoft.Xna.Framework
{
    public static class FrameworkDispatcher
    {
        public static void Update() { }
    }

    public static class TitleContainer
    {
        /// <summary>Opens a content file of the app, beside its assembly.</summary>
        public static Stream OpenStream(string name)
        {
            return File.OpenRead(Path.Combine(Application.Folder, name));
        }
    }
}

namespace Microsoft.Xna.Framework.Audio
{
    /// <summary>Reads the sound and plays nothing; a play is written to the output.</summary>
    public class SoundEffect
    {
        string name;

        public static SoundEffect FromStream(Stream stream)
        {
            stream.CopyTo(Stream.Null);
            var file = stream as FileStream;
            return new SoundEffect { name = file != null ? Path.GetFileName(file.Name) : "sound" };
        }

        public bool Play() { return Play(1, 0, 0); }

        public bool Play(float volume, float pitch, float pan)
        {
            Host.Say("Sound: " + name);
            return true;
        }
    }
}

namespace Microsoft.Xna.Framework.Media { class Nothing { } }
namespace Microsoft.Xna.Framework.GamerServices { class Nothing { } }

namespace System.IO.IsolatedStorage
{
    /// <summary>
    /// The app's settings. Save writes them to a file in one folder: the app domain's "PhoneStorage"
    /// value, else the PHONE_STORAGE environment variable, else IsolatedStore beside the app.
    /// </summary>
    public sealed class IsolatedStorageSettings
    {
        static IsolatedStorageSettings settings;
        readonly Dictionary<string, object> values;
        readonly string file;
        readonly DataContractSerializer serializer = new DataContractSerializer(typeof(Dictionary<string, object>));

        internal static string Folder
        {
            get
            {
                return Path.GetFullPath(AppDomain.CurrentDomain.GetData("PhoneStorage") as string
                    ?? Environment.GetEnvironmentVariable("PHONE_STORAGE")
                    ?? Path.Combine(Application.Folder, "IsolatedStore"));
            }
        }

        IsolatedStorageSettings()
        {
            file = Path.Combine(Folder, "ApplicationSettings.xml");
            values = new Dictionary<string, object>();
            if (File.Exists(file))
                using (var s = File.OpenRead(file))
                    values = (Dictionary<string, object>)serializer.ReadObject(s);
        }

        public static IsolatedStorageSettings ApplicationSettings
        {
            get { return settings ?? (settings = new IsolatedStorageSettings()); }
        }

        public object this[string key]
        {
            get { return values[key]; }
            set { values[key] = value; }
        }

        public void Add(string key, object value) { values.Add(key, value); }

        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (var s = File.Create(file))
                serializer.WriteObject(s, values);
        }
    }
}
