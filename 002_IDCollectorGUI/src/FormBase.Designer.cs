using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IDCollectorGUI.Model;
using IDCollectorGUI.Pages.Identity_Sources.View;
using IDCollectorGUI.Pages.Menu_Dialogs.View;
using IDCollectorGUI.UI_Infrastructure;
using IDCollectorGUI.Utils.Log;
using IDCollectorGUI.Utils.Data;

namespace IDCollectorGUI
{
    public partial class FormBase : Form
    {
        private const string CONFIG_FILE_FILTER = "Identity Collector Configuration File (*.idc)|*.idc";        
        
        private AppModel Model;

        private MessageDlg m_ImportDlg = null;

        private IDCollectorGUI.Pages.Advanced.View.AdvancedPage         m_advPage;
        private IDCollectorGUI.Pages.Activity_Monitor.View.LoginsMonitorPage m_monitoringPage;

        public FormBase()
        {
            InitializeComponent();

            menuStripTop.Renderer = new MenuStripRenderrer();

            Load += FormBase_Load;

            Model = ModelBroker.GetInstance().Model;

            m_advPage = new Pages.Advanced.View.AdvancedPage();
            m_monitoringPage = new Pages.Activity_Monitor.View.LoginsMonitorPage(this.Model.ActivityMonitor);

            this.multiPagePanelMainRegion.Pages = new Dictionary<string, Control>()
            {
                {checkBoxMonitoring.Text, this.m_monitoringPage},
                {checkBoxGateways.Text, new IDCollectorGUI.Pages.Gateways.View.GatewaysPage(this.Model.Gateways)},
                {checkBoxIdentitySources.Text, new IDCollectorGUI.Pages.Identity_Sources.View.IdentitySourcesPage(this.Model.IdentitySources)},
                {checkBoxAdvanced.Text, this.m_advPage},
                {checkBoxDirectorySync.Text, new IDCollectorGUI.Pages.DirectorySync.View.DirectorySyncPage(this.Model.QueryPools.ForestProvider)}
            };

            if (!DataManipulator.Instance.getIsInfinityIdentityEnabled())
            {
                cloudSettingsToolStripMenuItem.Visible = false;
                checkBoxDirectorySync.Visible = false;
            }

            // set the menu as the page to display at init time
            checkBoxIdentitySources.Checked = true;
            this.multiPagePanelMainRegion.ShowPage(checkBoxIdentitySources.Text);

            importConfigurationToolStripMenuItem.Enabled = AppModel.IsAdministrator();

            Model.ServiceWatcher.OnServiceStateChange += ServiceWatcher_OnServiceStateChange;
            Model.ServiceWatcher.OnLoggingServiceStateChange += ServiceWatcher_OnLoggingServiceStateChange;
            Model.Gateways.OnServersStatesUpdate += Gateways_OnServersStatesUpdate;
            Model.IdentitySources.OnServersStatesUpdate += IdentitySources_OnServersStatesUpdate;
            Model.IdentitySources.OnPeriodicFetchStatusUpdate += IdentitySources_OnPeriodicFetchStatusUpdate;

            Model.OnImportConfigStatusUpdate += Model_OnImportConfigStatusUpdate;
        }

        private void Model_OnImportConfigStatusUpdate(string a_sConfigFile, ImportConfigStatus a_eStatus)
        {
            if (a_eStatus == ImportConfigStatus.Started)
            {
                m_ImportDlg = new MessageDlg("Import Configuration",
                                        "Configuration is being loaded",
                                        "File: " + a_sConfigFile,
                                        MessageDlgButtons.None, MessageDlgType.Info);
                m_ImportDlg.StartPosition = FormStartPosition.CenterScreen;
                m_ImportDlg.Show();
            }
            else if (a_eStatus == ImportConfigStatus.Succcess || a_eStatus == ImportConfigStatus.Failure)
            {
                if (m_ImportDlg != null)
                {
                    m_ImportDlg.Close();
                    m_ImportDlg = null;
                }

                MessageDlg dlg = new MessageDlg("Import Configuration",
                                                "Configuration import had " + (a_eStatus == ImportConfigStatus.Succcess ? "succeeded" : "failed"),
                                                "File: " + a_sConfigFile,
                                                MessageDlgButtons.OK,
                                                a_eStatus == ImportConfigStatus.Succcess ? MessageDlgType.Info : MessageDlgType.Error);
                dlg.ShowDialog();

                if (a_eStatus == ImportConfigStatus.Succcess && 
                    Pages.Identity_Sources.Model.DomainsManager.Instance.DomainNames.Count > 0)
                {
                    string domianNames = Pages.Identity_Sources.Model.DomainsManager.Instance.DomainNames.Aggregate<string>(
                                            (current, next) => current + ", " + next);

                    dlg = new MessageDlg("Import Configuration",
                                                    "Please re-configure domain and cloud credentials",
                                                    "Domains: " + domianNames,
                                                    MessageDlgButtons.OK,
                                                    MessageDlgType.Warning);
                    dlg.ShowDialog();
                }
            }
        }

        private void IdentitySources_OnServersStatesUpdate(object sender, EventArgs e)
        {
            pictureBoxSourcesStatus.Image = Model.IdentitySources.IdentitySourcesStatus ? IDCollectorGUI.Properties.Resources.ok : IDCollectorGUI.Properties.Resources.error1;
            labelConnectedSources.Text = Model.IdentitySources.ConnectedServers.ToString();
            labelPendingSources.Text = Model.IdentitySources.PendingServers.ToString();
            labelDisconnectedSources.Text = Model.IdentitySources.DisconnectedServers.ToString();
        }

        private void IdentitySources_OnPeriodicFetchStatusUpdate(object obj, bool status)
        {
            MethodInvoker del = null;
            if (IsHandleCreated)
            {
                if (null == del)
                    del = delegate
                        {
                            if (status && !multiPagePanelMainRegion.SelectedPage.Equals(checkBoxIdentitySources.Text))
                            {
                                checkBoxIdentitySources.BackColor = Color.Orange;
                            }
                        };
                BeginInvoke(del);
            }
        }

        private void Gateways_OnServersStatesUpdate(object sender, EventArgs e)
        {
            pictureBoxGatewaysStatus.Image = Model.Gateways.GatewaysStatus ? IDCollectorGUI.Properties.Resources.ok : IDCollectorGUI.Properties.Resources.error1;
            labelConnectedGateways.Text = Model.Gateways.ConnectedServers.ToString();
            labelDisconnectedGatewyas.Text = Model.Gateways.DisconnectedServers.ToString();
        }

        private void ServiceWatcher_OnLoggingServiceStateChange(bool obj)
        {
            MethodInvoker del = null;
            if (this.IsHandleCreated)
            {
                if (null == del)
                {
                    del = delegate
                        { 
                            m_monitoringPage.SetState(obj);

                            this.pictureBoxLoginActivityState.Visible = obj;
                            this.labelLoginActivity.Visible = obj;
                        };
                }

                this.BeginInvoke(del);  
            }
        }

        private void ServiceWatcher_OnServiceStateChange(bool obj)
        {
            MethodInvoker del = null;
            if (this.IsHandleCreated)
            {
                if (null == del)
                    del = delegate
                        {this.pictureBoxServiceState.Image = obj ? 
                            IDCollectorGUI.Properties.Resources.ok : IDCollectorGUI.Properties.Resources.error1; };

                this.BeginInvoke(del);                
            }
        }

        private void FormBase_Load(object sender, EventArgs e)
        {
            //Load initial position and size Max with the smallest width possible
            MaximizeToWorkingArea();
            this.pictureBoxRestore.Visible = true;
            this.pictureBoxMaximize.Visible = false;

            Model.ServiceWatcher.Init();
        }

        #region Shell area picture boxes events handlers

        private void pictureBoxClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void pictureBoxClose_MouseHover(object sender, EventArgs e)
        {
            this.pictureBoxClose.BackColor = StylesProvider.getInstance().ButtonClose.Hover;
        }

        private void pictureBoxClose_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBoxClose.BackColor = StylesProvider.getInstance().ButtonClose.Down;
        }

        private void pictureBoxClose_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBoxClose.BackColor = StylesProvider.getInstance().ButtonClose.Normal;
        }

        private void pictureBoxClose_MouseUp(object sender, MouseEventArgs e)
        {
            this.pictureBoxClose.BackColor = StylesProvider.getInstance().ButtonClose.Normal;
        }

        #endregion

        private void pictureBoxRestore_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBoxRestore.BackColor = StylesProvider.getInstance().ButtonMaximizeOrRestore.Down;
        }

        private void pictureBoxRestore_MouseHover(object sender, EventArgs e)
        {
            this.pictureBoxRestore.BackColor = StylesProvider.getInstance().ButtonMaximizeOrRestore.Hover;
        }

        private void pictureBoxRestore_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBoxRestore.BackColor = StylesProvider.getInstance().ButtonMaximizeOrRestore.Normal;
        }

        private void pictureBoxRestore_MouseMove(object sender, MouseEventArgs e)
        {
            this.pictureBoxRestore.BackColor = StylesProvider.getInstance().ButtonMaximizeOrRestore.Normal;
        }

        private void pictureBoxMaximize_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBoxMaximize.BackColor = StylesProvider.getInstance().ButtonMaximizeOrRestore.Down;
        }

        private void pictureBoxMaximize_MouseHover(object sender, EventArgs e)
        {
            this.pictureBoxMaximize.BackColor = StylesProvider.getInstance().ButtonMaximizeOrRestore.Hover;
        }

        private void pictureBoxMaximize_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBoxMaximize.BackColor = StylesProvider.getInstance().ButtonMaximizeOrRestore.Normal;
        }

        private void pictureBoxMaximize_MouseUp(object sender, MouseEventArgs e)
        {
            this.pictureBoxMaximize.BackColor = StylesProvider.getInstance().ButtonMaximizeOrRestore.Normal;
        }

        private void pictureBoxRestore_Click(object sender, EventArgs e)
        {
            //The application wasn't designed to be non-resized, so we resize it for it.
            this.Size = new Size(1600, 800);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.CenterToScreen();

            this.pictureBoxRestore.Visible = false;
            this.pictureBoxMaximize.Visible = true;
        }

        private void pictureBoxMaximize_Click(object sender, EventArgs e)
        {
            MaximizeToWorkingArea();
            this.pictureBoxRestore.Visible = true;
            this.pictureBoxMaximize.Visible = false;
        }

        private void MaximizeToWorkingArea()
        {
            this.FormBorderStyle = FormBorderStyle.None;

            this.Left = Screen.PrimaryScreen.WorkingArea.Left;
            this.Top = Screen.PrimaryScreen.WorkingArea.Top;
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;
        }

        private void pictureBoxMinimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void pictureBoxMinimize_MouseHover(object sender, EventArgs e)
        {
            this.pictureBoxMinimize.BackColor = StylesProvider.getInstance().ButtonMinimize.Hover;
        }

        private void pictureBoxMinimize_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBoxMinimize.BackColor = StylesProvider.getInstance().ButtonMinimize.Down;
        }

        private void pictureBoxMinimize_MouseUp(object sender, MouseEventArgs e)
        {
            this.pictureBoxMinimize.BackColor = StylesProvider.getInstance().ButtonMinimize.Normal;
        }

        private void pictureBoxMinimize_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBoxMinimize.BackColor = StylesProvider.getInstance().ButtonMinimize.Normal;
        }

        private void pagesPanel_CheckedChanged(object sender, EventArgs e)
        {
       
            if ((multiPagePanelMainRegion.SelectedPage.Equals(checkBoxAdvanced.Text) && !((CheckBox)sender).Text.Equals(checkBoxAdvanced.Text)) &&
                m_advPage.UnsavedCfgChanges)
            {
                if (new MessageDlg("Unsaved Configuration Changes", "You have unsaved configuration changes. Save them?", "",
                    MessageDlgButtons.YesNo).ShowDialog() == DialogResult.OK)
                {
                    m_advPage.SaveCfgChanges();
                }
                else
                {
                    m_advPage.RestoreCfg();
                }
            }

            foreach (Control ctrl in flowLayoutPanelSideMenu.Controls)
            {
                CheckBox currCheckbox = ctrl as CheckBox;

                if (currCheckbox == sender)
                {
                    this.multiPagePanelMainRegion.ShowPage(currCheckbox.Text);
                    currCheckbox.Checked = true;

                    if (this.multiPagePanelMainRegion.SelectedPage == checkBoxIdentitySources.Text)
                    {
                        this.checkBoxIdentitySources.BackColor = this.flowLayoutPanelSideMenu.BackColor;
                    }
                }
                else
                {
                    currCheckbox.Checked = false;
                }    
            }
        }

        private void queryPoolsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new QueryPoolsDialog(this.Model.QueryPools).ShowDialog();
        }

        private void filtersListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new FiltersListDialog(Model.FiltersList).ShowDialog();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void domainsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DomainsDialog dlg = new DomainsDialog();

            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
            }
        }

        private void exitToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void importConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = CONFIG_FILE_FILTER;
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                MessageDlg msgDlg = new MessageDlg("Import Configuration",
                                                        "Are you sure you want to import configuration?",
                                                        "Your current configuration will be discarded",
                                                        MessageDlgButtons.YesNo);
                
                if (msgDlg.ShowDialog() == DialogResult.OK)
                {
                    Model.ImportConfiguration(dlg.FileName);
                }
            }
        }

        private void exportConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = CONFIG_FILE_FILTER;

            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                bool result = Model.ExportConfiguration(dlg.FileName);
                MessageDlg msgDlg = new MessageDlg("Export Configuration",
                                                        "Configuraion export " + (result ? "succeeded" : "failed"),
                                                        "File: " + dlg.FileName, 
                                                        MessageDlgButtons.OK,
                                                        result ? MessageDlgType.Info : MessageDlgType.Error);
                msgDlg.ShowDialog();
            }
        }

        private void toolStripMenuItemRestart_Click(object sender, EventArgs e)
        {
            MessageDlg msgDlg = new MessageDlg("Service Restart",
                                                "Service restart in progress",
                                                "This dialog will disappear once the service will be back running",
                                                MessageDlgButtons.None,
                                                MessageDlgType.Info);

            msgDlg.StartPosition = FormStartPosition.CenterScreen;
            msgDlg.Show();
            Model.RestartService();
            msgDlg.Close();
        }

        private void FormBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            Model.Destroy();
            ServiceWatcher.Instance.Stop();     
            Logger.Instance.Dispose();
        }

        private void toolStripMenuItemAbout_Click(object sender, EventArgs e)
        {
            AboutPage dlg = new AboutPage();
            DialogResult dialogResult = dlg.ShowDialog();            
        }

        private void syslogParsersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new SyslogParsersDialog().ShowDialog();
        }

        private void cloudSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloudSettingsDialog dlg = new CloudSettingsDialog();

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                var cloudCredentialsMsg = new Utils.Pipe.PipeMsgWithParam<bool>("CLOUD",                                                                    
                                                                    IDCollectorGUI.Utils.Pipe.pipeData.pipeSignalMessageIDs.IDC_MSG_CLOUD_CREDENTIALS_SET,
                                                                    Utils.Data.DataManipulator.Instance.getStringCloudCredentialsInfo(dlg.Model.CloudConfiguration,dlg.CredentialsChanged),
                                                                    HandlePipeResult);
                Utils.Pipe.IDCLibApi.Instance.SendMessage(cloudCredentialsMsg);
            }
        }

        private void HandlePipeResult(Utils.Pipe.PipeMsg msg,bool res,bool returnVal)
        {
            if (!res)
            {
                string str = string.Empty;                
                str = "edit cloud configuration configuration failed";
                Logger.Instance.EnqueueMessage(ELoggerMessageType.ERROR, str, ELoggingMethod.This);
            }
            else
            {
                if (returnVal)
                {
                    Logger.Instance.EnqueueMessage(ELoggerMessageType.INFO, "cloud configuration saved", ELoggingMethod.This);
                }
                else
                {
                    this.BeginInvoke((MethodInvoker)delegate()
                    {
                        MessageDlg dlg = new MessageDlg("Error", "You cannot change cloud credentials" + Environment.NewLine + "while Directory Sync is active.", "",
                                                           MessageDlgButtons.OK, MessageDlgType.Error);
                        dlg.ShowDialog();
                    });
                }
            }
        }

        private void checkBoxDirectorySync_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxGateways_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxAdvanced_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
