/*
 * Exercises the Settings page end to end through its own WinForms controls, against the running
 * service. A single page, built lazily by the Page property, is shared by every fact of the class.
 * Each fact's first use of Page shows the page's host form and starts a timer that answers modal
 * dialogs, and Dispose hides the form and stops the timer after the fact. Answering clears the
 * dialog record and sets the fill callback, runs an action, then pumps the message loop until
 * enough dialogs are recorded, and finally resets the callback, so that order must hold.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IDCollectorGUI.Pages.Advanced.Model;
using IDCollectorGUI.Pages.Advanced.View;
using IDCollectorGUI.Pages.Advanced.View.Settings;
using IDCollectorGUI.Pages.Identity_Sources.Model;
using IDCollectorGUI.UI_Infrastructure;
using IDCollectorGUI.Utils.Pipe;
using NAC.MANAGEDWRAPPER;
using Xunit;

namespace IDCollector.Tests
{
    /// <summary>The Settings page (AdvancedPage) and its pages, driven through their own controls.</summary>
    [Collection("Program")]
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// Touching TestEnvironment runs its static constructor, which sets the configuration
        /// folder, the port and PATH before the page or the config store is first used.
        /// </summary>
        static SettingsTests() { TestEnvironment.Init(); }

        /// <summary>
        /// xunit builds a new instance for each fact, so the service is started and its heartbeat
        /// awaited before every fact, even after a fact that stopped it.
        /// </summary>
        public SettingsTests() { TestEnvironment.StartService(); }

        /// <summary>
        /// Static, so it is built once and kept for the whole run.
        /// </summary>
        private static AdvancedPage s_Page;
        /// <summary>
        /// Polls every 50 ms for modal dialogs while a fact runs; started by Page and stopped by
        /// Dispose.
        /// </summary>
        private static Timer s_Answer;
        /// <summary>
        /// Title and message of each dialog answered or cancelled since the last Answering call;
        /// its count also caps the OK answers at 20.
        /// </summary>
        private static readonly List<string> s_Dialogs = new List<string>();
        /// <summary>
        /// Fills a dialog's fields before OK is clicked; Answering sets it only for the length of
        /// one call.
        /// </summary>
        private static Action<Form> s_Fill;

        /// <summary>
        /// One Settings page for the class, shown during each test as the main window shows it,
        /// built with the cloud feature on. While it is shown, every dialog that opens is recorded
        /// (title and message), filled by s_Fill if set, and answered with OK.
        /// </summary>
        private static AdvancedPage Page
        {
            get
            {
                // Built on first use only; later gets just restart the timer and reshow the form.
                if (s_Page == null)
                {
                    // The flag is True only while the constructor runs, so the page is built with
                    // the cloud feature, and the stored setting is False again for the other
                    // tests.
                    string settings = ConfigStore.CfgPath(ConfigStore.Settings);
                    ConfigStore.SetValue(settings, "InfinityIdentityFeatureEnabled", "True");
                    s_Page = new AdvancedPage { Dock = DockStyle.Fill };
                    ConfigStore.SetValue(settings, "InfinityIdentityFeatureEnabled", "False");
                    // A form of the page's size hosts it; that form is reached later only through
                    // Parent.
                    new Form { ClientSize = s_Page.Size }.Controls.Add(s_Page);
                    s_Answer = new Timer { Interval = 50 };
                    s_Answer.Tick += (s, e) =>
                    {
                        // Takes only modal, visible dialogs that still have no result; ToList
                        // snapshots OpenForms so the loop does not enumerate a collection that
                        // answering can change.
                        foreach (Form d in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && f.DialogResult == DialogResult.None).ToList())
                        {
                            // Past 20 answers the test loops, and a message box is no dialog of
                            // the program's: both are cancelled.
                            if (s_Dialogs.Count < 20 && d is BaseDialog)
                            {
                                if (s_Fill != null)
                                    s_Fill(d);
                                // A dialog under a modal one takes no click yet.
                                ((Button)d.Controls.Find("buttonOK", true).Single()).PerformClick();
                            }
                            else
                                d.DialogResult = DialogResult.Cancel;
                            // A dialog that still has no result is not recorded now and is tried
                            // again on a later tick. The record joins labelDialogTitle and
                            // labelQuestion with " | ", e.g. "Service Communication Error | Failed
                            // Clear cache", or is the form's own Text when neither label exists.
                            if (d.DialogResult != DialogResult.None)
                                s_Dialogs.Add(string.Join(" | ", new[] { "labelDialogTitle", "labelQuestion" }.SelectMany(n => d.Controls.Find(n, true)).Select(c => c.Text).DefaultIfEmpty(d.Text)));
                        }
                    };
                }
                // The first access in each fact restarts the timer and reshows the form that
                // Dispose hid after the previous fact.
                if (!s_Answer.Enabled)
                {
                    s_Answer.Start();
                    s_Page.Parent.Show();
                }
                return s_Page;
            }
        }

        /// <summary>Hides the page between tests, so it neither queries the service nor answers others' dialogs.</summary>
        public void Dispose()
        {
            // Nothing to hide when no fact has used Page.
            if (s_Page != null)
            {
                s_Page.Parent.Hide();
                s_Answer.Stop();
            }
        }

        /// <summary>
        /// Yields every descendant of c, each control before its own children, without c itself.
        /// </summary>
        private static IEnumerable<Control> All(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        /// <summary>The named control of the page of that type, or of the Settings page itself.</summary>
        private static T Find<T>(string pageType, string name) where T : Control
        {
            // Null picks the Settings page itself; otherwise exactly one descendant must have that
            // type name, or Single throws. The control name must also be unique within that page,
            // searched at every depth.
            Control page = pageType == null ? Page : All(Page).Single(c => c.GetType().Name == pageType);
            return (T)page.Controls.Find(name, true).Single();
        }

        private static void Click(string pageType, string button)
        {
            Find<Button>(pageType, button).PerformClick();
        }

        /// <summary>Selects the tree node of that page, as the user does.</summary>
        private static void Open(string node)
        {
            // The tree is looked up on the Settings page itself.
            var tree = Find<TreeView>(null, "treeViewTabs");
            // Only top-level nodes and their direct children are searched, and the text must match
            // exactly one of them; setting SelectedNode raises the tree's selection events, as a
            // user's choice does.
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).Single(n => n.Text == node);
        }

        private static void Pump(Func<bool> until)
        {
            // DoEvents runs inside the condition, so queued UI messages and timer ticks, the
            // dialog answers among them, are handled between checks; the fact fails if the
            // condition is not met within WaitFor's 10 s.
            Assert.True(TestEnvironment.WaitFor(() => { Application.DoEvents(); return until(); }));
        }

        /// <summary>Runs the action and pumps the UI until that many dialogs have come; returns them.</summary>
        private static List<string> Answering(int dialogs, Action act, Action<Form> fill = null)
        {
            // Cleared first, so the count compared below includes only dialogs raised by this
            // action.
            s_Dialogs.Clear();
            s_Fill = fill;
            act();
            // Returns once at least that many dialogs are recorded; any extra ones recorded
            // meanwhile are returned too.
            Pump(() => s_Dialogs.Count >= dialogs);
            // Reset so that later dialogs are answered with OK alone.
            s_Fill = null;
            // Returns a copy, as the next call clears the shared list.
            return s_Dialogs.ToList();
        }

        /// <summary>Each row of the grid as the two cells' texts.</summary>
        private static List<string> Rows(string pageType, string grid, int cell1, int cell2)
        {
            // The two cells are joined with one space, and a null value gives an empty string,
            // e.g. cells "adv" and "adv.example.com" give "adv adv.example.com".
            return Find<DataGridView>(pageType, grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[cell1].Value + " " + r.Cells[cell2].Value).ToList();
        }

        private static void SetAlias(Form dialog)
        {
            // Runs inside the timer tick, before OK is clicked on the alias dialog.
            dialog.Controls.Find("textBoxDomainOrigin", true).Single().Text = "adv";
            dialog.Controls.Find("textBoxDomainTranslation", true).Single().Text = "adv.example.com";
        }

        /// <summary>Edits one or more settings on each page; v picks one of two sets of values.</summary>
        private static void EditEachPage(int v)
        {
            // v is 0 or 1: numbers become a base plus v, radio buttons switch between two choices
            // and check boxes are on only for 0, so saving with 0 and then editing with 1 changes
            // every one of these controls.
            Find<NumericUpDown>("IdentityReportingPage", "numericUpDownAssocTTL").Value = 100 + v;
            Find<RadioButton>("DebuggingPage", v == 0 ? "radioButtonCritical" : "radioButtonEvents").Checked = true;
            Find<NumericUpDown>("ISEPage", "numericUpDownKeepalive").Value = 30 + v;
            Find<CheckBox>("ISEPage", "checkBoxSendLdapGroups").Checked = v == 0;
            Find<CheckBox>("ISEPage", "checkBoxFilterEmptySecurityGroups").Checked = v == 0;
            Find<NumericUpDown>("eDirectoryPage", "numericQueryInterval").Value = 50 + v;
            Find<NumericUpDown>("LoginsMonitorSettingsPage", "numericUpDownMonitorTime").Value = 7 + v;
            Find<CheckBox>("ActiveDirectoryDiscoveryPage", "checkBoxIsPeriodicDcDiscoveryEnabled").Checked = v == 0;
            Find<TextBox>("ActiveDirectoryDiscoveryPage", "textBoxIgnoreList").Text = "10.0.0." + (9 + v);
            Find<RadioButton>("DirectorySyncSettingsPage", v == 0 ? "radioButtonAll" : "radioButtonFailures").Checked = true;
        }

        [Fact]
        public void EachPageSavesItsSettingsAndRestoreBringsThemBack()
        {
            Page.RestoreCfg();
            EditEachPage(0);
            Open("Domain Name Dictionary");
            // The click opens one dialog, which SetAlias fills before the timer clicks OK.
            Answering(1, () => Click("DomainNameDictionaryPage", "buttonNewAlias"), SetAlias);
            Open("Periodic AD Discovery");
            DomainsManager.Instance.AddDomain(new DomainModel { Name = "corp.example.com", Username = "CORP\\admin", Password = "secret" }, true);
            var domains = Find<ComboBox>("ActiveDirectoryDiscoveryPage", "comboBoxDomain");
            // The combo box lists the new domain only after the UI is pumped, so the fact waits
            // for it before selecting it.
            Pump(() => domains.Items.Contains("corp.example.com"));
            domains.SelectedItem = "corp.example.com";
            Find<TextBox>("ActiveDirectoryDiscoveryPage", "textBoxAddress").Text = "dc1.corp.example.com";
            Click("ActiveDirectoryDiscoveryPage", "buttonAddDomain");
            Assert.True(Page.UnsavedCfgChanges);
            Click(null, "buttonsaveChanges");
            Assert.False(Page.UnsavedCfgChanges);

            // This second set of values is never saved; the restore must bring back set 0, the
            // alias and the discovery row.
            EditEachPage(1);
            Click(null, "buttonRestoreCfg");

            Assert.Equal(100, Find<NumericUpDown>("IdentityReportingPage", "numericUpDownAssocTTL").Value);
            Assert.True(Find<RadioButton>("DebuggingPage", "radioButtonCritical").Checked);
            Assert.Equal(30, Find<NumericUpDown>("ISEPage", "numericUpDownKeepalive").Value);
            Assert.True(Find<CheckBox>("ISEPage", "checkBoxSendLdapGroups").Checked);
            Assert.True(Find<CheckBox>("ISEPage", "checkBoxFilterEmptySecurityGroups").Checked);
            Assert.Equal(50, Find<NumericUpDown>("eDirectoryPage", "numericQueryInterval").Value);
            Assert.Equal(7, Find<NumericUpDown>("LoginsMonitorSettingsPage", "numericUpDownMonitorTime").Value);
            // Columns 1 and 2 of the alias grid hold the origin and its translation.
            Assert.Contains("adv adv.example.com", Rows("DomainNameDictionaryPage", "dataGridViewAlias", 1, 2));
            Assert.True(Find<CheckBox>("ActiveDirectoryDiscoveryPage", "checkBoxIsPeriodicDcDiscoveryEnabled").Checked);
            Assert.Equal("10.0.0.9", Find<TextBox>("ActiveDirectoryDiscoveryPage", "textBoxIgnoreList").Text);
            Assert.Contains("corp.example.com dc1.corp.example.com", Rows("ActiveDirectoryDiscoveryPage", "dataGridViewPeriodicDcDiscoveryDomainsList", 0, 1));
            Assert.True(Find<RadioButton>("DirectorySyncSettingsPage", "radioButtonAll").Checked);

            // Collect runs a script at a Windows path, missing here.
            Open("Debugging");
            Click("DebuggingPage", "buttonCollectLogs");
            // The label must be visible once the click handler has returned.
            Assert.True(Find<Label>("DebuggingPage", "labelScriptMissing").Visible);

            // Periodic discovery stays off for the other tests.
            Find<CheckBox>("ActiveDirectoryDiscoveryPage", "checkBoxIsPeriodicDcDiscoveryEnabled").Checked = false;
            Click(null, "buttonsaveChanges");
            Assert.False(Page.UnsavedCfgChanges);
        }

        [Fact]
        public void PeriodicADDiscoveryShowsInsideTheSettingsPage()
        {
            Open("Periodic AD Discovery");
            Control page = All(Page).OfType<ActiveDirectoryDiscoveryPage>().Single();
            // The parent maps the page's location to the screen and the page maps its own client
            // origin; the two points agree only when the page's client area starts exactly where
            // its parent places it.
            Assert.Equal(page.Parent.PointToScreen(page.Location), page.PointToScreen(System.Drawing.Point.Empty));
        }

        [Fact]
        public void ANumberTypedDigitByDigitIsSavedAndShownAsTyped()
        {
            Open("Identity Reporting");
            var box = Find<NumericUpDown>("IdentityReportingPage", "numericUpDownCacheTTL");
            // The box's text after each keystroke.
            foreach (string typed in new[] { "4", "45" })
                box.Controls.OfType<TextBox>().Single().Text = typed;
            // The save follows the typing directly, with no focus change in between.
            Click(null, "buttonsaveChanges");
            // The typed cache TTL is read back through getEngineReportIntervalInSeconds, which
            // returns an unsigned number, hence 45u.
            Assert.Equal(45u, ResCFGWrapper.getEngineReportIntervalInSeconds());
            Assert.Equal("45", box.Text);
        }

        private static List<string> ActivityLog()
        {
            // Columns 1 and 2 of the log, e.g. "ENGINE Cache cleared".
            return Rows("ActivityLogPage", "dataGridViewLog", 1, 2);
        }

        [Fact]
        public void ClearCacheAndSaveShowInTheActivityLogAndReportAStoppedService()
        {
            Open("Identity Reporting");
            Click("IdentityReportingPage", "buttonClearCache");
            // Flipping with ^= true gives the save a change whatever the box's stored state is.
            Find<CheckBox>("IdentityReportingPage", "checkBoxIgnoreRDP").Checked ^= true;
            Click(null, "buttonsaveChanges");
            Open("Activity Log");
            Pump(() =>
            {
                List<string> log = ActivityLog();
                // LastIndexOf keeps older entries from matching: for a log of cleared, reloaded,
                // cleared, the reload at index 1 does not follow the cleared at index 2, so the
                // wait goes on until a reload comes at index 3.
                int cleared = log.LastIndexOf("ENGINE Cache cleared");
                return cleared >= 0 && log.LastIndexOf("ENGINE Configuration reloaded") > cleared;
            });

            // With the service stopped, each action below raises one error dialog; the next fact's
            // constructor starts the service again.
            TestEnvironment.Net("stop");
            Open("Identity Reporting");
            Assert.Equal("Service Communication Error | Failed Clear cache", Answering(1, () => Click("IdentityReportingPage", "buttonClearCache")).Single());
            // Flipped again so the save below has a change to send.
            Find<CheckBox>("IdentityReportingPage", "checkBoxIgnoreRDP").Checked ^= true;
            Assert.Equal("Service Communication Error | Failed Saving settings", Answering(1, () => Click(null, "buttonsaveChanges")).Single());
            Assert.Equal("Service Communication Error | Could not retrieve activity log due to service communication error",
                Answering(1, () => Open("Activity Log")).Single());
            Open("Cloud Services");
            Assert.Equal("Service Communication Error | Could not perform full synchronization due to service communication error", FullSync());
        }

        /// <summary>Clicks Full Sync, confirms, and returns the message that follows.</summary>
        private static string FullSync()
        {
            // Two dialogs come: the confirmation, answered with OK, then the reply, which Last
            // picks.
            return Answering(2, () => Click("DirectorySyncSettingsPage", "buttonFullSync")).Last();
        }

        private static void ChangeDssServers(string servers)
        {
            bool done = false;
            // done turns true only when the message was sent and the reply is true.
            IDCLibApi.Instance.SendMessage(new PipeMsgWithParam<bool>("DSS", pipeData.pipeSignalMessageIDs.IDC_MSG_DSS_CHANGE_SERVERS, servers, (m, ok, r) => done = ok && r));
            Assert.True(TestEnvironment.WaitFor(() => done));
        }

        [Fact]
        public void FullSyncShowsEachReplyOfTheService()
        {
            Open("Cloud Services");
            // "()" leaves no server, so Full Sync must answer that directory sync is not
            // configured.
            ChangeDssServers("()");
            Assert.Equal("Error | This option cannot be performed, the" + Environment.NewLine + "Directory sync is not configured.", FullSync());

            ChangeDssServers("(\n\t:DSS (\n\t\t: (\n\t\t\t:dc_ip_address (dc1.corp.example.com)\n\t\t\t:domain (corp.example.com)\n\t\t\t:priority (1)\n\t\t)\n\t)\n)\n");
            DirectorySyncSettingsModel model = All(Page).OfType<DirectorySyncSettingsPage>().Single().Model;
            // The second request goes out as the first reply comes, while that sync runs.
            Action again = null;
            // The handler removes itself before sending, so only one extra request is sent; again
            // is declared first so the lambda can refer to itself.
            again = () => { model.OnPipeSuccess -= again; model.sendFullSync(); };
            model.OnPipeSuccess += again;
            Assert.Equal(new[] { "Error | This option cannot be performed, the" + Environment.NewLine + "synchronization is already in progress.", "Information | Full sync has started" },
                Answering(2, model.sendFullSync).OrderBy(x => x));
            // Waits until the running sync completes, so the next request meets the once-an-hour
            // limit.
            Assert.True(TestEnvironment.WaitFor(() => ResCFGWrapper.getDSSStats().Contains("Full sync completed")));
            Assert.Equal("Error | This action cannot be completed at this time." + Environment.NewLine + "A full sync is permitted once every hour.", FullSync());
            // Servers are set back to none, so later facts start without directory sync.
            ChangeDssServers("()");
        }
    }
}
