using System;
using System.Windows;
using System.Windows.Threading;
using Microsoft.Xna.Framework;

namespace Checkers
{
    /// <summary>
    /// XNA audio needs FrameworkDispatcher.Update called regularly outside an XNA game loop; this
    /// service does that on the UI thread.
    /// </summary>
    public class XNAAsyncDispatcher : IApplicationService
    {
        #region Constructors
        /// <summary>
        /// Initialises a new instance of the XNAAsyncDispatcher class.
        /// </summary>
        /// <param name="dispatchInterval">Controls how frequently XNA messages are dispatched</param>
        public XNAAsyncDispatcher(TimeSpan dispatchInterval)
        {
            // Create timer for processing the XNA messaging queue
            frameworkDispatcherTimer = new DispatcherTimer();
            // The handler is attached before any start, so no tick is missed.
            frameworkDispatcherTimer.Tick += new EventHandler(frameworkDispatcherTimer_Tick);
            frameworkDispatcherTimer.Interval = dispatchInterval;
        }
        #endregion

        DispatcherTimer frameworkDispatcherTimer;

        #region IApplicationService Members
        void IApplicationService.StartService(ApplicationServiceContext context)
        {
            // Runs only while the application service is running.
            frameworkDispatcherTimer.Start();
        }
        void IApplicationService.StopService()
        {
            frameworkDispatcherTimer.Stop();
        }
        #endregion

        void frameworkDispatcherTimer_Tick(object sender, EventArgs e)
        {
            // Pumps the XNA message queue; if updates stop, sound effects and media stop working.
            FrameworkDispatcher.Update();
        }
    }
}
