namespace IDCollectorGUI.Pages.Advanced.View.Settings
{
    partial class ISEPage
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelKeepalive = new System.Windows.Forms.Label();
            this.numericUpDownKeepalive = new System.Windows.Forms.NumericUpDown();
            this.labelKeepaliveMins = new System.Windows.Forms.Label();
            this.checkBoxSendLdapGroups = new System.Windows.Forms.CheckBox();
            this.checkBoxFilterEmptySecurityGroups = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKeepalive)).BeginInit();
            this.SuspendLayout();
            // 
            // labelKeepalive
            // 
            this.labelKeepalive.AutoSize = true;
            this.labelKeepalive.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelKeepalive.ForeColor = System.Drawing.Color.Black;
            this.labelKeepalive.Location = new System.Drawing.Point(35, 29);
            this.labelKeepalive.Name = "labelKeepalive";
            this.labelKeepalive.Size = new System.Drawing.Size(104, 13);
            this.labelKeepalive.Text = "Session keepalive:";
            // 
            // numericUpDownKeepalive
            // 
            this.numericUpDownKeepalive.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.numericUpDownKeepalive.Location = new System.Drawing.Point(186, 27);
            this.numericUpDownKeepalive.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDownKeepalive.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownKeepalive.Name = "numericUpDownKeepalive";
            this.numericUpDownKeepalive.Size = new System.Drawing.Size(64, 22);
            this.numericUpDownKeepalive.TabIndex = 0;
            this.numericUpDownKeepalive.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownKeepalive.ValueChanged += new System.EventHandler(this.numericUpDownKeepalive_ValueChanged);
            // 
            // labelKeepaliveMins
            // 
            this.labelKeepaliveMins.AutoSize = true;
            this.labelKeepaliveMins.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelKeepaliveMins.ForeColor = System.Drawing.Color.Black;
            this.labelKeepaliveMins.Location = new System.Drawing.Point(274, 29);
            this.labelKeepaliveMins.Name = "labelKeepaliveMins";
            this.labelKeepaliveMins.Size = new System.Drawing.Size(48, 13);
            this.labelKeepaliveMins.Text = "minutes";
            // 
            // checkBoxSendLdapGroups
            // 
            this.checkBoxSendLdapGroups.AutoSize = true;
            this.checkBoxSendLdapGroups.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.checkBoxSendLdapGroups.Location = new System.Drawing.Point(38, 64);
            this.checkBoxSendLdapGroups.Name = "checkBoxSendLdapGroups";
            this.checkBoxSendLdapGroups.Size = new System.Drawing.Size(120, 17);
            this.checkBoxSendLdapGroups.TabIndex = 1;
            this.checkBoxSendLdapGroups.Text = "Send LDAP groups";
            this.checkBoxSendLdapGroups.UseVisualStyleBackColor = true;
            this.checkBoxSendLdapGroups.CheckedChanged += new System.EventHandler(this.checkBoxSendLdapGroups_CheckedChanged);
            // 
            // checkBoxFilterEmptySecurityGroups
            // 
            this.checkBoxFilterEmptySecurityGroups.AutoSize = true;
            this.checkBoxFilterEmptySecurityGroups.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.checkBoxFilterEmptySecurityGroups.Location = new System.Drawing.Point(38, 94);
            this.checkBoxFilterEmptySecurityGroups.Name = "checkBoxFilterEmptySecurityGroups";
            this.checkBoxFilterEmptySecurityGroups.Size = new System.Drawing.Size(170, 17);
            this.checkBoxFilterEmptySecurityGroups.TabIndex = 2;
            this.checkBoxFilterEmptySecurityGroups.Text = "Filter empty security groups";
            this.checkBoxFilterEmptySecurityGroups.UseVisualStyleBackColor = true;
            this.checkBoxFilterEmptySecurityGroups.CheckedChanged += new System.EventHandler(this.checkBoxFilterEmptySecurityGroups_CheckedChanged);
            // 
            // ISEPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.checkBoxFilterEmptySecurityGroups);
            this.Controls.Add(this.checkBoxSendLdapGroups);
            this.Controls.Add(this.numericUpDownKeepalive);
            this.Controls.Add(this.labelKeepaliveMins);
            this.Controls.Add(this.labelKeepalive);
            this.Name = "ISEPage";
            this.Size = new System.Drawing.Size(359, 281);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKeepalive)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelKeepalive;
        private System.Windows.Forms.NumericUpDown numericUpDownKeepalive;
        private System.Windows.Forms.Label labelKeepaliveMins;
        private System.Windows.Forms.CheckBox checkBoxSendLdapGroups;
        private System.Windows.Forms.CheckBox checkBoxFilterEmptySecurityGroups;
    }
}
