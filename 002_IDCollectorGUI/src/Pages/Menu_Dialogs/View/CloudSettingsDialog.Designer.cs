namespace IDCollectorGUI.Pages.Menu_Dialogs.View
{
    partial class CloudSettingsDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            beforeDialogClose();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CloudSettingsDialog));
            this.labelClientID = new System.Windows.Forms.Label();
            this.labelAccessKey = new System.Windows.Forms.Label();
            this.textBoxClientId = new System.Windows.Forms.TextBox();
            this.textBoxAccessKey = new System.Windows.Forms.TextBox();
            this.labelURL = new System.Windows.Forms.Label();
            this.textBoxUrl = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelADSplitter = new System.Windows.Forms.Label();
            this.labelCredentialsComment = new System.Windows.Forms.Label();
            this.buttonTest = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelDssStatus = new System.Windows.Forms.Label();
            this.checkBoxDSS = new System.Windows.Forms.CheckBox();
            this.pictureBoxTestDSSState = new System.Windows.Forms.PictureBox();
            this.Test = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelIdnStatus = new System.Windows.Forms.Label();
            this.checkBoxIDN = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBoxTestIDNState = new System.Windows.Forms.PictureBox();
            this.skLinkLabelCloud = new System.Windows.Forms.LinkLabel();
            this.panelMainRegion.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTestDSSState)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTestIDNState)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMainRegion
            // 
            this.panelMainRegion.BackColor = System.Drawing.Color.Transparent;
            this.panelMainRegion.Controls.Add(this.skLinkLabelCloud);
            this.panelMainRegion.Controls.Add(this.panel3);
            this.panelMainRegion.Controls.Add(this.label2);
            this.panelMainRegion.Controls.Add(this.Test);
            this.panelMainRegion.Controls.Add(this.panel2);
            this.panelMainRegion.Controls.Add(this.buttonTest);
            this.panelMainRegion.Controls.Add(this.labelCredentialsComment);
            this.panelMainRegion.Controls.Add(this.labelADSplitter);
            this.panelMainRegion.Controls.Add(this.label1);
            this.panelMainRegion.Controls.Add(this.textBoxUrl);
            this.panelMainRegion.Controls.Add(this.labelURL);
            this.panelMainRegion.Controls.Add(this.textBoxClientId);
            this.panelMainRegion.Controls.Add(this.textBoxAccessKey);
            this.panelMainRegion.Controls.Add(this.labelClientID);
            this.panelMainRegion.Controls.Add(this.labelAccessKey);
            this.panelMainRegion.ForeColor = System.Drawing.Color.Transparent;
            this.panelMainRegion.Margin = new System.Windows.Forms.Padding(15);
            this.panelMainRegion.Size = new System.Drawing.Size(434, 331);
            this.panelMainRegion.Controls.SetChildIndex(this.labelStatus, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelAccessKey, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelClientID, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.textBoxAccessKey, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.textBoxClientId, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelURL, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.textBoxUrl, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.label1, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelADSplitter, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelCredentialsComment, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.buttonTest, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.panel2, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.Test, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.label2, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.panel3, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.skLinkLabelCloud, 0);
            // 
            // labelDialogTitle
            // 
            this.labelDialogTitle.Size = new System.Drawing.Size(116, 15);
            this.labelDialogTitle.Text = "Cloud Configuration";
            // 
            // buttonOK
            // 
            this.buttonOK.TabIndex = 12;
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.TabIndex = 13;
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 331);
            this.panel1.Size = new System.Drawing.Size(434, 40);
            this.panel1.TabIndex = 2;
            // 
            // labelStatus
            // 
            this.labelStatus.ForeColor = System.Drawing.Color.Orange;
            this.labelStatus.Location = new System.Drawing.Point(130, 278);
            this.labelStatus.Text = "Test in progress";
            this.labelStatus.Visible = false;
            // 
            // buttonHelp
            // 
            this.buttonHelp.FlatAppearance.BorderSize = 0;
            this.buttonHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(60, 78, 106);
            this.buttonHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(73, 93, 125);
            this.buttonHelp.Location = new System.Drawing.Point(451, 5);
            // 
            // labelClientID
            // 
            this.labelClientID.AutoSize = true;
            this.labelClientID.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelClientID.ForeColor = System.Drawing.Color.Black;
            this.labelClientID.Location = new System.Drawing.Point(23, 63);
            this.labelClientID.Name = "labelClientID";
            this.labelClientID.Size = new System.Drawing.Size(54, 13);
            this.labelClientID.TabIndex = 31;
            this.labelClientID.Text = "Client ID:";
            // 
            // labelAccessKey
            // 
            this.labelAccessKey.AutoSize = true;
            this.labelAccessKey.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAccessKey.ForeColor = System.Drawing.Color.Black;
            this.labelAccessKey.Location = new System.Drawing.Point(23, 95);
            this.labelAccessKey.Name = "labelAccessKey";
            this.labelAccessKey.Size = new System.Drawing.Size(63, 13);
            this.labelAccessKey.TabIndex = 30;
            this.labelAccessKey.Text = "Access Key:";
            // 
            // textBoxClientId
            // 
            this.textBoxClientId.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxClientId.Location = new System.Drawing.Point(118, 58);
            this.textBoxClientId.Name = "textBoxClientId";
            this.textBoxClientId.Size = new System.Drawing.Size(214, 22);
            this.textBoxClientId.TabIndex = 2;
            this.textBoxClientId.TextChanged += new System.EventHandler(this.textBoxClientId_TextChanged);
            // 
            // textBoxAccessKey
            // 
            this.textBoxAccessKey.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxAccessKey.Location = new System.Drawing.Point(118, 90);
            this.textBoxAccessKey.Name = "textBoxAccessKey";
            this.textBoxAccessKey.PasswordChar = '*';
            this.textBoxAccessKey.Size = new System.Drawing.Size(214, 22);
            this.textBoxAccessKey.TabIndex = 20;
            this.textBoxAccessKey.TextChanged += new System.EventHandler(this.textBoxAccessKey_TextChanged);
            this.textBoxAccessKey.Enter += new System.EventHandler(this.textBoxAccessKey_Enter);
            // 
            // labelURL
            // 
            this.labelURL.AutoSize = true;
            this.labelURL.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelURL.ForeColor = System.Drawing.Color.Black;
            this.labelURL.Location = new System.Drawing.Point(23, 128);
            this.labelURL.Name = "labelURL";
            this.labelURL.Size = new System.Drawing.Size(30, 13);
            this.labelURL.TabIndex = 64;
            this.labelURL.Text = "URL:";
            // 
            // textBoxUrl
            // 
            this.textBoxUrl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxUrl.Location = new System.Drawing.Point(118, 123);
            this.textBoxUrl.Name = "textBoxUrl";
            this.textBoxUrl.Size = new System.Drawing.Size(214, 22);
            this.textBoxUrl.TabIndex = 65;
            this.textBoxUrl.TextChanged += new System.EventHandler(this.textBoxUrl_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(5, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 15);
            this.label1.TabIndex = 66;
            this.label1.Text = "Cloud Credentials";
            // 
            // labelADSplitter
            // 
            this.labelADSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelADSplitter.Location = new System.Drawing.Point(114, 14);
            this.labelADSplitter.Name = "labelADSplitter";
            this.labelADSplitter.Size = new System.Drawing.Size(257, 1);
            this.labelADSplitter.TabIndex = 67;
            // 
            // labelCredentialsComment
            // 
            this.labelCredentialsComment.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelCredentialsComment.ForeColor = System.Drawing.Color.Black;
            this.labelCredentialsComment.Location = new System.Drawing.Point(5, 26);
            this.labelCredentialsComment.Name = "labelCredentialsComment";
            this.labelCredentialsComment.Size = new System.Drawing.Size(433, 28);
            this.labelCredentialsComment.TabIndex = 68;
            this.labelCredentialsComment.Text = "Account access credentials obtained from WeldeVel's Infinity Portal IDP Wizard";
            // 
            // buttonTest
            // 
            this.buttonTest.BackColor = System.Drawing.Color.Transparent;
            this.buttonTest.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonTest.ForeColor = System.Drawing.Color.Black;
            this.buttonTest.Location = new System.Drawing.Point(20, 275);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Size = new System.Drawing.Size(90, 23);
            this.buttonTest.TabIndex = 69;
            this.buttonTest.Text = "Test";
            this.buttonTest.UseVisualStyleBackColor = true;
            this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider.Icon")));
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelDssStatus);
            this.panel2.Controls.Add(this.checkBoxDSS);
            this.panel2.Controls.Add(this.pictureBoxTestDSSState);
            this.panel2.Location = new System.Drawing.Point(8, 191);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(417, 37);
            this.panel2.TabIndex = 71;
            // 
            // labelDssStatus
            // 
            this.labelDssStatus.AutoSize = true;
            this.labelDssStatus.ForeColor = System.Drawing.Color.Red;
            this.labelDssStatus.Location = new System.Drawing.Point(144, 12);
            this.labelDssStatus.Name = "labelDssStatus";
            this.labelDssStatus.Size = new System.Drawing.Size(0, 13);
            this.labelDssStatus.TabIndex = 73;
            this.labelDssStatus.Visible = false;
            // 
            // checkBoxDSS
            // 
            this.checkBoxDSS.AutoSize = true;
            this.checkBoxDSS.CausesValidation = false;
            this.checkBoxDSS.Checked = true;
            this.checkBoxDSS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDSS.ForeColor = System.Drawing.Color.Black;
            this.checkBoxDSS.Location = new System.Drawing.Point(43, 11);
            this.checkBoxDSS.Name = "checkBoxDSS";
            this.checkBoxDSS.Size = new System.Drawing.Size(95, 17);
            this.checkBoxDSS.TabIndex = 72;
            this.checkBoxDSS.Text = "Directory Sync";
            this.checkBoxDSS.UseVisualStyleBackColor = true;
            this.checkBoxDSS.CheckedChanged += new System.EventHandler(this.checkBoxDSS_CheckedChanged);
            // 
            // pictureBoxTestDSSState
            // 
            this.pictureBoxTestDSSState.Image = global::IDCollectorGUI.Properties.Resources.error1;
            this.pictureBoxTestDSSState.Location = new System.Drawing.Point(15, 10);
            this.pictureBoxTestDSSState.Name = "pictureBoxTestDSSState";
            this.pictureBoxTestDSSState.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxTestDSSState.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxTestDSSState.TabIndex = 70;
            this.pictureBoxTestDSSState.TabStop = false;
            this.pictureBoxTestDSSState.Visible = false;
            // 
            // Test
            // 
            this.Test.AutoSize = true;
            this.Test.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Test.ForeColor = System.Drawing.Color.Black;
            this.Test.Location = new System.Drawing.Point(9, 169);
            this.Test.Name = "Test";
            this.Test.Size = new System.Drawing.Size(80, 15);
            this.Test.TabIndex = 72;
            this.Test.Text = "Test Services";
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(106, 178);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(257, 1);
            this.label2.TabIndex = 73;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labelIdnStatus);
            this.panel3.Controls.Add(this.checkBoxIDN);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.pictureBoxTestIDNState);
            this.panel3.Location = new System.Drawing.Point(8, 220);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(417, 37);
            this.panel3.TabIndex = 73;
            // 
            // labelIdnStatus
            // 
            this.labelIdnStatus.AutoSize = true;
            this.labelIdnStatus.ForeColor = System.Drawing.Color.Red;
            this.labelIdnStatus.Location = new System.Drawing.Point(144, 12);
            this.labelIdnStatus.Name = "labelIdnStatus";
            this.labelIdnStatus.Size = new System.Drawing.Size(0, 13);
            this.labelIdnStatus.TabIndex = 74;
            this.labelIdnStatus.Visible = false;
            // 
            // checkBoxIDN
            // 
            this.checkBoxIDN.AutoSize = true;
            this.checkBoxIDN.CausesValidation = false;
            this.checkBoxIDN.Checked = true;
            this.checkBoxIDN.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxIDN.ForeColor = System.Drawing.Color.Black;
            this.checkBoxIDN.Location = new System.Drawing.Point(43, 11);
            this.checkBoxIDN.Name = "checkBoxIDN";
            this.checkBoxIDN.Size = new System.Drawing.Size(93, 17);
            this.checkBoxIDN.TabIndex = 72;
            this.checkBoxIDN.Text = "Identity and Trust";
            this.checkBoxIDN.UseVisualStyleBackColor = true;
            this.checkBoxIDN.CheckedChanged += new System.EventHandler(this.checkBoxIDN_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(35, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 13);
            this.label3.TabIndex = 71;
            this.label3.Visible = false;
            // 
            // pictureBoxTestIDNState
            // 
            this.pictureBoxTestIDNState.Image = global::IDCollectorGUI.Properties.Resources.error1;
            this.pictureBoxTestIDNState.Location = new System.Drawing.Point(15, 10);
            this.pictureBoxTestIDNState.Name = "pictureBoxTestIDNState";
            this.pictureBoxTestIDNState.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxTestIDNState.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxTestIDNState.TabIndex = 70;
            this.pictureBoxTestIDNState.TabStop = false;
            this.pictureBoxTestIDNState.Visible = false;
            // 
            // skLinkLabelCloud
            // 
            this.skLinkLabelCloud.AutoSize = true;
            this.skLinkLabelCloud.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.skLinkLabelCloud.Location = new System.Drawing.Point(216, 278);
            this.skLinkLabelCloud.Name = "skLinkLabelCloud";
            this.skLinkLabelCloud.Size = new System.Drawing.Size(54, 13);
            this.skLinkLabelCloud.TabIndex = 74;
            this.skLinkLabelCloud.TabStop = true;
            this.skLinkLabelCloud.Text = "sk181919";
            this.skLinkLabelCloud.Visible = false;
            this.skLinkLabelCloud.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.skLinkLabelCloud_LinkClicked);
            // 
            // CloudSettingsDialog
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 401);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CloudSettingsDialog";
            this.Text = "o";
            this.panelMainRegion.ResumeLayout(false);
            this.panelMainRegion.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTestDSSState)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTestIDNState)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelClientID;
        private System.Windows.Forms.Label labelAccessKey;
        private System.Windows.Forms.TextBox textBoxClientId;
        private System.Windows.Forms.TextBox textBoxAccessKey;
        private System.Windows.Forms.Label labelURL;
        private System.Windows.Forms.TextBox textBoxUrl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelADSplitter;
        private System.Windows.Forms.Label labelCredentialsComment;
        private System.Windows.Forms.Button buttonTest;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label Test;
        private System.Windows.Forms.CheckBox checkBoxDSS;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox checkBoxIDN;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBoxTestIDNState;
        private System.Windows.Forms.PictureBox pictureBoxTestDSSState;
        private System.Windows.Forms.LinkLabel skLinkLabelCloud;
        private System.Windows.Forms.Label labelIdnStatus;
        private System.Windows.Forms.Label labelDssStatus;
    }
}
