using System;
using System.IO;
using System.Windows;
using Microsoft.Phone.Marketplace;

/// <summary>
/// Tests.exe: the README's host with one difference, made by this test's own call: the app is
/// bought. The trial test runs it as a Device, the way the host runs the app.
/// </summary>
static class Program
{
    static int Main(string[] args)
    {
        var domain = Host.CreateAppDomain(Path.Combine(Device.Folder, "Checkers.dll"));
        string phone = Path.Combine(Device.Folder, "Phone.exe");
        domain.CreateInstanceFrom(phone, typeof(Session).FullName);
        domain.DoCallBack(Buy);
        return domain.ExecuteAssembly(phone, args);
    }

    static void Buy() { LicenseInformation.SetBoughtForTest(true); }
}
