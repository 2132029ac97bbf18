/*
 * Tracks whether a background engine is alive and whether login-event logging is on, and raises an
 * event when either value changes. One lazily created instance is set up by Init, which takes a
 * first reading and then starts a thread that polls once a second. The engine counts as on while
 * its last heartbeat is at most three seconds old. Stop aborts and joins that thread, and
 * ServiceDisconnected forces the service state off from outside the loop.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using IDCollectorGUI.Utils;

namespace IDCollectorGUI.Model
{
    class ServiceWatcher : IDisconnectionListener
    {
        private static ServiceWatcher m_Instance = null;

        private bool m_bServiceOn = false;
        private bool m_bLoggingServiceOn = false;
        private Thread m_ServiceWatcherThread;

        internal static ServiceWatcher Instance
        {
            get
            {
                if (m_Instance == null)
                {
                    m_Instance = new ServiceWatcher();
                }
                return m_Instance;
            }
        }

        public bool ServiceOn
        {
            get
            {
                return m_bServiceOn;
            }
            private set
            {
                // The event fires on every assignment, even when the value is unchanged, so the
                // poll loop assigns only on a change.
                m_bServiceOn = value;
                if (OnServiceStateChange != null)
                {
                    OnServiceStateChange(value);
                }
            }
        }

        public bool LoggingServiceOn
        {
            get
            {
                return m_bLoggingServiceOn;
            }
            private set
            {
                m_bLoggingServiceOn = value;
                if (OnLoggingServiceStateChange != null)
                {
                    OnLoggingServiceStateChange(value);
                }
            }
        }

        public event Action<bool> OnServiceStateChange;
        public event Action<bool> OnLoggingServiceStateChange;

        private TimeSpan m_SamplePeriod = new TimeSpan(0, 0, 1);
        /// <summary>
        /// If the heartbeat was last seen at t=10, the poll at t=13 sees exactly 3 s and keeps the
        /// service on, and the poll at t=14 turns it off.
        /// </summary>
        private TimeSpan m_TimeoutPeriod = new TimeSpan(0, 0, 3);

        private ServiceWatcher()
        {
            m_ServiceWatcherThread = new Thread(new ThreadStart(serviceWatcher));
        }

        public void Init()
        {
            // Subscribe before Init to receive these first values. Init can run only once, because
            // a thread that has started cannot be started again.
            ServiceOn = getTimePassedFromLastHeatbeat() < m_TimeoutPeriod;
            LoggingServiceOn = NAC.MANAGEDWRAPPER.ResCFGWrapper.getLoginEventIsOn();
            m_ServiceWatcherThread.Start();
        }

        public void Stop()
        {
            m_ServiceWatcherThread.Abort();
            m_ServiceWatcherThread.Join();
        }
        
        private void serviceWatcher()
        {
            while (Thread.CurrentThread.ThreadState != ThreadState.AbortRequested)
            {
                TimeSpan passedTimeFromLastHB = getTimePassedFromLastHeatbeat();
                if (passedTimeFromLastHB > m_TimeoutPeriod && ServiceOn)
                {
                    ServiceOn = false;
                }
                else if (passedTimeFromLastHB <= m_TimeoutPeriod && !ServiceOn)
                {
                    ServiceOn = true;
                }

                bool bLoggingServiceOn = NAC.MANAGEDWRAPPER.ResCFGWrapper.getLoginEventIsOn();
                // Compares against the field, so the event fires only on a real change.
                if (bLoggingServiceOn != m_bLoggingServiceOn)
                {
                    LoggingServiceOn = bLoggingServiceOn;
                }

                Thread.Sleep(m_SamplePeriod);
            }
        }

        private TimeSpan getTimePassedFromLastHeatbeat()
        {
            return DateTime.Now.Subtract(SharedUtils.UnixTimeStampToDateTime(NAC.MANAGEDWRAPPER.ResCFGWrapper.getEngineLastHeartbeatTime()));
        }

        public void ServiceDisconnected()
        {
            // Any poll after this turns the service back on if the heartbeat is still fresh.
            ServiceOn = false;
        }
    }
}
