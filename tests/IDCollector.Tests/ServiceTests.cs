/*
 * Drives the GUI's pipe messaging, domain management and service restart against a service started
 * through the "net" command. Each test calls TestEnvironment.StartService first, so it does not
 * depend on what an earlier test stopped. Replies and events arrive on other threads; they go into
 * a BlockingCollection and are taken with a timeout, so a missing one fails the test instead of
 * hanging it. Process state comes from the service's pid file and /proc.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using IDCollectorGUI.Model;
using IDCollectorGUI.Pages.Identity_Sources.Model;
using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Utils.Log;
using IDCollectorGUI.Utils.Pipe;
using NAC.MANAGEDWRAPPER;
using Xunit;

namespace IDCollector.Tests
{
    /// <summary>The GUI's pipe, domain, restart and watcher code against the running service stand-in.</summary>
    [Collection("Program")]
    public class ServiceTests
    {
        static ServiceTests()
        {
            // Touching TestEnvironment runs its static constructor, which sets the configuration
            // folder, port and PATH before IDCLibApi.Init runs.
            TestEnvironment.Init();
            IDCLibApi.Init();
        }

        internal static T Take<T>(BlockingCollection<T> items, int timeoutMs = 10000)
        {
            T item;
            // On timeout the assertion fails, so callers never receive a default item.
            Assert.True(items.TryTake(out item, timeoutMs), "nothing arrived in time");
            return item;
        }

        /// <summary>The process exists and is not a zombie waiting to be reaped.</summary>
        private static bool Alive(string pid)
        {
            string stat = "/proc/" + pid + "/stat";
            // The state letter follows the command name in parentheses, and taking the text after
            // the last ')' still works when the name itself contains ')'.
            return File.Exists(stat) && !File.ReadAllText(stat).Split(')').Last().TrimStart().StartsWith("Z");
        }

        /// <summary>
        /// Trim drops the trailing newline of the pid file.
        /// </summary>
        private static string ServicePid() { return File.ReadAllText(ResCFGWrapper.getProgramdataPath() + "Runtime/IDCService.pid").Trim(); }

        [Fact]
        public void IDCLibApiDeliversEachReplyThoughALateOneAndReportsAStoppedServiceAsAFailure()
        {
            TestEnvironment.StartService();
            DomainsManager.Instance.AddDomain(new DomainModel { Name = "pipe.test", Username = "PIPE\\admin", Password = "secret" }, true);
            // The domain is added asynchronously, so the test polls until it is listed.
            Assert.True(TestEnvironment.WaitFor(() => DomainsManager.Instance.DomainNames.Contains("pipe.test")));
            var replies = new BlockingCollection<Tuple<bool, string>>();
            Action askUser = () => IDCLibApi.Instance.SendMessage(new PipeMsgWithParam<string>("AD",
                pipeData.pipeSignalMessageIDs.IDC_MSG_GET_USERNAME_FOR_DOMAIN, "pipe.test", (msg, res, reply) => replies.Add(Tuple.Create(res, reply))));

            // Back to back, so that each reply arrives while the next message waits in the queue.
            for (int i = 0; i < 20; i++)
                askUser();
            // All 20 replies must succeed and carry the username given to AddDomain.
            for (int i = 0; i < 20; i++)
                Assert.Equal(Tuple.Create(true, "PIPE\\admin"), Take(replies));

            // The first message times out while the service is held; its late reply leaves the
            // two messages queued behind it their own replies.
            Action<string> signal = name => Process.Start("kill", "-" + name + " " + ServicePid()).WaitForExit();
            // SIGSTOP freezes the service so that the next message gets no answer in time.
            signal("STOP");
            try
            {
                askUser();
                // The longer wait leaves room for the pipe's own timeout to report the failure.
                Assert.False(Take(replies, 30000).Item1);
                askUser();
                askUser();
            }
            finally
            {
                // Resuming in finally keeps a failed assertion from leaving the service frozen for
                // later tests.
                signal("CONT");
            }
            // Exactly two good replies must follow. The first message's late reply must not be
            // handed to either of the messages queued behind it.
            for (int i = 0; i < 2; i++)
                Assert.Equal(Tuple.Create(true, "PIPE\\admin"), Take(replies));

            TestEnvironment.Net("stop");
            try
            {
                askUser();
                Assert.False(Take(replies).Item1);
            }
            finally
            {
                // Restarting in finally keeps the service running for the tests that follow.
                TestEnvironment.StartService();
            }
        }

        [Fact]
        public void AddedDomainIsListedAndItsDeleteIsRefusedWhileItHasAController()
        {
            TestEnvironment.StartService();
            DomainsManager domains = DomainsManager.Instance;
            domains.AddDomain(new DomainModel { Name = "corp.test", Comment = "main office" }, false);
            Assert.True(TestEnvironment.WaitFor(() => domains.Domains.Any(d => d.Name == "corp.test" && d.Comment == "main office")));

            var sources = new IdentitySourcesModel();
            ADServerModel dc = sources.AddADModel.ADServer;
            dc.Domain = "corp.test";
            dc.Host = "10.20.0.1";
            dc.Name = "dc1";
            dc.Site = "site1";
            sources.AddAD();
            // Polls until the controller is stored under the domain.
            Assert.True(TestEnvironment.WaitFor(() => DataManipulator.Instance.getIdentitySourcesByDomain("corp.test", false).Count == 1));

            var refusals = new BlockingCollection<bool>();
            EventHandler refused = (s, e) => refusals.Add(true);
            domains.OnDeleteDomainFailure += refused;
            try
            {
                domains.DeleteDomain("corp.test");
                Take(refusals);
            }
            finally
            {
                // DomainsManager.Instance is shared by all tests, so the handler is removed even
                // when Take fails.
                domains.OnDeleteDomainFailure -= refused;
            }
            Assert.Contains("corp.test", domains.DomainNames);
        }

        [Fact]
        public void RestartServiceStopsAndStartsTheService()
        {
            TestEnvironment.StartService();
            string before = ServicePid();

            new AppModel().RestartService();

            // RestartService is expected to have finished by the time it returns. Then the pid
            // file names a new live process, and the old one is gone or only a zombie.
            Assert.NotEqual(before, ServicePid());
            Assert.False(Alive(before));
            Assert.True(Alive(ServicePid()));
        }
    }
}
