/*
 * Shows login records grouped by IP address in a master grid, with the selected address's
 * associations in a detail grid. The constructor subscribes to the model's change and pipe-error
 * events. On each change the IP grid is rebound on the UI thread, and the detail grid is then
 * reloaded from the current selection. Toolbar buttons pass refresh, clear (after confirmation)
 * and CSV export to the model.
 */
using System;
using System.Windows.Forms;
using IDCollectorGUI.Pages.Activity_Monitor.Model;
using IDCollectorGUI.UI_Infrastructure;
using IDCollectorGUI.Utils.Pipe;

namespace IDCollectorGUI.Pages.Activity_Monitor.View
{
    /// <summary>
    /// The logins the service collected, by IP address, with the associations of the selected one.
    /// </summary>
    public partial class LoginsMonitorPage : UserControl
    {
        private LoginsMonitorModel Model;

        public LoginsMonitorPage(LoginsMonitorModel a_Model)
        {
            this.InitializeComponent();
            // Without this, every public property of the bound items would add its own column
            // beside the designer columns that are matched by DataPropertyName.
            this.dataGridViewIPs.AutoGenerateColumns = false;
            this.dataGridViewAssociations.AutoGenerateColumns = false;
            this.Model = a_Model;
            this.Model.OnAllEventRecordsChange += this.Model_OnAllEventRecordsChange;
            this.Model.OnPipeError += (x) => PipeErrorNotifier.RaiseNotification(this, x);
        }

        /// <summary>
        /// While logins monitoring is off the records can't be refreshed, cleared or exported.
        /// </summary>
        public void SetState(bool a_bLoginEventsOn)
        {
            this.panelActions.Enabled = a_bLoginEventsOn;
            this.labelMonitoringOff.Visible = !a_bLoginEventsOn;
        }

        /// <summary>
        /// Raised on the watcher or pipe thread, so the list is rebound on the UI thread.
        /// </summary>
        private void Model_OnAllEventRecordsChange(object sender, EventArgs e)
        {
            // BeginInvoke throws if the handle does not exist yet, so a change raised before the
            // page is created is skipped until the next one.
            if (this.IsHandleCreated)
            {
                this.BeginInvoke((MethodInvoker)delegate
                {
                    this.dataGridViewIPs.DataSource = this.Model.AllEventRecords;
                    // A new data source can change or drop the selection, so the detail grid is
                    // reloaded by hand rather than left showing the old list.
                    this.dataGridViewIPs_SelectionChanged(this, null);
                });
            }
        }

        private void dataGridViewIPs_SelectionChanged(object sender, EventArgs e)
        {
            // With no selected row, such as after an empty list, the detail grid is cleared. The
            // cast requires AllEventRecords to hold AssociationsHolderModel items.
            this.dataGridViewAssociations.DataSource = this.dataGridViewIPs.SelectedRows.Count > 0 ?
                ((AssociationsHolderModel)this.dataGridViewIPs.SelectedRows[0].DataBoundItem).Associations : null;
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            this.Model.Refresh();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            MessageDlg dlg = new MessageDlg("Clear Logins", "Are you sure you want to clear the logins records?", string.Empty, MessageDlgButtons.YesNo);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.Model.Clear();
            }
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog writes nothing.
            if (this.saveFileDialogCSV.ShowDialog() == DialogResult.OK)
            {
                this.Model.ExportCSV(this.saveFileDialogCSV.FileName);
            }
        }

        /// <summary>
        /// All three toolbar buttons share this handler and the leave handler, so the sender is
        /// cast to reach the hovered button's border.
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
