namespace IDCollectorGUI.Pages.Identity_Sources.View
{
    using System;

    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using IDCollectorGUI.UI_Infrastructure;
    using IDCollectorGUI.Pages.Identity_Sources.Model;
    using IDCollectorGUI.Properties;

    partial class AddSyslogServer
    {
        private System.Windows.Forms.ComboBox comboBoxParser;
        private System.Windows.Forms.TextBox textBoxIP;
        private System.Windows.Forms.TextBox textBoxSite;
        private System.Windows.Forms.Label labelParser;
        private System.Windows.Forms.Label labelSite;
        private System.Windows.Forms.Label labelIPAddress;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.ToolTip toolTipDomain;
        private Button buttonAddParser;
        private Label labelPort;
        private NumericUpDown numericPort;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AddSyslogServer));
            this.comboBoxParser = new System.Windows.Forms.ComboBox();
            this.textBoxIP = new System.Windows.Forms.TextBox();
            this.textBoxSite = new System.Windows.Forms.TextBox();
            this.labelParser = new System.Windows.Forms.Label();
            this.labelSite = new System.Windows.Forms.Label();
            this.labelIPAddress = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTipDomain = new System.Windows.Forms.ToolTip(this.components);
            this.buttonAddParser = new System.Windows.Forms.Button();
            this.labelPort = new System.Windows.Forms.Label();
            this.numericPort = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxObjectIcon)).BeginInit();
            this.panelTitle.SuspendLayout();
            this.panelMainRegion.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPort)).BeginInit();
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
            this.textBoxObjectName.Text = "Syslog Server Name";
            this.textBoxObjectName.TextChanged += new System.EventHandler(this.textBoxObjectName_TextChanged);
            // 
            // pictureBoxObjectIcon
            // 
            this.pictureBoxObjectIcon.Image = global::IDCollectorGUI.Properties.Resources.syslog_server;
            this.pictureBoxObjectIcon.Location = new System.Drawing.Point(20, 13);
            this.pictureBoxObjectIcon.Size = new System.Drawing.Size(43, 39);
            this.pictureBoxObjectIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // panelTitle
            // 
            this.panelTitle.Size = new System.Drawing.Size(404, 71);
            // 
            // panelMainRegion
            // 
            this.panelMainRegion.Controls.Add(this.numericPort);
            this.panelMainRegion.Controls.Add(this.buttonAddParser);
            this.panelMainRegion.Controls.Add(this.comboBoxParser);
            this.panelMainRegion.Controls.Add(this.textBoxIP);
            this.panelMainRegion.Controls.Add(this.textBoxSite);
            this.panelMainRegion.Controls.Add(this.labelParser);
            this.panelMainRegion.Controls.Add(this.labelPort);
            this.panelMainRegion.Controls.Add(this.labelSite);
            this.panelMainRegion.Controls.Add(this.labelIPAddress);
            this.panelMainRegion.Size = new System.Drawing.Size(404, 278);
            this.panelMainRegion.Controls.SetChildIndex(this.panelTitle, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelStatus, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelIPAddress, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelSite, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelPort, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelParser, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.textBoxSite, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.textBoxIP, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.comboBoxParser, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.buttonAddParser, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.numericPort, 0);
            // 
            // labelDialogTitle
            // 
            this.labelDialogTitle.Size = new System.Drawing.Size(103, 15);
            this.labelDialogTitle.Text = "New Syslog Server";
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
            this.labelStatus.Location = new System.Drawing.Point(139, 220);
            this.labelStatus.Size = new System.Drawing.Size(235, 24);
            // 
            // comboBoxParser
            // 
            this.comboBoxParser.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxParser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxParser.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxParser.Location = new System.Drawing.Point(217, 189);
            this.comboBoxParser.Name = "comboBoxParser";
            this.comboBoxParser.Size = new System.Drawing.Size(111, 23);
            this.comboBoxParser.Sorted = true;
            this.comboBoxParser.TabIndex = 5;
            this.comboBoxParser.SelectionChangeCommitted += new System.EventHandler(this.comboBoxDomain_SelectionChangeCommitted);
            // 
            // textBoxIP
            // 
            this.textBoxIP.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxIP.Location = new System.Drawing.Point(217, 97);
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.Size = new System.Drawing.Size(111, 22);
            this.textBoxIP.TabIndex = 2;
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
            // labelParser
            // 
            this.labelParser.AutoSize = true;
            this.labelParser.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelParser.ForeColor = System.Drawing.Color.Black;
            this.labelParser.Location = new System.Drawing.Point(33, 192);
            this.labelParser.Name = "labelParser";
            this.labelParser.Size = new System.Drawing.Size(41, 13);
            this.labelParser.TabIndex = 29;
            this.labelParser.Text = "Parser:";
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
            this.labelIPAddress.Location = new System.Drawing.Point(32, 100);
            this.labelIPAddress.Name = "labelIPAddress";
            this.labelIPAddress.Size = new System.Drawing.Size(63, 13);
            this.labelIPAddress.TabIndex = 27;
            this.labelIPAddress.Text = "IP Address:";
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider.Icon")));
            // 
            // buttonAddParser
            // 
            this.buttonAddParser.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            this.buttonAddParser.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.buttonAddParser.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.buttonAddParser.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.buttonAddParser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddParser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.buttonAddParser.Image = global::IDCollectorGUI.Properties.Resources._new;
            this.buttonAddParser.Location = new System.Drawing.Point(356, 192);
            this.buttonAddParser.Name = "buttonAddParser";
            this.buttonAddParser.Size = new System.Drawing.Size(16, 16);
            this.buttonAddParser.TabIndex = 6;
            this.toolTipDomain.SetToolTip(this.buttonAddParser, "New Parser");
            this.buttonAddParser.UseVisualStyleBackColor = true;
            this.buttonAddParser.Click += new System.EventHandler(this.pictureBoxAddParser_Click);
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPort.ForeColor = System.Drawing.Color.Black;
            this.labelPort.Location = new System.Drawing.Point(32, 132);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(31, 13);
            this.labelPort.TabIndex = 27;
            this.labelPort.Text = "Port:";
            // 
            // numericPort
            // 
            this.numericPort.Location = new System.Drawing.Point(217, 130);
            this.numericPort.Name = "numericPort";
            this.numericPort.Size = new System.Drawing.Size(111, 20);
            this.numericPort.TabIndex = 3;
            this.numericPort.ValueChanged += new System.EventHandler(this.numericPort_ValueChanged);
            // 
            // AddSyslogServer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 348);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AddSyslogServer";
            this.Text = "AddDCDlg";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxObjectIcon)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.panelMainRegion.ResumeLayout(false);
            this.panelMainRegion.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPort)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
