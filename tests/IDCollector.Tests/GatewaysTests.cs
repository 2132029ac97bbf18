/*
 * Drives the Identity Servers page through GatewaysModel and its add and edit models against the
 * running service. Each test adds or changes gateways, then checks what the list shows. The
 * instance constructor starts the service before every test, so one that stops it doesn't leave
 * the next without it. AddGateway and Listed are the shared steps. Listed polls PopulateServers
 * until a condition holds, instead of checking once. Every test uses its own gateway name and
 * 192.0.2.x address, so gateways left by other tests never match its lookups.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IDCollectorGUI.Pages.Gateways.Model;
using IDCollectorGUI.Pages.Gateways.View;
using IDCollectorGUI.Pages.Menu_Dialogs.Model;
using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Utils.Pipe;
using Xunit;
using Status = IDCollectorGUI.Pages.Gateways.Model.AddEditGatewayModel.TestServerStatus;

namespace IDCollector.Tests
{
    /// <summary>The Identity Servers page's jobs through its models, against the service stand-in.</summary>
    [Collection("Program")]
    public class GatewaysTests
    {
        static GatewaysTests() { TestEnvironment.Init(); }

        /// <summary>
        /// xUnit creates a new instance for every test, so this runs before each one.
        /// </summary>
        public GatewaysTests() { TestEnvironment.StartService(); }

        private static GatewaysModel Gateways { get { return TestEnvironment.Model.Gateways; } }

        /// <summary>A new gateway's editor filled in as the user fills AddEditGatewayDlg.</summary>
        private static AddEditGatewayModel NewGateway(string name, string ip, string secret)
        {
            AddEditGatewayModel add = Gateways.AddModel;
            add.IdentityServer.Name = name;
            add.IdentityServer.IPAddress = ip;
            add.IdentityServer.SharedSecret = secret;
            add.IdentityServer.Comment = "comment of " + name;
            return add;
        }

        /// <summary>Add › Security Gateway, Test › Trust unless untrusted, then OK: the dialog validates, the page saves.</summary>
        internal static void AddGateway(string name, string ip, bool trusted = true)
        {
            // The secret must not be empty: GatewayWithoutSecretFailsValidation shows that an
            // empty secret fails validation.
            AddEditGatewayModel add = NewGateway(name, ip, "secret");
            add.IdentityServer.IsServerTrusted = trusted;
            // Validation runs before SaveNewServer, in the same order as the dialog's OK, and has
            // to pass for the save to be meaningful.
            Assert.True(add.ValidateServerDetails());
            Gateways.SaveNewServer();
        }

        /// <summary>Refreshes the list as the page's timer does until the named server meets the condition.</summary>
        internal static IdentityServerModel Listed(string name, Func<IdentityServerModel, bool> condition)
        {
            // The condition is given null while the name is not listed. Conditions that read
            // fields must therefore test for null first, and s == null waits for a removal.
            IdentityServerModel server = null;
            Assert.True(TestEnvironment.WaitFor(() =>
            {
                Gateways.PopulateServers();
                server = Gateways.Servers.FirstOrDefault(s => s.Name == name);
                return condition(server);
            }), name);
            // Returns the server found by the last poll, the one that met the condition. The name
            // is the failure message if the wait runs out.
            return server;
        }

        [Fact]
        public void TestedGatewayIsUntrustedUntilTrustedThenSucceeds()
        {
            AddEditGatewayModel add = NewGateway("gw tested", "192.0.2.10", "secret");
            // Status updates are queued in a BlockingCollection, so each can be awaited in the
            // order it arrived.
            var statuses = new BlockingCollection<Status>();
            add.OnServerTestStatusUpdate += statuses.Add;
            // Waits up to 35000 ms for the next status and fails the test if none comes.
            Func<Status> next = () => { Status s; Assert.True(statuses.TryTake(out s, 35000)); return s; };

            add.TestServer();
            Assert.Equal(Status.TESTING, next());
            // An untrusted first test must still fill CertificateFP, since trusting needs a
            // fingerprint to accept.
            Assert.Equal(Status.UNTRUSTED_CERT, next());
            Assert.NotEqual("", add.IdentityServer.CertificateFP);

            // Trusting starts a new test run, which reports TESTING again before SUCCESS.
            add.TrustServer();
            Assert.Equal(Status.TESTING, next());
            Assert.Equal(Status.SUCCESS, next());

            Gateways.RemoveTestServer();
            // Removing the test server is only confirmed once DataManipulator no longer returns
            // it.
            Assert.True(TestEnvironment.WaitFor(() => DataManipulator.Instance.getTestIdentityServer() == null));
        }

        [Fact]
        public void GatewayWithoutSecretFailsValidation()
        {
            AddEditGatewayModel add = NewGateway("gw no secret", "192.0.2.11", "");
            string error = null;
            // The handler keeps the last message reported, which is the one compared below.
            add.OnServerSharedSecretValidityUpdate += (model, message) => error = message;
            Assert.False(add.ValidateServerDetails());
            Assert.Equal("Shared Secret can not be empty", error);
        }

        [Fact]
        public void GatewayDialogShowsTheFieldErrorOfAnEmptyName()
        {
            AddEditGatewayModel add = NewGateway("", "192.0.2.12", "secret");
            // The dialog is created around the model before validating, and the error is then read
            // from the dialog's own ErrorProvider.
            using (var dialog = new AddEditGatewayDlg(add))
            {
                Assert.False(add.ValidateServerDetails());
                // errorProvider is a private field, so it is read by reflection. Single fails
                // unless exactly one textBoxObjectName control exists.
                ErrorProvider errors = (ErrorProvider)typeof(AddEditGatewayDlg).GetField("errorProvider", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                Assert.Equal("Name can not be empty", errors.GetError(dialog.Controls.Find("textBoxObjectName", true).Single()));
            }
        }

        [Fact]
        public void SavedGatewayIsListedWithItsFields()
        {
            AddGateway("gw saved", "192.0.2.20");
            // Waiting for Connected, not just for the entry, ensures the trusted gateway has been
            // reached before its fields are read.
            IdentityServerModel listed = Listed("gw saved", s => s != null && s.Connected);
            Assert.Equal("192.0.2.20", listed.IPAddress);
            Assert.Equal("comment of gw saved", listed.Comment);
            Assert.True(listed.Enabled);
        }

        [Fact]
        public void PageListsGatewayWithItsStatusIconAndDetails()
        {
            AddGateway("gw shown", "192.0.2.25");
            Listed("gw shown", s => s != null && s.Connected);
            using (var form = new Form())
            {
                // The page gets its own new GatewaysModel, so the row must come from what the page
                // loads by itself, not from the shared model.
                var page = new GatewaysPage(new GatewaysModel()) { Dock = DockStyle.Fill };
                form.Controls.Add(page);
                form.Show();
                Func<string, Control> find = name => page.Controls.Find(name, true).Single();
                var grid = (DataGridView)find("dataGridViewServersList");
                DataGridViewRow row = null;
                Assert.True(TestEnvironment.WaitFor(() =>
                {
                    // DoEvents lets the page's pending updates run on this thread. The loop ends
                    // once the row exists and its state cell holds the status Bitmap.
                    Application.DoEvents();
                    row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => "gw shown".Equals(r.Cells["ColumnName"].FormattedValue));
                    return row != null && row.Cells["ColumnState"].Value is Bitmap;
                }));
                Assert.Equal("192.0.2.25", row.Cells["ColumnIP"].FormattedValue);

                // Clearing first leaves this row as the only selection, which fills the detail
                // labels checked below.
                grid.ClearSelection();
                row.Selected = true;
                Assert.Equal("gw shown", find("labelGWNameData").Text);
                Assert.Equal("192.0.2.25", find("labelIPAddressData").Text);
                Assert.Equal("Connected", find("labelStateData").Text);
            }
        }

        [Fact]
        public void GatewaySavedWithoutTrustIsNotConnected()
        {
            AddGateway("gw untrusted", "192.0.2.26", false);
            // The wait is for this exact state text, and only then is Connected read as false.
            Assert.False(Listed("gw untrusted", s => s != null && s.StateDescription == "Gateway certificate untrusted").Connected);
        }

        [Fact]
        public void DisabledGatewayIsListedDisabled()
        {
            AddGateway("gw disabled", "192.0.2.21");
            // The page's Enabled column is bound to this property.
            Listed("gw disabled", s => s != null).Enabled = false;
            // A later refresh must still show the gateway disabled, so the change did not stay in
            // the list object alone.
            Listed("gw disabled", s => !s.Enabled);
        }

        [Fact]
        public void EditedGatewayIsListedUnderItsNewName()
        {
            AddGateway("gw old name", "192.0.2.22");
            Listed("gw old name", s => s != null);
            // EditModel is taken after SetSelectedServer, so the edit model is for this gateway.
            Gateways.SetSelectedServer("gw old name");
            var edit = (AddEditGatewayModel)Gateways.EditModel;
            edit.IdentityServer.Name = "gw new name";
            Assert.True(edit.ValidateServerDetails());
            // The edit leaves the shared secret empty: the test and the save keep the stored one.
            var statuses = new BlockingCollection<Status>();
            edit.OnServerTestStatusUpdate += statuses.Add;
            // Trusting runs the server test, which must reach SUCCESS before SaveServerChanges is
            // called.
            edit.TrustServer();
            Assert.Equal(Status.TESTING, ServiceTests.Take(statuses, 35000));
            Assert.Equal(Status.SUCCESS, ServiceTests.Take(statuses, 35000));
            Gateways.SaveServerChanges();

            // The address is unchanged under the new name, and the old name is gone, so the edit
            // renames the gateway rather than adding a copy.
            Assert.Equal("192.0.2.22", Listed("gw new name", s => s != null).IPAddress);
            Assert.DoesNotContain(Gateways.Servers, s => s.Name == "gw old name");
        }

        [Fact]
        public void DeletedGatewayIsNoLongerListed()
        {
            AddGateway("gw deleted", "192.0.2.23");
            Listed("gw deleted", s => s != null);
            Gateways.DeleteIdentityServer("gw deleted");
            Listed("gw deleted", s => s == null);
        }

        [Fact]
        public void IdentityAndTrustSavedWithCloudCredentialsIsListedThenDeleted()
        {
            // What Menu › Cloud Settings sends on OK.
            IDCLibApi.Instance.SendMessage(new PipeMsgWithParam<bool>("CLOUD", pipeData.pipeSignalMessageIDs.IDC_MSG_CLOUD_CREDENTIALS_SET,
                DataManipulator.Instance.getStringCloudCredentialsInfo(new CloudConfiguration("key-1", "client-1", "cloud.example.com"), true), (m, r, v) => { }));
            // Adding the Identity and Trust server waits until the saved credentials can be read
            // back with this client id.
            Assert.True(TestEnvironment.WaitFor(() => DataManipulator.Instance.getCloudCredentials().ClientId == "client-1"));

            AddEditIDNModel add = Gateways.AddModelIDN;
            add.IdentityServer.Comment = "comment of idn";
            // No name is set, yet the server appears as "Infinity Identity" of type
            // InfinityIdentity, shown as "Identity and Trust".
            Gateways.SaveIdnServer(add);

            IdentityServerModel listed = Listed("Infinity Identity", s => s is InfinityIdentity);
            Assert.Equal("comment of idn", listed.Comment);
            Assert.Equal("Identity and Trust", listed.DisplayName);

            Gateways.DeleteIdentityServer("Infinity Identity");
            Listed("Infinity Identity", s => s == null);
        }

        [Fact]
        public void EnabledChangeWithServiceStoppedIsReportedAsPipeError()
        {
            AddGateway("gw unreachable", "192.0.2.24");
            IdentityServerModel listed = Listed("gw unreachable", s => s != null);
            var errors = new BlockingCollection<string>();
            Action<string> onError = errors.Add;
            Gateways.OnPipeError += onError;
            try
            {
                // With the service stopped, the Enabled change can't be delivered, and the model
                // must report this through OnPipeError within 15000 ms.
                TestEnvironment.Net("stop");
                listed.Enabled = false;
                string error;
                Assert.True(errors.TryTake(out error, 15000));
                Assert.Equal("Failed changing gateway gw unreachable state", error);
            }
            finally
            {
                // Unsubscribing and restarting in finally leaves the shared model and the service
                // as later tests expect, even when an assertion above fails.
                Gateways.OnPipeError -= onError;
                TestEnvironment.StartService();
            }
        }
    }
}
