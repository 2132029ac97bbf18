using System;
using System.Drawing;
using System.Windows.Forms;
using IDCollectorGUI.UI_Infrastructure;
using IDCollectorGUI.Pages.Identity_Sources.Model;
using IDCollectorGUI.Utils.Pipe;
using FetchStatus = IDCollectorGUI.Pages.Identity_Sources.Model.AddADsAutoModel.FetchStatus;

namespace IDCollectorGUI.Pages.Identity_Sources.View
{
    /// <summary>
    /// Fetches the domain controllers of a domain through one of its controllers and lists them;
    /// the controllers left enabled are approved by the page when the dialog closes with OK.
    /// </summary>
    public partial class AddADsAutoDlg : ObjectDialog
    {
        protected AddADsAutoModel m_Model;

        /// <summary>
        /// Builds the controls only; every handler below uses m_Model, which only the other
        /// constructor sets.
        /// </summary>
        public AddADsAutoDlg()
            : base("Domain Controllers", FirstActiveControl.TextBoxComment)
        {
            InitializeComponent();
        }

        public AddADsAutoDlg(AddADsAutoModel a_Model)
            : this()
        {
            m_Model = a_Model;
            // The domain list must be filled before DomainSelected reads comboBoxDomain.Text.
            ComboBoxUpdater.Update(comboBoxDomain, DomainsManager.Instance.DomainNames, null);
            DomainSelected();

            m_Model.OnPipeError += (string x) => PipeErrorNotifier.RaiseNotification(this, x);
            m_Model.OnDomainValidityChange += (s, x) => errorProvider.SetError(comboBoxDomain, x);
            m_Model.OnDCIPValidityChange += (s, x) => errorProvider.SetError(textBoxDCIP, x);
            m_Model.OnFetchStatusUpdate += Model_OnFetchStatusUpdate;
            m_Model.OnFetchedDCsUpdate += Model_OnFetchedDCsUpdate;
            FormClosed += AddADsAutoDlg_FormClosed;
        }

        /// <summary>
        /// Shows the model's fetched controllers and the details of the last fetch.
        /// </summary>
        public void updateServersList()
        {
            dataGridViewDCs.DataSource = m_Model.FetchedDCs;
            labelStatus.Text = m_Model.FetchDetails;
        }

        private void DomainSelected()
        {
            // Clears the previous domain's error mark before the new domain reaches the model.
            errorProvider.SetError(comboBoxDomain, "");
            m_Model.Domain = comboBoxDomain.Text;
            // The user stored with the domain tells the model whether the credentials are UPN.
            IDCLibApi.Instance.SendMessage(new PipeMsgWithParam<String>("AD",
                                                                        pipeData.pipeSignalMessageIDs.IDC_MSG_GET_USERNAME_FOR_DOMAIN,
                                                                        comboBoxDomain.Text, m_Model.retrieveUserPipeHandler));
        }

        // Raised on pool and file watcher threads as well as on the UI thread.
        private void Model_OnFetchStatusUpdate(object sender, FetchStatus status)
        {
            // BeginInvoke throws without a window handle, so updates raised before the handle
            // exists or after it is gone are dropped.
            if (IsHandleCreated)
            {
                // The raising thread does not wait, and the controls are touched only on the UI
                // thread.
                BeginInvoke((MethodInvoker)delegate() { ShowFetchStatus(status); });
            }
        }

        private void Model_OnFetchedDCsUpdate(object sender, EventArgs e)
        {
            if (IsHandleCreated)
            {
                BeginInvoke((MethodInvoker)delegate() { dataGridViewDCs.DataSource = m_Model.FetchedDCs; });
            }
        }

        private void ShowFetchStatus(FetchStatus status)
        {
            // Both in-progress states lock the inputs, Fetch and OK, so the request cannot change
            // mid-fetch and the dialog cannot be approved during one.
            bool bFetching = status == FetchStatus.CHECK_CONNECTION || status == FetchStatus.FETCHING_DCS;
            comboBoxDomain.Enabled = textBoxDCIP.Enabled = checkBoxLDAPS.Enabled = buttonFetch.Enabled = buttonOK.Enabled = !bFetching;
            // Green on success, black while working, red for every other status, including ones
            // the switch below leaves blank.
            labelStatus.ForeColor = status == FetchStatus.SUCCESS ? Color.Green : bFetching ? Color.Black : Color.Red;
            switch (status)
            {
                case FetchStatus.CHECK_CONNECTION: labelStatus.Text = "Checking the credentials..."; break;
                case FetchStatus.FETCHING_DCS: labelStatus.Text = "Fetching the domain controllers..."; break;
                case FetchStatus.SUCCESS: labelStatus.Text = "Domain controllers fetched"; break;
                case FetchStatus.PIPE_FAILURE: labelStatus.Text = "Service communication failure"; break;
                case FetchStatus.TIMEOUT: labelStatus.Text = "Fetching timed out"; break;
                case FetchStatus.INVALID_CREDENTIALS: labelStatus.Text = "Invalid domain credentials"; break;
                case FetchStatus.CONNECTION_ERROR: labelStatus.Text = "Unable to connect to the domain controller"; break;
                case FetchStatus.FAILURE_CHECK_CREDENTIALS: labelStatus.Text = "Fetching failed, check the domain credentials. " + m_Model.FetchDetails; break;
                case FetchStatus.FAILURE: labelStatus.Text = "Fetching failed. " + m_Model.FetchDetails; break;
                default: labelStatus.Text = string.Empty; break;
            }
        }

        private void comboBoxDomain_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DomainSelected();
        }

        private void textBoxDCIP_TextChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxDCIP, "");
            m_Model.DCIP = textBoxDCIP.Text;
        }

        private void checkBoxLDAPS_CheckedChanged(object sender, EventArgs e)
        {
            m_Model.LDAPoverSSL = checkBoxLDAPS.Checked;
        }

        private void buttonFetch_Click(object sender, EventArgs e)
        {
            // Nothing is cleared or sent unless the model accepts the current input.
            if (m_Model.ValidateData())
            {
                // Unbinds the old list before its controllers are deleted.
                dataGridViewDCs.DataSource = null;
                // Clears the controllers of an earlier fetch from the service.
                m_Model.DeleteTestADs();
                m_Model.FetchDCs();
            }
        }

        private void dataGridViewDCs_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A checkbox click reaches the bound server at once, not only when the cell is left.
            dataGridViewDCs.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void AddADsAutoDlg_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The model is passed in from outside, so these handlers are removed to keep it from
            // reaching a closed form.
            m_Model.OnFetchStatusUpdate -= Model_OnFetchStatusUpdate;
            m_Model.OnFetchedDCsUpdate -= Model_OnFetchedDCsUpdate;
            // Only an OK close keeps a running fetch; any other close stops it.
            if (DialogResult != DialogResult.OK)
            {
                m_Model.StopIfFetching();
            }
        }
    }
}
