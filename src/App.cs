using System;
using System.Windows;
using Microsoft.Phone.Controls;

namespace Checkers
{
    /// <summary>
    /// The application: the frame the page lives in, and the XNA pump that the sounds need.
    /// </summary>
    public class App : Application
    {
        public PhoneApplicationFrame RootFrame { get; private set; }

        public App()
        {
            RootFrame = new PhoneApplicationFrame();
            RootVisual = RootFrame;
            ApplicationLifetimeObjects.Add(new XNAAsyncDispatcher(TimeSpan.FromMilliseconds(50)));
        }
    }
}
