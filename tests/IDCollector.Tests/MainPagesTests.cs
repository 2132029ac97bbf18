/*
 * Tests the Logins Monitor and Directory Sync page models against the running service. Logins are
 * fed by writing comma-separated lines to the input file under ConfigStore.Folder and calling
 * LoginsMonitorModel.Refresh. Each line holds an IP, user, machine, domain and time.
 * FeedAndRefresh waits for OnAllEventRecordsChange before anything reads AllEventRecords. The
 * directory sync test saves servers through AddEditServerSync's model, then polls the page model
 * until it reports SYNCED.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IDCollectorGUI.Pages.Activity_Monitor.Model;
using IDCollectorGUI.Pages.DirectorySync.Model;
using IDCollectorGUI.Pages.DirectorySync.View;
using IDCollectorGUI.Utils.Data;
using NAC.MANAGEDWRAPPER;
using Xunit;

namespace IDCollector.Tests
{
    /// <summary>The Logins Monitor and Directory Sync pages' jobs through their models, against the service stand-in.</summary>
    [Collection("Program")]
    public class MainPagesTests
    {
        static MainPagesTests() { TestEnvironment.Init(); }

        /// <summary>
        /// Runs before every test, restoring the service after a test that stopped it.
        /// </summary>
        public MainPagesTests() { TestEnvironment.StartService(); }

        private static LoginsMonitorModel Logins { get { return TestEnvironment.Model.ActivityMonitor; } }

        /// <summary>Feeds the logins to the stand-in's input and waits for the model's refresh to deliver them.</summary>
        private static void FeedAndRefresh(params string[] logins)
        {
            // WriteAllLines replaces the input file, so lines fed by earlier tests are no longer
            // in it.
            File.WriteAllLines(ConfigStore.Folder + ConfigStore.LoginsInputFile, logins);
            bool changed = false;
            EventHandler onChange = (s, e) => changed = true;
            // The handler is removed again after the wait, so later refreshes don't keep setting
            // this test's local.
            Logins.OnAllEventRecordsChange += onChange;
            Logins.Refresh();
            Assert.True(TestEnvironment.WaitFor(() => changed));
            Logins.OnAllEventRecordsChange -= onChange;
        }

        [Fact]
        public void RefreshDeliversLoginsGroupedByIP()
        {
            // A refresh that failed while the service was stopped doesn't hold back the next one.
            string error = null;
            Action<string> onError = e => error = e;
            Logins.OnPipeError += onError;
            // With the service stopped, Refresh must report through OnPipeError within 15000 ms.
            TestEnvironment.Net("stop");
            Logins.Refresh();
            Assert.True(TestEnvironment.WaitFor(() => error != null, 15000));
            Logins.OnPipeError -= onError;
            TestEnvironment.StartService();

            FeedAndRefresh("192.0.2.50,alice,ws1,corp,1700000000", "192.0.2.51,bob,ws2,corp,1700000100", "192.0.2.50,carol,ws1,corp,1700000200");

            Assert.Equal(new[] { "192.0.2.50", "192.0.2.51" }, Logins.AllEventRecords.Select(h => h.IP));
            IList<AssociationModel> first = Logins.AllEventRecords[0].Associations;
            // Each login gives a user association and a machine association with the other field
            // empty, as the export rows show. So empty values are filtered out before comparing.
            Assert.Equal(new[] { "alice", "carol" }, first.Select(a => a.Username).Where(u => u != ""));
            Assert.Equal(new[] { "ws1", "ws1" }, first.Select(a => a.Machine).Where(m => m != ""));
            Assert.All(first, a => Assert.Equal("corp", a.Domain));
        }

        [Fact]
        public void ClearEmptiesTheLogins()
        {
            FeedAndRefresh("192.0.2.52,dave,ws3,corp,1700000300");
            Assert.NotEmpty(Logins.AllEventRecords);

            // Clearing must empty both the model's records and DataManipulator's association list.
            Logins.Clear();
            Assert.True(TestEnvironment.WaitFor(() => Logins.AllEventRecords.Count == 0));
            Assert.Empty(DataManipulator.Instance.getAssociationHoldersList());

            // The next Refresh brings only what the input gained since.
            File.AppendAllLines(ConfigStore.Folder + ConfigStore.LoginsInputFile, new[] { "192.0.2.55,gina,ws5,corp,1700000600" });
            Logins.Refresh();
            // The wait is for any record, and the next assertion requires it to be only the
            // appended login.
            Assert.True(TestEnvironment.WaitFor(() => Logins.AllEventRecords.Count > 0));
            Assert.Equal(new[] { "192.0.2.55" }, Logins.AllEventRecords.Select(h => h.IP));
        }

        [Fact]
        public void ExportWritesOneRowPerAssociation()
        {
            // Frank has no machine, so the three associations give a header plus three rows, four
            // lines in all.
            FeedAndRefresh("192.0.2.53,erin,ws4,corp,1700000400", "192.0.2.54,frank,,corp,1700000500");
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");

            Logins.ExportCSV(file);
            string[] rows = null;
            Assert.True(TestEnvironment.WaitFor(() =>
            {
                // Reading is retried while the file is missing or still in use;
                // FileNotFoundException is an IOException too.
                try { rows = File.ReadAllLines(file); return rows.Length == 4; }
                catch (IOException) { return false; }
            }));
            Assert.Equal("IP,Username,Machine,Domain,Time", rows[0]);
            Assert.StartsWith("192.0.2.53,erin,,corp,", rows[1]);
            // Erin's login yields two rows: one with the user and an empty machine, one with the
            // machine and an empty user.
            Assert.StartsWith("192.0.2.53,,ws4,corp,", rows[2]);
            Assert.StartsWith("192.0.2.54,frank,,corp,", rows[3]);
        }

        [Fact]
        public void ServersChosenAndSavedComeBackWithPrioritiesSyncedAndInTheLog()
        {
            var page = new DirectorySyncPageModel();
            using (var dialog = new AddEditServerSync(TestEnvironment.Model.QueryPools.ForestProvider, page, page.Configuration))
            {
                // The third argument is the priority: dc2 is given 0 and dc1 is given 1.
                dialog.Model.addOrUpdateSource("dc2.corp.example.com", "corp.example.com", 0);
                dialog.Model.addOrUpdateSource("dc1.corp.example.com", "corp.example.com", 1);
                // ChangeServers saves the servers chosen in the dialog's model.
                page.ChangeServers(dialog.Model);
            }

            SortedList<int, IdentitySourceSyncModel> servers = null;
            // The page's timer refreshes its model from getDirectorySyncConfiguration.
            Assert.True(TestEnvironment.WaitFor(() =>
            {
                page.Refresh();
                return page.Configuration.TryGetValue("corp.example.com", out servers) && page.SyncStatus == SyncStatus.SYNCED;
            }));
            // SortedList keeps the priorities in key order, so dc2, with priority 0, comes first.
            Assert.Equal(new[] { 0, 1 }, servers.Keys);
            Assert.Equal(new[] { "dc2.corp.example.com", "dc1.corp.example.com" }, servers.Values.Select(s => s.Host));
            DateTime synced;
            // LastSyncTime is a string that must parse as a date; the raw value is the failure
            // message.
            Assert.True(DateTime.TryParse(servers.Values[0].LastSyncTime, out synced), servers.Values[0].LastSyncTime);

            using (var invoker = new Control())
            {
                // Reading Handle creates the control's window handle before the logger model is
                // given the control.
                Assert.NotEqual(IntPtr.Zero, invoker.Handle);
                var log = new DSSLoggerModel(invoker);
                log.UpdateRecords();
                Assert.True(TestEnvironment.WaitFor(() =>
                {
                    Application.DoEvents();
                    return log.LogRecordsAll.Any(r => r.Description.Contains("dc2.corp.example.com") && r.Description.Contains("dc1.corp.example.com"));
                }));
            }

            // A restart of the service keeps the synced state.
            TestEnvironment.Net("stop");
            TestEnvironment.StartService();
            // LastSyncTime must be the same after the stop and start, so the synced time is not
            // reset.
            page.Refresh();
            Assert.Equal(servers.Values[0].LastSyncTime, page.Configuration["corp.example.com"].Values[0].LastSyncTime);
        }
    }
}
