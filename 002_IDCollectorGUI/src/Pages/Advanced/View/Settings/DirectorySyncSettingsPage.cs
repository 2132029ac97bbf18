/*
 * Shows a directory sync settings page that lets the user start a full directory synchronization
 * and, when Infinity Identity is enabled, choose the identity transactions log level. A confirmed
 * click on the sync button calls the model's sendFullSync. The model reports back through
 * OnPipeError, which PipeErrorNotifier shows, or through OnPipeSuccess, which shows an information
 * dialog. The log level lives in SettingsProvider.Instance.Settings: radio button changes write it
 * and raise OnConfigurationChange, and outside setting changes refresh the buttons.
 */
using System;
using System.Windows.Forms;
using IDCollectorGUI.Pages.Advanced.Model;
using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Utils.Pipe;
using IDCollectorGUI.UI_Infrastructure;

namespace IDCollectorGUI.Pages.Advanced.View.Settings
{
    public class DirectorySyncSettingsPage : UserControl
    {
        #region Members
        private DirectorySyncSettingsModel m_Model;
        #endregion
        
        public DirectorySyncSettingsPage()
        {
            InitializeComponent();
            Model = new DirectorySyncSettingsModel();
            // Both model events are bound to this page, so error notices and the success dialog
            // are raised with the page as their invoker.
            Model.OnPipeError += new Action<string, string>((x, y) => PipeErrorNotifier.RaiseNotificationWithCaption(this, x, y));
            Model.OnPipeSuccess += new Action(() => m_Model_OnPipeSuccess(this));

            // The setting-change subscription is made only when the feature is enabled, so with it
            // off the hidden buttons are never refreshed.
            if (DataManipulator.Instance.getIsInfinityIdentityEnabled())
            {
                idnGroupBox.Visible = true;

                PopulateIdnTransactionsLogLevel();

                SettingsProvider.Instance.OnSettingChange += new EventHandler(Instance_OnSettingChange);
            }
            else
            {
                idnGroupBox.Visible = false;
            }
        }

        private void buttonFullSync_Click(object sender, EventArgs e)
        {
            // The sync starts only when the user confirms with OK; Cancel or closing the dialog
            // does nothing.
            if (new MessageDlg("Warning",
                               "Are you sure you want to run a Full Sync?",
                               "This process will take several minutes.",
                               MessageDlgButtons.OKCancel).ShowDialog() == DialogResult.OK)
            {
                Model.sendFullSync();
            }

        }

        #region Properties
        public DirectorySyncSettingsModel Model
        {
            get { return m_Model; }
            set { m_Model = value; }
        }
        #endregion
        #region Events

        /// <summary>
        /// The success dialog is posted to the invoker's thread with BeginInvoke, so this callback
        /// can be raised from another thread; if the invoker has no window handle yet, no message
        /// is shown.
        /// </summary>
        public void m_Model_OnPipeSuccess(Control invoker)
        {
            if (invoker.IsHandleCreated)
                invoker.BeginInvoke((MethodInvoker)delegate
                                                      {
                                                          new MessageDlg("Information",
                                                                            "Full sync has started",
                                                                            string.Empty,
                                                                            MessageDlgButtons.OK, MessageDlgType.Info).ShowDialog();

                                                      });

        }
        public event EventHandler OnConfigurationChange;
        private void RaiseCfgChangeEvent()
        {
            if (null != OnConfigurationChange)
                OnConfigurationChange(this, null);
        }

        #endregion


        private void Instance_OnSettingChange(object sender, EventArgs e)
        {
            PopulateIdnTransactionsLogLevel();
        }

        private void PopulateIdnTransactionsLogLevel()
        {
            try
            {
                // A value of 5 checks All and a value of 2 checks Failures; any other value leaves
                // both unchecked. Setting Checked here also fires radioButtonAll_CheckedChanged,
                // which writes the value back and raises OnConfigurationChange.
                radioButtonAll.Checked = SettingsProvider.Instance.Settings.uiInfinityIdentityLogLevel == 5;
                radioButtonFailures.Checked = SettingsProvider.Instance.Settings.uiInfinityIdentityLogLevel == 2;
            }
            catch
            {
                radioButtonAll_CheckedChanged(this, null);
            }
        }

        /// <summary>
        /// Only the All button is wired to this handler. Because both buttons share a group box,
        /// selecting Failures unchecks All and fires the handler too, so Checked true stores 5 and
        /// false stores 2.
        /// </summary>
        private void radioButtonAll_CheckedChanged(object sender, EventArgs e)
        {
            var rdBtn = sender as RadioButton;
            if (rdBtn != null)
            {
                SettingsProvider.Instance.Settings.uiInfinityIdentityLogLevel = (uint)(rdBtn.Checked ? 5 : 2);
                RaiseCfgChangeEvent();

            }
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        private Panel panelRecorderParams;
        private Button buttonFullSync;
        private Label label1;
        private Label labelAssocTTL;
        private GroupBox idnGroupBox;
        private RadioButton radioButtonFailures;
        private RadioButton radioButtonAll;
        private GroupBox dssGroupBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelRecorderParams = new System.Windows.Forms.Panel();
            this.idnGroupBox = new System.Windows.Forms.GroupBox();
            this.radioButtonFailures = new System.Windows.Forms.RadioButton();
            this.radioButtonAll = new System.Windows.Forms.RadioButton();
            this.dssGroupBox = new System.Windows.Forms.GroupBox();
            this.labelAssocTTL = new System.Windows.Forms.Label();
            this.buttonFullSync = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panelRecorderParams.SuspendLayout();
            this.idnGroupBox.SuspendLayout();
            this.dssGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelRecorderParams
            // 
            this.panelRecorderParams.Controls.Add(this.idnGroupBox);
            this.panelRecorderParams.Controls.Add(this.dssGroupBox);
            this.panelRecorderParams.Controls.Add(this.label1);
            this.panelRecorderParams.Location = new System.Drawing.Point(16, 16);
            this.panelRecorderParams.Name = "panelRecorderParams";
            this.panelRecorderParams.Size = new System.Drawing.Size(363, 257);
            this.panelRecorderParams.TabIndex = 41;
            // 
            // idnGroupBox
            // 
            this.idnGroupBox.Controls.Add(this.radioButtonFailures);
            this.idnGroupBox.Controls.Add(this.radioButtonAll);
            this.idnGroupBox.Location = new System.Drawing.Point(15, 140);
            this.idnGroupBox.Name = "idnGroupBox";
            this.idnGroupBox.Size = new System.Drawing.Size(288, 81);
            this.idnGroupBox.TabIndex = 45;
            this.idnGroupBox.TabStop = false;
            this.idnGroupBox.Text = "Identity and Trust Transactions Log Level";
            // 
            // radioButtonFailures
            // 
            this.radioButtonFailures.AutoSize = true;
            this.radioButtonFailures.Location = new System.Drawing.Point(77, 45);
            this.radioButtonFailures.Name = "radioButtonFailures";
            this.radioButtonFailures.Size = new System.Drawing.Size(61, 17);
            this.radioButtonFailures.TabIndex = 1;
            this.radioButtonFailures.TabStop = true;
            this.radioButtonFailures.Text = "Failures";
            this.radioButtonFailures.UseVisualStyleBackColor = true;
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Location = new System.Drawing.Point(17, 45);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(36, 17);
            this.radioButtonAll.TabIndex = 0;
            this.radioButtonAll.TabStop = true;
            this.radioButtonAll.Text = "All";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            this.radioButtonAll.CheckedChanged += new System.EventHandler(this.radioButtonAll_CheckedChanged);
            // 
            // dssGroupBox
            // 
            this.dssGroupBox.Controls.Add(this.labelAssocTTL);
            this.dssGroupBox.Controls.Add(this.buttonFullSync);
            this.dssGroupBox.Location = new System.Drawing.Point(15, 21);
            this.dssGroupBox.Name = "dssGroupBox";
            this.dssGroupBox.Size = new System.Drawing.Size(288, 81);
            this.dssGroupBox.TabIndex = 44;
            this.dssGroupBox.TabStop = false;
            this.dssGroupBox.Text = "Directory Sync Service";
            // 
            // labelAssocTTL
            // 
            this.labelAssocTTL.AutoSize = true;
            this.labelAssocTTL.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAssocTTL.ForeColor = System.Drawing.Color.Black;
            this.labelAssocTTL.Location = new System.Drawing.Point(6, 34);
            this.labelAssocTTL.Name = "labelAssocTTL";
            this.labelAssocTTL.Size = new System.Drawing.Size(197, 13);
            this.labelAssocTTL.TabIndex = 43;
            this.labelAssocTTL.Text = "Run a Full Directory Synchronization:";
            // 
            // buttonFullSync
            // 
            this.buttonFullSync.BackColor = System.Drawing.Color.White;
            this.buttonFullSync.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonFullSync.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonFullSync.ForeColor = System.Drawing.Color.White;
            this.buttonFullSync.Image = global::IDCollectorGUI.Properties.Resources.sync_16;
            this.buttonFullSync.Location = new System.Drawing.Point(224, 29);
            this.buttonFullSync.Name = "buttonFullSync";
            this.buttonFullSync.Size = new System.Drawing.Size(22, 23);
            this.buttonFullSync.TabIndex = 41;
            this.buttonFullSync.Text = "Full Sync";
            this.buttonFullSync.UseVisualStyleBackColor = false;
            this.buttonFullSync.Click += new System.EventHandler(this.buttonFullSync_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 42;
            // 
            // DirectorySyncSettingsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelRecorderParams);
            this.Name = "DirectorySyncSettingsPage";
            this.Size = new System.Drawing.Size(370, 276);
            this.panelRecorderParams.ResumeLayout(false);
            this.panelRecorderParams.PerformLayout();
            this.idnGroupBox.ResumeLayout(false);
            this.idnGroupBox.PerformLayout();
            this.dssGroupBox.ResumeLayout(false);
            this.dssGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
