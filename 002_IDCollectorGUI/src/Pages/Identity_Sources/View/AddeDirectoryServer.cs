/*
 * Runs a WinForms dialog that creates or edits an eDirectory server entry and keeps every field in
 * step with an AddEditeDirectoryModel. The constructor fills the domain list from the
 * DomainsManager singleton, loads stored values when editing, and subscribes to model and domain
 * events. Each control's change handler writes straight into Model.eDirectoryServer. Model events
 * feed validation text to the ErrorProvider and certificate results to the status label. A
 * certificate fetch locks the form until OnCertificateUpdate unlocks it. displayTrustStatus alone
 * decides which certificate controls show and their colours, and OK keeps the dialog open while
 * ValidateServerDetails fails.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using IDCollectorGUI.UI_Infrastructure;
using IDCollectorGUI.Pages.Identity_Sources.Model;
using IDCollectorGUI.Properties;
using IDCollectorGUI.Utils.Pipe;

using DomainsManager = IDCollectorGUI.Pages.Identity_Sources.Model.DomainsManager;


namespace IDCollectorGUI.Pages.Identity_Sources.View
{
    /// <summary>
    /// textBoxObjectName, textBoxObjectComment, labelStatus, buttonOK, labelDialogTitle and
    /// m_sEmptyNameStr are not declared here, so they come from ObjectDialog.
    /// </summary>
    public class AddeDirectoryServer : ObjectDialog
    {
        /// <summary>
        /// Assigned only by the constructor that takes a model, and every handler below reads it.
        /// </summary>
        private AddEditeDirectoryModel Model;

        private System.Windows.Forms.Label labelSplitter1;
        private System.Windows.Forms.Label labelServerInfo;
        private System.Windows.Forms.TextBox ipAddressControl;
        private System.Windows.Forms.Label labelIPAddress;
        private System.Windows.Forms.CheckBox checkBoxOverSSL;
        private System.Windows.Forms.Label labelOverSSL;
        private System.Windows.Forms.Label labelSplitter2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonFetchCertificate;
        private System.Windows.Forms.NumericUpDown numericUpDownPort;
        private System.Windows.Forms.Label labelDomain;
        private System.Windows.Forms.TextBox textBoxSite;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelSite;
        private System.Windows.Forms.TextBox textBoxBaseDN;
        private System.Windows.Forms.Label labelBaseDn;
        private System.Windows.Forms.Button buttonTrustCertificate;
        private System.Windows.Forms.Label labelCertificateNameData;
        private System.Windows.Forms.Label labelCertificateFPData;
        private System.Windows.Forms.Label labelCertificateName;
        private System.Windows.Forms.Label labelCertificateFP;
        private System.Windows.Forms.Button buttonAddDomain;
        private System.Windows.Forms.ComboBox comboBoxDomain;
        private System.Windows.Forms.ToolTip toolTipDomain;
        private System.Windows.Forms.ErrorProvider errorProvider;
        /// <summary>
        /// Owns toolTipDomain and errorProvider, which are released together in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public AddeDirectoryServer() :
            base("eDirectory Server Name", FirstActiveControl.TextBoxName)
        {
            // InitializeComponent attaches the TextChanged and ValueChanged handlers, so every
            // later assignment to a control in this constructor is also written into the model.
            InitializeComponent();
        }


        public AddeDirectoryServer(AddEditeDirectoryModel a_Model) : this()
        {
            this.Model = a_Model;

            // The same title goes to the window caption and to the inherited title label.
            this.Text = (this.Model.IsNewServer) ? "New eDirectory Server" : "eDirectory Server";
            this.labelDialogTitle.Text = this.Text;


            // Populate the drop down box with domain names.
            ComboBoxUpdater.Update(comboBoxDomain, DomainsManager.Instance.DomainNames);
            // SelectionChangeCommitted is raised only by user selection, so the tooltip and the
            // model's domain are refreshed by hand wherever code changes the list.
            toolTipDomain.SetToolTip(comboBoxDomain, this.Model.eDirectoryServer.Domain);

            // On edit the stored values are loaded and the domain cannot be changed. For a new
            // server the model takes whatever domain the freshly filled combo shows.
            if (!this.Model.IsNewServer)
            {
                // In case this is an edit operation.
                DisplayServerData();

                // No need to add domain when modifying, since changing domain value is disabled.
                buttonAddDomain.Visible = false;
            }
            else
            {
                // For new eDirectory server, update the domain entry with the first domain on the list.
                this.Model.eDirectoryServer.Domain = this.comboBoxDomain.Text;
            }

            // Subscribe to all eDirectory server model events.
            ModelEventsSubscription();

            // Register to receive the change in combo box value only after it is updated with domains
            this.comboBoxDomain.SelectionChangeCommitted += new System.EventHandler(this.comboBoxDomain_SelectionChangeCommitted);
        }

        /// <summary>
        /// Each assignment fires its change handler, which writes the same value back into the
        /// model, so loading leaves the model unchanged.
        /// </summary>
        private void DisplayServerData()
        {
            // Update form UI with server configuration
            textBoxObjectName.Text = this.Model.eDirectoryServer.Name;

            // A null or empty comment leaves the inherited comment box as it is.
            if ((this.Model.eDirectoryServer.Comment != null) && !this.Model.eDirectoryServer.Comment.Equals(string.Empty))
            {
                textBoxObjectComment.Text = this.Model.eDirectoryServer.Comment;
            }

            ipAddressControl.Text = this.Model.eDirectoryServer.Host;
            textBoxSite.Text = this.Model.eDirectoryServer.Site;
            // The NumericUpDown range is 1 to 65535, so a stored port outside that range makes the
            // Value setter throw ArgumentOutOfRangeException.
            numericUpDownPort.Value = this.Model.eDirectoryServer.Port;
            checkBoxOverSSL.Checked = this.Model.eDirectoryServer.OverSSL;

            if (!string.IsNullOrEmpty(this.Model.eDirectoryServer.BaseDN))
            {
                textBoxBaseDN.Text = this.Model.eDirectoryServer.BaseDN;

                // Set the text color for valid base dn (unless it is a placeholder text)
                if (textBoxBaseDN.Text != Settings.Default.BaseDnPlaceHolderText)
                {
                    textBoxBaseDN.ForeColor = Color.Black;
                }
            }

            // Empty certificate fields keep the "unresolved" label text.
            if (!string.IsNullOrEmpty(this.Model.eDirectoryServer.CertificateFP))
            {
                labelCertificateFPData.Text = this.Model.eDirectoryServer.CertificateFP;
            }

            if (!string.IsNullOrEmpty(this.Model.eDirectoryServer.CertificateName))
            {
                labelCertificateNameData.Text = this.Model.eDirectoryServer.CertificateName;
            }

            // Setting the selection in code does not raise SelectionChangeCommitted, so the
            // model's domain is not rewritten here.
            this.comboBoxDomain.SelectedItem = this.Model.eDirectoryServer.Domain;

            // Show/hide Trust button according to Trust state of the server
            displayTrustStatus();
        }

        /// <summary>
        /// The DomainsManager subscription targets a shared instance. The model subscriptions
        /// target only this dialog's model.
        /// </summary>
        private void ModelEventsSubscription()
        {
            // When model domain collection changes, update UI
            DomainsManager.Instance.OnDomainsChange += DomainsManager_OnDomainsChange;

            // Show validation error, if invalid IP was entered or if certificate mismatch was detected

            {
                // These three handlers touch controls directly, without the BeginInvoke used by
                // the certificate and domain handlers.
                this.Model.OnServerIPValidityUpdate += Model_OnServerIPValidityUpdate;
                this.Model.OnServerNameValidityUpdate += Model_OnServerNameValidityUpdate;
                this.Model.OnServerDomainValidityUpdate += Model_OnServerDomainValidityUpdate;
                this.Model.OnCertificateUpdate += Model_OnCertificateUpdate;
                this.Model.CertificateNotTrusted += Model_CertificateNotTrusted;
            }

            // Set pipe error notifier
            this.Model.OnPipeError += (x) => PipeErrorNotifier.RaiseNotification(this, x);
        }

        /// <summary>
        /// The error is cleared again only by buttonTrustCertificate_Click.
        /// </summary>
        private void Model_CertificateNotTrusted(object sender, EventArgs e)
        {
            this.errorProvider.SetError(labelCertificateName, "Certificate must be trusted");
        }

        /// <summary>
        /// arg1 is the success flag and arg2 the status text. The work is posted with BeginInvoke,
        /// and the event is dropped if the window handle does not exist yet. Editing is re-enabled
        /// whether the fetch succeeded or failed. Trust controls are refreshed only on success.
        /// </summary>
        private void Model_OnCertificateUpdate(bool arg1, string arg2)
        {
            if (this.IsHandleCreated)
            {
                this.BeginInvoke((MethodInvoker)delegate () {
                    enableEditing(true);
                    labelStatus.ForeColor = arg1 ? Color.Green : Color.Red;
                    labelStatus.Text = arg2;

                    if (arg1)
                    {
                        displayTrustStatus();
                    }
                } );
            }
        }

        /// <summary>
        /// An empty string from the model clears the error icon.
        /// </summary>
        private void Model_OnServerNameValidityUpdate(string arg2)
        {
            this.errorProvider.SetError(textBoxObjectName, arg2);
        }

        private void Model_OnServerDomainValidityUpdate(string arg2)
        {
            this.errorProvider.SetError(comboBoxDomain, arg2);
        }

        private void Model_OnServerIPValidityUpdate(string arg2)
        {
            this.errorProvider.SetError(ipAddressControl, arg2);
        }

        #region UI Events

        /// <summary>
        /// After the list is rebuilt, the model's domain is re-read from whatever the combo shows,
        /// and any stale domain error is cleared first.
        /// </summary>
        private void DomainsManager_OnDomainsChange(object sender, EventArgs e)
        {
            if (this.IsHandleCreated)
            {
                this.BeginInvoke((MethodInvoker)delegate ()
                {
                    this.errorProvider.SetError(this.comboBoxDomain, "");
                    ComboBoxUpdater.Update(this.comboBoxDomain, DomainsManager.Instance.DomainNames);
                    this.Model.eDirectoryServer.Domain = this.comboBoxDomain.Text;
                    toolTipDomain.SetToolTip(comboBoxDomain, this.Model.eDirectoryServer.Domain);
                });
            }
        }

        /// <summary>
        /// Any keystroke clears the IP error until the model reports it again.
        /// </summary>
        private void ipAddressControl_TextChanged(object sender, EventArgs e)
        {
            this.errorProvider.SetError(this.ipAddressControl, "");
            this.Model.eDirectoryServer.Host = this.ipAddressControl.Text;
        }

        private void textBoxSite_TextChanged(object sender, EventArgs e)
        {
            this.Model.eDirectoryServer.Site = this.textBoxSite.Text;
        }

        /// <summary>
        /// The 1 to 65535 range makes the conversion lossless; for example, 636m becomes 636u.
        /// </summary>
        private void numericUpDownPort_ValueChanged(object sender, EventArgs e)
        {
            this.Model.eDirectoryServer.Port = Convert.ToUInt32(this.numericUpDownPort.Value);
        }

        /// <summary>
        /// Placeholder text passes through here as well, so the model's BaseDN can hold the
        /// placeholder string.
        /// </summary>
        private void textBoxBaseDN_TextChanged(object sender, EventArgs e)
        {
            this.Model.eDirectoryServer.BaseDN = textBoxBaseDN.Text;
        }

        // Remove button text when being focused if field value and default placeholder text match
        private void textBoxBaseDN_RemovePlaceHolderText(object sender, System.EventArgs e)
        {
            // Runs on GotFocus. Only the exact placeholder is cleared, so a real DN stays in the
            // box.
            if (textBoxBaseDN.Text == Settings.Default.BaseDnPlaceHolderText)
            {
                textBoxBaseDN.Text = "";
                textBoxBaseDN.ForeColor = Color.Black;
            }
        }

        // If no base dn text and loss focus, add back default placeholder text
        private void textBoxBaseDN_AddPlaceHolderText(object sender, System.EventArgs e)
        {
            // Runs on LostFocus. Whitespace-only input such as "  " also brings back the
            // placeholder, and that assignment fires textBoxBaseDN_TextChanged, which writes the
            // placeholder into the model.
            if (String.IsNullOrWhiteSpace(textBoxBaseDN.Text))
            {
                textBoxBaseDN.Text = Settings.Default.BaseDnPlaceHolderText;
                textBoxBaseDN.ForeColor = SystemColors.WindowFrame; // Light Gray
            }
        }
        /// <summary>
        /// Unchecking discards the fetched certificate and resets both labels to their designer
        /// text. Checking only reveals the certificate controls through displayTrustStatus.
        /// </summary>
        private void checkBoxOverSSL_CheckedChanged(object sender, EventArgs e)
        {
            this.Model.eDirectoryServer.OverSSL = this.checkBoxOverSSL.Checked;

            // Labels are reset here because displayTrustStatus overwrites them only with non-empty
            // values and would otherwise keep the old certificate's text.
            if (!this.checkBoxOverSSL.Checked)
            {
                // Clear out existing certificate
                this.Model.DumpCertificate();

                // Reset labels text
                this.labelCertificateFPData.Text = "unresolved";
                this.labelCertificateNameData.Text = "unresolved";
            }

            // Show/hide trust button according to connection security and trust state of the server
            displayTrustStatus();
        }

        /// <summary>
        /// Fires only on user selection. The choice goes straight into the model and clears any
        /// domain error.
        /// </summary>
        private void comboBoxDomain_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.errorProvider.SetError(comboBoxDomain, "");
            this.Model.eDirectoryServer.Domain = this.comboBoxDomain.Text;
            toolTipDomain.SetToolTip(comboBoxDomain, comboBoxDomain.Text);
        }

        private void textBoxObjectName_TextChanged(object sender, EventArgs e)
        {
            this.errorProvider.SetError(this.textBoxObjectName, "");

            // Text equal to m_sEmptyNameStr is not copied, so the model keeps its previous name.
            if (!this.textBoxObjectName.Text.Equals(m_sEmptyNameStr))
            {
                this.Model.eDirectoryServer.Name = this.textBoxObjectName.Text;
            }
        }

        private void textBoxObjectComment_TextChanged(object sender, EventArgs e)
        {
            // Text equal to m_sEmptyCommentStr is not copied, so the model keeps its previous
            // comment.
            if (!this.textBoxObjectComment.Text.Equals(m_sEmptyCommentStr))
            {
                this.Model.eDirectoryServer.Comment = this.textBoxObjectComment.Text;
            }
        }

        private void buttonFetchCertificate_Click(object sender, EventArgs e)
        {
            this.labelStatus.Text = string.Empty;
            // When FetchCertificate returns true, the form locks via enableEditing(false) until
            // Model_OnCertificateUpdate unlocks it. When it returns false, the form stays
            // editable.
            this.enableEditing(!this.Model.FetchCertificate());
        }

        private void buttonTrustCertificate_Click(object sender, EventArgs e)
        {
            // Start a trust request
            this.Model.TrustCertificate();
            // The not-trusted mark is cleared right away. The trust state shown afterwards is
            // whatever the model holds when displayTrustStatus runs.
            errorProvider.SetError(labelCertificateName, string.Empty);
            displayTrustStatus();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
           if (!Model.ValidateServerDetails())
           {
               // Setting DialogResult to None cancels the close, so the user can correct the
               // fields the model flagged.
               this.DialogResult = DialogResult.None;
           }
        }

        private void HideCertInfo()
        {
            this.labelCertificateFPData.Visible = false;
            this.labelCertificateNameData.Visible = false;
            this.labelCertificateName.Visible = false;
            this.labelCertificateFP.Visible = false;

            this.buttonFetchCertificate.Visible = false;
            // Hiding also covers the trust button and clears any leftover fetch status.
            this.buttonTrustCertificate.Visible = false;

            this.labelStatus.Text = string.Empty;
        }

        private void ShowCertInfo()
        {
            this.labelCertificateFPData.Visible = true;
            this.labelCertificateNameData.Visible = true;
            this.labelCertificateName.Visible = true;
            this.labelCertificateFP.Visible = true;

            // The trust button is left alone here because displayTrustStatus decides its
            // visibility.
            this.buttonFetchCertificate.Visible = true;
        }

        private void displayTrustStatus()
        {
            // The trust button is shown for an untrusted server with a known certificate name.
            // HideCertInfo runs after this and hides it again whenever SSL is off.
            this.buttonTrustCertificate.Visible =
                !this.Model.eDirectoryServer.Trusted && !String.IsNullOrEmpty(this.Model.eDirectoryServer.CertificateName);

            if (this.Model.eDirectoryServer.OverSSL)
            {
                ShowCertInfo();
            }
            else
            {
                HideCertInfo();
            }

            // Example: with OverSSL true, Trusted false and CertificateName "srv", the Fetch and
            // Trust buttons show and both data labels turn red. With Trusted true they turn green
            // and Trust is hidden.
            if (!String.IsNullOrEmpty(this.Model.eDirectoryServer.CertificateFP))
            {
                this.labelCertificateFPData.Text = this.Model.eDirectoryServer.CertificateFP;
            }

            if (!String.IsNullOrEmpty(this.Model.eDirectoryServer.CertificateName))
            {
                this.labelCertificateNameData.Text = this.Model.eDirectoryServer.CertificateName;
            }

            if (this.Model.eDirectoryServer.Trusted)
            {
                labelCertificateFPData.ForeColor = Color.Green;
                labelCertificateNameData.ForeColor = Color.Green;
            }
            else
            {
                labelCertificateFPData.ForeColor = Color.Red;
                labelCertificateNameData.ForeColor = Color.Red;
            }
        }

        private void enableEditing(bool a_bEnable)
        {
            // Disable editing of all relevant fields while fetching the certificate
            this.textBoxObjectName.Enabled = a_bEnable;
            // buttonOK is locked as well, so the dialog cannot be accepted while a fetch is
            // pending.
            this.textBoxObjectComment.Enabled = a_bEnable;
            this.comboBoxDomain.Enabled = a_bEnable;
            this.ipAddressControl.Enabled = a_bEnable;
            this.numericUpDownPort.Enabled = a_bEnable;
            this.textBoxSite.Enabled = a_bEnable;
            this.textBoxBaseDN.Enabled = a_bEnable;

            this.checkBoxOverSSL.Enabled = a_bEnable;
            this.buttonFetchCertificate.Enabled = a_bEnable;
            this.buttonTrustCertificate.Enabled = a_bEnable;
            this.buttonOK.Enabled = a_bEnable;
        }
        #endregion

        private void buttonAddDomain_Click(object sender, EventArgs e)
        {
            AddDomainDlg dlg= new AddDomainDlg();

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The combo is not updated here. The new domain reaches it through
                // DomainsManager_OnDomainsChange.
                DomainsManager.Instance.AddDomain(dlg.Model.Domain, true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposing the container also disposes the tooltip and error provider created
                // with it.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The port range is 1 to 65535 and starts at 389. Base DN starts as grey placeholder text,
        /// and the domain combo is a sorted, non-editable list. The port and base DN handlers are
        /// attached after their starting values, so those defaults do not reach the model here.
        /// textBoxBaseDN gets GotFocus and LostFocus handlers for the placeholder.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddeDirectoryServer));
            this.labelSplitter1 = new System.Windows.Forms.Label();
            this.labelServerInfo = new System.Windows.Forms.Label();
            this.ipAddressControl = new System.Windows.Forms.TextBox();
            this.labelIPAddress = new System.Windows.Forms.Label();
            this.checkBoxOverSSL = new System.Windows.Forms.CheckBox();
            this.labelOverSSL = new System.Windows.Forms.Label();
            this.labelSplitter2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonFetchCertificate = new System.Windows.Forms.Button();
            this.labelDomain = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownPort = new System.Windows.Forms.NumericUpDown();
            this.labelSite = new System.Windows.Forms.Label();
            this.textBoxSite = new System.Windows.Forms.TextBox();
            this.labelBaseDn = new System.Windows.Forms.Label();
            this.textBoxBaseDN = new System.Windows.Forms.TextBox();
            this.buttonTrustCertificate = new System.Windows.Forms.Button();
            this.labelCertificateNameData = new System.Windows.Forms.Label();
            this.labelCertificateFPData = new System.Windows.Forms.Label();
            this.labelCertificateName = new System.Windows.Forms.Label();
            this.labelCertificateFP = new System.Windows.Forms.Label();
            this.buttonAddDomain = new System.Windows.Forms.Button();
            this.comboBoxDomain = new System.Windows.Forms.ComboBox();
            this.toolTipDomain = new System.Windows.Forms.ToolTip(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxObjectIcon)).BeginInit();
            this.panelTitle.SuspendLayout();
            this.panelMainRegion.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxObjectComment
            // 
            this.textBoxObjectComment.TextChanged += new System.EventHandler(this.textBoxObjectComment_TextChanged);
            // 
            // textBoxObjectName
            // 
            this.textBoxObjectName.TextChanged += new System.EventHandler(this.textBoxObjectName_TextChanged);
            // 
            // pictureBoxObjectIcon
            // 
            this.pictureBoxObjectIcon.Image = global::IDCollectorGUI.Properties.Resources.server_48px;
            this.pictureBoxObjectIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // panelTitle
            // 
            this.panelTitle.Size = new System.Drawing.Size(529, 71);
            // 
            // panelMainRegion
            // 
            this.panelMainRegion.Controls.Add(this.buttonAddDomain);
            this.panelMainRegion.Controls.Add(this.comboBoxDomain);
            this.panelMainRegion.Controls.Add(this.labelCertificateNameData);
            this.panelMainRegion.Controls.Add(this.labelCertificateFPData);
            this.panelMainRegion.Controls.Add(this.labelCertificateName);
            this.panelMainRegion.Controls.Add(this.labelCertificateFP);
            this.panelMainRegion.Controls.Add(this.numericUpDownPort);
            this.panelMainRegion.Controls.Add(this.labelDomain);
            this.panelMainRegion.Controls.Add(this.buttonTrustCertificate);
            this.panelMainRegion.Controls.Add(this.buttonFetchCertificate);
            this.panelMainRegion.Controls.Add(this.labelSplitter2);
            this.panelMainRegion.Controls.Add(this.label1);
            this.panelMainRegion.Controls.Add(this.checkBoxOverSSL);
            this.panelMainRegion.Controls.Add(this.labelOverSSL);
            this.panelMainRegion.Controls.Add(this.textBoxBaseDN);
            this.panelMainRegion.Controls.Add(this.textBoxSite);
            this.panelMainRegion.Controls.Add(this.ipAddressControl);
            this.panelMainRegion.Controls.Add(this.labelBaseDn);
            this.panelMainRegion.Controls.Add(this.label2);
            this.panelMainRegion.Controls.Add(this.labelSite);
            this.panelMainRegion.Controls.Add(this.labelIPAddress);
            this.panelMainRegion.Controls.Add(this.labelSplitter1);
            this.panelMainRegion.Controls.Add(this.labelServerInfo);
            this.panelMainRegion.Size = new System.Drawing.Size(529, 469);
            this.panelMainRegion.Controls.SetChildIndex(this.panelTitle, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelStatus, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelServerInfo, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelSplitter1, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelIPAddress, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelSite, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.label2, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelBaseDn, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.ipAddressControl, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.textBoxSite, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.textBoxBaseDN, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelOverSSL, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.checkBoxOverSSL, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.label1, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelSplitter2, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.buttonFetchCertificate, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.buttonTrustCertificate, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelDomain, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.numericUpDownPort, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelCertificateFP, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelCertificateName, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelCertificateFPData, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelCertificateNameData, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.comboBoxDomain, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.buttonAddDomain, 0);
            // 
            // labelDialogTitle
            // 
            this.labelDialogTitle.Size = new System.Drawing.Size(123, 15);
            this.labelDialogTitle.Text = "New eDirectory Server";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(241, 8);
            this.buttonOK.TabIndex = 11;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(337, 8);
            this.buttonCancel.TabIndex = 12;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 469);
            this.panel1.Size = new System.Drawing.Size(529, 40);
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(242, 437);
            this.labelStatus.Size = new System.Drawing.Size(270, 24);
            // 
            // buttonHelp
            // 
            this.buttonHelp.FlatAppearance.BorderSize = 0;
            this.buttonHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(60, 78, 106);
            this.buttonHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(73, 93, 125);
            // 
            // labelSplitter1
            // 
            this.labelSplitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelSplitter1.Location = new System.Drawing.Point(97, 103);
            this.labelSplitter1.Name = "labelSplitter1";
            this.labelSplitter1.Size = new System.Drawing.Size(416, 1);
            this.labelSplitter1.TabIndex = 50;
            // 
            // labelServerInfo
            // 
            this.labelServerInfo.AutoSize = true;
            this.labelServerInfo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelServerInfo.ForeColor = System.Drawing.Color.Black;
            this.labelServerInfo.Location = new System.Drawing.Point(17, 96);
            this.labelServerInfo.Name = "labelServerInfo";
            this.labelServerInfo.Size = new System.Drawing.Size(71, 15);
            this.labelServerInfo.TabIndex = 49;
            this.labelServerInfo.Text = "Server Info";
            // 
            // ipAddressControl
            // 
            this.ipAddressControl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ipAddressControl.Location = new System.Drawing.Point(184, 156);
            this.ipAddressControl.Name = "ipAddressControl";
            this.ipAddressControl.Size = new System.Drawing.Size(145, 22);
            this.ipAddressControl.TabIndex = 4;
            this.ipAddressControl.TextChanged += new System.EventHandler(this.ipAddressControl_TextChanged);
            // 
            // labelIPAddress
            // 
            this.labelIPAddress.AutoSize = true;
            this.labelIPAddress.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIPAddress.ForeColor = System.Drawing.Color.Black;
            this.labelIPAddress.Location = new System.Drawing.Point(42, 159);
            this.labelIPAddress.Name = "labelIPAddress";
            this.labelIPAddress.Size = new System.Drawing.Size(63, 13);
            this.labelIPAddress.TabIndex = 52;
            this.labelIPAddress.Text = "IP Address:";
            // 
            // checkBoxOverSSL
            // 
            this.checkBoxOverSSL.AutoSize = true;
            this.checkBoxOverSSL.Location = new System.Drawing.Point(184, 290);
            this.checkBoxOverSSL.Name = "checkBoxOverSSL";
            this.checkBoxOverSSL.Size = new System.Drawing.Size(15, 14);
            this.checkBoxOverSSL.TabIndex = 8;
            this.checkBoxOverSSL.UseVisualStyleBackColor = true;
            this.checkBoxOverSSL.CheckedChanged += new System.EventHandler(this.checkBoxOverSSL_CheckedChanged);
            // 
            // labelOverSSL
            // 
            this.labelOverSSL.AutoSize = true;
            this.labelOverSSL.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOverSSL.ForeColor = System.Drawing.Color.Black;
            this.labelOverSSL.Location = new System.Drawing.Point(42, 291);
            this.labelOverSSL.Name = "labelOverSSL";
            this.labelOverSSL.Size = new System.Drawing.Size(81, 13);
            this.labelOverSSL.TabIndex = 54;
            this.labelOverSSL.Text = "LDAP over SSL:";
            // 
            // labelSplitter2
            // 
            this.labelSplitter2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelSplitter2.Location = new System.Drawing.Point(116, 328);
            this.labelSplitter2.Name = "labelSplitter2";
            this.labelSplitter2.Size = new System.Drawing.Size(396, 1);
            this.labelSplitter2.TabIndex = 56;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(18, 321);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 15);
            this.label1.TabIndex = 55;
            this.label1.Text = "Certificate Info";
            // 
            // buttonFetchCertificate
            // 
            this.buttonFetchCertificate.BackColor = System.Drawing.Color.Transparent;
            this.buttonFetchCertificate.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonFetchCertificate.ForeColor = System.Drawing.Color.Black;
            this.buttonFetchCertificate.Location = new System.Drawing.Point(45, 437);
            this.buttonFetchCertificate.Name = "buttonFetchCertificate";
            this.buttonFetchCertificate.Size = new System.Drawing.Size(90, 23);
            this.buttonFetchCertificate.TabIndex = 9;
            this.buttonFetchCertificate.Text = "Fetch";
            this.buttonFetchCertificate.UseVisualStyleBackColor = true;
            this.buttonFetchCertificate.Visible = false;
            this.buttonFetchCertificate.Click += new System.EventHandler(this.buttonFetchCertificate_Click);
            // 
            // labelDomain
            // 
            this.labelDomain.AutoSize = true;
            this.labelDomain.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDomain.ForeColor = System.Drawing.Color.Black;
            this.labelDomain.Location = new System.Drawing.Point(42, 126);
            this.labelDomain.Name = "labelDomain";
            this.labelDomain.Size = new System.Drawing.Size(50, 13);
            this.labelDomain.TabIndex = 59;
            this.labelDomain.Text = "Domain:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(42, 191);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 52;
            this.label2.Text = "Port:";
            // 
            // numericUpDownPort
            // 
            this.numericUpDownPort.Location = new System.Drawing.Point(184, 191);
            this.numericUpDownPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownPort.Name = "numericUpDownPort";
            this.numericUpDownPort.Size = new System.Drawing.Size(145, 20);
            this.numericUpDownPort.TabIndex = 5;
            this.numericUpDownPort.Value = new decimal(new int[] {
            389,
            0,
            0,
            0});
            this.numericUpDownPort.ValueChanged += new System.EventHandler(this.numericUpDownPort_ValueChanged);
            // 
            // labelSite
            // 
            this.labelSite.AutoSize = true;
            this.labelSite.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSite.ForeColor = System.Drawing.Color.Black;
            this.labelSite.Location = new System.Drawing.Point(42, 225);
            this.labelSite.Name = "labelSite";
            this.labelSite.Size = new System.Drawing.Size(29, 13);
            this.labelSite.TabIndex = 52;
            this.labelSite.Text = "Site:";
            // 
            // textBoxSite
            // 
            this.textBoxSite.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSite.Location = new System.Drawing.Point(184, 222);
            this.textBoxSite.Name = "textBoxSite";
            this.textBoxSite.Size = new System.Drawing.Size(145, 22);
            this.textBoxSite.TabIndex = 6;
            this.textBoxSite.TextChanged += new System.EventHandler(this.textBoxSite_TextChanged);
            // 
            // labelBaseDn
            // 
            this.labelBaseDn.AutoSize = true;
            this.labelBaseDn.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBaseDn.ForeColor = System.Drawing.Color.Black;
            this.labelBaseDn.Location = new System.Drawing.Point(42, 259);
            this.labelBaseDn.Name = "labelBaseDn";
            this.labelBaseDn.Size = new System.Drawing.Size(53, 13);
            this.labelBaseDn.TabIndex = 52;
            this.labelBaseDn.Text = "Base DN:";
            // 
            // textBoxBaseDN
            // 
            this.textBoxBaseDN.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxBaseDN.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.textBoxBaseDN.Location = new System.Drawing.Point(184, 256);
            this.textBoxBaseDN.Name = "textBoxBaseDN";
            this.textBoxBaseDN.Size = new System.Drawing.Size(145, 22);
            this.textBoxBaseDN.TabIndex = 7;
            this.textBoxBaseDN.Text = global::IDCollectorGUI.Properties.Settings.Default.BaseDnPlaceHolderText;
            this.textBoxBaseDN.TextChanged += new System.EventHandler(this.textBoxBaseDN_TextChanged);
            this.textBoxBaseDN.GotFocus += new System.EventHandler(this.textBoxBaseDN_RemovePlaceHolderText);
            this.textBoxBaseDN.LostFocus += new System.EventHandler(this.textBoxBaseDN_AddPlaceHolderText);
            // 
            // buttonTrustCertificate
            // 
            this.buttonTrustCertificate.BackColor = System.Drawing.Color.Transparent;
            this.buttonTrustCertificate.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonTrustCertificate.ForeColor = System.Drawing.Color.Black;
            this.buttonTrustCertificate.Location = new System.Drawing.Point(141, 437);
            this.buttonTrustCertificate.Name = "buttonTrustCertificate";
            this.buttonTrustCertificate.Size = new System.Drawing.Size(90, 23);
            this.buttonTrustCertificate.TabIndex = 10;
            this.buttonTrustCertificate.Text = "Trust";
            this.buttonTrustCertificate.UseVisualStyleBackColor = true;
            this.buttonTrustCertificate.Visible = false;
            this.buttonTrustCertificate.Click += new System.EventHandler(this.buttonTrustCertificate_Click);
            // 
            // labelCertificateNameData
            // 
            this.labelCertificateNameData.AutoSize = true;
            this.labelCertificateNameData.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelCertificateNameData.ForeColor = System.Drawing.Color.Black;
            this.labelCertificateNameData.Location = new System.Drawing.Point(45, 408);
            this.labelCertificateNameData.Name = "labelCertificateNameData";
            this.labelCertificateNameData.Size = new System.Drawing.Size(65, 15);
            this.labelCertificateNameData.TabIndex = 63;
            this.labelCertificateNameData.Text = "unresolved";
            this.labelCertificateNameData.Visible = false;
            // 
            // labelCertificateFPData
            // 
            this.labelCertificateFPData.AutoSize = true;
            this.labelCertificateFPData.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelCertificateFPData.ForeColor = System.Drawing.Color.Black;
            this.labelCertificateFPData.Location = new System.Drawing.Point(45, 368);
            this.labelCertificateFPData.Name = "labelCertificateFPData";
            this.labelCertificateFPData.Size = new System.Drawing.Size(65, 15);
            this.labelCertificateFPData.TabIndex = 64;
            this.labelCertificateFPData.Text = "unresolved";
            this.labelCertificateFPData.Visible = false;
            // 
            // labelCertificateName
            // 
            this.labelCertificateName.AutoSize = true;
            this.labelCertificateName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCertificateName.ForeColor = System.Drawing.Color.FromArgb(124, 124, 124);
            this.labelCertificateName.Location = new System.Drawing.Point(44, 392);
            this.labelCertificateName.Name = "labelCertificateName";
            this.labelCertificateName.Size = new System.Drawing.Size(36, 13);
            this.labelCertificateName.TabIndex = 61;
            this.labelCertificateName.Text = "Name";
            this.labelCertificateName.Visible = false;
            // 
            // labelCertificateFP
            // 
            this.labelCertificateFP.AutoSize = true;
            this.labelCertificateFP.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCertificateFP.ForeColor = System.Drawing.Color.FromArgb(124, 124, 124);
            this.labelCertificateFP.Location = new System.Drawing.Point(44, 351);
            this.labelCertificateFP.Name = "labelCertificateFP";
            this.labelCertificateFP.Size = new System.Drawing.Size(65, 13);
            this.labelCertificateFP.TabIndex = 62;
            this.labelCertificateFP.Text = "Fingerprint";
            this.labelCertificateFP.Visible = false;
            // 
            // buttonAddDomain
            // 
            this.buttonAddDomain.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            this.buttonAddDomain.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(243, 244, 246);
            this.buttonAddDomain.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(211, 215, 217);
            this.buttonAddDomain.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 242, 255);
            this.buttonAddDomain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddDomain.ForeColor = System.Drawing.Color.FromArgb(243, 244, 246);
            this.buttonAddDomain.Image = global::IDCollectorGUI.Properties.Resources._new;
            this.buttonAddDomain.Location = new System.Drawing.Point(362, 125);
            this.buttonAddDomain.Name = "buttonAddDomain";
            this.buttonAddDomain.Size = new System.Drawing.Size(16, 16);
            this.buttonAddDomain.TabIndex = 3;
            this.buttonAddDomain.UseVisualStyleBackColor = true;
            this.buttonAddDomain.Click += new System.EventHandler(this.buttonAddDomain_Click);
            // 
            // comboBoxDomain
            // 
            this.comboBoxDomain.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxDomain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDomain.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxDomain.Location = new System.Drawing.Point(184, 122);
            this.comboBoxDomain.Name = "comboBoxDomain";
            this.comboBoxDomain.Size = new System.Drawing.Size(145, 23);
            this.comboBoxDomain.Sorted = true;
            this.comboBoxDomain.TabIndex = 2;
            this.comboBoxDomain.SelectionChangeCommitted += new System.EventHandler(this.comboBoxDomain_SelectionChangeCommitted);
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider.Icon")));
            // 
            // AddeDirectoryServer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 539);
            this.Name = "AddeDirectoryServer";
            this.Text = "AddeDirectoryServer";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxObjectIcon)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.panelMainRegion.ResumeLayout(false);
            this.panelMainRegion.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
