/*
 * Shows the directory sync servers and the service log. The constructor creates a
 * DirectorySyncPageModel and a DSSLoggerModel, sends pipe errors from both to PipeErrorNotifier,
 * fills the servers grid once and starts the timer. On each tick the model refreshes, the status
 * label is rewritten and the servers grid is rebound to a new flat list. The log grid stays bound
 * to one of the logger model's two record lists. The critical-only check box switches between
 * those lists. Server edits go through a modal dialog and reach the model only on OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IDCollectorGUI.Model;
using IDCollectorGUI.Pages.DirectorySync.Model;
using IDCollectorGUI.Pages.Identity_Sources.Model;
using IDCollectorGUI.UI_Infrastructure;
using IDCollectorGUI.Utils.Pipe;

namespace IDCollectorGUI.Pages.DirectorySync.View
{
    /// <summary>
    /// The directory sync servers with their sync state, refreshed on a timer, and the Directory
    /// Sync log.
    /// </summary>
    public partial class DirectorySyncPage : UserControl
    {
        private IForestProvider m_ForestProvider;
        private DirectorySyncPageModel Model;
        private DSSLoggerModel m_LoggerModel;

        public DirectorySyncPage(IForestProvider a_ForestProvider)
        {
            this.InitializeComponent();
            // Grids show only the columns defined in the designer, not one column per public
            // property of the bound objects.
            this.dataGridViewServers.AutoGenerateColumns = false;
            this.dataGridViewLog.AutoGenerateColumns = false;
            this.m_ForestProvider = a_ForestProvider;
            this.Model = new DirectorySyncPageModel();
            this.m_LoggerModel = new DSSLoggerModel(this);
            this.Model.OnPipeError += (x) => PipeErrorNotifier.RaiseNotification(this, x);
            this.m_LoggerModel.OnPipeError += (x) => PipeErrorNotifier.RaiseNotification(this, x);
            this.dataGridViewLog.DataSource = this.m_LoggerModel.LogRecordsAll;
            // Fills the grid right away, so the page is not empty until the first timer tick.
            this.UpdateServers();
            this.timerUIUpdater.Start();
        }

        private void UpdateServers()
        {
            this.Model.Refresh();
            this.labelSyncStatusData.Text = this.Model.SyncStatus.ToString();
            // Flattens the nested collections into one list: two entries holding 2 and 3 servers
            // give 5 rows. A new list is built on every call, so the grid always rebinds to a
            // fresh snapshot.
            this.dataGridViewServers.DataSource = this.Model.Configuration.Values.SelectMany(x => x.Values).ToList();
        }

        /// <summary>
        /// The log is asked for only while the page shows and the service runs, so a stopped
        /// service doesn't raise a communication error on every tick.
        /// </summary>
        private void timerUIUpdater_Tick(object sender, EventArgs e)
        {
            // Servers refresh on every tick, even while the page is hidden.
            this.UpdateServers();
            if (this.Visible && ServiceWatcher.Instance.ServiceOn)
            {
                this.m_LoggerModel.UpdateRecords();
            }
        }

        private void buttonEditServers_Click(object sender, EventArgs e)
        {
            // The dialog gets the model and its current configuration. Its result is read from
            // dlg.Model.
            AddEditServerSync dlg = new AddEditServerSync(this.m_ForestProvider, this.Model, this.Model.Configuration);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Cancelling leaves the model untouched.
                this.Model.ChangeServers(dlg.Model);
            }
        }

        private void checkBoxCriticalOnly_CheckedChanged(object sender, EventArgs e)
        {
            // Filtering is done by swapping the bound list, not by hiding rows.
            this.dataGridViewLog.DataSource = this.checkBoxCriticalOnly.Checked ? this.m_LoggerModel.LogRecordsCritical : this.m_LoggerModel.LogRecordsAll;
        }

        private void buttonClearLog_Click(object sender, EventArgs e)
        {
            this.m_LoggerModel.clearLogs();
        }

        /// <summary>
        /// This handler must be attached only to ButtonBase controls, because any other sender
        /// makes the cast throw. MouseLeave restores the normal border colour.
        /// </summary>
        private void toolbarButton_MouseHover(object sender, EventArgs e)
        {
            ((ButtonBase)sender).FlatAppearance.BorderColor = StylesProvider.getInstance().ToolbarButton.HoverBorder;
        }

        private void toolbarButton_MouseLeave(object sender, EventArgs e)
        {
            ((ButtonBase)sender).FlatAppearance.BorderColor = StylesProvider.getInstance().ToolbarButton.NormalBorder;
        }
    }
}
