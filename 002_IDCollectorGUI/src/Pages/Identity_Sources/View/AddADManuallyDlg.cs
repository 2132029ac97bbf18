/*
 * Implements a Windows Forms dialog for adding or editing one Active Directory server entry held
 * by an AddEditADModel. User edits are copied into m_Model.ADServer as they happen. The model
 * reports validation results back through events, which the dialog shows with the ErrorProvider.
 * Whenever the chosen domain changes (on opening a new server, on a user pick, or when
 * DomainsManager's list changes), a pipe message asks for that domain's username, and the reply
 * goes to the model's handler. Test disables editing until the model's finish event re-enables it
 * on the UI thread.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IDCollectorGUI.UI_Infrastructure;
using IDCollectorGUI.Pages.Identity_Sources.Model;
using IDCollectorGUI.Utils.Pipe;

namespace IDCollectorGUI.Pages.Identity_Sources.View
{
    public class AddADManuallyDlg : ObjectDialog
    {
        #region Ctor
        /// <summary>
        /// Used through the model constructor's this() chain, so InitializeComponent builds every
        /// control before m_Model is assigned.
        /// </summary>
        public AddADManuallyDlg()
            : base("Domain Controller Name", FirstActiveControl.TextBoxName)
        {
            InitializeComponent();
        }
        /// <summary>
        /// Pipe errors reported by the model are forwarded to PipeErrorNotifier with this dialog as
        /// the source. The title label copies the window text chosen here.
        /// </summary>
        public AddADManuallyDlg(AddEditADModel a_Model)
            : this()
        {
            m_Model                         = a_Model;
            m_Model.OnPipeError += (string x)=> PipeErrorNotifier.RaiseNotification(this, x);
            Text                            = m_Model.IsNewServer ? "New Active Directory Server" : "Active Directory Server";
            labelDialogTitle.Text           = Text;
            // The combo must be filled here, before the new-server branch reads
            // comboBoxDomain.Text. Because the combo is Sorted and DropDownList, its text is
            // whichever listed entry is selected.
            ComboBoxUpdater.Update(comboBoxDomain, DomainsManager.Instance.DomainNames, null); // Update comboBox items
            toolTipDomain.SetToolTip(comboBoxDomain, m_Model.ADServer.Domain);

            // Edit mode shows the stored values and locks the domain. New mode adopts the combo's
            // domain and asks for its username at once.
            if( !m_Model.IsNewServer )
            {
                DisplayServerData();
                comboBoxDomain.Enabled = false; // edit domain is protected
                buttonAddDomain.Visible = false; // when editing an existing server, the add_domain button is irrelevant
            }
            else
            {
                m_Model.ADServer.Domain = comboBoxDomain.Text; // attach to m_Model the domain selected
                IDCLibApi.Instance.SendMessage(new PipeMsgWithParam<String>("AD",
                                                                            pipeData.pipeSignalMessageIDs.IDC_MSG_GET_USERNAME_FOR_DOMAIN,
                                                                            comboBoxDomain.Text, m_Model.retrieveUserPipeHandler));
            }

            // Model and domain-list events are hooked only after the initial display.
            // SelectionChangeCommitted fires only on user picks, not when DisplayServerData sets
            // SelectedItem in code.
            ModelEventsSubscription();
            comboBoxDomain.SelectionChangeCommitted += comboBoxDomain_SelectionChangeCommitted;
        }

        private void ModelEventsSubscription()
        {
            DomainsManager.Instance.OnDomainsChange  += DomainsManager_OnDomainsChange;
            m_Model.OnServerIPValidityUpdate         += Model_OnServerIPValidityUpdate;
            m_Model.OnServerDomainValidityUpdate     += Model_OnServerDomainValidityUpdate;
            m_Model.OnServerNameValidityUpdate       += Model_OnServerNameValidityUpdate;
            m_Model.OnTestCredentialsFinish          += Model_OnTestCredentialsFinish;
        }
        #endregion Ctor

        #region Event handlers

        /// <summary>
        /// The result is marshalled to the UI thread with BeginInvoke. If the window handle does
        /// not exist, the result is dropped and editing stays disabled.
        /// </summary>
        private void Model_OnTestCredentialsFinish(bool arg1, string arg2)
        {
            if (this.IsHandleCreated)
            {
                this.BeginInvoke((MethodInvoker)delegate() { UpdateCredentialsStatusUI(arg1, arg2); });
            }
        }

        private void UpdateCredentialsStatusUI(bool bSuccess, string sDescription)
        {
            if( bSuccess )
            {
                labelStatus.ForeColor = System.Drawing.Color.Green;
            }
            else
            {
                labelStatus.ForeColor = System.Drawing.Color.Red;
                if( Uri.CheckHostName(textBoxIP.Text) != UriHostNameType.Dns )
                {
                    sDescription += ". If NTLM authentication restricted, the host name must be used."; 
                }
            }
            labelStatus.Text = sDescription;
            enableEditing(true);
        }

        /// <summary>
        /// Refills the list and then resets the model's domain to the combo text, because the
        /// refill can change the selection. The username request is then re-sent for that domain.
        /// </summary>
        private void DomainsManager_OnDomainsChange(object sender, EventArgs e)
        {
            if (this.IsHandleCreated)
            {
                this.BeginInvoke((MethodInvoker)delegate() 
                {
                    errorProvider.SetError(comboBoxDomain, ""); //clear existing error, to prepare for new validation result
                    ComboBoxUpdater.Update(comboBoxDomain, DomainsManager.Instance.DomainNames, null); // Update comboBox items
                    m_Model.ADServer.Domain = comboBoxDomain.Text;
                    toolTipDomain.SetToolTip(comboBoxDomain, m_Model.ADServer.Domain);
                    IDCLibApi.Instance.SendMessage(new PipeMsgWithParam<String>("AD",
                                                                pipeData.pipeSignalMessageIDs.IDC_MSG_GET_USERNAME_FOR_DOMAIN,
                                                                comboBoxDomain.Text, m_Model.retrieveUserPipeHandler));

                    // In this case the domain will be checked in the service, so we don't need to wait for the Validator
                    if( Uri.CheckHostName(textBoxIP.Text) == UriHostNameType.IPv4 && m_Model.IsUPNCredentials )
                    {
                        errorProvider.SetError(textBoxIP, "");
                    }
                });

            }
        }

        /*
         * Display the error returned by the Validator
        */
        private void Model_OnServerNameValidityUpdate(object arg1, string arg2)
        {
            // arg2 is the message shown next to the field. An empty string removes the icon, which
            // is how the other handlers clear errors.
            errorProvider.SetError(textBoxObjectName, arg2);
        }

        /*
         * Display the error returned by the Validator
        */
        private void Model_OnServerIPValidityUpdate(object arg1, string arg2)
        {
            errorProvider.SetError(textBoxIP, arg2);
        }

        /*
         * Display the error returned by the Validator
        */
        private void Model_OnServerDomainValidityUpdate(object arg1, string arg2)
        {
            errorProvider.SetError(comboBoxDomain, arg2);
        }

        /// <summary>
        /// Each assignment fires the matching TextChanged or CheckStateChanged handler, which
        /// writes the same value back into m_Model.ADServer.
        /// </summary>
        private void DisplayServerData()
        {
            textBoxObjectName.Text           = m_Model.ADServer.Name;
            // if updating existing server
            if( !m_Model.ADServer.Comment.Equals(string.Empty) )
            {
                // An empty stored comment leaves the comment box at its current text.
                textBoxObjectComment.Text = m_Model.ADServer.Comment;
            }
            textBoxIP.Text                   = m_Model.ADServer.Host;
            textBoxSite.Text                 = m_Model.ADServer.Site;
            checkBoxEventCollector.Checked   = m_Model.ADServer.IsEventsCollector;
            comboBoxDomain.SelectedItem      = m_Model.ADServer.Domain;
        }

        /// <summary>
        /// enable editing on the dialog
        ///    turns off editing while pipe handling is executed
        /// </summary>
        /// <param name="a_bEnable"></param>
        private void enableEditing(bool a_bEnable)
        {
            buttonTestServer.Enabled = a_bEnable;
            textBoxObjectName.Enabled = a_bEnable;
            textBoxObjectComment.Enabled = a_bEnable;
            buttonOK.Enabled = a_bEnable;
            textBoxIP.Enabled = a_bEnable;
            textBoxSite.Enabled = a_bEnable;
            checkBoxEventCollector.Enabled = a_bEnable;
            buttonAddDomain.Enabled = a_bEnable;
            // The domain combo is re-enabled only for new servers, so after a test it stays locked
            // in edit mode.
            if( m_Model.IsNewServer )
            {
                comboBoxDomain.Enabled = a_bEnable;
            }
        }

        private void textBoxObjectName_TextChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxObjectName, "");//clear existing error, to prepare for new validation result
            // When the box holds exactly m_sEmptyNameStr, the model keeps its previous name.
            if( !textBoxObjectName.Text.Equals(m_sEmptyNameStr) ) // check if field was cleared or newly set
            {
                m_Model.ADServer.Name = textBoxObjectName.Text;
            }
         }

        /// <summary>
        /// Follows the same path as DomainsManager_OnDomainsChange except that the list is not
        /// refilled.
        /// </summary>
        private void comboBoxDomain_SelectionChangeCommitted(object sender, EventArgs e)
        {
            errorProvider.SetError(comboBoxDomain, "");//clear existing error, to prepare for new validation result
            m_Model.ADServer.Domain = comboBoxDomain.Text;
            toolTipDomain.SetToolTip(comboBoxDomain, comboBoxDomain.Text);
            IDCLibApi.Instance.SendMessage(new PipeMsgWithParam<String>("AD",
                                                                        pipeData.pipeSignalMessageIDs.IDC_MSG_GET_USERNAME_FOR_DOMAIN,
                                                                        comboBoxDomain.Text, m_Model.retrieveUserPipeHandler));
            if( Uri.CheckHostName(textBoxIP.Text) == UriHostNameType.IPv4 && m_Model.IsUPNCredentials )
            {
                errorProvider.SetError(textBoxIP, "");
            }
        }

        private void checkBoxEventCollector_CheckStateChanged(object sender, EventArgs e)
        {
            m_Model.ADServer.IsEventsCollector = checkBoxEventCollector.Checked;
        }

        private void textBoxObjectComment_TextChanged(object sender, EventArgs e)
        {
            if( !textBoxObjectComment.Text.Equals(m_sEmptyCommentStr) ) // check if field was cleared or newly set
            {
                 m_Model.ADServer.Comment = textBoxObjectComment.Text;
            }
        }

        private void textBoxSite_TextChanged(object sender, EventArgs e)
        {
            m_Model.ADServer.Site = textBoxSite.Text;
        }

        /// <summary>
        /// Any host edit clears the shown error. Validation runs again on Test or OK.
        /// </summary>
        private void textBoxIP_TextChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxIP, "");//clear existing error, to prepare for new validation result
            m_Model.ADServer.Host = textBoxIP.Text;
        }

        private void buttonTestServer_Click(object sender, EventArgs e)
        {
            // if validation succeeded, disable editing and call to model's TestServer()
            labelStatus.Text = string.Empty;
            // Editing is locked only after validation passes. Model_OnTestCredentialsFinish
            // unlocks it again.
            if (m_Model.ValidateServerDetails(true))
            {
                enableEditing(false);
                m_Model.TestServer();
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // if validation will fail, abort the the dialog closing
            if( !m_Model.ValidateServerDetails(false) )
            {
                // Resetting DialogResult to None keeps the dialog open, so the user can correct
                // the fields the validator flagged.
                DialogResult = DialogResult.None; 
            }
        }

        private void pictureBoxAddDomain_Click(object sender, EventArgs e)
        {
            // Only an OK result from the modal AddDomainDlg passes its domain to DomainsManager.
            AddDomainDlg domain = new AddDomainDlg();
            if( domain.ShowDialog() == DialogResult.OK )
            {
                DomainsManager.Instance.AddDomain( domain.Model.Domain, true );
            }
        }
        #endregion Event handlers

        #region Dispose
        /// <summary>
        /// Disposes the designer container, which owns errorProvider and toolTipDomain, before base
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddADManuallyDlg));
            this.comboBoxDomain = new System.Windows.Forms.ComboBox();
            this.textBoxIP = new System.Windows.Forms.TextBox();
            this.textBoxSite = new System.Windows.Forms.TextBox();
            this.labelDomain = new System.Windows.Forms.Label();
            this.labelSite = new System.Windows.Forms.Label();
            this.labelIPAddress = new System.Windows.Forms.Label();
            this.buttonTestServer = new System.Windows.Forms.Button();
            this.labelEventCollector = new System.Windows.Forms.Label();
            this.checkBoxEventCollector = new System.Windows.Forms.CheckBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTipDomain = new System.Windows.Forms.ToolTip(this.components);
            this.buttonAddDomain = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxObjectIcon)).BeginInit();
            this.panelTitle.SuspendLayout();
            this.panelMainRegion.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxObjectComment
            // 
            this.textBoxObjectComment.Size = new System.Drawing.Size(275, 16);
            this.textBoxObjectComment.TextChanged += new System.EventHandler(this.textBoxObjectComment_TextChanged);
            // 
            // textBoxObjectName
            // 
            this.textBoxObjectName.BackColor = System.Drawing.Color.White;
            this.textBoxObjectName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBoxObjectName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBoxObjectName.ReadOnly = false;
            this.textBoxObjectName.Size = new System.Drawing.Size(275, 26);
            this.textBoxObjectName.Text = "Domain Controller Name";
            this.textBoxObjectName.TextChanged += new System.EventHandler(this.textBoxObjectName_TextChanged);
            // 
            // pictureBoxObjectIcon
            // 
            this.pictureBoxObjectIcon.Image = global::IDCollectorGUI.Properties.Resources.LDAP_48;
            this.pictureBoxObjectIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // panelTitle
            // 
            this.panelTitle.Size = new System.Drawing.Size(404, 71);
            // 
            // panelMainRegion
            // 
            this.panelMainRegion.Controls.Add(this.buttonAddDomain);
            this.panelMainRegion.Controls.Add(this.checkBoxEventCollector);
            this.panelMainRegion.Controls.Add(this.labelEventCollector);
            this.panelMainRegion.Controls.Add(this.buttonTestServer);
            this.panelMainRegion.Controls.Add(this.comboBoxDomain);
            this.panelMainRegion.Controls.Add(this.textBoxIP);
            this.panelMainRegion.Controls.Add(this.textBoxSite);
            this.panelMainRegion.Controls.Add(this.labelDomain);
            this.panelMainRegion.Controls.Add(this.labelSite);
            this.panelMainRegion.Controls.Add(this.labelIPAddress);
            this.panelMainRegion.Size = new System.Drawing.Size(404, 278);
            this.panelMainRegion.Controls.SetChildIndex(this.panelTitle, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelStatus, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelIPAddress, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelSite, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelDomain, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.textBoxSite, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.textBoxIP, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.comboBoxDomain, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.buttonTestServer, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelEventCollector, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.checkBoxEventCollector, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.buttonAddDomain, 0);
            // 
            // labelDialogTitle
            // 
            this.labelDialogTitle.Size = new System.Drawing.Size(132, 15);
            this.labelDialogTitle.Text = "New Domain Controller";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(236, 8);
            this.buttonOK.TabIndex = 7;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(332, 8);
            this.buttonCancel.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 278);
            this.panel1.Size = new System.Drawing.Size(404, 40);
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(131, 207);
            this.labelStatus.Size = new System.Drawing.Size(265, 68);
            // 
            // comboBoxDomain
            // 
            this.comboBoxDomain.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxDomain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDomain.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxDomain.Location = new System.Drawing.Point(217, 98);
            this.comboBoxDomain.Name = "comboBoxDomain";
            this.comboBoxDomain.Size = new System.Drawing.Size(111, 23);
            this.comboBoxDomain.Sorted = true;
            this.comboBoxDomain.TabIndex = 2;
            // 
            // textBoxIP
            // 
            this.textBoxIP.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxIP.Location = new System.Drawing.Point(217, 129);
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.Size = new System.Drawing.Size(111, 22);
            this.textBoxIP.TabIndex = 3;
            this.textBoxIP.TextChanged += new System.EventHandler(this.textBoxIP_TextChanged);
            // 
            // textBoxSite
            // 
            this.textBoxSite.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSite.Location = new System.Drawing.Point(217, 159);
            this.textBoxSite.Name = "textBoxSite";
            this.textBoxSite.Size = new System.Drawing.Size(111, 22);
            this.textBoxSite.TabIndex = 4;
            this.textBoxSite.TextChanged += new System.EventHandler(this.textBoxSite_TextChanged);
            // 
            // labelDomain
            // 
            this.labelDomain.AutoSize = true;
            this.labelDomain.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDomain.ForeColor = System.Drawing.Color.Black;
            this.labelDomain.Location = new System.Drawing.Point(33, 101);
            this.labelDomain.Name = "labelDomain";
            this.labelDomain.Size = new System.Drawing.Size(50, 13);
            this.labelDomain.TabIndex = 29;
            this.labelDomain.Text = "Domain:";
            // 
            // labelSite
            // 
            this.labelSite.AutoSize = true;
            this.labelSite.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSite.ForeColor = System.Drawing.Color.Black;
            this.labelSite.Location = new System.Drawing.Point(33, 162);
            this.labelSite.Name = "labelSite";
            this.labelSite.Size = new System.Drawing.Size(29, 13);
            this.labelSite.TabIndex = 28;
            this.labelSite.Text = "Site:";
            // 
            // labelIPAddress
            // 
            this.labelIPAddress.AutoSize = true;
            this.labelIPAddress.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIPAddress.ForeColor = System.Drawing.Color.Black;
            this.labelIPAddress.Location = new System.Drawing.Point(32, 132);
            this.labelIPAddress.Name = "labelIPAddress";
            this.labelIPAddress.Size = new System.Drawing.Size(128, 13);
            this.labelIPAddress.TabIndex = 27;
            this.labelIPAddress.Text = "Host name / IP Address:";
            // 
            // buttonTestServer
            // 
            this.buttonTestServer.BackColor = System.Drawing.Color.Transparent;
            this.buttonTestServer.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonTestServer.ForeColor = System.Drawing.Color.Black;
            this.buttonTestServer.Location = new System.Drawing.Point(35, 221);
            this.buttonTestServer.Name = "buttonTestServer";
            this.buttonTestServer.Size = new System.Drawing.Size(90, 23);
            this.buttonTestServer.TabIndex = 6;
            this.buttonTestServer.Text = "Test";
            this.buttonTestServer.UseVisualStyleBackColor = true;
            this.buttonTestServer.Click += new System.EventHandler(this.buttonTestServer_Click);
            // 
            // labelEventCollector
            // 
            this.labelEventCollector.AutoSize = true;
            this.labelEventCollector.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEventCollector.ForeColor = System.Drawing.Color.Black;
            this.labelEventCollector.Location = new System.Drawing.Point(33, 190);
            this.labelEventCollector.Name = "labelEventCollector";
            this.labelEventCollector.Size = new System.Drawing.Size(179, 13);
            this.labelEventCollector.TabIndex = 36;
            this.labelEventCollector.Text = "Is Forwarded Event Log Collector:";
            // 
            // checkBoxEventCollector
            // 
            this.checkBoxEventCollector.AutoSize = true;
            this.checkBoxEventCollector.Location = new System.Drawing.Point(218, 190);
            this.checkBoxEventCollector.Name = "checkBoxEventCollector";
            this.checkBoxEventCollector.Size = new System.Drawing.Size(15, 14);
            this.checkBoxEventCollector.TabIndex = 5;
            this.checkBoxEventCollector.UseVisualStyleBackColor = true;
            this.checkBoxEventCollector.CheckStateChanged += new System.EventHandler(this.checkBoxEventCollector_CheckStateChanged);
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider.Icon")));
            // 
            // buttonAddDomain
            // 
            this.buttonAddDomain.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            this.buttonAddDomain.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.buttonAddDomain.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.buttonAddDomain.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.buttonAddDomain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddDomain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.buttonAddDomain.Image = global::IDCollectorGUI.Properties.Resources._new;
            this.buttonAddDomain.Location = new System.Drawing.Point(356, 101);
            this.buttonAddDomain.Name = "buttonAddDomain";
            this.buttonAddDomain.Size = new System.Drawing.Size(16, 16);
            this.buttonAddDomain.TabIndex = 39;
            this.buttonAddDomain.UseVisualStyleBackColor = true;
            this.buttonAddDomain.Click += new System.EventHandler(this.pictureBoxAddDomain_Click);
            // 
            // AddADManuallyDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 348);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AddADManuallyDlg";
            this.Text = "AddDCDlg";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxObjectIcon)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.panelMainRegion.ResumeLayout(false);
            this.panelMainRegion.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code

        #region Members
        private System.ComponentModel.IContainer components = null;
        private ComboBox comboBoxDomain;
        private TextBox textBoxIP;
        private TextBox textBoxSite;
        private Label labelDomain;
        private Label labelSite;
        private Label labelIPAddress;
        private Button buttonTestServer;
        private CheckBox checkBoxEventCollector;
        private Label labelEventCollector;
        private ErrorProvider errorProvider;
        /// <summary>
        /// The domain combo is only 111 px wide, so the tooltip shows the full domain name.
        /// </summary>
        private ToolTip toolTipDomain;
        private Button buttonAddDomain;
        /// <summary>
        /// Assigned only by the model constructor. Every handler reads it, so the parameterless
        /// constructor alone leaves the dialog without the state its handlers need.
        /// </summary>
        private AddEditADModel m_Model;
        #endregion Members
    }
}
