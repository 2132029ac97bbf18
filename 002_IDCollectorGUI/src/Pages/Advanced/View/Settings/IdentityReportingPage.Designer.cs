namespace IDCollectorGUI.Pages.Advanced.View.Settings
{
    partial class IdentityReportingPage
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelAssocTTL = new System.Windows.Forms.Label();
            this.labelCacheTTL = new System.Windows.Forms.Label();
            this.labelAssocTTLMins = new System.Windows.Forms.Label();
            this.labelCacheTTLSeconds = new System.Windows.Forms.Label();
            this.checkBoxIgnoreMachines = new System.Windows.Forms.CheckBox();
            this.panelIgnoreMachines = new System.Windows.Forms.Panel();
            this.checkBoxIgnoreMachinesAD = new System.Windows.Forms.CheckBox();
            this.checkBoxIgnoreMachinesISE = new System.Windows.Forms.CheckBox();
            this.checkBoxIgnoreMachinesSyslog = new System.Windows.Forms.CheckBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.checkBoxIgnoreRDP = new System.Windows.Forms.CheckBox();
            this.numericUpDownAssocTTL = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCacheTTL = new System.Windows.Forms.NumericUpDown();
            this.buttonClearCache = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAssocTTL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCacheTTL)).BeginInit();
            this.panelIgnoreMachines.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelAssocTTL
            // 
            this.labelAssocTTL.AutoSize = true;
            this.labelAssocTTL.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAssocTTL.ForeColor = System.Drawing.Color.Black;
            this.labelAssocTTL.Location = new System.Drawing.Point(35, 29);
            this.labelAssocTTL.Name = "labelAssocTTL";
            this.labelAssocTTL.Size = new System.Drawing.Size(130, 13);
            this.labelAssocTTL.TabIndex = 32;
            this.labelAssocTTL.Text = "Association time-to-live:";
            // 
            // labelCacheTTL
            // 
            this.labelCacheTTL.AutoSize = true;
            this.labelCacheTTL.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCacheTTL.ForeColor = System.Drawing.Color.Black;
            this.labelCacheTTL.Location = new System.Drawing.Point(35, 72);
            this.labelCacheTTL.Name = "labelCacheTTL";
            this.labelCacheTTL.Size = new System.Drawing.Size(102, 13);
            this.labelCacheTTL.TabIndex = 32;
            this.labelCacheTTL.Text = "Cache time-to-live:";
            // 
            // labelAssocTTLMins
            // 
            this.labelAssocTTLMins.AutoSize = true;
            this.labelAssocTTLMins.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAssocTTLMins.ForeColor = System.Drawing.Color.Black;
            this.labelAssocTTLMins.Location = new System.Drawing.Point(274, 29);
            this.labelAssocTTLMins.Name = "labelAssocTTLMins";
            this.labelAssocTTLMins.Size = new System.Drawing.Size(48, 13);
            this.labelAssocTTLMins.TabIndex = 32;
            this.labelAssocTTLMins.Text = "minutes";
            // 
            // labelCacheTTLSeconds
            // 
            this.labelCacheTTLSeconds.AutoSize = true;
            this.labelCacheTTLSeconds.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCacheTTLSeconds.ForeColor = System.Drawing.Color.Black;
            this.labelCacheTTLSeconds.Location = new System.Drawing.Point(274, 72);
            this.labelCacheTTLSeconds.Name = "labelCacheTTLSeconds";
            this.labelCacheTTLSeconds.Size = new System.Drawing.Size(49, 13);
            this.labelCacheTTLSeconds.TabIndex = 32;
            this.labelCacheTTLSeconds.Text = "seconds";
            // 
            // checkBoxIgnoreMachines
            // 
            this.checkBoxIgnoreMachines.AutoSize = true;
            this.checkBoxIgnoreMachines.Location = new System.Drawing.Point(38, 116);
            this.checkBoxIgnoreMachines.Name = "checkBoxIgnoreMachines";
            this.checkBoxIgnoreMachines.Size = new System.Drawing.Size(143, 17);
            this.checkBoxIgnoreMachines.TabIndex = 33;
            this.checkBoxIgnoreMachines.Text = "Ignore machine identities";
            this.checkBoxIgnoreMachines.UseVisualStyleBackColor = true;
            this.checkBoxIgnoreMachines.Tag = true;
            this.toolTip.SetToolTip(this.checkBoxIgnoreMachines, "You have the option to either ignore all machine identities or selectively exclude machine identities based on a specific identity source");
            this.checkBoxIgnoreMachines.CheckedChanged += new System.EventHandler(this.checkBoxIgnoreMachines_CheckedChanged);
            // 
            // checkBoxIgnoreMachinesAD
            // 
            this.checkBoxIgnoreMachinesAD.AutoSize = true;
            this.checkBoxIgnoreMachinesAD.Location = new System.Drawing.Point(28, 31);
            this.checkBoxIgnoreMachinesAD.Name = "checkBoxIgnoreMachinesAD";
            this.checkBoxIgnoreMachinesAD.Size = new System.Drawing.Size(143, 17);
            this.checkBoxIgnoreMachinesAD.TabIndex = 33;
            this.checkBoxIgnoreMachinesAD.Text = "Active Directory";
            this.checkBoxIgnoreMachinesAD.UseVisualStyleBackColor = true;
            this.checkBoxIgnoreMachinesAD.Enabled = false;
            this.checkBoxIgnoreMachinesAD.CheckedChanged += new System.EventHandler(this.checkBoxIgnoreMachinesAD_CheckedChanged);
            // 
            // checkBoxIgnoreMachinesISE
            // 
            this.checkBoxIgnoreMachinesISE.AutoSize = true;
            this.checkBoxIgnoreMachinesISE.Location = new System.Drawing.Point(28, 65);
            this.checkBoxIgnoreMachinesISE.Name = "checkBoxIgnoreMachinesISE";
            this.checkBoxIgnoreMachinesISE.Size = new System.Drawing.Size(143, 17);
            this.checkBoxIgnoreMachinesISE.TabIndex = 33;
            this.checkBoxIgnoreMachinesISE.Text = "Cisco ISE";
            this.checkBoxIgnoreMachinesISE.UseVisualStyleBackColor = true;
            this.checkBoxIgnoreMachinesISE.Enabled = false;
            this.checkBoxIgnoreMachinesISE.CheckedChanged += new System.EventHandler(this.checkBoxIgnoreMachinesISE_CheckedChanged);
            // 
            // checkBoxIgnoreMachinesSyslog
            // 
            this.checkBoxIgnoreMachinesSyslog.AutoSize = true;
            this.checkBoxIgnoreMachinesSyslog.Location = new System.Drawing.Point(28, 99);
            this.checkBoxIgnoreMachinesSyslog.Name = "checkBoxIgnoreMachinesSyslog";
            this.checkBoxIgnoreMachinesSyslog.Size = new System.Drawing.Size(143, 17);
            this.checkBoxIgnoreMachinesSyslog.TabIndex = 33;
            this.checkBoxIgnoreMachinesSyslog.Text = "Syslog";
            this.checkBoxIgnoreMachinesSyslog.UseVisualStyleBackColor = true;
            this.checkBoxIgnoreMachinesSyslog.Enabled = false;
            this.checkBoxIgnoreMachinesSyslog.CheckedChanged += new System.EventHandler(this.checkBoxIgnoreMachinesSyslog_CheckedChanged);
            // 
            // panelIgnoreMachines
            // 
            this.panelIgnoreMachines.Controls.Add(this.checkBoxIgnoreMachinesAD);
            this.panelIgnoreMachines.Controls.Add(this.checkBoxIgnoreMachinesISE);
            this.panelIgnoreMachines.Controls.Add(this.checkBoxIgnoreMachinesSyslog);
            this.panelIgnoreMachines.Location = new System.Drawing.Point(38, 125);
            this.panelIgnoreMachines.Name = "panelIgnoreMachines";
            this.panelIgnoreMachines.Size = new System.Drawing.Size(141, 172);
            this.panelIgnoreMachines.TabIndex = 33;
            // 
            // checkBoxIgnoreRDP
            // 
            this.checkBoxIgnoreRDP.AutoSize = true;
            this.checkBoxIgnoreRDP.Location = new System.Drawing.Point(38, 320);
            this.checkBoxIgnoreRDP.Name = "checkBoxIgnoreRDP";
            this.checkBoxIgnoreRDP.Size = new System.Drawing.Size(117, 17);
            this.checkBoxIgnoreRDP.TabIndex = 33;
            this.checkBoxIgnoreRDP.Text = "Ignore events of RDP to Domain Controllers (see sk108235)";
            this.checkBoxIgnoreRDP.UseVisualStyleBackColor = true;
            this.checkBoxIgnoreRDP.CheckedChanged += new System.EventHandler(this.checkBoxIgnoreRDP_CheckedChanged);
            // 
            // numericUpDownAssocTTL
            // 
            this.numericUpDownAssocTTL.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.numericUpDownAssocTTL.Location = new System.Drawing.Point(186, 27);
            this.numericUpDownAssocTTL.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDownAssocTTL.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownAssocTTL.Name = "numericUpDownAssocTTL";
            this.numericUpDownAssocTTL.Size = new System.Drawing.Size(64, 22);
            this.numericUpDownAssocTTL.TabIndex = 34;
            this.numericUpDownAssocTTL.Value = new decimal(new int[] {
            720,
            0,
            0,
            0});
            // 
            // numericUpDownCacheTTL
            // 
            this.numericUpDownCacheTTL.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.numericUpDownCacheTTL.Location = new System.Drawing.Point(186, 70);
            this.numericUpDownCacheTTL.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDownCacheTTL.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownCacheTTL.Name = "numericUpDownCacheTTL";
            this.numericUpDownCacheTTL.Size = new System.Drawing.Size(64, 22);
            this.numericUpDownCacheTTL.TabIndex = 34;
            this.numericUpDownCacheTTL.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // buttonClearCache
            // 
            this.buttonClearCache.BackColor = System.Drawing.Color.Transparent;
            this.buttonClearCache.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonClearCache.ForeColor = System.Drawing.Color.Black;
            this.buttonClearCache.Location = new System.Drawing.Point(38, 348);
            this.buttonClearCache.Name = "buttonClearCache";
            this.buttonClearCache.Size = new System.Drawing.Size(90, 23);
            this.buttonClearCache.TabIndex = 35;
            this.buttonClearCache.Text = "Clear Cache";
            this.buttonClearCache.UseVisualStyleBackColor = true;
            this.buttonClearCache.Click += new System.EventHandler(this.buttonClearCache_Click);
            // 
            // IdentityReportingPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.buttonClearCache);
            this.Controls.Add(this.numericUpDownCacheTTL);
            this.Controls.Add(this.numericUpDownAssocTTL);
            this.Controls.Add(this.checkBoxIgnoreRDP);
            this.Controls.Add(this.checkBoxIgnoreMachines);
            this.Controls.Add(this.labelCacheTTLSeconds);
            this.Controls.Add(this.labelAssocTTLMins);
            this.Controls.Add(this.labelCacheTTL);
            this.Controls.Add(this.labelAssocTTL);
            this.Controls.Add(this.panelIgnoreMachines);
            this.Name = "IdentityReportingPage";
            this.Size = new System.Drawing.Size(389, 261);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAssocTTL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCacheTTL)).EndInit();
            this.panelIgnoreMachines.ResumeLayout(false);
            this.panelIgnoreMachines.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelAssocTTL;
        private System.Windows.Forms.Label labelCacheTTL;
        private System.Windows.Forms.Label labelAssocTTLMins;
        private System.Windows.Forms.Label labelCacheTTLSeconds;
        private System.Windows.Forms.CheckBox checkBoxIgnoreMachines;
        private System.Windows.Forms.Panel panelIgnoreMachines;
        private System.Windows.Forms.CheckBox checkBoxIgnoreMachinesAD;
        private System.Windows.Forms.CheckBox checkBoxIgnoreMachinesISE;
        private System.Windows.Forms.CheckBox checkBoxIgnoreMachinesSyslog;
        private System.Windows.Forms.CheckBox checkBoxIgnoreRDP;
        private System.Windows.Forms.NumericUpDown numericUpDownAssocTTL;
        private System.Windows.Forms.NumericUpDown numericUpDownCacheTTL;
        private System.Windows.Forms.Button buttonClearCache;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
