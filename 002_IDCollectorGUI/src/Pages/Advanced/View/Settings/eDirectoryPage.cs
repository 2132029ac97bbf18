/*
 * Edits two directory-polling settings held by the shared SettingsProvider singleton: an LDAP
 * query interval in seconds and an initial fetch time frame in minutes. The constructor builds the
 * spinners, copies the stored values into them, and subscribes so they are copied again on every
 * settings change. Each spinner's ValueChanged handler writes its value back into the settings and
 * raises OnConfigurationChange, so populating can itself trigger write-backs and notifications.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.ServiceProcess;

using IDCollectorGUI.Pages.Advanced.Model;

namespace IDCollectorGUI.Pages.Advanced.View.Settings
{
    /// <summary>
    /// Summary description for eDirectoryPage.
    /// </summary>
    public class eDirectoryPage : System.Windows.Forms.UserControl, IConfigurationEditor
    {
        private System.Windows.Forms.NumericUpDown numericQueryInterval;
        private System.Windows.Forms.Label labelSessionKAMins;
        private System.Windows.Forms.Label labelQueryInterval;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label labelFetchTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownFetchTime;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public eDirectoryPage()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Must follow InitializeComponent, which creates the spinners and attaches their
            // ValueChanged handlers.
            PopulateForm();
            SettingsProvider.Instance.OnSettingChange += new EventHandler(Instance_OnSettingChange);
        }

        void Instance_OnSettingChange(object sender, EventArgs e)
        {
            PopulateForm();
        }

        private void PopulateForm()
        {
            // Assigning a value outside the spinner's range of 1 to 1000000 throws, and the catch
            // then stores the spinner's current value instead. Example: a stored interval of 0
            // throws, and the handler writes the spinner's value (1 on a fresh page) over it.
            try
            {
                numericQueryInterval.Value = SettingsProvider.Instance.Settings.uiEdirLdapQueryInterval;
            }
            catch
            {
                numericQueryInterval_ValueChanged(this, null);
            }

            try
            {
                // Same range rule and fallback as the query interval above.
                numericUpDownFetchTime.Value = SettingsProvider.Instance.Settings.uiEdirInitFetchTimeFrame;
            }
            catch
            {
                numericUpDownFetchTime_ValueChanged(this, null);
            }
        }

        #region IConfigurationEditor Members
        public event EventHandler OnConfigurationChange;

        /// <summary>
        /// Listeners receive this page as sender and null event args.
        /// </summary>
        private void RaiseCfgChangeEvent()
        {
            if (OnConfigurationChange != null)
                OnConfigurationChange(this, null);
        }
        #endregion

        private void numericUpDownFetchTime_ValueChanged(object sender, EventArgs e)
        {           
            // The spinner bounds keep the value whole and within 1 to 1000000, so the unsigned
            // conversion fits.
            SettingsProvider.Instance.Settings.uiEdirInitFetchTimeFrame = Convert.ToUInt32(numericUpDownFetchTime.Value);
            RaiseCfgChangeEvent();
        }
        private void numericQueryInterval_ValueChanged(object sender, EventArgs e)
        {
            SettingsProvider.Instance.Settings.uiEdirLdapQueryInterval = Convert.ToUInt32(numericQueryInterval.Value);
            RaiseCfgChangeEvent();
        }
        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container owns the tooltip, so disposing it releases that too.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.numericQueryInterval = new System.Windows.Forms.NumericUpDown();
            this.labelSessionKAMins = new System.Windows.Forms.Label();
            this.labelQueryInterval = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.labelFetchTime = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownFetchTime = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericQueryInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFetchTime)).BeginInit();
            this.SuspendLayout();
            // 
            // numericQueryInterval
            // 
            this.numericQueryInterval.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.numericQueryInterval.Location = new System.Drawing.Point(186, 27);
            this.numericQueryInterval.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericQueryInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericQueryInterval.Name = "numericQueryInterval";
            this.numericQueryInterval.Size = new System.Drawing.Size(64, 22);
            this.numericQueryInterval.TabIndex = 40;
            this.numericQueryInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericQueryInterval.ValueChanged += new System.EventHandler(this.numericQueryInterval_ValueChanged);
            // 
            // labelSessionKAMins
            // 
            this.labelSessionKAMins.AutoSize = true;
            this.labelSessionKAMins.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSessionKAMins.ForeColor = System.Drawing.Color.Black;
            this.labelSessionKAMins.Location = new System.Drawing.Point(274, 29);
            this.labelSessionKAMins.Name = "labelSessionKAMins";
            this.labelSessionKAMins.Size = new System.Drawing.Size(49, 13);
            this.labelSessionKAMins.TabIndex = 35;
            this.labelSessionKAMins.Text = "seconds";
            // 
            // labelQueryInterval
            // 
            this.labelQueryInterval.AutoSize = true;
            this.labelQueryInterval.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelQueryInterval.ForeColor = System.Drawing.Color.Black;
            this.labelQueryInterval.Location = new System.Drawing.Point(35, 29);
            this.labelQueryInterval.Name = "labelQueryInterval";
            this.labelQueryInterval.Size = new System.Drawing.Size(111, 13);
            this.labelQueryInterval.TabIndex = 37;
            this.labelQueryInterval.Text = "LDAP Query Interval:";
            // 
            // labelFetchTime
            // 
            this.labelFetchTime.AutoSize = true;
            this.labelFetchTime.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFetchTime.ForeColor = System.Drawing.Color.Black;
            this.labelFetchTime.Location = new System.Drawing.Point(35, 61);
            this.labelFetchTime.Name = "labelFetchTime";
            this.labelFetchTime.Size = new System.Drawing.Size(130, 13);
            this.labelFetchTime.TabIndex = 37;
            this.labelFetchTime.Text = "Initial Fetch Time Frame:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(274, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 35;
            this.label2.Text = "minutes";
            // 
            // numericUpDownFetchTime
            // 
            this.numericUpDownFetchTime.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.numericUpDownFetchTime.Location = new System.Drawing.Point(186, 59);
            this.numericUpDownFetchTime.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDownFetchTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownFetchTime.Name = "numericUpDownFetchTime";
            this.numericUpDownFetchTime.Size = new System.Drawing.Size(64, 22);
            this.numericUpDownFetchTime.TabIndex = 40;
            this.numericUpDownFetchTime.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDownFetchTime.ValueChanged += new System.EventHandler(this.numericUpDownFetchTime_ValueChanged);
            // 
            // eDirectoryPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.numericUpDownFetchTime);
            this.Controls.Add(this.numericQueryInterval);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelSessionKAMins);
            this.Controls.Add(this.labelFetchTime);
            this.Controls.Add(this.labelQueryInterval);
            this.Name = "eDirectoryPage";
            this.Size = new System.Drawing.Size(359, 281);
            ((System.ComponentModel.ISupportInitialize)(this.numericQueryInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFetchTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
        #endregion
}
