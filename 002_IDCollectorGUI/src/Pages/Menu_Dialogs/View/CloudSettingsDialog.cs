/*
 * Edits the cloud client ID, access key and URL held in a CloudSettingsModel and runs connectivity
 * tests for two services, shown as Directory Sync and Identity and Trust. Each text box change is
 * written straight into Model.CloudConfiguration, and the model reports validation messages back
 * through events that drive the error provider. Test validates, locks the inputs and calls
 * Model.TestConnectivity. Each service's result event sets a finished flag and queues UI updates
 * with BeginInvoke, and editing is unlocked once every expected result has arrived.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IDCollectorGUI.Pages.Menu_Dialogs.Model;
using IDCollectorGUI.Utils.Data;

namespace IDCollectorGUI.Pages.Menu_Dialogs.View
{
    public partial class CloudSettingsDialog : IDCollectorGUI.UI_Infrastructure.BaseDialog
    {
        /// <summary>
        /// Opened by skLinkLabelCloud, which is shown only when a finished test leaves m_showSK
        /// set.
        /// </summary>
        internal const string SKUrl = "https://support.example/results/sk/sk181919";

        public CloudSettingsModel Model;
        /// <summary>
        /// True once the user enters the access key box, or when the loaded configuration has no
        /// client ID; passed as the first argument of TestConnectivity.
        /// </summary>
        private bool m_credentialsChanged;
        /// <summary>
        /// Set by the result handlers and cleared on each Test click; when both services are
        /// tested, the handler that runs second sees the other's flag and ends the run.
        /// </summary>
        private bool m_DSSTestFinished;
        private bool m_IDNTestFinished;
        /// <summary>
        /// Read once in the default constructor; when false the IDN panel is hidden and the IDN
        /// test is not requested, whatever the check box holds.
        /// </summary>
        private bool m_bIsIdnEnabled;
        /// <summary>
        /// Taken from each result as it arrives and read by UpdateTestFinished.
        /// </summary>
        private bool m_showSK;

        public CloudSettingsDialog() : base()
        {
            InitializeComponent();

            Model = new CloudSettingsModel();

            m_credentialsChanged = false;
            m_IDNTestFinished = false;
            m_DSSTestFinished = false;
            m_showSK = false;

            setModelEvents();

            // update view
            DisplayCloudSettingsData();

            // The check box mirrors the flag, so when IDN is unavailable the hidden box is also
            // unchecked.
            m_bIsIdnEnabled = DataManipulator.Instance.getIsInfinityIdentityEnabled();
            checkBoxIDN.Checked = m_bIsIdnEnabled;
            checkBoxIDN.Visible = m_bIsIdnEnabled;
            panel3.Visible = m_bIsIdnEnabled;
        }

        /// <summary>
        /// The default constructor runs first, so the IDN flags come from there; the caller's model
        /// then replaces the fresh one and is subscribed and displayed.
        /// </summary>
        public CloudSettingsDialog(CloudSettingsModel a_Model) : this()
        {
            Model = a_Model;
            m_credentialsChanged = false;

            setModelEvents();

            // update view
            DisplayCloudSettingsData();
        }

        public bool CredentialsChanged
        {
            get { return m_credentialsChanged; }
        }

        void setModelEvents()
        {
            // set up model eventhandlers
            this.Model.OnClientIdValidityUpdate += Model_OnClientIdValidityUpdate;
            this.Model.OnAccessKeyValidityUpdate += Model_OnAccessKeyValidityUpdate;
            this.Model.OnUrlValidityUpdate += Model_OnUrlValidityUpdate;
            this.Model.OnDSSTestResultUpdate += Model_OnDSSStatusUpdate;
            this.Model.OnIDNTestResultUpdate += Model_OnIDNStatusUpdate;
        }

        private void Model_OnDSSStatusUpdate(CloudTestResult testResults, bool testingBothServices)
        {
            m_DSSTestFinished = true;
            // Any nonzero DSS code brings up the reference link.
            m_showSK = testResults.StatusErrorCode != 0;

            // BeginInvoke needs a window handle and runs the update on the form's thread.
            // Completion is queued if DSS was the only test, or if IDN already reported; e.g. with
            // both tested and IDN first, this arrival queues it.
            if (this.IsHandleCreated && (!testingBothServices || m_IDNTestFinished))
            {
                MethodInvoker invoker = new MethodInvoker(() => { UpdateTestFinished(); });
                this.BeginInvoke(invoker);
            }

            if (this.IsHandleCreated)
            {
                MethodInvoker invoker = new MethodInvoker(() => { UpdateDssStatusUI(testResults); });
                this.BeginInvoke(invoker);
            }
        }

        private void Model_OnIDNStatusUpdate(CloudTestResult testResults, bool testedBothServices)
        {
            m_IDNTestFinished = true;
            // Unlike DSS, code 150 does not bring up the link; UpdateIdnStatusUI shows it as an
            // orange note on a successful result.
            m_showSK = (testResults.StatusErrorCode != 0 && testResults.StatusErrorCode != 150);

            if (this.IsHandleCreated && (!testedBothServices || m_DSSTestFinished))
            {
                MethodInvoker invoker = new MethodInvoker(() => { UpdateTestFinished(); });
                this.BeginInvoke(invoker);
            }

            if (this.IsHandleCreated)
            {
                MethodInvoker invoker = new MethodInvoker(() => { UpdateIdnStatusUI(testResults); });
                this.BeginInvoke(invoker);
            }
        }

        private void UpdateTestFinished()
        {
            // Either the status line turns into a red prompt beside the link, or it is hidden;
            // both paths unlock the inputs again.
            if (m_showSK)
            {
                labelStatus.Text = "Please refer to:";
                labelStatus.ForeColor = Color.Red;
                skLinkLabelCloud.Visible = true;
            } else
            {
                labelStatus.Visible = false;
            }
            enableEditing(true);
            
        }

        private void UpdateDssStatusUI(CloudTestResult result)
        {
            if (result.TestStatus == TestStatus.SUCCESS)
            {
                pictureBoxTestDSSState.Image = Properties.Resources.ok;
            }
            else
            {
                pictureBoxTestDSSState.Image = Properties.Resources.error1;
                // Failures show the description followed by the code, e.g. description "X" with
                // code 5 gives "X (5)".
                labelDssStatus.Text = result.StatusDescription + " (" + result.StatusErrorCode + ")";
                labelDssStatus.Visible = true;
            }

            pictureBoxTestDSSState.Visible = true;
        }

        private void UpdateIdnStatusUI(CloudTestResult result)
        {
            if (result.TestStatus == TestStatus.SUCCESS)
            {
                pictureBoxTestIDNState.Image = Properties.Resources.ok;
                if (result.StatusErrorCode == 150)
                {
                    labelIdnStatus.Text = result.StatusDescription;
                    labelIdnStatus.ForeColor = Color.Orange;
                    labelIdnStatus.Visible = true;
                }
            }
            else
            {
                pictureBoxTestIDNState.Image = Properties.Resources.error1;
                labelIdnStatus.Text = result.StatusDescription + " (" + result.StatusErrorCode + ")";
                labelIdnStatus.ForeColor = Color.Red;
                labelIdnStatus.Visible = true;
            }

            pictureBoxTestIDNState.Visible = true;
        }

        private void Model_OnClientIdValidityUpdate(object arg1, string arg2)
        {
            // arg2 is the message to show; an empty string clears the icon.
            errorProvider.SetError(textBoxClientId, arg2);
        }

        private void Model_OnAccessKeyValidityUpdate(object arg1, string arg2)
        {
            errorProvider.SetError(textBoxAccessKey, arg2);
        }

        private void Model_OnUrlValidityUpdate(object arg1, string arg2)
        {
            errorProvider.SetError(textBoxUrl, arg2);
        }

        private void DisplayCloudSettingsData()
        {
            var config = Model.CloudConfiguration;

            // Setting Text fires the TextChanged handlers, so these values are also written back
            // into Model.CloudConfiguration.
            textBoxClientId.Text = config.ClientId;

            // With no stored client ID the key box starts empty and the credentials count as
            // changed; otherwise a fixed row of asterisks stands in for the stored key.
            if (String.IsNullOrEmpty(config.ClientId))
            {
                textBoxAccessKey.Text = String.Empty;
                m_credentialsChanged = true;
            } else
            {
                textBoxAccessKey.Text = "********************************";
            }

            textBoxUrl.Text = config.Url;
        }

        private void textBoxAccessKey_TextChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxAccessKey, string.Empty);
            Model.CloudConfiguration.AccessKey = textBoxAccessKey.Text;
        }

        private void textBoxClientId_TextChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxClientId, string.Empty);
            Model.CloudConfiguration.ClientId = textBoxClientId.Text;
        }

        private void textBoxUrl_TextChanged(object sender, EventArgs e)
        {
            String urlChange = textBoxUrl.Text;
            if (urlChange.StartsWith("https://"))
            {
                urlChange = urlChange.Remove(0, "https://".Length);
            }

            errorProvider.SetError(textBoxUrl, string.Empty);
            Model.CloudConfiguration.Url = urlChange;
        }

        /// <summary>
        /// Cleared when a test starts and restored only by UpdateTestFinished.
        /// </summary>
        private void enableEditing(bool a_bEnable)
        {
            this.buttonTest.Enabled = a_bEnable;
            this.buttonOK.Enabled = a_bEnable;
            this.textBoxAccessKey.Enabled = a_bEnable;
            this.textBoxClientId.Enabled = a_bEnable;
            this.textBoxUrl.Enabled = a_bEnable;
            this.checkBoxDSS.Enabled = a_bEnable;
            this.checkBoxIDN.Enabled = a_bEnable;

        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            bool rc = Model.ValidateCloudCredentials();
            if (!rc)
            {
                // A failed validation keeps the form open so the error icons stay visible.
                this.DialogResult = DialogResult.None;
            }
        }

        private void buttonTest_Click(object sender, EventArgs e)
        {
            if (!Model.ValidateCloudCredentials())
            {
                this.DialogResult = DialogResult.None;
                return;
            }

            labelStatus.ForeColor = Color.Orange;
            labelStatus.Text = "Test in progress";
            labelStatus.Visible = true;
            // Results of any earlier run are hidden and both finished flags reset, so the
            // completion check counts only this run.
            pictureBoxTestDSSState.Visible = false;
            labelDssStatus.Visible = false;
            labelIdnStatus.Visible = false;
            pictureBoxTestIDNState.Visible = false;
            skLinkLabelCloud.Visible = false;
            m_DSSTestFinished = false;
            m_IDNTestFinished = false;

            toolTip.RemoveAll();

            enableEditing(false);
            // The IDN test is requested only when IDN is enabled and its box is checked.
            Model.TestConnectivity(m_credentialsChanged, checkBoxDSS.Checked, m_bIsIdnEnabled && checkBoxIDN.Checked);
        }

        private void textBoxAccessKey_Enter(object sender, EventArgs e)
        {
            // Clears the placeholder on entry, so any key present afterwards was typed by the
            // user.
            m_credentialsChanged = true;
            textBoxAccessKey.Text = "";
        }
        private void beforeDialogClose()
        {
            // Reached from both Cancel and Dispose.
            this.Model.removeTestIdnServer();
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            beforeDialogClose();
        }

        private void checkBoxDSS_CheckedChanged(object sender, EventArgs e)
        {
            // Test stays disabled while neither service would be tested; the IDN handler applies
            // the same rule.
            buttonTest.Enabled = checkBoxDSS.Checked || (m_bIsIdnEnabled && checkBoxIDN.Checked);
        }

        private void checkBoxIDN_CheckedChanged(object sender, EventArgs e)
        {
            buttonTest.Enabled = checkBoxDSS.Checked || (m_bIsIdnEnabled && checkBoxIDN.Checked);
        }

        private void skLinkLabelCloud_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start hands the address to the shell, which opens it in the default handler.
            System.Diagnostics.Process.Start(CloudSettingsDialog.SKUrl);
        }
    }
}
