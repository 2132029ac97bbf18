using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using IDCollectorGUI.Model;
using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Utils.Log;
using NAC.MANAGEDWRAPPER;
using Xunit;
using Xunit.Abstractions;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("IDCollector.Tests.MainWindowLast", "IDCollector.Tests")]

namespace IDCollector.Tests
{
    /// <summary>
    /// Every test class joins this collection, so that the service stand-in is stopped after the
    /// last test: the test host ends without raising ProcessExit.
    /// </summary>
    [CollectionDefinition("Program")]
    public class ProgramCollection : ICollectionFixture<ProgramCollection.StopServiceAtEnd>
    {
        public class StopServiceAtEnd : IDisposable
        {
            public void Dispose() { TestEnvironment.Net("stop"); }
        }
    }

    /// <summary>
    /// The tests that show the main window come last: its pages go on answering the shared
    /// models' events after it is closed.
    /// </summary>
    [CollectionDefinition("Main window")]
    public class MainWindowCollection : ICollectionFixture<ProgramCollection.StopServiceAtEnd>
    {
    }

    public class MainWindowLast : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            return testCollections.OrderBy(c => c.DisplayName.Contains("Main window"));
        }
    }

    /// <summary>
    /// Points the program's settings at a temporary configuration folder and a free loopback port,
    /// and puts stubs/bin (the "net" command) on PATH, before any test touches the program.
    /// </summary>
    public static class TestEnvironment
    {
        public static readonly string RepoRoot;
        public static readonly string ConfigFolder;

        static TestEnvironment()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "IDCollector.slnx")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            RepoRoot = dir;
            ConfigFolder = Path.Combine(Path.GetTempPath(), "idc-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(ConfigFolder);
            Environment.SetEnvironmentVariable(ConfigStore.FolderVariable, ConfigFolder);
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Environment.SetEnvironmentVariable(ConfigStore.PortVariable, ((IPEndPoint)listener.LocalEndpoint).Port.ToString());
            listener.Stop();
            Environment.SetEnvironmentVariable("PATH", Path.Combine(RepoRoot, "stubs", "bin") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            // What Program.Main does before the main window.
            Logger.Init(ResCFGWrapper.getServiceDebugPath(), (ELoggerMessageType)(int)ResCFGWrapper.getGUILoggerLevel(), ResCFGWrapper.getGUILoggerMaxFileSize(), ResCFGWrapper.getGUILoggerMaxFilesNumber());
            DataManipulator.Instance.start();
        }

        public static void Init() { }

        /// <summary>The program's models, as the main window creates them.</summary>
        internal static AppModel Model { get { return ModelBroker.GetInstance().Model; } }

        /// <summary>Runs "net start|stop IDCService" as the program does.</summary>
        public static void Net(string verb)
        {
            using (Process p = Process.Start(new ProcessStartInfo("net", verb + " IDCService") { UseShellExecute = false }))
                p.WaitForExit();
        }

        /// <summary>Starts the service stand-in unless it runs, and waits for its first heartbeat.</summary>
        public static void StartService()
        {
            Net("start");
            for (int i = 0; i < 100 && DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds - ResCFGWrapper.getEngineLastHeartbeatTime() > 2; i++)
                Thread.Sleep(100);
        }

        /// <summary>Waits up to the timeout for a condition that the service or a pool thread makes true.</summary>
        public static bool WaitFor(Func<bool> condition, int timeoutMs = 10000)
        {
            var sw = Stopwatch.StartNew();
            while (!condition())
            {
                if (sw.ElapsedMilliseconds > timeoutMs)
                    return false;
                Thread.Sleep(50);
            }
            return true;
        }
    }
}
