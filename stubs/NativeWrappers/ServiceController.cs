// Stand-in for Windows service control (System.ServiceProcess.ServiceController), whose Mono
// implementation throws NotImplementedException on Linux. The service stand-in runs while the
// process that stubs/bin/net recorded in its pid file is alive (a zombie not yet reaped counts as
// stopped).
using System;
using System.IO;
using System.Threading;
using NAC.MANAGEDWRAPPER;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        Running = 4
    }

    public class TimeoutException : SystemException
    {
        public TimeoutException(string message) : base(message) { }
    }

    public class ServiceController
    {
        private readonly string m_sName;

        public ServiceController(string name, string machineName) { m_sName = name; }

        public ServiceControllerStatus Status
        {
            get
            {
                int pid;
                string pidFile = ConfigStore.RuntimePath(ConfigStore.ServicePid);
                string stat = int.TryParse(ConfigStore.Read(pidFile).Trim(), out pid) ? ConfigStore.Read("/proc/" + pid + "/stat") : "";
                bool running = stat != "" && !stat.Substring(stat.LastIndexOf(')') + 1).TrimStart().StartsWith("Z");
                return running ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped;
            }
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            DateTime end = DateTime.UtcNow + timeout;
            while (Status != desiredStatus)
            {
                if (DateTime.UtcNow > end)
                    throw new TimeoutException("Service " + m_sName + " did not reach " + desiredStatus);
                Thread.Sleep(100);
            }
        }
    }
}
