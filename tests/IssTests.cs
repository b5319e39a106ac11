/*
 * Stores values through ISS in one app domain, unloads it, and reads them back in a second domain
 * on the same storage folder, as two starts of the app.
 */
using System;
using Checkers;
using Xunit;

/// <summary>ISS over the stand-in's IsolatedStorageSettings, each run in an app domain of its own as one start of the app.</summary>
public class IssTests
{
    /// <summary>
    /// A MarshalByRefObject, so the test calls the ISS that lives inside the domain.
    /// </summary>
    public sealed class Run : MarshalByRefObject
    {
        readonly ISS s = new ISS();

        public bool Store(string key, object value) { bool changed = s.AddOrUpdateValue(key, value); s.Save(); return changed; }
        public int Number(string key, int defaultValue) { return s.GetValueOrDefault(key, defaultValue); }
        public string Text(string key, string defaultValue) { return s.GetValueOrDefault(key, defaultValue); }
    }

    static AppDomain Start(string storage)
    {
        // The domain shares the test's base directory and gets the storage folder as its
        // PhoneStorage data.
        var domain = AppDomain.CreateDomain("iss", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
        domain.SetData("PhoneStorage", storage);
        return domain;
    }

    static Run In(AppDomain domain) { return (Run)domain.CreateInstanceAndUnwrap(typeof(Run).Assembly.FullName, typeof(Run).FullName); }

    [Fact]
    public void SavedValuesComeBackAtTheNextStartAndMissingKeysGiveTheDefault()
    {
        string storage = Device.NewStorage();
        var first = Start(storage);
        var s = In(first);
        Assert.Equal(7, s.Number("Level", 7));
        Assert.True(s.Store("Level", 2));
        Assert.True(s.Store("Level", 4));
        Assert.True(s.Store("TagName", "Ann"));
        AppDomain.Unload(first);
        var second = Start(storage);
        s = In(second);
        // The stored 4 wins over the default 3, and DeviceId, never stored, falls back to x.
        Assert.Equal(4, s.Number("Level", 3));
        Assert.Equal("Ann", s.Text("TagName", ""));
        Assert.Equal("x", s.Text("DeviceId", "x"));
        AppDomain.Unload(second);
    }
}
