/*
 * A dialog for adding or editing a gateway: it copies a gateway record held by an
 * AddEditGatewayModel into its controls, and copies each user edit straight back into
 * Model.IdentityServer. The Test, Trust and Update buttons validate the details and start model
 * operations with the fields locked, and results come back as model events. Status events may
 * arrive on another thread, so they are queued onto the UI thread. Each status other than Testing
 * unlocks the fields and redraws the form from the model. A flag keeps the shared secret that the
 * form fills in from being written back as if the user had typed it.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using IDCollectorGUI.Pages.Gateways.Model;
using IDCollectorGUI.Pages.Menu_Dialogs.Model;
using IDCollectorGUI.UI_Infrastructure;

namespace IDCollectorGUI.Pages.Gateways.View
{
    public class AddEditGatewayDlg : ObjectDialog
    {
        /// <summary>
        /// Support page opened by linkLabelSK, which is shown only for the FAILURE test status.
        /// </summary>
        internal const string SKUrl = "https://support.vendor.example/portal?solutionid=sk113021&partition=Advanced&product=Identity";

        #region Private Members
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set just before DisplayServerData assigns the secret box, so the TextChanged raised by
        /// that assignment is ignored and then clears the flag; later typing reaches the model.
        /// </summary>
        private bool m_bFilledSecret = false;
        private AddEditGatewayModel Model;

        private System.Windows.Forms.Label LabelCertificateNewNameData;
        private System.Windows.Forms.Label LabelCertificateNewFPData;
        private System.Windows.Forms.Label labelCertificateNameData;
        private System.Windows.Forms.Label labelCertificateFPData;
        private System.Windows.Forms.Label labelNewName;
        private System.Windows.Forms.Label labelNewFP;
        private System.Windows.Forms.Label labelCertificateName;
        private System.Windows.Forms.Label labelCertificateFP;
        private System.Windows.Forms.ComboBox comboBoxQueryPool;
        private System.Windows.Forms.Button buttonTestServer;
        private System.Windows.Forms.TextBox ipAddressControl;
        private System.Windows.Forms.TextBox textBoxSharedSecret;
        private System.Windows.Forms.Label labelQueryPool;
        private System.Windows.Forms.Label labelSharedSecret;
        private System.Windows.Forms.Label labelIPAddress;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelServerInfo;
        private System.Windows.Forms.Label labelSplitter2;
        private System.Windows.Forms.Label labelSplitter1;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Button buttonUpdateCertificate;
        private System.Windows.Forms.Button buttonTrustServer;
        private System.Windows.Forms.ToolTip toolTipQP;
        private System.Windows.Forms.ToolTip toolTipFilters;
        private System.Windows.Forms.CheckBox checkBoxBC;
        private System.Windows.Forms.Label labelBC;
        private System.Windows.Forms.LinkLabel linkLabelSK;
        private System.Windows.Forms.ComboBox comboBoxFilters;
        private System.Windows.Forms.Label lableFilters;
        #endregion

        #region Ctor
        public AddEditGatewayDlg()
            : base ("Gateway Name", FirstActiveControl.TextBoxName)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the form from the model: the title depends on IsNewServer, and each combo gets
        /// the known names plus an empty entry, so no pool or filter is a valid choice. Existing
        /// servers are displayed before the event handlers are attached.
        /// </summary>
        public AddEditGatewayDlg(AddEditGatewayModel a_Model)
            : this()
        {
            Model = a_Model;

            Text = (Model.IsNewServer) ? "New Gateway" : "Gateway";
            labelDialogTitle.Text = Text;

            ComboBoxUpdater.Update(comboBoxQueryPool, QueryPoolsManager.Instance.QueryPoolsNames.Concat(new String[] { "" }), null);
            ComboBoxUpdater.Update(comboBoxFilters, FiltersListManager.Instance.FiltersListNames.Concat(new String[] { "" }), null);
            if (!Model.IsNewServer)
            {
                DisplayServerData();
            }

            // Register to model update events - MUST be done after server is refreshed since the events are fired
            Model.OnServerIPValidityUpdate += Model_OnServerIPValidityUpdate;
            Model.OnServerNameValidityUpdate += Model_OnServerNameValidityUpdate;
            Model.OnServerSharedSecretValidityUpdate += Model_OnServerSharedSecretValidityUpdate;
            Model.OnServerTestStatusUpdate += Model_OnServerTestStatusUpdate;
        }

        /// <summary>
        /// If the form has no window handle yet, the update is dropped. Otherwise BeginInvoke
        /// queues it onto the thread that owns the form, so the model may raise this event from any
        /// thread.
        /// </summary>
        void Model_OnServerTestStatusUpdate(AddEditGatewayModel.TestServerStatus a_eStatus)
        {
            if (IsHandleCreated)
            {
                BeginInvoke((MethodInvoker)delegate()
                {
                    UpdateTestStatusUI(a_eStatus);
                });
            }
        }

        /// <summary>
        /// Hiding the link first means only FAILURE leaves it visible. For every final status, the
        /// closing DisplayServerData call decides which certificate buttons stay visible. For
        /// example, a Trust button shown for UNTRUSTED_CERT is hidden again if the model now
        /// reports the server as trusted.
        /// </summary>
        void UpdateTestStatusUI(AddEditGatewayModel.TestServerStatus a_eStatus)
        {
            linkLabelSK.Visible = false;
            switch (a_eStatus)
            {
                case (AddEditGatewayModel.TestServerStatus.TESTING):
                    labelStatus.Text = "Testing...";
                    labelStatus.ForeColor = System.Drawing.Color.Orange;
                    break;
                case (AddEditGatewayModel.TestServerStatus.SUCCESS):
                    labelStatus.Text = "Connected successfully!";
                    labelStatus.ForeColor = System.Drawing.Color.Green;
                    break;
                case (AddEditGatewayModel.TestServerStatus.UNTRUSTED_CERT):
                    labelStatus.Text = "Untrusted certificate - Please Initiate Trust";
                    labelStatus.ForeColor = System.Drawing.Color.DarkOrange;
                    buttonTrustServer.Visible = true;
                    break;
                case (AddEditGatewayModel.TestServerStatus.NEW_CERT):
                    labelStatus.Text = "New untrusted certificate";
                    labelStatus.ForeColor = System.Drawing.Color.DarkOrange;
                    buttonUpdateCertificate.Visible = true;
                    break;
                case (AddEditGatewayModel.TestServerStatus.TIMEOUT):
                    labelStatus.Text = "Timeout has exceeded";
                    labelStatus.ForeColor = System.Drawing.Color.Red;
                    break;
                case (AddEditGatewayModel.TestServerStatus.INVALID_SECRET):
                    labelStatus.Text = "Wrong shared secret";
                    labelStatus.ForeColor = System.Drawing.Color.Red;
                    break;
                case (AddEditGatewayModel.TestServerStatus.PIPE_FAILURE):
                    labelStatus.Text = "Service Communication Error";
                    labelStatus.ForeColor = System.Drawing.Color.Red;
                    break;
                case (AddEditGatewayModel.TestServerStatus.FAILURE):
                    labelStatus.Text = "ERROR: Refer to";
                    linkLabelSK.Visible = true;
                    labelStatus.ForeColor = System.Drawing.Color.Red;
                    break;
            }
            // TESTING is the only in-progress state, so the fields stay locked until a result
            // arrives.
            if (a_eStatus != AddEditGatewayModel.TestServerStatus.TESTING)
            {
                enableEditing(true);
                DisplayServerData();
            }
        }

        /// <summary>
        /// Each validity handler shows the model's message next to its field, and an empty message
        /// clears the error icon. Each handler also unlocks the fields, because a failed validation
        /// ends a locked operation.
        /// </summary>
        void Model_OnServerSharedSecretValidityUpdate(object arg1, string arg2)
        {
            errorProvider.SetError(textBoxSharedSecret, arg2);
            enableEditing(true);            
        }

        void Model_OnServerNameValidityUpdate(object arg1, string arg2)
        {
            errorProvider.SetError(textBoxObjectName, arg2);
            enableEditing(true);
        }

        void Model_OnServerIPValidityUpdate(object arg1, string arg2)
        {
            errorProvider.SetError(ipAddressControl, arg2);
            enableEditing(true);
        }
        #endregion

        #region Public Interface
        /// <summary>
        /// Disposes the designer container, which owns the error provider and both tooltips.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. The new-certificate labels and the Trust and Update buttons start
        /// hidden. Trust and Update sit at the same position, so the code below shows at most one
        /// of them for a given certificate state.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddEditGatewayDlg));
            this.LabelCertificateNewNameData = new System.Windows.Forms.Label();
            this.LabelCertificateNewFPData = new System.Windows.Forms.Label();
            this.labelCertificateNameData = new System.Windows.Forms.Label();
            this.labelCertificateFPData = new System.Windows.Forms.Label();
            this.labelNewName = new System.Windows.Forms.Label();
            this.labelNewFP = new System.Windows.Forms.Label();
            this.labelCertificateName = new System.Windows.Forms.Label();
            this.labelCertificateFP = new System.Windows.Forms.Label();
            this.comboBoxQueryPool = new System.Windows.Forms.ComboBox();
            this.buttonTestServer = new System.Windows.Forms.Button();
            this.ipAddressControl = new System.Windows.Forms.TextBox();
            this.textBoxSharedSecret = new System.Windows.Forms.TextBox();
            this.labelQueryPool = new System.Windows.Forms.Label();
            this.labelSharedSecret = new System.Windows.Forms.Label();
            this.labelIPAddress = new System.Windows.Forms.Label();
            this.labelServerInfo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelSplitter1 = new System.Windows.Forms.Label();
            this.labelSplitter2 = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.buttonTrustServer = new System.Windows.Forms.Button();
            this.buttonUpdateCertificate = new System.Windows.Forms.Button();
            this.toolTipQP = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipFilters = new System.Windows.Forms.ToolTip(this.components);
            this.labelBC = new System.Windows.Forms.Label();
            this.checkBoxBC = new System.Windows.Forms.CheckBox();
            this.linkLabelSK = new System.Windows.Forms.LinkLabel();
            this.comboBoxFilters = new System.Windows.Forms.ComboBox();
            this.lableFilters = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxObjectIcon)).BeginInit();
            this.panelTitle.SuspendLayout();
            this.panelMainRegion.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxObjectComment
            // 
            this.textBoxObjectComment.Size = new System.Drawing.Size(321, 16);
            this.textBoxObjectComment.TextChanged += new System.EventHandler(this.textBoxObjectComment_TextChanged);
            // 
            // textBoxObjectName
            // 
            this.textBoxObjectName.BackColor = System.Drawing.Color.White;
            this.textBoxObjectName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBoxObjectName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBoxObjectName.ReadOnly = false;
            this.textBoxObjectName.Size = new System.Drawing.Size(321, 26);
            this.textBoxObjectName.Text = "Gateway Name";
            this.textBoxObjectName.TextChanged += new System.EventHandler(this.textBoxObjectName_TextChanged);
            // 
            // pictureBoxObjectIcon
            // 
            this.pictureBoxObjectIcon.Image = global::IDCollectorGUI.Properties.Resources.Gateway;
            this.pictureBoxObjectIcon.Location = new System.Drawing.Point(15, 21);
            this.pictureBoxObjectIcon.Size = new System.Drawing.Size(50, 27);
            this.pictureBoxObjectIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            // 
            // panelTitle
            // 
            this.panelTitle.Size = new System.Drawing.Size(447, 71);
            // 
            // panelMainRegion
            // 
            this.panelMainRegion.Controls.Add(this.comboBoxFilters);
            this.panelMainRegion.Controls.Add(this.lableFilters);
            this.panelMainRegion.Controls.Add(this.linkLabelSK);
            this.panelMainRegion.Controls.Add(this.checkBoxBC);
            this.panelMainRegion.Controls.Add(this.buttonUpdateCertificate);
            this.panelMainRegion.Controls.Add(this.buttonTrustServer);
            this.panelMainRegion.Controls.Add(this.labelSplitter2);
            this.panelMainRegion.Controls.Add(this.labelSplitter1);
            this.panelMainRegion.Controls.Add(this.label1);
            this.panelMainRegion.Controls.Add(this.labelServerInfo);
            this.panelMainRegion.Controls.Add(this.LabelCertificateNewNameData);
            this.panelMainRegion.Controls.Add(this.LabelCertificateNewFPData);
            this.panelMainRegion.Controls.Add(this.labelCertificateNameData);
            this.panelMainRegion.Controls.Add(this.labelCertificateFPData);
            this.panelMainRegion.Controls.Add(this.labelNewName);
            this.panelMainRegion.Controls.Add(this.labelNewFP);
            this.panelMainRegion.Controls.Add(this.labelCertificateName);
            this.panelMainRegion.Controls.Add(this.labelCertificateFP);
            this.panelMainRegion.Controls.Add(this.comboBoxQueryPool);
            this.panelMainRegion.Controls.Add(this.buttonTestServer);
            this.panelMainRegion.Controls.Add(this.ipAddressControl);
            this.panelMainRegion.Controls.Add(this.textBoxSharedSecret);
            this.panelMainRegion.Controls.Add(this.labelBC);
            this.panelMainRegion.Controls.Add(this.labelQueryPool);
            this.panelMainRegion.Controls.Add(this.labelSharedSecret);
            this.panelMainRegion.Controls.Add(this.labelIPAddress);
            this.panelMainRegion.Size = new System.Drawing.Size(447, 554);
            this.panelMainRegion.Controls.SetChildIndex(this.labelStatus, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.panelTitle, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelIPAddress, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelSharedSecret, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelQueryPool, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelBC, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.textBoxSharedSecret, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.ipAddressControl, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.buttonTestServer, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.comboBoxQueryPool, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelCertificateFP, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelCertificateName, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelNewFP, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelNewName, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelCertificateFPData, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelCertificateNameData, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.LabelCertificateNewFPData, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.LabelCertificateNewNameData, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelServerInfo, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.label1, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelSplitter1, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelSplitter2, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.buttonTrustServer, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.buttonUpdateCertificate, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.checkBoxBC, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.linkLabelSK, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.lableFilters, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.comboBoxFilters, 0);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(241, 8);
            this.buttonOK.TabIndex = 9;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(337, 8);
            this.buttonCancel.TabIndex = 10;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 554);
            this.panel1.Size = new System.Drawing.Size(447, 40);
            this.panel1.TabIndex = 2;
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(164, 265);
            this.labelStatus.Size = new System.Drawing.Size(265, 23);
            // 
            // LabelCertificateNewNameData
            // 
            this.LabelCertificateNewNameData.AutoSize = true;
            this.LabelCertificateNewNameData.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.LabelCertificateNewNameData.ForeColor = System.Drawing.Color.Red;
            this.LabelCertificateNewNameData.Location = new System.Drawing.Point(59, 469);
            this.LabelCertificateNewNameData.Name = "LabelCertificateNewNameData";
            this.LabelCertificateNewNameData.Size = new System.Drawing.Size(38, 15);
            this.LabelCertificateNewNameData.TabIndex = 44;
            this.LabelCertificateNewNameData.Text = "label2";
            this.LabelCertificateNewNameData.Visible = false;
            // 
            // LabelCertificateNewFPData
            // 
            this.LabelCertificateNewFPData.AutoSize = true;
            this.LabelCertificateNewFPData.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.LabelCertificateNewFPData.ForeColor = System.Drawing.Color.Red;
            this.LabelCertificateNewFPData.Location = new System.Drawing.Point(58, 429);
            this.LabelCertificateNewFPData.Name = "LabelCertificateNewFPData";
            this.LabelCertificateNewFPData.Size = new System.Drawing.Size(38, 15);
            this.LabelCertificateNewFPData.TabIndex = 45;
            this.LabelCertificateNewFPData.Text = "label2";
            this.LabelCertificateNewFPData.Visible = false;
            // 
            // labelCertificateNameData
            // 
            this.labelCertificateNameData.AutoSize = true;
            this.labelCertificateNameData.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelCertificateNameData.ForeColor = System.Drawing.Color.Black;
            this.labelCertificateNameData.Location = new System.Drawing.Point(58, 388);
            this.labelCertificateNameData.Name = "labelCertificateNameData";
            this.labelCertificateNameData.Size = new System.Drawing.Size(65, 15);
            this.labelCertificateNameData.TabIndex = 42;
            this.labelCertificateNameData.Text = "unresolved";
            // 
            // labelCertificateFPData
            // 
            this.labelCertificateFPData.AutoSize = true;
            this.labelCertificateFPData.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelCertificateFPData.ForeColor = System.Drawing.Color.Black;
            this.labelCertificateFPData.Location = new System.Drawing.Point(58, 348);
            this.labelCertificateFPData.Name = "labelCertificateFPData";
            this.labelCertificateFPData.Size = new System.Drawing.Size(65, 15);
            this.labelCertificateFPData.TabIndex = 43;
            this.labelCertificateFPData.Text = "unresolved";
            // 
            // labelNewName
            // 
            this.labelNewName.AutoSize = true;
            this.labelNewName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNewName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.labelNewName.Location = new System.Drawing.Point(57, 453);
            this.labelNewName.Name = "labelNewName";
            this.labelNewName.Size = new System.Drawing.Size(62, 13);
            this.labelNewName.TabIndex = 40;
            this.labelNewName.Text = "New Name";
            this.labelNewName.Visible = false;
            // 
            // labelNewFP
            // 
            this.labelNewFP.AutoSize = true;
            this.labelNewFP.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNewFP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.labelNewFP.Location = new System.Drawing.Point(57, 412);
            this.labelNewFP.Name = "labelNewFP";
            this.labelNewFP.Size = new System.Drawing.Size(91, 13);
            this.labelNewFP.TabIndex = 39;
            this.labelNewFP.Text = "New Fingerprint";
            this.labelNewFP.Visible = false;
            // 
            // labelCertificateName
            // 
            this.labelCertificateName.AutoSize = true;
            this.labelCertificateName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCertificateName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.labelCertificateName.Location = new System.Drawing.Point(57, 372);
            this.labelCertificateName.Name = "labelCertificateName";
            this.labelCertificateName.Size = new System.Drawing.Size(36, 13);
            this.labelCertificateName.TabIndex = 37;
            this.labelCertificateName.Text = "Name";
            // 
            // labelCertificateFP
            // 
            this.labelCertificateFP.AutoSize = true;
            this.labelCertificateFP.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCertificateFP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.labelCertificateFP.Location = new System.Drawing.Point(57, 331);
            this.labelCertificateFP.Name = "labelCertificateFP";
            this.labelCertificateFP.Size = new System.Drawing.Size(65, 13);
            this.labelCertificateFP.TabIndex = 38;
            this.labelCertificateFP.Text = "Fingerprint";
            // 
            // comboBoxQueryPool
            // 
            this.comboBoxQueryPool.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxQueryPool.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxQueryPool.FormattingEnabled = true;
            this.comboBoxQueryPool.Location = new System.Drawing.Point(198, 176);
            this.comboBoxQueryPool.Name = "comboBoxQueryPool";
            this.comboBoxQueryPool.Size = new System.Drawing.Size(111, 21);
            this.comboBoxQueryPool.Sorted = true;
            this.comboBoxQueryPool.TabIndex = 4;
            this.comboBoxQueryPool.SelectionChangeCommitted += new System.EventHandler(this.comboBoxQueryPool_SelectionChangeCommitted);
            // 
            // buttonTestServer
            // 
            this.buttonTestServer.BackColor = System.Drawing.Color.Transparent;
            this.buttonTestServer.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonTestServer.ForeColor = System.Drawing.Color.Black;
            this.buttonTestServer.Location = new System.Drawing.Point(59, 265);
            this.buttonTestServer.Name = "buttonTestServer";
            this.buttonTestServer.Size = new System.Drawing.Size(90, 23);
            this.buttonTestServer.TabIndex = 6;
            this.buttonTestServer.Text = "Test";
            this.buttonTestServer.UseVisualStyleBackColor = true;
            this.buttonTestServer.Click += new System.EventHandler(this.buttonTestServer_Click);
            // 
            // ipAddressControl
            // 
            this.ipAddressControl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ipAddressControl.Location = new System.Drawing.Point(198, 116);
            this.ipAddressControl.Name = "ipAddressControl";
            this.ipAddressControl.Size = new System.Drawing.Size(111, 22);
            this.ipAddressControl.TabIndex = 2;
            this.ipAddressControl.TextChanged += new System.EventHandler(this.ipAddressControl_TextChanged);
            // 
            // textBoxSharedSecret
            // 
            this.textBoxSharedSecret.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSharedSecret.Location = new System.Drawing.Point(198, 146);
            this.textBoxSharedSecret.Name = "textBoxSharedSecret";
            this.textBoxSharedSecret.PasswordChar = '*';
            this.textBoxSharedSecret.Size = new System.Drawing.Size(111, 22);
            this.textBoxSharedSecret.TabIndex = 3;
            this.textBoxSharedSecret.TextChanged += new System.EventHandler(this.textBoxSharedSecret_TextChanged);
            this.textBoxSharedSecret.Enter += new System.EventHandler(this.textBoxSharedSecret_Enter);
            // 
            // labelQueryPool
            // 
            this.labelQueryPool.AutoSize = true;
            this.labelQueryPool.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelQueryPool.ForeColor = System.Drawing.Color.Black;
            this.labelQueryPool.Location = new System.Drawing.Point(55, 180);
            this.labelQueryPool.Name = "labelQueryPool";
            this.labelQueryPool.Size = new System.Drawing.Size(67, 13);
            this.labelQueryPool.TabIndex = 32;
            this.labelQueryPool.Text = "Query Pool:";
            // 
            // labelSharedSecret
            // 
            this.labelSharedSecret.AutoSize = true;
            this.labelSharedSecret.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSharedSecret.ForeColor = System.Drawing.Color.Black;
            this.labelSharedSecret.Location = new System.Drawing.Point(55, 149);
            this.labelSharedSecret.Name = "labelSharedSecret";
            this.labelSharedSecret.Size = new System.Drawing.Size(80, 13);
            this.labelSharedSecret.TabIndex = 31;
            this.labelSharedSecret.Text = "Shared Secret:";
            // 
            // labelIPAddress
            // 
            this.labelIPAddress.AutoSize = true;
            this.labelIPAddress.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIPAddress.ForeColor = System.Drawing.Color.Black;
            this.labelIPAddress.Location = new System.Drawing.Point(56, 119);
            this.labelIPAddress.Name = "labelIPAddress";
            this.labelIPAddress.Size = new System.Drawing.Size(63, 13);
            this.labelIPAddress.TabIndex = 30;
            this.labelIPAddress.Text = "IP Address:";
            // 
            // labelServerInfo
            // 
            this.labelServerInfo.AutoSize = true;
            this.labelServerInfo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelServerInfo.ForeColor = System.Drawing.Color.Black;
            this.labelServerInfo.Location = new System.Drawing.Point(30, 88);
            this.labelServerInfo.Name = "labelServerInfo";
            this.labelServerInfo.Size = new System.Drawing.Size(71, 15);
            this.labelServerInfo.TabIndex = 23;
            this.labelServerInfo.Text = "Server Info";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(30, 302);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 15);
            this.label1.TabIndex = 47;
            this.label1.Text = "Certificate Info";
            // 
            // labelSplitter1
            // 
            this.labelSplitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelSplitter1.Location = new System.Drawing.Point(110, 95);
            this.labelSplitter1.Name = "labelSplitter1";
            this.labelSplitter1.Size = new System.Drawing.Size(319, 1);
            this.labelSplitter1.TabIndex = 48;
            // 
            // labelSplitter2
            // 
            this.labelSplitter2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelSplitter2.Location = new System.Drawing.Point(128, 310);
            this.labelSplitter2.Name = "labelSplitter2";
            this.labelSplitter2.Size = new System.Drawing.Size(301, 1);
            this.labelSplitter2.TabIndex = 49;
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider.Icon")));
            // 
            // buttonTrustServer
            // 
            this.buttonTrustServer.BackColor = System.Drawing.Color.Transparent;
            this.buttonTrustServer.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonTrustServer.ForeColor = System.Drawing.Color.Black;
            this.buttonTrustServer.Location = new System.Drawing.Point(58, 496);
            this.buttonTrustServer.Name = "buttonTrustServer";
            this.buttonTrustServer.Size = new System.Drawing.Size(90, 23);
            this.buttonTrustServer.TabIndex = 7;
            this.buttonTrustServer.Text = "Trust";
            this.buttonTrustServer.UseVisualStyleBackColor = true;
            this.buttonTrustServer.Visible = false;
            this.buttonTrustServer.Click += new System.EventHandler(this.buttonTrustServer_Click);
            // 
            // buttonUpdateCertificate
            // 
            this.buttonUpdateCertificate.BackColor = System.Drawing.Color.Transparent;
            this.buttonUpdateCertificate.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonUpdateCertificate.ForeColor = System.Drawing.Color.Black;
            this.buttonUpdateCertificate.Location = new System.Drawing.Point(58, 496);
            this.buttonUpdateCertificate.Name = "buttonUpdateCertificate";
            this.buttonUpdateCertificate.Size = new System.Drawing.Size(90, 23);
            this.buttonUpdateCertificate.TabIndex = 8;
            this.buttonUpdateCertificate.Text = "Update";
            this.buttonUpdateCertificate.UseVisualStyleBackColor = true;
            this.buttonUpdateCertificate.Visible = false;
            this.buttonUpdateCertificate.Click += new System.EventHandler(this.buttonUpdateCertificate_Click);
            // 
            // labelBC
            // 
            this.labelBC.AutoSize = true;
            this.labelBC.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBC.ForeColor = System.Drawing.Color.Black;
            this.labelBC.Location = new System.Drawing.Point(56, 237);
            this.labelBC.Name = "labelBC";
            this.labelBC.Size = new System.Drawing.Size(110, 13);
            this.labelBC.TabIndex = 32;
            this.labelBC.Text = "Pre R80.10 Gateway:";
            // 
            // checkBoxBC
            // 
            this.checkBoxBC.AutoSize = true;
            this.checkBoxBC.Location = new System.Drawing.Point(198, 237);
            this.checkBoxBC.Name = "checkBoxBC";
            this.checkBoxBC.Size = new System.Drawing.Size(15, 14);
            this.checkBoxBC.TabIndex = 5;
            this.checkBoxBC.UseVisualStyleBackColor = true;
            this.checkBoxBC.CheckedChanged += new System.EventHandler(this.checkBoxBC_CheckedChanged);
            // 
            // linkLabelSK
            // 
            this.linkLabelSK.AutoSize = true;
            this.linkLabelSK.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.linkLabelSK.Location = new System.Drawing.Point(252, 265);
            this.linkLabelSK.Name = "linkLabelSK";
            this.linkLabelSK.Size = new System.Drawing.Size(54, 15);
            this.linkLabelSK.TabIndex = 50;
            this.linkLabelSK.TabStop = true;
            this.linkLabelSK.Text = "sk113021";
            this.linkLabelSK.Visible = false;
            this.linkLabelSK.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSK_LinkClicked);
            // 
            // comboBoxFilters
            // 
            this.comboBoxFilters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFilters.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxFilters.FormattingEnabled = true;
            this.comboBoxFilters.Location = new System.Drawing.Point(198, 206);
            this.comboBoxFilters.Name = "comboBoxFilters";
            this.comboBoxFilters.Size = new System.Drawing.Size(111, 21);
            this.comboBoxFilters.Sorted = true;
            this.comboBoxFilters.TabIndex = 51;
            this.comboBoxFilters.SelectionChangeCommitted += new System.EventHandler(this.comboBoxFilters_SelectionChangeCommitted);
            // 
            // lableFilters
            // 
            this.lableFilters.AutoSize = true;
            this.lableFilters.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lableFilters.ForeColor = System.Drawing.Color.Black;
            this.lableFilters.Location = new System.Drawing.Point(55, 210);
            this.lableFilters.Name = "lableFilters";
            this.lableFilters.Size = new System.Drawing.Size(36, 13);
            this.lableFilters.TabIndex = 52;
            this.lableFilters.Text = "Filter:";
            // 
            // AddEditGatewayDlg
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 624);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AddEditGatewayDlg";
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxObjectIcon)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.panelMainRegion.ResumeLayout(false);
            this.panelMainRegion.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Refreshes every field from Model.IdentityServer. Setting the combo Text does not raise
        /// SelectionChangeCommitted, so these assignments are not written back to the model.
        /// </summary>
        void DisplayServerData()
        {
            textBoxObjectName.Text = Model.IdentityServer.Name;
            // An empty or null comment leaves whatever the comment box already shows.
            if (Model.IdentityServer.Comment != null && !Model.IdentityServer.Comment.Equals(String.Empty))
            {
                textBoxObjectComment.Text = Model.IdentityServer.Comment;
            }
            // When the stored secret is null or empty, the box shows "*****" and the flag stops
            // that mask from being saved as the secret.
            m_bFilledSecret = true;
            textBoxSharedSecret.Text = String.IsNullOrEmpty(Model.IdentityServer.SharedSecret) ? "*****" : Model.IdentityServer.SharedSecret;
            ipAddressControl.Text = Model.IdentityServer.IPAddress;
            comboBoxQueryPool.Text = Model.IdentityServer.QueryPool;
            comboBoxFilters.Text = Model.IdentityServer.FilterName;
            checkBoxBC.Checked = Model.IdentityServer.BC;
            labelCertificateFPData.Text = Model.IdentityServer.CertificateFP;
            labelCertificateNameData.Text = Model.IdentityServer.CertificateName;
            displayTrustStatus();
            LabelCertificateNewFPData.Text = Model.IdentityServer.NewCertificateFP;
            LabelCertificateNewNameData.Text = Model.IdentityServer.NewCertificateName;
            // The new-certificate block appears only when both the fingerprint and the name are
            // non-empty. A fingerprint with an empty name keeps it hidden.
            if( LabelCertificateNewFPData.Text.Length == 0 || LabelCertificateNewNameData.Text.Length == 0)
            {
                HideNewCertInfo();
            }
            else
            {
                ShowNewCertInfo();
            }
        }

        /// <summary>
        /// This method has three cases. A pending new certificate leaves the trust button and
        /// colour untouched. A trusted server hides Trust and shows its fingerprint in green.
        /// Otherwise the fingerprint turns red and Trust is shown only when a fingerprint exists.
        /// This branch never hides the button.
        /// </summary>
        private void displayTrustStatus()
        {
            if (Model.IdentityServer.HasNewCert)
            {
                // in case of new cert - trust button is forbidden
                // In this case we will show "Update Certificate"
            }
            else if (Model.IdentityServer.IsServerTrusted)
            {
                buttonTrustServer.Visible = false;
                labelCertificateFPData.ForeColor = System.Drawing.Color.Green;
            }
            else
            {
                if (Model.IdentityServer.CertificateFP.Length != 0) //if no certificate exists, trust is meaningless
                        buttonTrustServer.Visible = true;
                
                labelCertificateFPData.ForeColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Hides and shows the labels and the Update button as one group, so the new-certificate
        /// block and its action always appear together.
        /// </summary>
        private void HideNewCertInfo()
        {
            LabelCertificateNewFPData.Visible = false;
            LabelCertificateNewNameData.Visible = false;
            labelNewName.Visible = false;
            labelNewFP.Visible = false;
            buttonUpdateCertificate.Visible = false;
        }

        private void ShowNewCertInfo()
        {
            LabelCertificateNewFPData.Visible = true;
            LabelCertificateNewNameData.Visible = true;
            labelNewName.Visible = true;
            labelNewFP.Visible = true;
            buttonUpdateCertificate.Visible = true;
        }

        /// <summary>
        /// Clears any old name error while the user types. The text is written to the model unless
        /// it equals the base class's empty-name placeholder.
        /// </summary>
        private void textBoxObjectName_TextChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxObjectName, "");
            if (!textBoxObjectName.Text.Equals(m_sEmptyNameStr))
            {
                Model.IdentityServer.Name = textBoxObjectName.Text;
            }
        }

        /// <summary>
        /// Comment edits are stored unless they equal m_sEmptyCommentStr.
        /// </summary>
        private void textBoxObjectComment_TextChanged(object sender, EventArgs e)
        {
            // Check if not default comment string
            if (!textBoxObjectComment.Text.Equals(m_sEmptyCommentStr))
            {
                Model.IdentityServer.Comment = textBoxObjectComment.Text;
            }
        }

        /// <summary>
        /// The model gets the raw text on each keystroke, and validity is checked only by
        /// ValidateServerDetails.
        /// </summary>
        private void ipAddressControl_TextChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(ipAddressControl, "");
            Model.IdentityServer.IPAddress = ipAddressControl.Text;
        }

        /// <summary>
        /// The first change after DisplayServerData fills the box is skipped and resets the flag.
        /// Every later change is stored as the new secret.
        /// </summary>
        private void textBoxSharedSecret_TextChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxSharedSecret, "");
            if (!m_bFilledSecret)
            {
                Model.IdentityServer.SharedSecret = textBoxSharedSecret.Text;
            }
            else
            {
                m_bFilledSecret = false;
            }
        }

        /// <summary>
        /// Runs only on a user selection. The tooltip repeats the selected name, which may be wider
        /// than the combo.
        /// </summary>
        private void comboBoxQueryPool_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Model.IdentityServer.QueryPool = comboBoxQueryPool.Text;
            toolTipQP.SetToolTip(comboBoxQueryPool, comboBoxQueryPool.Text);
        }

        private void comboBoxFilters_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Model.IdentityServer.FilterName = comboBoxFilters.Text;
            toolTipFilters.SetToolTip(comboBoxFilters, comboBoxFilters.Text);
        }

        /// <summary>
        /// Validation comes first. The fields are locked only if it passes, and the status or
        /// validity events from the model unlock them again.
        /// </summary>
        private void buttonTestServer_Click(object sender, EventArgs e)
        {
            if (Model.ValidateServerDetails())
            {
                enableEditing(false);
                Model.TestServer();
            }
        }

        private void buttonTrustServer_Click(object sender, EventArgs e)
        {
            if (Model.ValidateServerDetails())
            {
                enableEditing(false);
                Model.TrustServer();
            }
        }

        /// <summary>
        /// The order matters. The new-certificate block is hidden and the fields locked,
        /// UpdateCertificate runs, the certificate labels are reloaded from the model, and then
        /// TrustServer starts. Unlike Test and Trust, this path skips ValidateServerDetails.
        /// </summary>
        private void buttonUpdateCertificate_Click(object sender, EventArgs e)
        {
            HideNewCertInfo();
            enableEditing(false);
            Model.UpdateCertificate();
            labelCertificateFPData.Text = Model.IdentityServer.CertificateFP;
            labelCertificateNameData.Text = Model.IdentityServer.CertificateName;
            Model.TrustServer();
        }

        /// <summary>
        /// Locks or unlocks the editable fields and the Test, OK and Trust buttons. Cancel and
        /// Update are not changed here.
        /// </summary>
        private void enableEditing(bool a_bEnable)
        {
            buttonTestServer.Enabled = a_bEnable;
            textBoxObjectName.Enabled = a_bEnable;
            textBoxObjectComment.Enabled = a_bEnable;
            buttonOK.Enabled = a_bEnable;
            checkBoxBC.Enabled = a_bEnable;
            ipAddressControl.Enabled = a_bEnable;
            comboBoxQueryPool.Enabled = a_bEnable;
            comboBoxFilters.Enabled = a_bEnable;
            textBoxSharedSecret.Enabled = a_bEnable;
            buttonTrustServer.Enabled = a_bEnable;
        }

        /// <summary>
        /// A DialogResult of None keeps the form open after a failed validation, so the user can
        /// correct the fields.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (!Model.ValidateServerDetails())
            {
                DialogResult = DialogResult.None;
            }
        }
        
        #endregion

        /// <summary>
        /// CheckedChanged also fires when DisplayServerData sets the box, which writes the same
        /// value back to the model.
        /// </summary>
        private void checkBoxBC_CheckedChanged(object sender, EventArgs e)
        {
            Model.IdentityServer.BC = checkBoxBC.Checked;
        }

        private void linkLabelSK_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(SKUrl);
        }

        /// <summary>
        /// Entering the box resets the flag first, so the TextChanged raised by clearing the box
        /// stores an empty secret in the model. The user must type the secret again.
        /// </summary>
        private void textBoxSharedSecret_Enter(object sender, EventArgs e)
        {
            m_bFilledSecret = false;
            textBoxSharedSecret.Text = string.Empty;
        }
        
    }
}
