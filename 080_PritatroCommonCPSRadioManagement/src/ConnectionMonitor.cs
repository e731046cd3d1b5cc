/*
 * Keeps retrying the local-service connection every 30 seconds after the server accessor reports a
 * closed or faulted connection, and posts a connection or disconnection status that includes the
 * upper-cased server address. The single instance is created by the static initializer, and its
 * constructor subscribes DispatcherTimerStart to ConnectionClosedFaulted. That handler reports
 * disconnection and starts the timer. Each tick stops the timer once RuntimeInfo reports a
 * connection or Connect(true) succeeds. It does nothing while a connection attempt is in progress,
 * and otherwise reports disconnection and leaves the timer running for another try.
 */
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using System;
using System.Windows.Threading;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using System.Globalization;

namespace Pritatro.CommonCPS.RadioManagement.Core
{
    public class ConnectionMonitor
    {
        /// <summary>
        /// Built by the static initializer; CreateInstance only hands it out, so the event
        /// subscription in the constructor happens once per process.
        /// </summary>
        private static readonly ConnectionMonitor instance = new ConnectionMonitor();

        private readonly DispatcherTimer _dispatcherTimer;

        private ConnectionMonitor()
        {
            _dispatcherTimer = new DispatcherTimer();

            // Thirty seconds between retries; the timer is not started here, only when the
            // connection-faulted event fires.
            _dispatcherTimer.Interval = new TimeSpan(0, 0, 30);

            _dispatcherTimer.Tick += dispatcherTimer_Tick;

            IServerAccessor sa = ServerAccessor.GetInstance(false, false);
            sa.ConnectionClosedFaulted += DispatcherTimerStart;
        }

        public static ConnectionMonitor CreateInstance()
        {
            return instance;
        }

        private void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            String serverAddress;
            // Another path may already have reconnected, so polling stops and the connected status
            // is shown without calling Connect again.
            if (RuntimeInfo.IsConnected)
            {
                _dispatcherTimer.Stop();

                serverAddress = UserConfig.Settings.ServerAddress;
                InteractionFactory.GetInstance().ReportStatus(Resources.RMC_Status_Connection + " " + serverAddress.ToUpper(CultureInfo.InvariantCulture));
                return;
            }

            // Returns without stopping the timer, so the next tick checks again after the
            // in-flight attempt finishes.
            if (RuntimeInfo.IsConnecting)
            {
                return;
            }

            // On failure the timer keeps running, so a server that is down is retried every 30
            // seconds with a disconnection status each time.
            if (LocalServiceProxy.GetInstance().LocalService.Connect(true))
            {
                _dispatcherTimer.Stop();

                serverAddress = UserConfig.Settings.ServerAddress;
                InteractionFactory.GetInstance().ReportStatus(Resources.RMC_Status_Connection + " " + serverAddress.ToUpper(CultureInfo.InvariantCulture));
            }
            else
            {
                serverAddress = UserConfig.Settings.ServerAddress;
                InteractionFactory.GetInstance().ReportStatus(Resources.RMC_Status_Disconnection + " " + serverAddress.ToUpper(CultureInfo.InvariantCulture));
            }
        }

        private void DispatcherTimerStart()
        {
            String serverAddress = UserConfig.Settings.ServerAddress;
            InteractionFactory.GetInstance().ReportStatus(Resources.RMC_Status_Disconnection + " " + serverAddress.ToUpper(CultureInfo.InvariantCulture));
            _dispatcherTimer?.Start();
        }
    }
}
