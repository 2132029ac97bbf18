/*
 * Shows identity sources in a grid bound to the model's source list, with a detail panel for the
 * selected source and a filter bar above it. A 500 ms timer calls Model.PopulateServers, and the
 * model's OnServersListUpdate rebinds the grid (filtered or whole), sets status icons and restores
 * selection and scroll position. Selecting a row sends its Host value to the model through
 * SetSelectedServer, and the model answers with OnSelectedServerChange, which fills the detail
 * labels. Add, edit and delete open modal dialogs over model-supplied edit models and then call
 * the matching model method. The model constructor chains to the parameterless one, so the
 * controls exist before any model event is wired.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IDCollectorGUI.Pages.Identity_Sources.Model;
using System.Drawing;
using IDCollectorGUI.UI_Infrastructure;
using System.Threading;

namespace IDCollectorGUI.Pages.Identity_Sources.View
{
    public partial class IdentitySourcesPage : UserControl
    {
        /// <summary>
        /// Placeholder for the detail labels when no source is selected; it matches the text the
        /// labels start with.
        /// </summary>
        private const string NONE_VAL = "None";
        /// <summary>
        /// True only while the grid is rebound and its status cells filled, so SelectionChanged
        /// events caused by the rebind are not sent back to the model.
        /// </summary>
        private bool m_bRebindingServers = false;
        /// <summary>
        /// Set only by the model-taking constructor; the handlers dereference it, and the timer
        /// that drives refreshes is started only there.
        /// </summary>
        private IdentitySourcesModel Model;

        public IdentitySourcesPage()
        {
            InitializeComponent();
            // Turns on double buffering for the grid through an extension method, since the grid
            // is rebound on every timer tick.
            dataGridViewServersList.DoubleBuffered(true);
            // Must be non-null before any row is selected, because the SelectionChanged handler
            // calls Equals on it and the rebind compares Host cells against it.
            sSelectedServerIP = string.Empty;
            InitFilter();
            // The combo gets the known domain names plus "All"; because the combo is Sorted, "All"
            // is placed by sort order, not last.
            ComboBoxUpdater.Update(comboBoxDomainFilter, DomainsManager.Instance.DomainNames.Concat(new string[] { "All" }), null);
            DomainsManager.Instance.OnDomainsChange += new EventHandler(DomainsManager_OnDomainsChange);
        }

        public IdentitySourcesPage(IdentitySourcesModel a_Model)
            : this()
        {
            this.Model = a_Model;
            // Subscribing before the timer starts ensures the first list update raised during a
            // tick has a handler.
            ModelEventsSubscription();
            ConfigureUI();
            timerUIUpdater.Start();

            // Pipe errors are forwarded to PipeErrorNotifier with this control as the source.
            this.Model.OnPipeError += new Action<string>((x) => Utils.Pipe.PipeErrorNotifier.RaiseNotification(this, x));

            this.Model.OnSourceDeleteFailure += new Action<string>(Model_OnSourceDeleteFailure);
            this.Model.OnPeriodicFetchStatusUpdate += new Action<object, bool>(Model_OnPeriodicFetchStatusUpdate);
        }

        /// <summary>
        /// obj is the source name. BeginInvoke runs the dialog on the UI thread and returns without
        /// waiting for it to close.
        /// </summary>
        void Model_OnSourceDeleteFailure(string obj)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                MessageDlg messageDlg = new MessageDlg("Can not delete the identity source", "The Identity Source is currently being used", string.Format("Identity Source Name: {0}", obj), MessageDlgButtons.OK);
                messageDlg.ShowDialog();
            }));
        }

        /// <summary>
        /// Refills the domain filter whenever the set of domains changes; unlike the constructor,
        /// it passes this control as the third argument.
        /// </summary>
        void DomainsManager_OnDomainsChange(object sender, EventArgs e)
        {
            ComboBoxUpdater.Update(comboBoxDomainFilter, DomainsManager.Instance.DomainNames.Concat(new string[] { "All" }), this);
        }

        /// <summary>
        /// Name, Host and Site are matched with case-sensitive String.Contains; Domain must be
        /// equal unless it is "All".
        /// </summary>
        public struct IdentitySourcesFilter
        {
            public bool UseFilter;
            public string NameFilter;
            public string HostFilter;
            public string DomainFilter;
            public string SiteFilter;
        }
        /// <summary>
        /// A struct held in a field, so the handlers' assignments change it in place; it is read
        /// only during a rebind, so edits take effect on the next timer tick.
        /// </summary>
        private IdentitySourcesFilter m_SourcesFilter;

        /// <summary>
        /// Empty Name, Host and Site strings make Contains match any source once filtering is
        /// turned on.
        /// </summary>
        private void InitFilter()
        {
            m_SourcesFilter = new IdentitySourcesFilter();
            m_SourcesFilter.UseFilter = false;
            m_SourcesFilter.NameFilter = string.Empty;
            m_SourcesFilter.HostFilter = string.Empty;
            m_SourcesFilter.DomainFilter = string.Empty;
            m_SourcesFilter.SiteFilter = string.Empty;
        }

        private void ConfigureUI()
        {
            // Stops the grid from adding a column for each model property, so only the designer
            // columns appear, bound through their DataPropertyName.
            dataGridViewServersList.AutoGenerateColumns = false;
            dataGridViewServersList.DataSource = Model.Servers;
        }

        /// <summary>
        /// Edit and delete act on Model.SelectedServer, so they are enabled only while the model
        /// has at least one source.
        /// </summary>
        private void enableServerActions(bool a_bEnable)
        {
            buttonDeleteServer.Enabled = a_bEnable;
            buttonEditServer.Enabled = a_bEnable;
            editToolStripMenuItem.Enabled = a_bEnable;
            deleteToolStripMenuItem.Enabled = a_bEnable;

        }

        private void ModelEventsSubscription()
        {
            //Add subscriptions to changes that will be made by the model
            //Servers list is being populated in the timer tick
            Model.OnServersListUpdate += new EventHandler(Model_OnServersListUpdate);
            // The model's overall state controls which header image is shown.
            Model.OnStateChange += new Action<bool>(Model_OnIdentitySourcesStatusUpdate);
            Model.OnSelectedServerChange += new EventHandler(Model_OnSelectedServerChange);
        }

        /// <summary>
        /// A null selection resets the labels. For AD and ISE sources, the type-specific panel is
        /// switched; other types leave whichever panel was shown last. The casts rely on Type
        /// matching the concrete model class.
        /// </summary>
        void Model_OnSelectedServerChange(object sender, EventArgs e)
        {
            if (Model.SelectedServer == null)
            {
                ShowEmptyValues();
            }

            else
            {
                if (Model.SelectedServer.Type == IdentitySourceType.ActiveDirectory)
                {
                    panelADSpecialAttr.Visible = true;
                    panelISESpecialAttr.Visible = false;
                    labelEventsCollectorData.Text = ((ADServerModel)Model.SelectedServer).IsEventsCollector.ToString();
                }

                if (Model.SelectedServer.Type == IdentitySourceType.CiscoISE)
                {
                    panelADSpecialAttr.Visible = false;
                    panelISESpecialAttr.Visible = true;
                    labelClientMachineNameData.Text = ((ISEServerModel)Model.SelectedServer).ClientMachineName;
                    labelClientCertFileData.Text = ((ISEServerModel)Model.SelectedServer).ClientCertPath;
                    labelServerCertFileData.Text = ((ISEServerModel)Model.SelectedServer).ServerCertPath;
                }

                // Tooltips on the hostname, site, comment and status description labels show the
                // full text, because MaximumSize caps those labels at one line.
                labelHostnameData.Text = Model.SelectedServer.Name;
                toolTip.SetToolTip(labelHostnameData, labelHostnameData.Text);
                labelIPAddressData.Text = Model.SelectedServer.Host;
                labelSiteNameData.Text = Model.SelectedServer.Site;
                toolTip.SetToolTip(labelSiteNameData, labelSiteNameData.Text);
                labelCommentData.Text = Model.SelectedServer.Comment;
                toolTip.SetToolTip(labelCommentData, labelCommentData.Text);
                labelStateData.Text = Model.SelectedServer.StatusStr;
                labelStateDescriptionData.Text = Model.SelectedServer.ErrDesc;
                toolTip.SetToolTip(labelStateDescriptionData, labelStateDescriptionData.Text);
                labelTypeData.Text = Model.SelectedServer.TypeStr;
                labelTotalEventsSentData.Text = Model.SelectedServer.AssocsCount.ToString();
                labelLastHourEventsData.Text = Model.SelectedServer.AssocsLastHourCount.ToString();
                labelLastMinuteEventsData.Text = Model.SelectedServer.AssocsLastMinuteCount.ToString();
                labelLastEventTimeData.Text = Model.SelectedServer.DateLastEventStr;
                labelDomainNameData.Text = Model.SelectedServer.Domain;
                toolTip.SetToolTip(labelDomainNameData, labelDomainNameData.Text);
            }

        }

        /// <summary>
        /// Panel visibility is left as it was; only the text is reset.
        /// </summary>
        private void ShowEmptyValues()
        {
            labelHostnameData.Text = NONE_VAL;
            labelIPAddressData.Text = NONE_VAL;
            labelSiteNameData.Text = NONE_VAL;
            labelStateData.Text = NONE_VAL;
            labelStateDescriptionData.Text = NONE_VAL;
            labelTypeData.Text = NONE_VAL;
            labelTotalEventsSentData.Text = NONE_VAL;
            labelLastHourEventsData.Text = NONE_VAL;
            labelLastMinuteEventsData.Text = NONE_VAL;
            labelLastEventTimeData.Text = NONE_VAL;
            labelClientMachineNameData.Text = NONE_VAL;
            labelClientCertFileData.Text = NONE_VAL;
            labelServerCertFileData.Text = NONE_VAL;
            labelEventsCollectorData.Text = NONE_VAL;
            labelDomainNameData.Text = NONE_VAL;
        }

        private void Model_OnIdentitySourcesStatusUpdate(bool obj)
        {
            // true selects the LDAP_48_v image and false selects LDAP_48_x.
            pictureBoxStatus.Image = obj ? Properties.Resources.LDAP_48_v : Properties.Resources.LDAP_48_x;
        }

        /// <summary>
        /// Handles the refresh raised by each timer tick: rebind, set status images, restore
        /// selection, restore scroll position, then enable or disable actions.
        /// </summary>
        private void Model_OnServersListUpdate(object sender, EventArgs e)
        {
            m_bRebindingServers = true;

            // Saved because replacing DataSource resets the grid's scroll position; it is -1 when
            // no rows are displayed.
            int currentVisablePosition = dataGridViewServersList.FirstDisplayedScrollingRowIndex;
            if (m_SourcesFilter.UseFilter)
            {
                // Builds a fresh list on each tick. Example: Name "dc", Host "", Domain "All",
                // Site "" keeps every source whose Name contains "dc", in any domain.
                dataGridViewServersList.DataSource = Model.Servers.Where(source => source.Name.Contains(m_SourcesFilter.NameFilter) &&
                                                                                source.Host.Contains(m_SourcesFilter.HostFilter) &&
                                                                                (m_SourcesFilter.DomainFilter.Equals("All") || source.Domain.Equals(m_SourcesFilter.DomainFilter)) &&
                                                                                source.Site.Contains(m_SourcesFilter.SiteFilter)).ToList();
            }

            else
            {
                // Binds the model's own collection when filtering is off.
                dataGridViewServersList.DataSource = Model.Servers;
            }

            // The status image is not data-bound, so every row's image cell gets its image after
            // each rebind; it is filled in place, since Mono's cell collection inserts an assigned
            // cell instead of replacing one. A status outside the listed cases leaves no image.
            foreach (DataGridViewRow dataGridViewRow in dataGridViewServersList.Rows)
            {
                IdentitySourceModel identitySourceModel = (IdentitySourceModel)dataGridViewRow.DataBoundItem;
                DataGridViewCell dataGridViewImageCell = dataGridViewRow.Cells["ColumnState"];
                switch (identitySourceModel.Status)
                {
                    case IdentitySourceStatus.CONNECTED:
                        dataGridViewImageCell.Value = Properties.Resources.LDAP_16_green;
                        break;
                    case IdentitySourceStatus.NOT_CONNECTED:
                        dataGridViewImageCell.Value = Properties.Resources.LDAP_16_red;
                        break;
                    case IdentitySourceStatus.PENDING:
                    case IdentitySourceStatus.CONNECTING:
                        dataGridViewImageCell.Value = Properties.Resources.LDAP_16_yellow;
                        break;
                }
            }

            // Cleared before the selection is restored. The next steps then raise
            // SelectionChanged, which works because of the same-key check in that handler.
            m_bRebindingServers = false;

            //verify that selected server is still in the list
            if (Model.Servers.Count > 0)
            {
                // With no row selected after ClearSelection, the SelectionChanged handler does
                // nothing. Re-selecting the row whose Host equals the stored key then matches
                // sSelectedServerIP, so the model is not notified again.
                dataGridViewServersList.ClearSelection();
                DataGridViewRow selectedRow = null;

                try
                {
                    // First throws when no row matches, for example after the source was removed,
                    // its host was edited, or the filter hid it. The catch then selects the
                    // model's first source, which is not necessarily the first visible row.
                    selectedRow = dataGridViewServersList.Rows.Cast<DataGridViewRow>().Where(
                                                          r => r.Cells["ColumnIP"].Value.ToString().Equals(sSelectedServerIP)).First();
                    selectedRow.Selected = true;
                }

                catch
                {
                    //the selected server is no longer exists
                    sSelectedServerIP = Model.Servers[0].Host;
                    // Notifies the model so the detail panel follows the fallback selection.
                    Model.SetSelectedServer(sSelectedServerIP);
                }
            }

            else
            {
                // With no sources, the key is cleared so that any source selected later counts as
                // a change.
                sSelectedServerIP = string.Empty;
            }

            // Restores the scroll position only if it still fits. Example: a saved index of 30
            // with 20 rows after filtering is skipped, and the grid stays at its default position.
            if ((currentVisablePosition != -1) && (dataGridViewServersList.FirstDisplayedScrollingRowIndex != -1) && (currentVisablePosition < dataGridViewServersList.Rows.Count))
            {
                dataGridViewServersList.FirstDisplayedScrollingRowIndex = currentVisablePosition;
            }
            // Uses the model's count, not the filtered row count, so actions stay enabled even
            // when the filter shows no rows.
            enableServerActions(Model.Servers.Count > 0);
        }

        private void toolbarButton_MouseHover(object sender, EventArgs e)
        {
            // Senders that are not ButtonBase are ignored; the border color comes from the shared
            // style provider.
            var btn = sender as ButtonBase;
            if (btn != null)
            {
                btn.FlatAppearance.BorderColor = StylesProvider.getInstance().ToolbarButton.HoverBorder;
            }
        }

        private void toolbarButton_MouseLeave(object sender, EventArgs e)
        {
            var btn = sender as ButtonBase;
            if (btn != null)
            {
                btn.FlatAppearance.BorderColor = StylesProvider.getInstance().ToolbarButton.NormalBorder;
            }
        }

        private void toolbarButton_MouseDown(object sender, MouseEventArgs e)
        {
            var btn = sender as ButtonBase;
            if (btn != null)
            {
                btn.FlatAppearance.BorderColor = StylesProvider.getInstance().ToolbarButton.DownBorder;
            }
        }

        private void toolbarButton_MouseUp(object sender, MouseEventArgs e)
        {
            var btn = sender as ButtonBase;
            if (btn != null)
            {
                btn.FlatAppearance.BorderColor = StylesProvider.getInstance().ToolbarButton.NormalBorder;
            }
        }

        /// <summary>
        /// Deletes only when the dialog returns OK. Model.SelectedServer must be non-null here; the
        /// button is disabled when the list is empty.
        /// </summary>
        private void buttonDeleteServer_Click(object sender, EventArgs e)
        {
            MessageDlg messageDlg = new MessageDlg("Delete Identity Source", "Are you sure you want to delete the identity source?", string.Format("Identity Source Name: {0}", Model.SelectedServer.Name), MessageDlgButtons.YesNo);
            if (messageDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Model.DeleteSelectedIdentitySource();
            }
        }

        /// <summary>
        /// Opens the edit dialog that matches the selected source's type, over an edit model from
        /// Model. On OK, it applies the change through the matching Edit method. If the host
        /// changed, the key is cleared, so the next rebind finds no match and selects the first
        /// source.
        /// </summary>
        private void buttonEditServer_Click(object sender, EventArgs e)
        {
            switch (Model.SelectedServer.Type)
            {
                case IdentitySourceType.ActiveDirectory:
                    AddEditADModel addEditADModel = Model.EditADModel;
                    AddADManuallyDlg addADManuallyDlg = new AddADManuallyDlg(addEditADModel);
                    if (addADManuallyDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        if (!addEditADModel.OldIP.Equals(addEditADModel.ADServer.Host))
                        {
                            sSelectedServerIP = string.Empty;
                        }
                        Model.EditAD();
                    }
                    //send delete test condition
                    Thread.Sleep(500);
                    // Runs whether or not the dialog returned OK, after a 500 ms pause that blocks
                    // the UI thread.
                    Model.DeleteTestADs();
                    break;

                case IdentitySourceType.CiscoISE:
                    AddEditISEModel addEditISEModel = Model.EditISEModel;
                    AddISEServerDlg addISEServerDlg = new AddISEServerDlg(addEditISEModel);
                    if (addISEServerDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        if (!addEditISEModel.OldAddress.Equals(addEditISEModel.ISEServer.Host))
                        {
                            sSelectedServerIP = string.Empty;
                        }
                        Model.EditISE();
                    }
                    break;
                case IdentitySourceType.Syslog:
                    AddEditSyslogServerModel addEditSyslogModel = Model.EditSyslogModel;
                    AddSyslogServer addSyslogServer = new AddSyslogServer(addEditSyslogModel);
                    if (addSyslogServer.ShowDialog() == DialogResult.OK)
                    {
                        // Syslog edits compare OldIP with SyslogServer.Host to detect a host
                        // change.
                        if (!addEditSyslogModel.OldIP.Equals(addEditSyslogModel.SyslogServer.Host))
                        {
                            sSelectedServerIP = string.Empty;
                        }
                        Model.EditSyslog();
                    }
                    break;
                case IdentitySourceType.eDirectory:
                    AddEditeDirectoryModel addEditeDirectoryModel = Model.EditeDirectoryModel;
                    AddeDirectoryServer addeDirectoryServer = new AddeDirectoryServer(addEditeDirectoryModel);
                    if (addeDirectoryServer.ShowDialog() == DialogResult.OK)
                    {
                        if (!addEditeDirectoryModel.OldIP.Equals(addEditeDirectoryModel.eDirectoryServer.Host))
                        {
                            sSelectedServerIP = string.Empty;
                        }
                        Model.EditeDirectory();
                    }
                    // As in the AD branch, cleanup runs after a blocking 500 ms pause, whatever
                    // the dialog result.
                    Thread.Sleep(500);
                    Model.DeleteFetchedEDRs();
                    break;
            }

        }

        private void dataGridViewServersList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so double-clicking the header does not open an
            // editor.
            if (e.RowIndex != -1)
            {
                buttonEditServer_Click(this, null);
            }
        }

        /// <summary>
        /// Holds the Host value of the selected row, the key used to keep the grid and
        /// Model.SelectedServer in step; ColumnIP is bound to Host.
        /// </summary>
        string sSelectedServerIP;
        private void dataGridViewServersList_SelectionChanged(object sender, EventArgs e)
        {
            // Ignores rebind-time events and notifies the model only when the key changes, so
            // clicking the already selected row is a no-op.
            if (!m_bRebindingServers && ((dataGridViewServersList.SelectedRows.Count > 0)))
            {
                string IP = (string)dataGridViewServersList.SelectedRows[0].Cells["ColumnIP"].Value;
                if (!sSelectedServerIP.Equals(IP))
                {
                    sSelectedServerIP = IP;
                    Model.SetSelectedServer(sSelectedServerIP);
                }
            }
        }

        private void buttonNewServer_Click_1(object sender, EventArgs e)
        {
            // The point is relative to the button, so the menu opens at its lower-left corner, 24
            // px below its top.
            contextMenuStripNewSource.Show(buttonNewServer, new Point(0, buttonNewServer.Size.Height));
        }

        private void toolStripMenuItemManualAD_Click(object sender, EventArgs e)
        {
            AddADManuallyDlg dlg = new AddADManuallyDlg(Model.AddADModel);
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Model.AddAD();
            }
            // Called after the dialog closes, whatever its result.
            Model.DeleteTestADs();
        }

        private void toolStripMenuItemAutoAD_Click(object sender, EventArgs e)
        {
            AddADsAutoDlg dlg = new AddADsAutoDlg(Model.AddADAutoModel);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // false marks a manual fetch; the periodic discovery path passes true.
                Model.AddFetchedADs(false);
            }
            Model.DeleteTestADs();
        }

        private void toolStripMenuItemISE_Click(object sender, EventArgs e)
        {
            AddEditISEModel model = Model.AddISEModel;
            AddISEServerDlg dlg = new AddISEServerDlg(model);
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Model.AddISE();
            }
        }

        private void toolStripMenuItemDomain_Click(object sender, EventArgs e)
        {
            AddDomainDlg dlg = new AddDomainDlg();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The new domain then reaches the filter combo through DomainsManager's
                // OnDomainsChange event.
                DomainsManager.Instance.AddDomain(dlg.Model.Domain, true);
            }
            Model.DeleteTestADs();
        }

        private void timerUIUpdater_Tick(object sender, EventArgs e)
        {
            // The only place that starts a list refresh; the model raises the update that rebinds
            // the grid.
            Model.PopulateServers();
        }

        private void textBoxHostFilter_TextChanged(object sender, EventArgs e)
        {
            // Filter handlers only store values; the grid changes on the next tick.
            m_SourcesFilter.HostFilter = textBoxHostFilter.Text;
        }

        private void comboBoxDomainFilter_SelectedValueChanged(object sender, EventArgs e)
        {
            // Uses the displayed text, so choosing "All" turns off domain matching.
            m_SourcesFilter.DomainFilter = comboBoxDomainFilter.Text;
        }

        private void textBoxSiteFilter_TextChanged(object sender, EventArgs e)
        {
            m_SourcesFilter.SiteFilter = textBoxSiteFilter.Text;
        }

        private void textBoxNameFilter_TextChanged(object sender, EventArgs e)
        {
            m_SourcesFilter.NameFilter = textBoxNameFilter.Text;
        }

        private void checkBoxFilter_CheckedChanged(object sender, EventArgs e)
        {
            m_SourcesFilter.UseFilter = checkBoxFilter.Checked;
        }

        private void dataGridViewServersList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Selecting the row under a right-click makes the context menu act on it, and the
            // resulting SelectionChanged updates the model.
            if (e.Button == MouseButtons.Right && e.RowIndex != -1)
            {
                if (dataGridViewServersList.SelectedRows.Count > 0)
                {
                    // MultiSelect is off, so at most one row needs to be deselected.
                    dataGridViewServersList.SelectedRows[0].Selected = false;
                }

                dataGridViewServersList.Rows[e.RowIndex].Selected = true;
            }
        }

        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Context-menu Edit and Delete share the toolbar handlers, including their dependence
            // on a selected source.
            buttonEditServer_Click(this, null);
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            buttonDeleteServer_Click(this, null);
        }

        private void syslogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the other add paths, this dialog builds its own server object, which is
            // passed to the model on OK.
            AddSyslogServer dlg = new AddSyslogServer();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Model.AddSyslogServer(dlg.Server);
            }
        }

        private void toolStripMenuItemeDirectory_Click(object sender, EventArgs e)
        {
            AddEditeDirectoryModel model = Model.AddeDirectoryModel;
            AddeDirectoryServer dlg = new AddeDirectoryServer(model);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Model.AddeDirectory();
            }

            Thread.Sleep(500);
            Model.DeleteFetchedEDRs();
        }

        /// <summary>
        /// Can be raised off the UI thread. BeginInvoke needs a window handle, so updates that
        /// arrive before the handle exists are dropped.
        /// </summary>
        void Model_OnPeriodicFetchStatusUpdate(object obj, bool status)
        {
            MethodInvoker updateUI = delegate { labelNewADsDiscovered.Visible = status; };
            if (this.IsHandleCreated)
                this.BeginInvoke(updateUI);
        }

        private void labelNewADsDiscovered_Click(object sender, EventArgs e)
        {
            AddADsAutoPeriodicDlg dlg = new AddADsAutoPeriodicDlg(Model.AddADAutoModel);
            // The model is refreshed before the dialog loads its list, so the dialog shows the
            // latest discovered directories.
            Model.UpdateAddADAutoModel();
            dlg.updateServersList();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Model.AddFetchedADs(true);
            }
            Model.DeleteTestADs();
            // The notice is hidden once the dialog is handled; a later periodic update can show it
            // again.
            labelNewADsDiscovered.Visible = false;
        }
    }
}
