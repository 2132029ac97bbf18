namespace IDCollectorGUI.Pages.Identity_Sources.View
{
    partial class AddADsAutoDlg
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
            this.comboBoxDomain = new System.Windows.Forms.ComboBox();
            this.textBoxDCIP = new System.Windows.Forms.TextBox();
            this.checkBoxLDAPS = new System.Windows.Forms.CheckBox();
            this.buttonFetch = new System.Windows.Forms.Button();
            this.labelDomain = new System.Windows.Forms.Label();
            this.labelDCIP = new System.Windows.Forms.Label();
            this.labelLDAPS = new System.Windows.Forms.Label();
            this.panelFetch = new System.Windows.Forms.Panel();
            this.dataGridViewDCs = new System.Windows.Forms.DataGridView();
            this.ColumnEnabled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnHost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSite = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxObjectIcon)).BeginInit();
            this.panelTitle.SuspendLayout();
            this.panelMainRegion.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelFetch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDCs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxObjectName
            // 
            this.textBoxObjectName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.textBoxObjectName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxObjectName.ReadOnly = true;
            this.textBoxObjectName.TabStop = false;
            // 
            // textBoxObjectComment
            // 
            this.textBoxObjectComment.Visible = false;
            // 
            // pictureBoxObjectIcon
            // 
            this.pictureBoxObjectIcon.Image = global::IDCollectorGUI.Properties.Resources.LDAP_48;
            this.pictureBoxObjectIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // panelMainRegion
            // 
            this.panelMainRegion.Controls.Add(this.panelFetch);
            this.panelMainRegion.Controls.Add(this.dataGridViewDCs);
            this.panelMainRegion.Controls.SetChildIndex(this.panelTitle, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.dataGridViewDCs, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.panelFetch, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelStatus, 0);
            this.panelMainRegion.Size = new System.Drawing.Size(434, 331);
            // 
            // labelDialogTitle
            // 
            this.labelDialogTitle.Text = "Fetch Domain Controllers";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(238, 8);
            this.buttonOK.TabIndex = 7;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(334, 8);
            this.buttonCancel.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 331);
            this.panel1.Size = new System.Drawing.Size(434, 40);
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(131, 150);
            this.labelStatus.Size = new System.Drawing.Size(290, 36);
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelFetch
            // 
            this.panelFetch.Controls.Add(this.labelDomain);
            this.panelFetch.Controls.Add(this.comboBoxDomain);
            this.panelFetch.Controls.Add(this.labelDCIP);
            this.panelFetch.Controls.Add(this.textBoxDCIP);
            this.panelFetch.Controls.Add(this.labelLDAPS);
            this.panelFetch.Controls.Add(this.checkBoxLDAPS);
            this.panelFetch.Controls.Add(this.buttonFetch);
            this.panelFetch.Location = new System.Drawing.Point(0, 71);
            this.panelFetch.Name = "panelFetch";
            this.panelFetch.Size = new System.Drawing.Size(434, 115);
            this.panelFetch.TabIndex = 1;
            // 
            // labelDomain
            // 
            this.labelDomain.AutoSize = true;
            this.labelDomain.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDomain.ForeColor = System.Drawing.Color.Black;
            this.labelDomain.Location = new System.Drawing.Point(33, 11);
            this.labelDomain.Name = "labelDomain";
            this.labelDomain.Size = new System.Drawing.Size(50, 13);
            this.labelDomain.TabIndex = 10;
            this.labelDomain.Text = "Domain:";
            // 
            // comboBoxDomain
            // 
            this.comboBoxDomain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDomain.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxDomain.Location = new System.Drawing.Point(217, 8);
            this.comboBoxDomain.Name = "comboBoxDomain";
            this.comboBoxDomain.Size = new System.Drawing.Size(180, 23);
            this.comboBoxDomain.Sorted = true;
            this.comboBoxDomain.TabIndex = 1;
            this.comboBoxDomain.SelectionChangeCommitted += new System.EventHandler(this.comboBoxDomain_SelectionChangeCommitted);
            // 
            // labelDCIP
            // 
            this.labelDCIP.AutoSize = true;
            this.labelDCIP.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDCIP.ForeColor = System.Drawing.Color.Black;
            this.labelDCIP.Location = new System.Drawing.Point(33, 39);
            this.labelDCIP.Name = "labelDCIP";
            this.labelDCIP.Size = new System.Drawing.Size(175, 13);
            this.labelDCIP.TabIndex = 11;
            this.labelDCIP.Text = "Domain controller host name / IP:";
            // 
            // textBoxDCIP
            // 
            this.textBoxDCIP.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDCIP.Location = new System.Drawing.Point(217, 36);
            this.textBoxDCIP.Name = "textBoxDCIP";
            this.textBoxDCIP.Size = new System.Drawing.Size(180, 22);
            this.textBoxDCIP.TabIndex = 2;
            this.textBoxDCIP.TextChanged += new System.EventHandler(this.textBoxDCIP_TextChanged);
            // 
            // labelLDAPS
            // 
            this.labelLDAPS.AutoSize = true;
            this.labelLDAPS.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLDAPS.ForeColor = System.Drawing.Color.Black;
            this.labelLDAPS.Location = new System.Drawing.Point(33, 65);
            this.labelLDAPS.Name = "labelLDAPS";
            this.labelLDAPS.Size = new System.Drawing.Size(80, 13);
            this.labelLDAPS.TabIndex = 12;
            this.labelLDAPS.Text = "LDAP over SSL:";
            // 
            // checkBoxLDAPS
            // 
            this.checkBoxLDAPS.AutoSize = true;
            this.checkBoxLDAPS.Location = new System.Drawing.Point(218, 65);
            this.checkBoxLDAPS.Name = "checkBoxLDAPS";
            this.checkBoxLDAPS.Size = new System.Drawing.Size(15, 14);
            this.checkBoxLDAPS.TabIndex = 3;
            this.checkBoxLDAPS.CheckedChanged += new System.EventHandler(this.checkBoxLDAPS_CheckedChanged);
            // 
            // buttonFetch
            // 
            this.buttonFetch.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonFetch.Location = new System.Drawing.Point(35, 86);
            this.buttonFetch.Name = "buttonFetch";
            this.buttonFetch.Size = new System.Drawing.Size(90, 23);
            this.buttonFetch.TabIndex = 4;
            this.buttonFetch.Text = "Fetch";
            this.buttonFetch.UseVisualStyleBackColor = true;
            this.buttonFetch.Click += new System.EventHandler(this.buttonFetch_Click);
            // 
            // dataGridViewDCs
            // 
            this.dataGridViewDCs.AllowUserToAddRows = false;
            this.dataGridViewDCs.AllowUserToDeleteRows = false;
            this.dataGridViewDCs.AutoGenerateColumns = false;
            this.dataGridViewDCs.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewDCs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnEnabled,
            this.ColumnName,
            this.ColumnHost,
            this.ColumnSite});
            this.dataGridViewDCs.Location = new System.Drawing.Point(20, 190);
            this.dataGridViewDCs.Name = "dataGridViewDCs";
            this.dataGridViewDCs.RowHeadersVisible = false;
            this.dataGridViewDCs.Size = new System.Drawing.Size(394, 132);
            this.dataGridViewDCs.TabIndex = 5;
            this.dataGridViewDCs.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewDCs_CurrentCellDirtyStateChanged);
            // 
            // ColumnEnabled
            // 
            this.ColumnEnabled.DataPropertyName = "Enabled";
            this.ColumnEnabled.HeaderText = "Enabled";
            this.ColumnEnabled.Name = "ColumnEnabled";
            this.ColumnEnabled.Width = 60;
            // 
            // ColumnName
            // 
            this.ColumnName.DataPropertyName = "Name";
            this.ColumnName.HeaderText = "Name";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            this.ColumnName.Width = 120;
            // 
            // ColumnHost
            // 
            this.ColumnHost.DataPropertyName = "Host";
            this.ColumnHost.HeaderText = "Host";
            this.ColumnHost.Name = "ColumnHost";
            this.ColumnHost.ReadOnly = true;
            this.ColumnHost.Width = 120;
            // 
            // ColumnSite
            // 
            this.ColumnSite.DataPropertyName = "Site";
            this.ColumnSite.HeaderText = "Site";
            this.ColumnSite.Name = "ColumnSite";
            this.ColumnSite.ReadOnly = true;
            this.ColumnSite.Width = 90;
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // AddADsAutoDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 401);
            this.Name = "AddADsAutoDlg";
            this.Text = "Fetch Domain Controllers";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxObjectIcon)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.panelFetch.ResumeLayout(false);
            this.panelFetch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDCs)).EndInit();
            this.panelMainRegion.ResumeLayout(false);
            this.panelMainRegion.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxDomain;
        private System.Windows.Forms.TextBox textBoxDCIP;
        private System.Windows.Forms.CheckBox checkBoxLDAPS;
        private System.Windows.Forms.Button buttonFetch;
        private System.Windows.Forms.Label labelDomain;
        private System.Windows.Forms.Label labelDCIP;
        private System.Windows.Forms.Label labelLDAPS;
        protected System.Windows.Forms.Panel panelFetch;
        protected System.Windows.Forms.DataGridView dataGridViewDCs;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnEnabled;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnHost;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSite;
        private System.Windows.Forms.ErrorProvider errorProvider;
    }
}
