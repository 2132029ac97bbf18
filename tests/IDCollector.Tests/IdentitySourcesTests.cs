/*
 * Exercises the Identity Sources models and page against the running service. Each test adds a
 * source through the shared model, then polls until the refreshed server list holds it before
 * asserting on its fields. Listed and Gone repopulate the shared ISM on every poll, so assertions
 * see the service's current state rather than an earlier list. EditThenDelete chains three steps:
 * an edit that moves a source to a new host, a delete refused while a query pool names it, and a
 * delete accepted once the pools are cleared. All tests share one program model and service
 * through the "Program" collection, so each uses its own hosts and domains.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using IDCollectorGUI.Pages.Advanced.Model;
using IDCollectorGUI.Pages.DirectorySync.Model;
using IDCollectorGUI.Pages.DirectorySync.View;
using IDCollectorGUI.Pages.Identity_Sources.Model;
using IDCollectorGUI.Pages.Identity_Sources.View;
using IDCollectorGUI.Pages.Menu_Dialogs.Model;
using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Utils.Pipe;
using NAC.MANAGEDWRAPPER;
using Xunit;

namespace IDCollector.Tests
{
    /// <summary>The Identity Sources page and its models against the service stand-in.</summary>
    [Collection("Program")]
    public class IdentitySourcesTests
    {
        /// <summary>
        /// Sets up the shared test environment once, before the first test of this class runs.
        /// </summary>
        static IdentitySourcesTests() { TestEnvironment.Init(); }

        /// <summary>
        /// The program model's identity-sources model, shared by every test here; its Servers list
        /// is what Listed and Gone poll.
        /// </summary>
        private static readonly IdentitySourcesModel ISM = TestEnvironment.Model.IdentitySources;

        /// <summary>The source with that host once the page's list (as its timer refreshes it) holds it.</summary>
        private static T Listed<T>(string host) where T : IdentitySourceModel
        {
            // Stays null until a poll finds the host; the assignment inside the lambda carries the
            // match out of WaitFor.
            T source = null;
            // Each poll repopulates the list first, so a source that the service stored since the
            // last refresh is seen. The as-cast turns a source with the right host but another
            // model type into null, so the wait goes on.
            TestEnvironment.WaitFor(() => { ISM.PopulateServers(); return (source = ISM.Servers.FirstOrDefault(s => s.Host == host) as T) != null; });
            return source;
        }

        private static bool Gone(string host)
        {
            // True once no listed source has that host; All over an empty list is true as well.
            return TestEnvironment.WaitFor(() => { ISM.PopulateServers(); return ISM.Servers.All(s => s.Host != host); });
        }

        internal static void AddDomain(string name, string comment = "")
        {
            // Makes sure the service is up before the domain is sent to it.
            TestEnvironment.StartService();
            DomainsManager.Instance.AddDomain(new DomainModel { Name = name, Comment = comment, Username = "admin", Password = "secret" }, true);
            // The add isn't assumed to be visible at once, so the test polls the manager's domain
            // names until the new one appears.
            Assert.True(TestEnvironment.WaitFor(() => DomainsManager.Instance.DomainNames.Contains(name)));
        }

        private static void UsedByQueryPool(params string[] hosts)
        {
            // Saves one pool named "pool" for each host, listing that host as its only source.
            // Called with no hosts, it saves an empty list, which is how the finally block below
            // removes the pool again.
            DataManipulator.Instance.saveQueryPools(hosts.Select(h => new QueryPoolModel("pool", "", new HashSet<string> { h }, new HashSet<string>())).ToList());
        }

        /// <summary>
        /// Edits the listed source (selected as by a click on its row) to the new host, then deletes
        /// it: refused with the model's failure event while a query pool uses it, done once not.
        /// </summary>
        private static void EditThenDelete(string host, Action edit, string newHost)
        {
            // The edit and delete calls act on the selected server, so it is selected first, as a
            // click on its row would.
            ISM.SetSelectedServer(host);
            edit();
            // After the edit, the new host must be listed and the old one must disappear, so the
            // edit replaced the source rather than adding another.
            Assert.NotNull(Listed<IdentitySourceModel>(newHost));
            Assert.True(Gone(host));

            string refused = null;
            Action<string> onRefused = param => refused = param;
            // The handler is removed in finally so that later tests don't write to this local.
            ISM.OnSourceDeleteFailure += onRefused;
            try
            {
                // With a pool naming the source, the delete must be refused, and the failure
                // event's text must begin with the host.
                UsedByQueryPool(newHost);
                ISM.SetSelectedServer(newHost);
                ISM.DeleteSelectedIdentitySource();
                Assert.True(TestEnvironment.WaitFor(() => refused != null));
                Assert.StartsWith(newHost, refused);
                // The refused source is still listed.
                Assert.NotNull(Listed<IdentitySourceModel>(newHost));
            }
            finally
            {
                ISM.OnSourceDeleteFailure -= onRefused;
                // Runs even when an assert fails, so no pool keeps referring to the host and
                // blocks later deletes.
                UsedByQueryPool();
            }
            // With the pools cleared, the same delete now succeeds.
            ISM.SetSelectedServer(newHost);
            ISM.DeleteSelectedIdentitySource();
            Assert.True(Gone(newHost));
        }

        [Fact]
        public void ActiveDirectoryServerIsAddedEditedAndDeleted()
        {
            // Adds a domain controller with every detail set, then checks that the listed model
            // gives them all back, including the type text and the events-collector flag.
            AddDomain("ad.example.org");
            AddEditADModel add = ISM.AddADModel;
            add.ADServer.Domain = "ad.example.org";
            add.ADServer.Name = "dc one";
            add.ADServer.Host = "dc1.ad.example.org";
            add.ADServer.Site = "north";
            add.ADServer.IsEventsCollector = true;
            // The form must pass validation before AddAD sends it.
            Assert.True(add.ValidateServerDetails(false));
            ISM.AddAD();

            ADServerModel dc = Listed<ADServerModel>("dc1.ad.example.org");
            // Compares name, domain, site and type text in one array, so a failure shows all four.
            Assert.Equal(new[] { "dc one", "ad.example.org", "north", "Active Directory" }, new[] { dc.Name, dc.Domain, dc.Site, dc.TypeStr });
            Assert.True(dc.IsEventsCollector);
            // The edit only changes the host; the rest of the record is carried over by the edit
            // model.
            EditThenDelete(dc.Host, () => { ISM.EditADModel.ADServer.Host = "dc2.ad.example.org"; ISM.EditAD(); }, "dc2.ad.example.org");
        }

        [Fact]
        public void SyncServersEditorShowsTheSavedServersOfEverySiteInTheirPriorityOrder()
        {
            AddDomain("sites.example.org");
            // Each string packs a host and a site separated by a space; the host also serves as
            // the server's name.
            foreach (string dc in new[] { "dc1.sites.example.org alpha", "dc2.sites.example.org beta" })
            {
                AddEditADModel add = ISM.AddADModel;
                add.ADServer.Domain = "sites.example.org";
                add.ADServer.Name = add.ADServer.Host = dc.Split(' ')[0];
                add.ADServer.Site = dc.Split(' ')[1];
                ISM.AddAD();
                // Waits for each server to be listed before adding the next.
                Assert.NotNull(Listed<ADServerModel>(add.ADServer.Host));
            }

            // Saved with the second site's server first, as after moving it to the top.
            var saved = new SortedList<int, IdentitySourceSyncModel>();
            // The SortedList keys give the priority order, dc2 at 0 before dc1 at 1. This is the
            // reverse of the add order, so the tree's order can only come from the saved list.
            saved.Add(0, new IdentitySourceSyncModel("sites.example.org", "dc2.sites.example.org", 0, "", "", ""));
            saved.Add(1, new IdentitySourceSyncModel("sites.example.org", "dc1.sites.example.org", 1, "", "", ""));
            using (var editor = new AddEditServerSync(ISM, null, new Dictionary<string, SortedList<int, IdentitySourceSyncModel>> { { "sites.example.org", saved } }))
            {
                // The forest tree nests the All node, then the domain, then one node per server
                // name. Single fails if more than one tree view has that name.
                TreeNode domain = ((TreeView)editor.Controls.Find("treeViewForest", true).Single()).Nodes["All"].Nodes["sites.example.org"];
                Assert.Equal(new[] { "dc2.sites.example.org", "dc1.sites.example.org" }, domain.Nodes.Cast<TreeNode>().Select(n => n.Name));
                // Every server in the saved list shows as checked.
                Assert.All(domain.Nodes.Cast<TreeNode>(), n => Assert.True(n.Checked));
            }
        }

        [Fact]
        public void PageListsSourcesWithTheirStatusFiltersAndDetails()
        {
            // Lists a connected controller on a real page hosted in a form, then checks its row,
            // its detail labels and the name filter.
            AddDomain("page.example.org");
            AddEditADModel add = ISM.AddADModel;
            add.ADServer.Domain = "page.example.org";
            add.ADServer.Name = "page dc";
            add.ADServer.Host = "dc.page.example.org";
            ISM.AddAD();
            // Waits until the service reports the new controller as connected, so that the page
            // shows a connected state.
            Assert.True(TestEnvironment.WaitFor(() => Listed<ADServerModel>("dc.page.example.org").Status == IdentitySourceStatus.CONNECTED));

            // A model of its own, so that the closed page leaves the program's model unobserved.
            var model = new IdentitySourcesModel();
            using (var form = new Form())
            {
                // The page is built on the separate model, not on ISM.
                var page = new IdentitySourcesPage(model) { Dock = DockStyle.Fill };
                form.Controls.Add(page);
                form.Show();
                Func<string, Control> find = name => page.Controls.Find(name, true).Single();
                // Runs Application.DoEvents on each poll, so the form's timer and grid updates are
                // processed on this thread while the test waits.
                Func<Func<bool>, bool> pumped = condition => TestEnvironment.WaitFor(() => { Application.DoEvents(); return condition(); });
                var grid = (DataGridView)find("dataGridViewServersList");
                DataGridViewRow row = null;
                // The row is matched by the host in ColumnIP, and it counts only once its state
                // cell holds an image, that is, once the status has been drawn.
                Assert.True(pumped(() => (row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => "dc.page.example.org".Equals(r.Cells["ColumnIP"].Value))) != null
                                         && row.Cells["ColumnState"].Value is System.Drawing.Image));
                // Every column of the grid has a cell in this row.
                Assert.Equal(grid.Columns.Count, row.Cells.Count);
                // The page's model counts the connected controller.
                Assert.True(model.ConnectedServers > 0);

                // Selecting the row fills the detail labels with the name, the state text and the
                // domain.
                row.Selected = true;
                Assert.Equal(new[] { "page dc", "Connected", "page.example.org" }, new[] { "labelHostnameData", "labelStateData", "labelDomainNameData" }.Select(l => find(l).Text));
                ((CheckBox)find("checkBoxFilter")).Checked = true;
                ((ComboBox)find("comboBoxDomainFilter")).SelectedItem = "All";
                // With filtering on, the domain set to All and the name text "page", only the one
                // matching source may remain in the grid.
                find("textBoxNameFilter").Text = "page";
                Assert.True(pumped(() => grid.Rows.Count == 1));
            }
        }

        [Fact]
        public void CredentialsTestReportsSuccessOrTheServiceFailureText()
        {
            // Tests credentials twice, once for a server and once for a domain, and records the
            // flag and text of each OnTestCredentialsFinish in order.
            AddDomain("test.example.org");
            var results = new List<string>();
            AddEditADModel server = ISM.AddADModel;
            server.ADServer.Domain = "test.example.org";
            server.ADServer.Host = "dc.test.example.org";
            server.OnTestCredentialsFinish += (ok, text) => results.Add(ok + " " + text);
            // The result arrives through the event, so the test waits for the first entry.
            server.TestServer();
            Assert.True(TestEnvironment.WaitFor(() => results.Count == 1));

            // A domain test with a user name but no password; the expected text shows that it is
            // refused for the empty password.
            var domain = new AddDomainModel { TestDCIP = "dc.test.example.org" };
            domain.Domain.Name = "other.example.org";
            domain.Domain.Username = "admin";
            domain.OnTestCredentialsFinish += (ok, text) => results.Add(ok + " " + text);
            domain.TestCredentials(true);
            Assert.True(TestEnvironment.WaitFor(() => results.Count == 2));
            // The server's success comes first, because it was awaited before the domain test
            // began.
            Assert.Equal(new[] { "True Credentials validated successfully", "False Password can not be empty" }, results);
        }

        [Fact]
        public void FetchedControllerIsListedOnceApproved()
        {
            // Fetches the domain controllers of a domain from a given controller, then adds the
            // fetched ones to the list.
            AddDomain("fetch.example.org");
            AddADsAutoModel fetch = ISM.AddADAutoModel;
            fetch.Domain = "fetch.example.org";
            fetch.DCIP = "dc7.fetch.example.org";
            // Domain and controller address must pass validation before the fetch.
            Assert.True(fetch.ValidateData());
            fetch.FetchDCs();
            // A fetch is given the longer limit of 20000. On timeout, the assertion message shows
            // the fetch's process status.
            Assert.True(TestEnvironment.WaitFor(() => fetch.FetchedDCs != null, 20000), fetch.FetchProcessStatus.ToString());
            // Exactly one controller comes back, the one the fetch was pointed at, and it is
            // enabled.
            Assert.Equal("dc7.fetch.example.org", fetch.FetchedDCs.Single().Host);
            Assert.True(fetch.FetchedDCs.Single().Enabled);

            ISM.AddFetchedADs(false);
            // The added controller is listed under the fetch's domain.
            Assert.Equal("fetch.example.org", Listed<ADServerModel>("dc7.fetch.example.org").Domain);
        }

        [Theory]
        [InlineData("dc5.periodic.example.org", false)]
        [InlineData("dc6.periodic.example.org", true)]
        public void PeriodicDiscoveryNoticeLeadsToApproval(string dc, bool atServiceStart)
        {
            // Periodic discovery is triggered either by a reconfigure message to the running
            // service or by a fresh service start. Either way, it must raise the notice and then
            // lead to an approved, listed controller.
            AddDomain("periodic.example.org");
            bool noticed = false;
            // Keeps the found flag of the latest update, so the wait below needs a notice that
            // reports something found.
            Action<object, bool> onNotice = (s, found) => noticed = found;
            ISM.OnPeriodicFetchStatusUpdate += onNotice;
            try
            {
                // Registers the domain and its controller for periodic fetching before the feature
                // is enabled.
                DataManipulator.Instance.SavePeriodicFetchDCsDomainsList(new List<FetchDCsDomainsModel> { new FetchDCsDomainsModel("periodic.example.org", dc) });
                ResCFGWrapper.setIsPeriodicFetchDCsEnabled(true);
                // An ignored host whose name merely contains the new one doesn't hide it.
                ResCFGWrapper.setPeriodicFetchDCsIgnoreList("old-" + dc);
                // Stopping the service makes StartService below start a new one, so discovery runs
                // at start. Otherwise the running service is sent IDC_MSG_RECONF.
                if (atServiceStart)
                    TestEnvironment.Net("stop");
                else
                    IDCLibApi.Instance.SendMessage(new PipeMsg<bool>("ENGINE", pipeData.pipeSignalMessageIDs.IDC_MSG_RECONF, (m, r, v) => { }));
                TestEnvironment.StartService();
                Assert.True(TestEnvironment.WaitFor(() => noticed));
            }
            finally
            {
                // Restores the shared settings even on failure, so that later tests don't run with
                // periodic fetching enabled or with the ignore list.
                ISM.OnPeriodicFetchStatusUpdate -= onNotice;
                ResCFGWrapper.setIsPeriodicFetchDCsEnabled(false);
                ResCFGWrapper.setPeriodicFetchDCsIgnoreList("");
            }

            AddADsAutoModel discovered = ISM.AddADAutoModel;
            // The test holds the auto-add model from before this call and reads it afterwards, so
            // the update fills that same instance with the discovery.
            ISM.UpdateAddADAutoModel();
            // The notice names each new host with its domain in parentheses.
            Assert.Equal("New domain controllers found: " + dc + " (periodic.example.org)", discovered.FetchDetails);
            Assert.Contains(discovered.FetchedDCs, s => s.Host == dc && s.Enabled);
            ISM.AddFetchedADs(true);
            // Once approved, the controller is listed under its domain.
            Assert.Equal("periodic.example.org", Listed<ADServerModel>(dc).Domain);
        }

        [Fact]
        public void IseServerIsAddedEditedAndDeleted()
        {
            // Adds a server of this type with password-based certificate settings, checks the
            // listed fields, then runs the edit and delete chain.
            TestEnvironment.StartService();
            // Writes an empty file so that the certificate path points at something on disk.
            string certificate = Path.Combine(TestEnvironment.ConfigFolder, "ise.jks");
            File.WriteAllText(certificate, "");
            AddEditISEModel add = ISM.AddISEModel;
            add.ISEServer.Name = "ise one";
            add.ISEServer.Host = "ise1.example.org";
            add.ISEServer.ClientMachineName = "collector";
            add.ISEServer.ServerCertPath = certificate;
            add.ISEServer.ServerCertKey = "secret";
            add.ISEServer.IsPassBased = true;
            // The filled form must pass validation before AddISE.
            Assert.True(add.ValidateInput());
            ISM.AddISE();

            ISEServerModel ise = Listed<ISEServerModel>("ise1.example.org");
            Assert.Equal(new[] { "ise one", "collector", certificate, "Cisco ISE" }, new[] { ise.Name, ise.ClientMachineName, ise.ServerCertPath, ise.TypeStr });
            EditThenDelete(ise.Host, () => { ISM.EditISEModel.ISEServer.Host = "ise2.example.org"; ISM.EditISE(); }, "ise2.example.org");
        }

        [Fact]
        public void SyslogServerTakesAParserAddedThroughTheManager()
        {
            // Adds a parser, gives it to a syslog server, and checks that the parser can't be
            // deleted while in use. It also checks that the service names the field of a broken
            // pattern.
            TestEnvironment.StartService();
            SyslogParsersManager parsers = SyslogParsersManager.Instance;
            var parser = new AddEditSyslogParserModel();
            parser.Parser.Name = "parser one";
            // The only sub-parser pattern set is the one for the user name.
            parser.Parser.SubParsers[0].Username = "user=(\\w+)";
            parsers.AddParser(parser);
            // GetParserUid gives 0 until the service has stored the parser with an id, so a
            // non-zero id shows that the add went through.
            Assert.True(TestEnvironment.WaitFor(() => parsers.GetParserUid("parser one") != 0));

            var add = new AddEditSyslogServerModel(null);
            add.SyslogServer.Name = "syslog one";
            add.SyslogServer.Host = "192.0.2.31";
            add.SyslogServer.ParserUid = parsers.GetParserUid("parser one");
            Assert.True(add.ValidateServerDetails(false));
            ISM.AddSyslogServer(add.SyslogServer);
            SyslogServerModel syslog = Listed<SyslogServerModel>("192.0.2.31");
            // The port was never set and comes back as 514u; the u makes the expected value
            // unsigned, so it equals the listed port.
            Assert.Equal(new object[] { "syslog one", 514u, add.SyslogServer.ParserUid }, new object[] { syslog.Name, syslog.Port, syslog.ParserUid });
            var twin = new AddEditSyslogServerModel(null);
            twin.SyslogServer.Name = "syslog one";
            twin.SyslogServer.Host = "192.0.2.33";
            twin.SyslogServer.ParserUid = add.SyslogServer.ParserUid;
            // A second server with the same name but another host fails validation.
            Assert.False(twin.ValidateServerDetails(false));

            bool refused = false;
            parsers.OnDeleteParserFailure += x => refused = true;
            // The syslog server still uses the parser, so its delete must raise
            // OnDeleteParserFailure.
            parsers.DeleteParser(parsers.Parsers.Single(p => p.Name == "parser one"));
            Assert.True(TestEnvironment.WaitFor(() => refused));

            string invalid = null;
            parsers.OnValidationResult += (ok, fields) => invalid = fields;
            var broken = new SyslogParserModel { Name = "broken" };
            // The unclosed character class makes the machine pattern fail to compile.
            broken.SubParsers.Add(new SyslogSubParserModel { Machine = "host=([a-" });
            parsers.ValidateParser(broken);
            Assert.True(TestEnvironment.WaitFor(() => invalid != null));
            // The validation event names the failing field, here "machine".
            Assert.Equal("machine", invalid);

            EditThenDelete(syslog.Host, () => { ISM.EditSyslogModel.SyslogServer.Host = "192.0.2.32"; ISM.EditSyslog(); }, "192.0.2.32");
        }

        private static AddEditeDirectoryModel NewEDirectory(string host)
        {
            AddEditeDirectoryModel add = ISM.AddeDirectoryModel;
            add.eDirectoryServer.Name = "edir " + host;
            add.eDirectoryServer.Domain = "edir.example.org";
            add.eDirectoryServer.Host = host;
            add.eDirectoryServer.OverSSL = true;
            return add;
        }

        [Fact]
        public void EDirectoryServerIsAddedWithItsTrustedCertificateEditedAndDeleted()
        {
            TestEnvironment.StartService();
            AddEditeDirectoryModel add = NewEDirectory("192.0.2.41");
            string fetched = null;
            add.OnCertificateUpdate += (ok, text) => fetched = ok + " " + text;
            // The outcome of the fetch arrives through OnCertificateUpdate as a flag and a text.
            Assert.True(add.FetchCertificate());
            Assert.True(TestEnvironment.WaitFor(() => fetched != null));
            Assert.Equal("True Fetch certificate succeeded", fetched);
            // Until the fetched certificate is trusted, the details don't validate.
            Assert.False(add.ValidateServerDetails());
            add.TrustCertificate();
            Assert.True(add.ValidateServerDetails());
            ISM.AddeDirectory();
            ISM.DeleteFetchedEDRs();

            eDirectoryServerModel edir = Listed<eDirectoryServerModel>("192.0.2.41");
            // The listed server keeps the fingerprint that the add model held.
            Assert.Equal(new object[] { "edir 192.0.2.41", "edir.example.org", true, add.eDirectoryServer.CertificateFP },
                         new object[] { edir.Name, edir.Domain, edir.Trusted, edir.CertificateFP });
            // Checked separately, since two empty fingerprints would pass the comparison above.
            Assert.NotEmpty(edir.CertificateFP);
            AddEditeDirectoryModel twin = NewEDirectory("192.0.2.43");
            twin.eDirectoryServer.Name = edir.Name;
            // Another server with the same name fails validation.
            Assert.False(twin.ValidateServerDetails());
            EditThenDelete(edir.Host, () => { ISM.EditeDirectoryModel.eDirectoryServer.Host = "192.0.2.42"; ISM.EditeDirectory(); }, "192.0.2.42");
        }

        [Fact]
        public void CertificateFetchEndsOnAPipeFailure()
        {
            // With the service stopped, the pipe has no peer. The fetch must end within 30000 ms
            // with a false result event rather than hang.
            TestEnvironment.Net("stop");
            try
            {
                AddEditeDirectoryModel add = NewEDirectory("192.0.2.49");
                bool? fetched = null;
                add.OnCertificateUpdate += (ok, text) => fetched = ok;
                // Runs on the pool so that the wait below can bound it.
                Task<bool> fetch = Task.Run(() => add.FetchCertificate());
                Assert.True(fetch.Wait(30000));
                Assert.False(fetched);
            }
            finally
            {
                // Restarts the service whatever the outcome, since the other tests in the
                // collection start from a running one.
                TestEnvironment.StartService();
            }
        }
    }
}
