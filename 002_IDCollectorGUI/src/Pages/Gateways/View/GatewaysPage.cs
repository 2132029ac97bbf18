/*
 * Shows the identity servers held by a GatewaysModel in a grid, with a details pane below it, and
 * sends add, edit and delete actions through dialogs back to the model. Once a model is attached,
 * a 500 ms timer asks it to repopulate. Whenever the model raises OnServersListUpdate, the grid is
 * rebound (through the user's filter if it is on), each row gets a status icon, and the previous
 * selection and scroll position are restored. The selection is kept as a display name in
 * sSelectedServer and passed to the model, whose OnSelectedServerChange then refreshes the detail
 * labels. The filter controls only write into m_ServersFilter, so their effect shows at the next
 * rebind rather than at once.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IDCollectorGUI.Pages.Gateways.Model;
using IDCollectorGUI.UI_Infrastructure;
using IDCollectorGUI.Pages.Menu_Dialogs.Model;
using IDCollectorGUI.Utils.Pipe;
using IDCollectorGUI.Utils.Data;

namespace IDCollectorGUI.Pages.Gateways.View
{
    public partial class GatewaysPage : UserControl
    {
        /// <summary>
        /// Address opened by linkLabelSK_LinkClicked whenever the link label's text is anything
        /// other than "sk113021".
        /// </summary>
        internal const string skCloudUrl = "https://support.vendor.example/results/sk/sk181919";
        private GatewaysModel Model;
        /// <summary>
        /// Display name (the ColumnName/DisplayName value, not Name) of the selected server; it is
        /// empty when there is nothing to select and is used to find the row again after each
        /// rebind.
        /// </summary>
        private string sSelectedServer;
        /// <summary>
        /// Set while Model_OnServersListUpdate reassigns the grid's DataSource, so that the
        /// SelectionChanged events raised by rebinding are not taken as the user picking a server.
        /// </summary>
        private bool m_bRebindingServers = false;

        /// <summary>
        /// Builds the controls and the default filter, and subscribes to the global query-pool and
        /// filter-list managers. The model is not attached here, so the timer is not started yet.
        /// </summary>
        public GatewaysPage()
        {
            this.InitializeComponent();
            this.sSelectedServer = string.Empty;
            this.ConfigureUI();
            InitFilter();
            QueryPoolsManager.Instance.OnQueryPoolsChange +=
                new EventHandler(this.Instance_OnQueryPoolsChange);
            FiltersListManager.Instance.OnFiltersListChange +=
                new EventHandler(this.Instance_OnFiltersListChange);
            this.VisibleChanged += this.GatewaysPage_VisibleChanged;
            // The menu entry for adding an Identity and Trust server is shown only when
            // DataManipulator reports that feature as enabled. Model_OnServersListUpdate may later
            // disable it.
            this.InfinityIdentityToolStripMenuItem.Visible = DataManipulator.Instance.getIsInfinityIdentityEnabled();
        }

        /// <summary>
        /// Runs the parameterless constructor first, then attaches the model. DataSource is bound
        /// before the timer starts, so the first tick already has a grid to update.
        /// </summary>
        public GatewaysPage(GatewaysModel a_Model) :
            this()
        {
            this.Model = a_Model;
            this.ModelEventsSubscription();
            this.dataGridViewServersList.DataSource = this.Model.Servers;
            this.timerUIUpdater.Start();
            // Pipe errors from the model are forwarded to PipeErrorNotifier with this page as the
            // source.
            this.Model.OnPipeError += (x) => PipeErrorNotifier.RaiseNotification(this, x);
        }

        /// <summary>
        /// With UseFilter false the other fields are not read. "All" is the sentinel meaning no
        /// query-pool or filter-name restriction, and the empty name and host strings match every
        /// server because Contains("") is true.
        /// </summary>
        private void InitFilter()
        {
            m_ServersFilter = new IdentityServersFilter
            {
                UseFilter = false,
                NameFilter = string.Empty,
                HostFilter = string.Empty,
                QPFilter = "All",
                FilterByFilter = "All"
            };
        }

        private void ConfigureUI()
        {
            this.dataGridViewServersList.DoubleBuffered(true);
            // Columns come only from the designer, each bound through DataPropertyName;
            // auto-generation would add a column for every public property of the server model.
            this.dataGridViewServersList.AutoGenerateColumns = false;
            this.PopulateQueryPools();
            this.PopulateFiltersList();
        }

        /// <summary>
        /// Adds an "All" entry to the pool names. The combo is Sorted, so "All" takes its
        /// alphabetical place rather than the last position.
        /// </summary>
        private void PopulateQueryPools()
        {
            ComboBoxUpdater.Update(this.comboBoxQueryPool,
                QueryPoolsManager.Instance.QueryPoolsNames.Concat(new string[] { "All" }), null);
        }

        private void PopulateFiltersList()
        {
            ComboBoxUpdater.Update(this.comboBoxFiltersNames,
                FiltersListManager.Instance.FiltersListNames.Concat(new string[] { "All" }), null);
        }

        /// <summary>
        /// OnStateChange drives the title icon, OnServersListUpdate drives the grid rebuild, and
        /// OnSelectedServerChange drives the details pane.
        /// </summary>
        private void ModelEventsSubscription()
        {
            this.Model.OnStateChange += this.Model_OnGatewaysStatusUpdate;
            this.Model.OnServersListUpdate += this.Model_OnServersListUpdate;
            this.Model.OnSelectedServerChange += this.Model_OnSelectedServerChange;
        }

        /// <summary>
        /// Hides the two new-certificate values and their captions together; ShowNewCertInfo below
        /// is the reverse.
        /// </summary>
        private void HideNewCertInfo()
        {
            labelCertificateNewFPData.Visible = false;
            labelCertificateNewNameData.Visible = false;
            labelNewName.Visible = false;
            labelNewFP.Visible = false;
        }

        private void ShowNewCertInfo()
        {
            labelCertificateNewFPData.Visible = true;
            labelCertificateNewNameData.Visible = true;
            labelNewName.Visible = true;
            labelNewFP.Visible = true;
        }

        /// <summary>
        /// Called when the global query-pool list changes; it rebuilds the combo from scratch with
        /// the "All" entry added again.
        /// </summary>
        private void Instance_OnQueryPoolsChange(object sender, EventArgs e)
        {
            ComboBoxUpdater.Update(this.comboBoxQueryPool,
                QueryPoolsManager.Instance.QueryPoolsNames.Concat(new string[] { "All" }), this);
        }

        private void Instance_OnFiltersListChange(object sender, EventArgs e)
        {
            ComboBoxUpdater.Update(this.comboBoxFiltersNames,
                FiltersListManager.Instance.FiltersListNames.Concat(new string[] { "All" }), this);
        }

        private void Model_OnSelectedServerChange(object sender, EventArgs e)
        {
            this.updateSelectedServerData();
        }

        /// <summary>
        /// Fills the details pane from Model.SelectedServer, in one of three modes: nothing
        /// selected, an InfinityIdentity server, or a gateway. The gateway-only labels listed below
        /// are hidden in the first two modes and shown in the third.
        /// </summary>
        private void updateSelectedServerData()
        {
            List<Label> lablesToControl = new List<Label>()
            {
                labelIPAddress,
                labelIPAddressData,
                labelCertificateFP,
                labelCertificateFPData,
                labelCertificateName,
                labelCertificateNameData,
                labelCertificateNewFPData,
                labelCertificateNewNameData,
                labelVersionData,
                labelVersion,
                labelSharedSecret,
                labelSharedSecretData
            };

            // With no selection, every value label reads "None" and the fingerprint colour returns
            // to black, clearing any red or green set by displayTrustStatus.
            if (this.Model.SelectedServer == null)
            {
                displayLabels(lablesToControl, false);
                string noneString = "None";
                this.labelGWNameData.Text = noneString;
                this.labelIPAddressData.Text = noneString;
                this.labelQueryPoolData.Text = noneString;
                this.labelFilterData.Text = noneString;
                this.labelStateData.Text = noneString;
                this.labelStateDescriptionData.Text = noneString;
                this.labelCommentData.Text = noneString;
                this.labelCertificateFPData.Text = noneString;
                this.labelCertificateFPData.ForeColor = Color.Black;
                this.labelCertificateNameData.Text = noneString;
                this.labelCertificateNewFPData.Text = noneString;
                this.labelCertificateNewFPData.Visible = false;
                this.labelCertificateNewNameData.Text = noneString;
                this.labelCertificateNewNameData.Visible = false;
                this.labelLastEventTimeData.Text = noneString;
                this.labelLastHourEventsData.Text = noneString;
                this.labelTotalEventsSentData.Text = noneString;
                this.labelVersionData.Text = noneString;
            }
            else
            {
                // Identity and Trust servers have no address, certificate or version details to
                // show, so the pane shows a fixed name and only the shared fields.
                if (this.Model.SelectedServer is InfinityIdentity)
                {
                    InfinityIdentity curServer = (InfinityIdentity)this.Model.SelectedServer;

                    displayLabels(lablesToControl, false);
                    this.labelGWNameData.Text = "Identity and Trust";

                    // Disconnected with a positive ErrorCode shows the link label. Connected with
                    // a warning shows the warning text. Every other case, including disconnected
                    // with ErrorCode 0, falls back to StateDescription.
                    if (!curServer.Connected && curServer.ErrorCode > 0)
                    {
                        this.labelStateDescriptionData.Text = "Error: Refer to ";
                        this.linkLabelSK.Text = "sk181919";
                        this.linkLabelSK.Visible = true;
                    }
                    else if (curServer.Connected && !string.IsNullOrEmpty(curServer.WarningMessage))
                    {
                        this.labelStateDescriptionData.Text = curServer.WarningMessage;
                        this.linkLabelSK.Visible = false;
                    }
                    else
                    {
                        this.labelStateDescriptionData.Text = curServer.StateDescription;
                        this.linkLabelSK.Visible = false;
                    }
                    toolTip.SetToolTip(this.labelStateDescriptionData, this.labelStateDescriptionData.Text);
                }
                else
                {
                    // Showing the whole list also makes labelCertificateNewFPData and
                    // labelCertificateNewNameData visible, but not their captions labelNewFP and
                    // labelNewName.
                    displayLabels(lablesToControl, true);

                    this.labelGWNameData.Text = this.Model.SelectedServer.Name;
                    this.labelIPAddressData.Text = this.Model.SelectedServer.IPAddress;
                    this.labelCertificateFPData.Text = this.Model.SelectedServer.CertificateFP;
                    this.labelCertificateNameData.Text = this.Model.SelectedServer.CertificateName;
                    this.labelCertificateNewFPData.Text = this.Model.SelectedServer.NewCertificateFP;
                    this.labelCertificateNewNameData.Text = this.Model.SelectedServer.NewCertificateName;
                    // The BC flag picks between two fixed version captions; the server's actual
                    // version is not shown.
                    this.labelVersionData.Text = this.Model.SelectedServer.BC ? "Pre R80.10" : "R80.10 && Above";
                    displayTrustStatus();

                    toolTip.SetToolTip(this.labelStateDescriptionData, this.Model.SelectedServer.StateDescription);
                    // A description starting with "Error" is replaced in the label by a short
                    // prefix and the link label. The tooltip set just above still carries the full
                    // text.
                    if (!this.Model.SelectedServer.StateDescription.StartsWith("Error"))
                    {
                        this.labelStateDescriptionData.Text = this.Model.SelectedServer.StateDescription;
                        this.linkLabelSK.Visible = false;
                    }
                    else
                    {
                        this.linkLabelSK.Text = "sk113021";
                        this.labelStateDescriptionData.Text = "Error: Refer to ";
                        this.linkLabelSK.Visible = true;
                    }
                }

                // These fields apply to both kinds of server, so they are set after the
                // type-specific branch.
                this.labelStateData.Text = this.Model.SelectedServer.Connected ? "Connected" : "Disconnected";
                this.labelCommentData.Text = this.Model.SelectedServer.Comment;
                this.labelQueryPoolData.Text = this.Model.SelectedServer.QueryPool;
                this.labelFilterData.Text = this.Model.SelectedServer.FilterName;
                this.labelLastEventTimeData.Text = this.Model.SelectedServer.LastSent;
                this.labelLastHourEventsData.Text = this.Model.SelectedServer.TotalEventsLastHour.ToString();
                this.labelTotalEventsSentData.Text = this.Model.SelectedServer.TotalEvents.ToString();

                // labelGWNameData and labelCommentData have a 180-pixel maximum width in the
                // designer, so long values are cut off; the tooltip shows the full text.
                toolTip.SetToolTip(this.labelGWNameData, this.labelGWNameData.Text);
                toolTip.SetToolTip(this.labelCommentData, this.labelCommentData.Text);
            }
        }

        /// <summary>
        /// Sets Visible on every label in the list to the same value; an empty list changes
        /// nothing.
        /// </summary>
        private void displayLabels(List<Label> lablesToDisplay, bool displaySetting)
        {
            foreach (Label lableToDisplay in lablesToDisplay)
            {
                lableToDisplay.Visible = displaySetting;
            }
        }

        /// <summary>
        /// A pending new certificate turns the fingerprint red even when the server is trusted.
        /// Without one, trusted gives green and untrusted gives red.
        /// </summary>
        private void displayTrustStatus()
        {
            if (this.Model.SelectedServer.HasNewCert)
            {
                this.labelCertificateFPData.ForeColor = Color.Red;
            }
            else if (this.Model.SelectedServer.IsServerTrusted)
            {
                this.labelCertificateFPData.ForeColor = Color.Green;
            }
            else
            {
                this.labelCertificateFPData.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// true shows the "ok" title icon and false shows the "error" one.
        /// </summary>
        private void Model_OnGatewaysStatusUpdate(bool obj)
        {
            this.pictureBoxStatus.Image = obj ? Properties.Resources.identity_servers_ok : Properties.Resources.identity_servers_error;
        }

        /// <summary>
        /// Rebuilds the grid after the model reports a list update. The order matters: rebind with
        /// the flag set, fill the icons, clear the flag, restore the selection, tell the model,
        /// then restore the scroll position.
        /// </summary>
        private void Model_OnServersListUpdate(object sender, EventArgs e)
        {
            this.m_bRebindingServers = true;
            // Read before rebinding, because a new DataSource resets the scroll position; -1 means
            // no row was visible.
            int iFirstDisplayedScrollingRowIndex = this.dataGridViewServersList.FirstDisplayedScrollingRowIndex;
            if (this.m_ServersFilter.UseFilter)
            {
                // Filtering builds a new List snapshot, so the grid then shows a copy rather than
                // Model.Servers itself. Contains and Equals are case-sensitive: a name filter of
                // "gw" matches "gw-east" but not "GW-East".
                this.dataGridViewServersList.DataSource = this.Model.Servers.Where(server => server.Name.Contains(this.m_ServersFilter.NameFilter)
                                                       && server.IPAddress.Contains(this.m_ServersFilter.HostFilter)
                                                       && (this.m_ServersFilter.QPFilter.Equals("All") || server.QueryPool.Equals(this.m_ServersFilter.QPFilter))
                                                       && (this.m_ServersFilter.FilterByFilter.Equals("All") || server.FilterName.Equals(this.m_ServersFilter.FilterByFilter))).ToList();
            }
            else
            {
                this.dataGridViewServersList.DataSource = this.Model.Servers;
            }

            bool bIsInfinityIdentityPresent = false;
            // Each row's bound item is cast to IdentityServerModel, so every item in Model.Servers
            // is expected to be of that type.
            foreach (DataGridViewRow currentRow in this.dataGridViewServersList.Rows)
            {
                IdentityServerModel server = (IdentityServerModel)currentRow.DataBoundItem;
                DataGridViewImageCell cell = new DataGridViewImageCell();
                if (server is InfinityIdentity)
                {
                    bIsInfinityIdentityPresent = true;
                    if (!server.Enabled)
                    {
                        cell.Value = Properties.Resources.next__grey_16;
                    }
                    else if (!server.Connected)
                    {
                        cell.Value = Properties.Resources.next__red_16;
                    }
                    else if (!string.IsNullOrEmpty(((InfinityIdentity)server).WarningMessage))
                    {
                        cell.Value = Properties.Resources.next__orange_16;
                    }
                    else
                    {
                        cell.Value = Properties.Resources.next__green_16;
                    }
                }
                else
                {
                    if (!server.Enabled)
                    {
                        cell.Value = Properties.Resources.gateway__grey_16;
                    }
                    else if (server.Connected)
                    {
                        cell.Value = Properties.Resources.gateway__green_16;
                    }
                    else
                    {
                        cell.Value = Properties.Resources.gateway__red_16;
                    }
                }
                // The image column has no data property, so the image is set per row after every
                // bind (its value, since Mono's grid misplaces a replaced cell). Precedence is
                // disabled, then disconnected, then warning (Identity and Trust only), then connected.
                currentRow.Cells["ColumnState"].Value = cell.Value;

                // Until the model's TimeLimitChangeEnabled time has passed, the row named
                // ChangedEnabledServerName shows ChangedEnabledNewValue instead of the value the
                // refresh brought in. Its checkbox stays read-only and selected until then.
                if (this.Model.TimeLimitChangeEnabled.CompareTo(DateTimeOffset.Now) > 0)
                {
                    if (server.Name == this.Model.ChangedEnabledServerName)
                    {
                        currentRow.Cells["ColumnEnabled"].Value = this.Model.ChangedEnabledNewValue;
                        currentRow.Cells["ColumnEnabled"].Selected = true;
                        currentRow.Cells["ColumnEnabled"].ReadOnly = true;
                    }
                }
            }
            // While an Identity and Trust server is listed, the menu entry to add another one is
            // disabled. Only the rows currently shown are checked, so one hidden by the filter
            // does not count.
            this.InfinityIdentityToolStripMenuItem.Enabled = !bIsInfinityIdentityPresent;
            // Cleared before the selection is restored, so the selection changes below go through
            // dataGridViewServersList_SelectionChanged as usual.
            this.m_bRebindingServers = false;
            if (this.Model.Servers.Count > 0)
            {
                this.dataGridViewServersList.ClearSelection();
                DataGridViewRow selectRow = null;
                // First() throws when no row has the remembered display name, for example after a
                // delete, a rename or filtering. The catch then falls back to the first server in
                // the unfiltered model list.
                try
                {
                    selectRow = this.dataGridViewServersList.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["ColumnName"].Value.ToString().Equals(sSelectedServer)).First();
                    selectRow.Selected = true;
                }
                catch
                {
                    this.sSelectedServer = this.Model.Servers[0].DisplayName;
                }
            }
            else
            {
                // With no servers at all the selection becomes empty, and SetSelectedServer below
                // receives the empty string.
                this.sSelectedServer = string.Empty;
            }
            this.Model.SetSelectedServer(this.sSelectedServer);

            // The old scroll row is restored only if both indexes are valid and it still exists.
            // For example, 12 with a new 10-row list is skipped, and the grid keeps its own
            // position.
            if (iFirstDisplayedScrollingRowIndex != -1 &&
                this.dataGridViewServersList.FirstDisplayedScrollingRowIndex != -1 &&
                iFirstDisplayedScrollingRowIndex < this.dataGridViewServersList.Rows.Count)
            {
                this.dataGridViewServersList.FirstDisplayedScrollingRowIndex = iFirstDisplayedScrollingRowIndex;
            }

            // Edit and delete are disabled when the model has no servers. This counts the
            // unfiltered list, so they stay enabled when the filter hides every row.
            this.enableServerActions(this.Model.Servers.Count > 0);
        }

        /// <summary>
        /// Keeps the toolbar buttons and the context-menu items in step, so neither path can act
        /// when the other is disabled.
        /// </summary>
        private void enableServerActions(bool a_bEnable)
        {
            buttonDeleteServer.Enabled = a_bEnable;
            buttonEditServer.Enabled = a_bEnable;
            deleteToolStripMenuItem.Enabled = a_bEnable;
            editToolStripMenuItem.Enabled = a_bEnable;
        }

        /// <summary>
        /// Fires every 500 ms, the interval set in the designer. The grid is rebuilt only when the
        /// model answers by raising OnServersListUpdate.
        /// </summary>
        private void timerUIUpdater_Tick(object sender, EventArgs e)
        {
            this.Model.PopulateServers();
        }

        /// <summary>
        /// Reloads both combo lists each time the page becomes visible, in addition to the change
        /// events from the managers.
        /// </summary>
        private void GatewaysPage_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                PopulateQueryPools();
                PopulateFiltersList();
            }
        }

        /// <summary>
        /// Ignored while rebinding. Otherwise the model is told only when the display name actually
        /// differs, so reselecting the same row does not trigger a details refresh.
        /// </summary>
        private void dataGridViewServersList_SelectionChanged(object sender, EventArgs e)
        {
            if (!m_bRebindingServers && this.dataGridViewServersList.SelectedRows.Count > 0)
            {
                string sSelected = (string)this.dataGridViewServersList.SelectedRows[0].Cells["ColumnName"].Value;
                if (!this.sSelectedServer.Equals(sSelected))
                {
                    this.sSelectedServer = sSelected;
                    Model.SetSelectedServer(this.sSelectedServer);
                }
            }
        }

        /// <summary>
        /// Hover, leave, down and up swap only the flat border colour, using the shared toolbar
        /// style. Senders that are not buttons are ignored.
        /// </summary>
        private void toolbarButton_MouseHover(object sender, EventArgs e)
        {
            ButtonBase toolbarButton = sender as ButtonBase;
            if (toolbarButton != null)
            {
                toolbarButton.FlatAppearance.BorderColor = StylesProvider.getInstance().ToolbarButton.HoverBorder;
            }
        }

        private void toolbarButton_MouseLeave(object sender, EventArgs e)
        {
            ButtonBase toolbarButton = sender as ButtonBase;
            if (toolbarButton != null)
            {
                toolbarButton.FlatAppearance.BorderColor = StylesProvider.getInstance().ToolbarButton.NormalBorder;
            }
        }

        private void toolbarButton_MouseDown(object sender, MouseEventArgs e)
        {
            ButtonBase toolbarButton = sender as ButtonBase;
            if (toolbarButton != null)
            {
                toolbarButton.FlatAppearance.BorderColor = StylesProvider.getInstance().ToolbarButton.DownBorder;
            }
        }

        private void toolbarButton_MouseUp(object sender, MouseEventArgs e)
        {
            ButtonBase toolbarButton = sender as ButtonBase;
            if (toolbarButton != null)
            {
                toolbarButton.FlatAppearance.BorderColor = StylesProvider.getInstance().ToolbarButton.NormalBorder;
            }
        }

        /// <summary>
        /// The dialog shows sSelectedServer, which is a display name. The model is called only when
        /// the dialog returns OK.
        /// </summary>
        private void buttonDeleteServer_Click(object sender, EventArgs e)
        {
            MessageDlg dlg = new MessageDlg("Delete Identity Server",
                                            "Are you sure you want to delete the server?",
                                            "Server Name: " + this.sSelectedServer,
                                            IDCollectorGUI.UI_Infrastructure.MessageDlgButtons.YesNo);

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                var currentGateway = this.Model.Servers.FirstOrDefault(x => x.DisplayName == sSelectedServer);
                // DeleteIdentityServer takes the server's Name, so the display name is mapped back
                // through the model list. If no server matches, the display name itself is passed.
                string gatewayName = currentGateway != null ? currentGateway.Name : sSelectedServer;

                this.Model.DeleteIdentityServer(gatewayName);
            }
        }

        /// <summary>
        /// Opens the Add submenu of the context menu directly under the button, at an offset equal
        /// to the button's height.
        /// </summary>
        private void buttonNewServer_Click(object sender, EventArgs e)
        {
            this.contextMenuStripServerActions.Show(this.buttonNewServer, new Point(0, this.buttonNewServer.Size.Height));
        }

        /// <summary>
        /// Edits whatever the model exposes as EditModel. The type test is an exact match, so only
        /// a plain AddEditGatewayModel gets the gateway dialog, and any other type is cast to
        /// AddEditIDNModel.
        /// </summary>
        private void buttonEditServer_Click(object sender, EventArgs e)
        {
            AddEditModel editServerInfo = this.Model.EditModel;
            Type typeServerInfo = editServerInfo.GetType();
            if (typeServerInfo.Equals(typeof(AddEditGatewayModel)))
            {
                AddEditGatewayModel addEditGatewayModel = (AddEditGatewayModel)editServerInfo;
                AddEditGatewayDlg dlg = new AddEditGatewayDlg(addEditGatewayModel);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // A rename clears the remembered display name, so the next rebind falls back
                    // to the first server instead of searching for the old name.
                    if (addEditGatewayModel.NameChanged)
                    {
                        this.sSelectedServer = string.Empty;
                    }
                    this.Model.SaveServerChanges();
                }
                else
                {
                    // Cancelling the gateway dialog calls RemoveTestServer. The Identity and Trust
                    // branch has no such call.
                    this.Model.RemoveTestServer();
                }
            }
            else
            {
                AddEditIDNModel addEditIdnModel = (AddEditIDNModel)editServerInfo;
                AddEditIDNDlg dlg = new AddEditIDNDlg(addEditIdnModel);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    this.Model.SaveIdnServer(addEditIdnModel);
                }
            }
        }

        /// <summary>
        /// RowIndex -1 is the header row, so double-clicking a column header does not open the
        /// editor.
        /// </summary>
        private void dataGridViewServersList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                this.buttonEditServer_Click(this, null);
            }
        }

        /// <summary>
        /// This and the four handlers below only update m_ServersFilter; the grid changes at the
        /// next rebind.
        /// </summary>
        private void textBoxNameFilter_TextChanged(object sender, EventArgs e)
        {
            this.m_ServersFilter.NameFilter = textBoxNameFilter.Text;
        }

        private void textBoxHostFilter_TextChanged(object sender, EventArgs e)
        {
            this.m_ServersFilter.HostFilter = textBoxHostFilter.Text;
        }

        private void comboBoxQueryPool_SelectedValueChanged(object sender, EventArgs e)
        {
            this.m_ServersFilter.QPFilter = comboBoxQueryPool.Text;
        }

        private void comboBoxFiltersNames_SelectedValueChanged(object sender, EventArgs e)
        {
            this.m_ServersFilter.FilterByFilter = comboBoxFiltersNames.Text;
        }

        private void checkBoxFilter_CheckedChanged(object sender, EventArgs e)
        {
            this.m_ServersFilter.UseFilter = checkBoxFilter.Checked;
        }

        /// <summary>
        /// Wired to CellMouseDown. On a right click it moves the single selection to the row under
        /// the cursor before the context menu opens, so Edit and Delete act on that row.
        /// </summary>
        private void dataGridViewServersList_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Right) && (e.RowIndex != -1))
            {

                if (dataGridViewServersList.SelectedRows.Count > 0)
                {
                    dataGridViewServersList.SelectedRows[0].Selected = false;
                }

                dataGridViewServersList.Rows[e.RowIndex].Selected = true;
            }
        }

        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.buttonEditServer_Click(this, null);
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.buttonDeleteServer_Click(this, null);
        }

        /// <summary>
        /// The URL depends on the text the link label shows at the time. updateSelectedServerData
        /// sets that text for each error case.
        /// </summary>
        private void linkLabelSK_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (linkLabelSK.Text == "sk113021")
            {
                Process.Start("https://supportcenter.vendor.example/supportcenter/portal?eventSubmit_doGoviewsolutiondetails=&solutionid=sk113021&partition=Advanced&product=Identity");
            }
            else
            {
                Process.Start(skCloudUrl);
            }
        }

        /// <summary>
        /// OK saves the new gateway through the model, and cancel calls RemoveTestServer, the same
        /// as the edit path.
        /// </summary>
        private void securityGatewayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddEditGatewayDlg dlg = new AddEditGatewayDlg(this.Model.AddModel);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.Model.SaveNewServer();
            }
            else
            {
                this.Model.RemoveTestServer();
            }
        }

        private void InfinityIdentityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var cloudCredentials = DataManipulator.Instance.getCloudCredentials();
            // The add dialog opens only when cloud credentials have a non-empty ClientId;
            // otherwise an error box is shown and nothing is added.
            if (cloudCredentials.ClientId != "")
            {
                AddEditIDNModel editServerInfo = this.Model.AddModelIDN;
                AddEditIDNDlg dlg = new AddEditIDNDlg(editServerInfo);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    this.Model.SaveIdnServer(editServerInfo);
                }
            }
            else
            {
                MessageBox.Show("Cloud Credentials are not configured", "Identity and Trust Server Configuration", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region Filter properties

        /// <summary>
        /// Holds the filter state that the filter controls write into and that
        /// Model_OnServersListUpdate reads.
        /// </summary>
        public struct IdentityServersFilter
        {
            public bool UseFilter;
            public string NameFilter;
            public string HostFilter;
            public string QPFilter;
            public string FilterByFilter;
        }

        /// <summary>
        /// A struct field, so statements such as m_ServersFilter.NameFilter = ... change it in
        /// place. If it became a property, those assignments would no longer compile, because the
        /// property would return a copy.
        /// </summary>
        private IdentityServersFilter m_ServersFilter;
        #endregion Filter properties
    }
}
