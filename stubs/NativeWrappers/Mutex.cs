// Stand-in for the Windows named mutex that Program.Main takes to run one instance only: Mono's
// named mutexes don't reach other processes on Linux. Being in the program's own namespace, it is
// the Mutex that Program.cs finds first. The owner is the process whose id is in a file named
// after the mutex in the temporary folder, while that process runs the program.
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace IDCollectorGUI
{
    public sealed class Mutex : IDisposable
    {
        private readonly string m_sOwnerFile;
        private bool m_bOwned;

        public Mutex(bool initiallyOwned, string name, out bool createdNew)
        {
            m_sOwnerFile = Path.Combine(Path.GetTempPath(), name.Replace(' ', '_') + ".mutex");
            createdNew = !OwnerRuns();
            if (createdNew && initiallyOwned)
            {
                File.WriteAllText(m_sOwnerFile, Process.GetCurrentProcess().Id.ToString());
                m_bOwned = true;
            }
        }

        /// <summary>The recorded process still runs this program.</summary>
        private bool OwnerRuns()
        {
            int pid;
            if (!File.Exists(m_sOwnerFile) || !int.TryParse(File.ReadAllText(m_sOwnerFile), out pid))
                return false;
            string cmdline = "/proc/" + pid + "/cmdline";
            return File.Exists(cmdline) && File.ReadAllText(cmdline).Contains(Path.GetFileName(Assembly.GetEntryAssembly().Location));
        }

        /// <summary>Gives up ownership, so that a new start may take the mutex.</summary>
        public void ReleaseMutex()
        {
            Dispose();
        }

        public void Close()
        {
            Dispose();
        }

        public void Dispose()
        {
            if (m_bOwned)
                File.Delete(m_sOwnerFile);
            m_bOwned = false;
        }
    }
}
