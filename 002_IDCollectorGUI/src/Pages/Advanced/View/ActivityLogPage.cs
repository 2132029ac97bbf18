using System;
using System.Windows.Forms;
using IDCollectorGUI.Pages.Advanced.Model;
using IDCollectorGUI.Utils.Pipe;

namespace IDCollectorGUI.Pages.Advanced.View
{
    /// <summary>
    /// Shows the service's activity log (time, topic, description), fetched when the page is shown
    /// and on a timer while it is visible.
    /// </summary>
    public partial class ActivityLogPage : UserControl
    {
        private ActivityLogModel m_Model;

        public ActivityLogPage()
        {
            InitializeComponent();
            m_Model = new ActivityLogModel(this);
            dataGridViewLog.AutoGenerateColumns = false;
            dataGridViewLog.DataSource = m_Model.LogRecords;
            m_Model.OnRecordsUpdate += m_Model_OnRecordsUpdate;
            m_Model.OnPipeError += x =>
            {
                // One notice per failure: the timer waits until the page is shown again.
                if (IsHandleCreated)
                    BeginInvoke((MethodInvoker)timerUpdate.Stop);
                PipeErrorNotifier.RaiseNotification(this, x);
            };
            VisibleChanged += ActivityLogPage_VisibleChanged;
        }

        private void ActivityLogPage_VisibleChanged(object sender, EventArgs e)
        {
            timerUpdate.Enabled = Visible;
            UpdateRecords();
        }

        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            UpdateRecords();
        }

        /// <summary>
        /// The model adds the records through Invoke on this control, so its handle must exist.
        /// </summary>
        private void UpdateRecords()
        {
            if (Visible && IsHandleCreated)
                m_Model.UpdateRecords();
        }

        /// <summary>
        /// Raised on a pipe thread; brings the newest record into view.
        /// </summary>
        private void m_Model_OnRecordsUpdate(object sender, EventArgs e)
        {
            if (IsHandleCreated)
                BeginInvoke((MethodInvoker)delegate
                {
                    if (Visible && dataGridViewLog.RowCount > 0)
                        dataGridViewLog.FirstDisplayedScrollingRowIndex = dataGridViewLog.RowCount - 1;
                });
        }
    }
}
