namespace IDCollectorGUI.Pages.Advanced.View.Settings
{
    partial class LoginsMonitorSettingsPage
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
            this.panelRecorderParams = new System.Windows.Forms.Panel();
            this.numericUpDownEventExpirationTime = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownAutoRefreshTime = new System.Windows.Forms.NumericUpDown();
            this.labelAutoRefreshTimeMins = new System.Windows.Forms.Label();
            this.labelAutoRefreshTime = new System.Windows.Forms.Label();
            this.numericUpDownCacheTTL = new System.Windows.Forms.NumericUpDown();
            this.checkBoxIgnoreRevokedEvents = new System.Windows.Forms.CheckBox();
            this.labelCacheTTLSeconds = new System.Windows.Forms.Label();
            this.labelAssocTTLMins = new System.Windows.Forms.Label();
            this.labelCacheTTL = new System.Windows.Forms.Label();
            this.labelEventExpirationTime = new System.Windows.Forms.Label();
            this.numericUpDownMonitorTime = new System.Windows.Forms.NumericUpDown();
            this.labelMonitorTimeMins = new System.Windows.Forms.Label();
            this.labelMonitorTime = new System.Windows.Forms.Label();
            this.panelRecorderParams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEventExpirationTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutoRefreshTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCacheTTL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMonitorTime)).BeginInit();
            this.SuspendLayout();
            // 
            // panelRecorderParams
            // 
            this.panelRecorderParams.Controls.Add(this.numericUpDownMonitorTime);
            this.panelRecorderParams.Controls.Add(this.labelMonitorTimeMins);
            this.panelRecorderParams.Controls.Add(this.labelMonitorTime);
            this.panelRecorderParams.Controls.Add(this.numericUpDownEventExpirationTime);
            this.panelRecorderParams.Controls.Add(this.numericUpDownAutoRefreshTime);
            this.panelRecorderParams.Controls.Add(this.labelAutoRefreshTimeMins);
            this.panelRecorderParams.Controls.Add(this.labelAutoRefreshTime);
            this.panelRecorderParams.Controls.Add(this.numericUpDownCacheTTL);
            this.panelRecorderParams.Controls.Add(this.checkBoxIgnoreRevokedEvents);
            this.panelRecorderParams.Controls.Add(this.labelCacheTTLSeconds);
            this.panelRecorderParams.Controls.Add(this.labelAssocTTLMins);
            this.panelRecorderParams.Controls.Add(this.labelCacheTTL);
            this.panelRecorderParams.Controls.Add(this.labelEventExpirationTime);
            this.panelRecorderParams.Location = new System.Drawing.Point(16, 16);
            this.panelRecorderParams.Name = "panelRecorderParams";
            this.panelRecorderParams.Size = new System.Drawing.Size(316, 241);
            this.panelRecorderParams.TabIndex = 41;
            // 
            // numericUpDownEventExpirationTime
            // 
            this.numericUpDownEventExpirationTime.Enabled = false;
            this.numericUpDownEventExpirationTime.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.numericUpDownEventExpirationTime.Location = new System.Drawing.Point(171, 20);
            this.numericUpDownEventExpirationTime.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDownEventExpirationTime.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.numericUpDownEventExpirationTime.Name = "numericUpDownEventExpirationTime";
            this.numericUpDownEventExpirationTime.Size = new System.Drawing.Size(64, 22);
            this.numericUpDownEventExpirationTime.TabIndex = 56;
            this.numericUpDownEventExpirationTime.Value = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            // 
            // numericUpDownAutoRefreshTime
            // 
            this.numericUpDownAutoRefreshTime.Enabled = false;
            this.numericUpDownAutoRefreshTime.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.numericUpDownAutoRefreshTime.Location = new System.Drawing.Point(171, 104);
            this.numericUpDownAutoRefreshTime.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDownAutoRefreshTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownAutoRefreshTime.Name = "numericUpDownAutoRefreshTime";
            this.numericUpDownAutoRefreshTime.Size = new System.Drawing.Size(64, 22);
            this.numericUpDownAutoRefreshTime.TabIndex = 55;
            this.numericUpDownAutoRefreshTime.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // labelAutoRefreshTimeMins
            // 
            this.labelAutoRefreshTimeMins.AutoSize = true;
            this.labelAutoRefreshTimeMins.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAutoRefreshTimeMins.ForeColor = System.Drawing.Color.Black;
            this.labelAutoRefreshTimeMins.Location = new System.Drawing.Point(259, 106);
            this.labelAutoRefreshTimeMins.Name = "labelAutoRefreshTimeMins";
            this.labelAutoRefreshTimeMins.Size = new System.Drawing.Size(48, 13);
            this.labelAutoRefreshTimeMins.TabIndex = 53;
            this.labelAutoRefreshTimeMins.Text = "minutes";
            // 
            // labelAutoRefreshTime
            // 
            this.labelAutoRefreshTime.AutoSize = true;
            this.labelAutoRefreshTime.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAutoRefreshTime.ForeColor = System.Drawing.Color.Black;
            this.labelAutoRefreshTime.Location = new System.Drawing.Point(20, 106);
            this.labelAutoRefreshTime.Name = "labelAutoRefreshTime";
            this.labelAutoRefreshTime.Size = new System.Drawing.Size(99, 13);
            this.labelAutoRefreshTime.TabIndex = 54;
            this.labelAutoRefreshTime.Text = "Auto refresh time:";
            // 
            // numericUpDownCacheTTL
            // 
            this.numericUpDownCacheTTL.Enabled = false;
            this.numericUpDownCacheTTL.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.numericUpDownCacheTTL.Location = new System.Drawing.Point(171, 62);
            this.numericUpDownCacheTTL.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDownCacheTTL.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownCacheTTL.Name = "numericUpDownCacheTTL";
            this.numericUpDownCacheTTL.Size = new System.Drawing.Size(64, 22);
            this.numericUpDownCacheTTL.TabIndex = 51;
            this.numericUpDownCacheTTL.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // checkBoxIgnoreRevokedEvents
            // 
            this.checkBoxIgnoreRevokedEvents.AutoSize = true;
            this.checkBoxIgnoreRevokedEvents.Enabled = false;
            this.checkBoxIgnoreRevokedEvents.Location = new System.Drawing.Point(23, 198);
            this.checkBoxIgnoreRevokedEvents.Name = "checkBoxIgnoreRevokedEvents";
            this.checkBoxIgnoreRevokedEvents.Size = new System.Drawing.Size(133, 17);
            this.checkBoxIgnoreRevokedEvents.TabIndex = 50;
            this.checkBoxIgnoreRevokedEvents.Text = "Ignore revoked events";
            this.checkBoxIgnoreRevokedEvents.UseVisualStyleBackColor = true;
            this.checkBoxIgnoreRevokedEvents.CheckedChanged += new System.EventHandler(this.checkBoxIgnoreRevokedEvents_CheckedChanged);
            // 
            // labelCacheTTLSeconds
            // 
            this.labelCacheTTLSeconds.AutoSize = true;
            this.labelCacheTTLSeconds.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCacheTTLSeconds.ForeColor = System.Drawing.Color.Black;
            this.labelCacheTTLSeconds.Location = new System.Drawing.Point(259, 64);
            this.labelCacheTTLSeconds.Name = "labelCacheTTLSeconds";
            this.labelCacheTTLSeconds.Size = new System.Drawing.Size(49, 13);
            this.labelCacheTTLSeconds.TabIndex = 47;
            this.labelCacheTTLSeconds.Text = "seconds";
            // 
            // labelAssocTTLMins
            // 
            this.labelAssocTTLMins.AutoSize = true;
            this.labelAssocTTLMins.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAssocTTLMins.ForeColor = System.Drawing.Color.Black;
            this.labelAssocTTLMins.Location = new System.Drawing.Point(259, 22);
            this.labelAssocTTLMins.Name = "labelAssocTTLMins";
            this.labelAssocTTLMins.Size = new System.Drawing.Size(48, 13);
            this.labelAssocTTLMins.TabIndex = 46;
            this.labelAssocTTLMins.Text = "minutes";
            // 
            // labelCacheTTL
            // 
            this.labelCacheTTL.AutoSize = true;
            this.labelCacheTTL.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCacheTTL.ForeColor = System.Drawing.Color.Black;
            this.labelCacheTTL.Location = new System.Drawing.Point(20, 64);
            this.labelCacheTTL.Name = "labelCacheTTL";
            this.labelCacheTTL.Size = new System.Drawing.Size(102, 13);
            this.labelCacheTTL.TabIndex = 49;
            this.labelCacheTTL.Text = "Cache time-to-live:";
            // 
            // labelEventExpirationTime
            // 
            this.labelEventExpirationTime.AutoSize = true;
            this.labelEventExpirationTime.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEventExpirationTime.ForeColor = System.Drawing.Color.Black;
            this.labelEventExpirationTime.Location = new System.Drawing.Point(20, 22);
            this.labelEventExpirationTime.Name = "labelEventExpirationTime";
            this.labelEventExpirationTime.Size = new System.Drawing.Size(118, 13);
            this.labelEventExpirationTime.TabIndex = 48;
            this.labelEventExpirationTime.Text = "Event expiration time:";
            // 
            // numericUpDownMonitorTime
            // 
            this.numericUpDownMonitorTime.Enabled = true;
            this.numericUpDownMonitorTime.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.numericUpDownMonitorTime.Location = new System.Drawing.Point(171, 146);
            this.numericUpDownMonitorTime.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDownMonitorTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownMonitorTime.MinimumSize = new System.Drawing.Size(1, 0);
            this.numericUpDownMonitorTime.Name = "numericUpDownMonitorTime";
            this.numericUpDownMonitorTime.Size = new System.Drawing.Size(64, 22);
            this.numericUpDownMonitorTime.TabIndex = 59;
            this.numericUpDownMonitorTime.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // labelMonitorTimeMins
            // 
            this.labelMonitorTimeMins.AutoSize = true;
            this.labelMonitorTimeMins.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMonitorTimeMins.ForeColor = System.Drawing.Color.Black;
            this.labelMonitorTimeMins.Location = new System.Drawing.Point(259, 148);
            this.labelMonitorTimeMins.Name = "labelMonitorTimeMins";
            this.labelMonitorTimeMins.Size = new System.Drawing.Size(48, 13);
            this.labelMonitorTimeMins.TabIndex = 57;
            this.labelMonitorTimeMins.Text = "minutes";
            // 
            // labelMonitorTime
            // 
            this.labelMonitorTime.AutoSize = true;
            this.labelMonitorTime.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMonitorTime.ForeColor = System.Drawing.Color.Black;
            this.labelMonitorTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelMonitorTime.Location = new System.Drawing.Point(20, 148);
            this.labelMonitorTime.Name = "labelMonitorTime";
            this.labelMonitorTime.Size = new System.Drawing.Size(128, 13);
            this.labelMonitorTime.TabIndex = 58;
            this.labelMonitorTime.Text = "Monitor time:";
            // 
            // LoginsMonitorSettingsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelRecorderParams);
            this.Name = "LoginsMonitorSettingsPage";
            this.Size = new System.Drawing.Size(370, 276);
            this.panelRecorderParams.ResumeLayout(false);
            this.panelRecorderParams.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEventExpirationTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutoRefreshTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCacheTTL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMonitorTime)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panelRecorderParams;
        private System.Windows.Forms.NumericUpDown numericUpDownAutoRefreshTime;
        private System.Windows.Forms.Label labelAutoRefreshTimeMins;
        private System.Windows.Forms.Label labelAutoRefreshTime;
        private System.Windows.Forms.NumericUpDown numericUpDownCacheTTL;
        private System.Windows.Forms.CheckBox checkBoxIgnoreRevokedEvents;
        private System.Windows.Forms.Label labelCacheTTLSeconds;
        private System.Windows.Forms.Label labelAssocTTLMins;
        private System.Windows.Forms.Label labelCacheTTL;
        private System.Windows.Forms.Label labelEventExpirationTime;
        private System.Windows.Forms.NumericUpDown numericUpDownEventExpirationTime;
        private System.Windows.Forms.NumericUpDown numericUpDownMonitorTime;
        private System.Windows.Forms.Label labelMonitorTimeMins;
        private System.Windows.Forms.Label labelMonitorTime;
    }
}
