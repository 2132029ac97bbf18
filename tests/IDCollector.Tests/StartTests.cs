/*
 * Drives the main window and the application model against the running service. One fact shows a
 * FormBase, checks its pages and menu dialogs, and follows the service through a stop and a start;
 * the other exports the configuration, deletes a domain and a gateway, then imports the file and
 * waits for both to return. Private FormBase fields are read by reflection by their names. Every
 * path of the first fact ends with the service started again.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IDCollectorGUI;
using IDCollectorGUI.Model;
using IDCollectorGUI.Pages.Identity_Sources.Model;
using IDCollectorGUI.UI_Infrastructure;
using NAC.MANAGEDWRAPPER;
using Xunit;

namespace IDCollector.Tests
{
    /// <summary>The main window and what its menu starts.</summary>
    [Collection("Main window")]
    public class StartTests
    {
        /// <summary>
        /// Touching TestEnvironment runs its static constructor, which sets up the configuration
        /// folder, port and PATH first.
        /// </summary>
        static StartTests() { TestEnvironment.Init(); }

        /// <summary>
        /// Runs before each fact, so every fact starts with the service up.
        /// </summary>
        public StartTests() { TestEnvironment.StartService(); }

        private static T Field<T>(FormBase form, string name)
        {
            // Reads a private instance field declared on FormBase itself; for a wrong name
            // GetField returns null and the GetValue call throws.
            return (T)typeof(FormBase).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static void SetCloudFeature(bool on)
        {
            // bool.ToString writes "True" or "False"; the fact sets it before each FormBase it
            // builds.
            ConfigStore.SetValue(ConfigStore.CfgPath(ConfigStore.Settings), "InfinityIdentityFeatureEnabled", on.ToString());
        }

        /// <summary>
        /// One main window a run, shown as Program.Main shows it: its Load starts the singleton
        /// ServiceWatcher, whose thread can start once only. Disposed at the end, so that its pages
        /// don't answer the other tests' model events.
        /// </summary>
        [Fact]
        public void MainWindowShowsItsPagesOpensEveryMenuDialogAndFollowsTheService()
        {
            // Collects each state the watcher reports, in order, so the fact can check them one by
            // one.
            var states = new BlockingCollection<bool>();
            ServiceWatcher.Instance.OnServiceStateChange += states.Add;
            SetCloudFeature(true);
            var form = new FormBase();
            try
            {
                form.Show();
                var pages = Field<MultiPagePanel>(form, "multiPagePanelMainRegion");
                // Compared after sorting by type name, so the panel's control order does not
                // matter.
                Assert.Equal(new[] { "AdvancedPage", "DirectorySyncPage", "GatewaysPage", "IdentitySourcesPage", "LoginsMonitorPage" },
                             pages.Controls.Cast<Control>().Select(c => c.GetType().Name).OrderBy(n => n));
                Assert.Equal("Identity Sources", pages.SelectedPage);
                Assert.True(Field<CheckBox>(form, "checkBoxDirectorySync").Visible);
                Assert.True(Field<ToolStripMenuItem>(form, "cloudSettingsToolStripMenuItem").Available);
                foreach (string page in new[] { "checkBoxMonitoring", "checkBoxGateways", "checkBoxAdvanced", "checkBoxDirectorySync", "checkBoxIdentitySources" })
                {
                    // Each check box's text names its page; after the switch and one DoEvents
                    // exactly one page must be visible.
                    pages.ShowPage(Field<CheckBox>(form, page).Text);
                    Application.DoEvents();
                    Assert.Single(pages.Controls.Cast<Control>(), c => c.Visible);
                }

                var opened = new List<string>();
                // Every 300 ms the timer records and closes each open modal form; the tick runs
                // inside the dialog's own loop, so each click below returns once its dialog is
                // closed.
                var closer = new Timer { Interval = 300 };
                closer.Tick += (s, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        opened.Add(dialog.GetType().Name);
                        dialog.Close();
                    }
                };
                closer.Start();
                // The expected list follows this click order, one dialog for each item.
                foreach (string item in new[] { "queryPoolsToolStripMenuItem", "filtersListToolStripMenuItem", "domainsToolStripMenuItem",
                                                "syslogParsersToolStripMenuItem", "cloudSettingsToolStripMenuItem", "toolStripMenuItemAbout" })
                    Field<ToolStripMenuItem>(form, item).PerformClick();
                closer.Stop();
                Assert.Equal(new[] { "QueryPoolsDialog", "FiltersListDialog", "DomainsDialog", "SyslogParsersDialog", "CloudSettingsDialog", "AboutPage" }, opened);

                // The watcher must report running, then stopped after net stop, then running again
                // after the restart.
                Assert.True(ServiceTests.Take(states));
                TestEnvironment.Net("stop");
                Assert.False(ServiceTests.Take(states));
                TestEnvironment.StartService();
                Assert.True(ServiceTests.Take(states));
            }
            finally
            {
                // Whatever failed above, the handler is removed, the window disposed and the
                // service started for the facts that follow.
                ServiceWatcher.Instance.OnServiceStateChange -= states.Add;
                form.Dispose();
                TestEnvironment.StartService();
            }

            // A second window, built with the feature off and never shown, must hide the cloud
            // menu item.
            SetCloudFeature(false);
            using (var withoutCloud = new FormBase())
                Assert.False(Field<ToolStripMenuItem>(withoutCloud, "cloudSettingsToolStripMenuItem").Available);
        }

        [Fact]
        public void ExportedConfigurationImportedIntoAChangedOneBringsDomainsAndGatewaysBack()
        {
            // A model of its own: the main window of the other test still listens to the shared one.
            var model = new AppModel();
            DomainsManager.Instance.AddDomain(new DomainModel { Name = "export.test", Comment = "" }, false);
            GatewaysTests.AddGateway("gw exported", "192.0.2.77");
            // The gateway and the domain are both awaited before exporting, so the file holds
            // them.
            GatewaysTests.Listed("gw exported", s => s != null);
            Assert.True(TestEnvironment.WaitFor(() => DomainsManager.Instance.DomainNames.Contains("export.test")));
            // A unique temporary name, so runs do not read each other's exports.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".idc");
            Assert.True(model.ExportConfiguration(file));

            // Both are removed and their removal awaited, so only the import can bring them back.
            DomainsManager.Instance.DeleteDomain("export.test");
            model.Gateways.DeleteIdentityServer("gw exported");
            GatewaysTests.Listed("gw exported", s => s == null);
            Assert.True(TestEnvironment.WaitFor(() => !DomainsManager.Instance.DomainNames.Contains("export.test")));

            var statuses = new List<ImportConfigStatus>();
            // Records each status in the order raised; the file argument is not used.
            Action<string, ImportConfigStatus> record = (f, s) => statuses.Add(s);
            model.OnImportConfigStatusUpdate += record;
            // Removed in finally, so a failing import leaves no handler on the model.
            try { model.ImportConfiguration(file); }
            finally { model.OnImportConfigStatusUpdate -= record; }

            Assert.Equal("Started InProgress Succcess", string.Join(" ", statuses));
            // After the import the service named IDCService must be running on this machine.
            Assert.Equal(System.ServiceProcess.ServiceControllerStatus.Running, new System.ServiceProcess.ServiceController("IDCService", Environment.MachineName).Status);
            Assert.True(TestEnvironment.WaitFor(() => DomainsManager.Instance.DomainNames.Contains("export.test")));
            GatewaysTests.Listed("gw exported", s => s != null);
        }
    }
}
