/*
 * A settings page that edits the debug topics and debug severity held in
 * SettingsProvider.Instance.Settings, and runs a log-collection batch script on demand.
 * PopulateForm copies m_listDebugTopics and m_sDebugSeverity into the topic list box, the "All
 * Topics" check box and the severity radio buttons. It runs once in the constructor and again
 * whenever SettingsProvider raises OnSettingChange. User edits go the other way: the add, remove
 * and check box handlers rebuild the stored topic list through UpdateTopicsSettings, the radio
 * handler writes the severity, and both paths raise OnConfigurationChange. The special topic "all"
 * stands for every topic, and the script runs on a worker thread that hands its UI updates back
 * through BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Diagnostics;
using IDCollectorGUI.Pages.Advanced.Model;
using IDCollectorGUI.Properties;


namespace IDCollectorGUI.Pages.Advanced.View.Settings
{
    public class DebuggingPage : UserControl, IConfigurationEditor
    {
        private Label labelSplitter2;
        private Label labelSplitter3;
        private Label labelTopics;
        private Label labelCollect;
        /// <summary>
        /// Shows the click time of the last run that finished without an exception; it stays empty
        /// until then.
        /// </summary>
        private Label labelLastCollectTime;
        /// <summary>
        /// Red warning shown only when the script file is not found at the path checked in
        /// buttonCollect_Click.
        /// </summary>
        private Label labelScriptMissing;
        private Label label1;
        private Label labelSeverity;
        private Panel panelSeverity;
        private RadioButton radioButtonSurprise;
        private RadioButton radioButtonImportant;
        private RadioButton radioButtonEvents;
        private RadioButton radioButtonAll;
        private RadioButton radioButtonCritical;
        private ListBox lboxTopics;
        private TextBox textBoxTopic;
        private Button buttonAddTopic;
        private CheckBox checkBoxAllTopics;
        private Button buttonRemoveTopic;
        private Panel panelCollect;
        private Button buttonCollect;
        /// <summary>
        /// Loading image shown over the collect panel while the script runs, and hidden again from
        /// the worker's BeginInvoke callback.
        /// </summary>
        private PictureBox PictureBoxloading;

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
            
            labelSplitter2 = new System.Windows.Forms.Label();
            labelSplitter3 = new System.Windows.Forms.Label();
            labelTopics = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            labelSeverity = new System.Windows.Forms.Label();
            panelSeverity = new System.Windows.Forms.Panel();
            radioButtonCritical = new System.Windows.Forms.RadioButton();
            radioButtonSurprise = new System.Windows.Forms.RadioButton();
            radioButtonImportant = new System.Windows.Forms.RadioButton();
            radioButtonEvents = new System.Windows.Forms.RadioButton();
            radioButtonAll = new System.Windows.Forms.RadioButton();
            lboxTopics = new System.Windows.Forms.ListBox();
            textBoxTopic = new System.Windows.Forms.TextBox();
            buttonAddTopic = new System.Windows.Forms.Button();
            checkBoxAllTopics = new System.Windows.Forms.CheckBox();
            buttonRemoveTopic = new System.Windows.Forms.Button();
            buttonCollect = new System.Windows.Forms.Button();
            labelLastCollectTime = new System.Windows.Forms.Label();
            labelScriptMissing = new System.Windows.Forms.Label();
            panelCollect = new System.Windows.Forms.Panel();
            labelCollect = new System.Windows.Forms.Label();
            PictureBoxloading = new PictureBox();
            panelSeverity.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelSplitter2
            // 
            
            this.labelSplitter2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelSplitter2.Location = new System.Drawing.Point(93, 157);
            this.labelSplitter2.Name = "labelSplitter2";
            this.labelSplitter2.Size = new System.Drawing.Size(260, 1);
            this.labelSplitter2.TabIndex = 51;
            // 
            // labelTopics
            // 
            this.labelTopics.AutoSize = true;
            this.labelTopics.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelTopics.ForeColor = System.Drawing.Color.Black;
            this.labelTopics.Location = new System.Drawing.Point(35, 149);
            this.labelTopics.Name = "labelTopics";
            this.labelTopics.Size = new System.Drawing.Size(42, 15);
            this.labelTopics.TabIndex = 50;
            this.labelTopics.Text = "Topics";
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(95, 428);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(260, 1);
            this.label1.TabIndex = 53;
            // 
            // labelSeverity
            // 
            this.labelSeverity.AutoSize = true;
            this.labelSeverity.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelSeverity.ForeColor = System.Drawing.Color.Black;
            this.labelSeverity.Location = new System.Drawing.Point(37, 420);
            this.labelSeverity.Name = "labelSeverity";
            this.labelSeverity.Size = new System.Drawing.Size(54, 15);
            this.labelSeverity.TabIndex = 52;
            this.labelSeverity.Text = "Severity";
            // 
            // panelSeverity
            // 
            this.panelSeverity.Controls.Add(this.radioButtonCritical);
            this.panelSeverity.Controls.Add(this.radioButtonSurprise);
            this.panelSeverity.Controls.Add(this.radioButtonImportant);
            this.panelSeverity.Controls.Add(this.radioButtonEvents);
            this.panelSeverity.Controls.Add(this.radioButtonAll);
            this.panelSeverity.Location = new System.Drawing.Point(40, 457);
            this.panelSeverity.Name = "panelSeverity";
            this.panelSeverity.Size = new System.Drawing.Size(141, 172);
            this.panelSeverity.TabIndex = 54;
            // 
            // radioButtonCritical
            // 
            this.radioButtonCritical.AutoSize = true;
            this.radioButtonCritical.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.radioButtonCritical.Location = new System.Drawing.Point(28, 140);
            this.radioButtonCritical.Name = "radioButtonCritical";
            this.radioButtonCritical.Size = new System.Drawing.Size(60, 17);
            this.radioButtonCritical.TabIndex = 0;
            this.radioButtonCritical.Text = "Critical";
            this.radioButtonCritical.UseVisualStyleBackColor = true;
            this.radioButtonCritical.CheckedChanged += new System.EventHandler(radioButton_CheckedChanged);
            // 
            // radioButtonSurprise
            // 
            this.radioButtonSurprise.AutoSize = true;
            this.radioButtonSurprise.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.radioButtonSurprise.Location = new System.Drawing.Point(28, 104);
            this.radioButtonSurprise.Name = "radioButtonSurprise";
            this.radioButtonSurprise.Size = new System.Drawing.Size(67, 17);
            this.radioButtonSurprise.TabIndex = 0;
            this.radioButtonSurprise.Text = "Surprise";
            this.radioButtonSurprise.UseVisualStyleBackColor = true;
            this.radioButtonSurprise.CheckedChanged += new System.EventHandler(radioButton_CheckedChanged);
            // 
            // radioButtonImportant
            // 
            this.radioButtonImportant.AutoSize = true;
            this.radioButtonImportant.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.radioButtonImportant.Location = new System.Drawing.Point(28, 70);
            this.radioButtonImportant.Name = "radioButtonImportant";
            this.radioButtonImportant.Size = new System.Drawing.Size(76, 17);
            this.radioButtonImportant.TabIndex = 0;
            this.radioButtonImportant.Text = "Important";
            this.radioButtonImportant.UseVisualStyleBackColor = true;
            this.radioButtonImportant.CheckedChanged += new System.EventHandler(radioButton_CheckedChanged);
            // 
            // radioButtonEvents
            // 
            this.radioButtonEvents.AutoSize = true;
            this.radioButtonEvents.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.radioButtonEvents.Location = new System.Drawing.Point(28, 36);
            this.radioButtonEvents.Name = "radioButtonEvents";
            this.radioButtonEvents.Size = new System.Drawing.Size(58, 17);
            this.radioButtonEvents.TabIndex = 0;
            this.radioButtonEvents.Text = "Events";
            this.radioButtonEvents.UseVisualStyleBackColor = true;
            this.radioButtonEvents.CheckedChanged += new System.EventHandler(radioButton_CheckedChanged);
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.radioButtonAll.Location = new System.Drawing.Point(28, 4);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(38, 17);
            this.radioButtonAll.TabIndex = 0;
            this.radioButtonAll.Text = "All";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            this.radioButtonAll.CheckedChanged += new System.EventHandler(radioButton_CheckedChanged);
            // 
            // lboxTopics
            // 
            this.lboxTopics.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lboxTopics.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lboxTopics.FormattingEnabled = true;
            this.lboxTopics.Location = new System.Drawing.Point(68, 213);
            this.lboxTopics.Name = "lboxTopics";
            this.lboxTopics.Size = new System.Drawing.Size(198, 132);
            this.lboxTopics.TabIndex = 55;
            this.lboxTopics.SelectedIndexChanged += new System.EventHandler(listServiceTopics_SelectedIndexChanged);
            // 
            // textBoxTopic
            // 
            this.textBoxTopic.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.textBoxTopic.Location = new System.Drawing.Point(68, 179);
            this.textBoxTopic.Name = "textBoxTopic";
            this.textBoxTopic.Size = new System.Drawing.Size(198, 22);
            this.textBoxTopic.TabIndex = 56;
            // 
            // buttonAddTopic
            // 
            this.buttonAddTopic.FlatAppearance.BorderSize = 0;
            this.buttonAddTopic.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonAddTopic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddTopic.Image = global::IDCollectorGUI.Properties.Resources.add;
            this.buttonAddTopic.Location = new System.Drawing.Point(271, 178);
            this.buttonAddTopic.Name = "buttonAddTopic";
            this.buttonAddTopic.Size = new System.Drawing.Size(28, 20);
            this.buttonAddTopic.TabIndex = 57;
            this.buttonAddTopic.UseVisualStyleBackColor = true;
            this.buttonAddTopic.Click += new System.EventHandler(this.btnAddTopic_Click);
            // 
            // checkBoxAllTopics
            // 
            this.checkBoxAllTopics.AutoSize = true;
            this.checkBoxAllTopics.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.checkBoxAllTopics.Location = new System.Drawing.Point(68, 365);
            this.checkBoxAllTopics.Name = "checkBoxAllTopics";
            this.checkBoxAllTopics.Size = new System.Drawing.Size(74, 17);
            this.checkBoxAllTopics.TabIndex = 58;
            this.checkBoxAllTopics.Text = "All Topics";
            this.checkBoxAllTopics.UseVisualStyleBackColor = true;
            this.checkBoxAllTopics.CheckedChanged += new System.EventHandler(this.checkBoxAllTopics_CheckedChanged);
            // 
            // buttonRemoveTopic
            // 
            this.buttonRemoveTopic.FlatAppearance.BorderSize = 0;
            this.buttonRemoveTopic.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonRemoveTopic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoveTopic.Image = global::IDCollectorGUI.Properties.Resources.Grid_Remove;
            this.buttonRemoveTopic.Location = new System.Drawing.Point(271, 213);
            this.buttonRemoveTopic.Name = "buttonRemoveTopic";
            this.buttonRemoveTopic.Size = new System.Drawing.Size(28, 20);
            this.buttonRemoveTopic.TabIndex = 57;
            this.buttonRemoveTopic.UseVisualStyleBackColor = true;
            this.buttonRemoveTopic.Click += new System.EventHandler(this.btnRemoveTopic_Click);
            // 
            // panelCollect
            // 
            this.panelCollect.Controls.Add(this.buttonCollect);
            this.panelCollect.Controls.Add(this.labelLastCollectTime);
            this.panelCollect.Controls.Add(this.PictureBoxloading);
            this.panelCollect.Controls.Add(this.labelScriptMissing);
            this.panelCollect.Location = new System.Drawing.Point(40, 59);
            this.panelCollect.Name = "panelCollect";
            this.panelCollect.Size = new System.Drawing.Size(500, 75);
            this.panelCollect.TabIndex = 54;
            // 
            // labelSplitter3
            // 
            this.labelSplitter3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelSplitter3.Location = new System.Drawing.Point(93, 37);
            this.labelSplitter3.Name = "labelSplitter3";
            this.labelSplitter3.Size = new System.Drawing.Size(260, 1);
            this.labelSplitter3.TabIndex = 51;
            // 
            // labelLastCollectTime
            // 
            this.labelLastCollectTime.AutoSize = true;
            this.labelLastCollectTime.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.labelLastCollectTime.ForeColor = System.Drawing.Color.Black;
            this.labelLastCollectTime.Location = new System.Drawing.Point(28, 60);
            this.labelLastCollectTime.Name = "labelLastCollectTime";
            this.labelLastCollectTime.Size = new System.Drawing.Size(500, 28);
            this.labelLastCollectTime.Text = "";
            //
            // labelScriptMissing
            //
            this.labelScriptMissing.AutoSize = true;
            this.labelScriptMissing.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.labelScriptMissing.ForeColor = System.Drawing.Color.Red;
            this.labelScriptMissing.Location = new System.Drawing.Point(28, 40);
            this.labelScriptMissing.Name = "labelScriptMissing";
            this.labelScriptMissing.Size = new System.Drawing.Size(500, 28);
            this.labelScriptMissing.Text = "Collect logs script is missing";
            this.labelScriptMissing.Visible = false;
            //
            // load image
            //
            PictureBoxloading.Image = (System.Drawing.Image)global::IDCollectorGUI.Properties.Resources.ResourceManager.GetObject("loading");
            PictureBoxloading.Location = new System.Drawing.Point(180, 8);
            PictureBoxloading.BringToFront();
            PictureBoxloading.Visible = false;
            //
            // CollectLogsLabel
            //
            this.labelCollect.AutoSize = true;
            this.labelCollect.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelCollect.ForeColor = System.Drawing.Color.Black;
            this.labelCollect.Location = new System.Drawing.Point(35, 29);
            this.labelCollect.Name = "labelCollect";
            this.labelCollect.Size = new System.Drawing.Size(42, 15);
            this.labelCollect.Text = "Collect";
            //
            // CollectLogButton
            //
            this.buttonCollect.Font = new System.Drawing.Font("Segoe UI", 8.5F);
            this.buttonCollect.Name = "buttonCollectLogs";
            this.buttonCollect.Size = new System.Drawing.Size(125, 28);
            this.buttonCollect.Location = new System.Drawing.Point(28, 4);
            this.buttonCollect.Text = "Collect Current Logs";
            this.buttonCollect.UseVisualStyleBackColor = true;
            this.buttonCollect.Click += new System.EventHandler(this.buttonCollect_Click);
            //
            // DebuggingPage
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(panelCollect);
            Controls.Add(checkBoxAllTopics);
            Controls.Add(buttonRemoveTopic);
            Controls.Add(buttonAddTopic);
            Controls.Add(textBoxTopic);
            Controls.Add(lboxTopics);
            Controls.Add(panelSeverity);
            Controls.Add(label1);
            Controls.Add(labelSeverity);
            Controls.Add(labelSplitter2);
            Controls.Add(labelSplitter3);
            Controls.Add(labelTopics);
            Controls.Add(labelCollect);
            Name = "DebuggingPage";
            Size = new System.Drawing.Size(393, 543);
            panelSeverity.ResumeLayout(false);
            panelSeverity.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
            //
            // DebuggingPage
            //
            AutoScroll = true;
        }

        /// <summary>
        /// OnConfigurationChange event is raised when a there has been a change in the configuration
        /// </summary>
        public event EventHandler OnConfigurationChange;
        #endregion

        #region Members
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        public DebuggingPage()
        {
            // The controls must exist before PopulateForm reads them or the settings change
            // handler can fire.
            InitializeComponent();

            PopulateForm();
            SettingsProvider.Instance.OnSettingChange += new EventHandler(Instance_OnSettingChange);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Invoked when there has been a configuration change outside the dialog
        /// </summary>
        /// <param name="sender">Configuration container</param>
        /// <param name="e">Empty</param>
        private void Instance_OnSettingChange(object sender, EventArgs e)
        {
            // Reloads every control from the shared settings so the page matches changes made
            // elsewhere.
            PopulateForm();
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Populate controls values
        /// </summary>
        private void PopulateForm()
        {
            lboxTopics.Items.Clear();

            // WinForms keeps one radio checked per panel, but clearing them all first means that
            // none stays checked when the stored severity matches no radio text.
            foreach (var item in from RadioButton r in panelSeverity.Controls.OfType<RadioButton>() select r)
            {
                item.Checked = false; 
            }

            var listDebugTopics = SettingsProvider.Instance.Settings.m_listDebugTopics;
            foreach (string sTopic in listDebugTopics)
            {
                // Matching is case-insensitive and stops at the first "all": for
                // ["dns","ALL","ldap"] only "dns" is listed and the check box is checked. When the
                // value actually changes, setting Checked fires checkBoxAllTopics_CheckedChanged,
                // which writes the topic list back and raises OnConfigurationChange.
                if (sTopic.ToLower() == "all")
                {
                    checkBoxAllTopics.Checked = true;
                    break;
                }
                else lboxTopics.Items.Add(sTopic);
            }
            // Clears a check box left checked from an earlier load when the stored list no longer
            // holds "all".
            if (!listDebugTopics.Any(t => t.ToLower() == "all")) checkBoxAllTopics.Checked = false;


            string sSeverity = SettingsProvider.Instance.Settings.m_sDebugSeverity;
            // The match is exact and case-sensitive on the radio text: "Important" checks
            // radioButtonImportant, while "important" checks nothing.
            var selectedRadio = panelSeverity.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Text.Equals(sSeverity));
            if (selectedRadio != null) selectedRadio.Checked = true;

           
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Add a topic to the topic list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddTopic_Click(object sender, EventArgs e)
        {
            // Only an exactly empty box is ignored; whitespace is added as typed.
            if (textBoxTopic.Text.Equals("")) return;

            string sTopic = textBoxTopic.Text;

            // Adding a topic switches off "all". If the box was checked, its handler re-enables
            // the list box and saves the settings.
            checkBoxAllTopics.Checked = false;

            // separate semi-colon on first add:
            if (!sTopic.Contains(";"))
            {
                // A single topic is appended as typed and is not trimmed.
                lboxTopics.Items.Add(sTopic);
            }
            else
            {
                // Text that contains semicolons replaces the whole list: "dns; ldap" becomes the
                // two items "dns" and "ldap".
                lboxTopics.Items.Clear();
                string[] sTopics = sTopic.Split(';');
                foreach (string str in sTopics)
                {
                    string strTmp = str.Trim();
                    lboxTopics.Items.Add(strTmp);
                }
            }
            // ^end

            // clear field
            ResetTopicBox();

            // Saves the new list and raises OnConfigurationChange.
            UpdateTopicsSettings();
        }
        /// <summary>
        /// Remove a topic from the topic list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemoveTopic_Click(object sender, EventArgs e)
        {
            // take the topic written in the text box
            string sTopic = textBoxTopic.Text;
            int iSavedIndex = 0;
            bool bFound = false;

            // find index
            iSavedIndex = 0;
            // Finds the first item whose text equals the text box exactly. Clicking an item copies
            // it into the box, so select-then-remove targets that item.
            for (; iSavedIndex < lboxTopics.Items.Count; iSavedIndex++)
            {
                if (lboxTopics.Items[iSavedIndex].ToString() == sTopic)
                { bFound = true; break; }
            }

            if (bFound)
            {
                // The current selection is passed as the index to reselect, so the highlight moves
                // to the item that took the removed one's place.
                RemoveFromListBoxByIndex(ref lboxTopics, iSavedIndex, lboxTopics.SelectedIndex);
            }

            
            // These run whether or not a match was found. Clearing the box comes after the removal
            // because reselecting an item copies its text back into the box.
            ResetTopicBox();
            UpdateTopicsSettings();
        }
        /// <summary>
        /// Collect logs
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCollect_Click(object sender, EventArgs e)
        {
            labelScriptMissing.Visible = false;
            // The script is looked up only at this fixed path. If the file is absent, the red
            // label is shown and nothing runs.
            string sPath = @"C:\Program Files (x86)\CheckPoint\Identity Collector\collect.bat";
            bool fileExists = File.Exists(sPath);

            if (fileExists)
            {
                // The button stays disabled until the worker's callback re-enables it, so only one
                // collection runs at a time from this page.
                buttonCollect.Enabled = false;
                PictureBoxloading.Visible = true;
                var currentDateTime = DateTime.Now;
                const string dateTimeFormat = "dd-MM-yyyy_HH.mm.ss";
                // The timestamp, in the form day-month-year_hour.minute.second, is passed as the
                // script's only argument.
                string dateTimeStr = currentDateTime.ToString(dateTimeFormat);

                try
                {
                    var startInfo = new ProcessStartInfo
                    {
                        FileName = sPath,
                        Arguments = dateTimeStr,
                        CreateNoWindow = false,
                        UseShellExecute = false
                    };
                    var process = new Process
                    {
                        StartInfo = startInfo
                    };
                    // Waiting for the script to exit happens off the UI thread, so the page stays
                    // responsive during collection.
                    var worker = new Thread(() =>
                    {
                        bool bCollected = false;
                        try
                        {
                            process.Start();
                            process.WaitForExit();
                            // This flag is set only when Start and WaitForExit both return without
                            // throwing. A failure leaves the last-collect text unchanged.
                            bCollected = true;
                        }
                        catch (Exception)
                        {
                        }
                        // Controls can only be touched on the UI thread, so the label, image and
                        // button are updated through BeginInvoke.
                        BeginInvoke((MethodInvoker)(() =>
                        {
                            // The time shown is when the button was clicked, not when the script
                            // finished.
                            if (bCollected) labelLastCollectTime.Text = "Last time logs were collected: " + currentDateTime;
                            PictureBoxloading.Visible = false;
                            buttonCollect.Enabled = true; 
                        }));
                    });
                    worker.Start();
                }
                catch (Exception)
                {
                }
            }
            else
            {
                labelScriptMissing.Visible = true;
            }
        }
        /// <summary>
        /// Reset topic box
        /// </summary>
        private void ResetTopicBox()
        {
            textBoxTopic.Text = "";
            // Focus returns to the box so the next topic can be typed at once.
            textBoxTopic.Focus();
        }

        /// <summary>
        /// Update All topic box
        /// </summary>
        private void UpdateTopicsSettings()
        {
            List<string> listDebugTopics;
            if (checkBoxAllTopics.Checked)
            {
                // While "all" is checked the stored list is just "all", whatever the list box
                // still shows.
                listDebugTopics = new List<string> { "all" };
            }
            else
            {
                // The cast holds because only strings are ever added to the list box.
                listDebugTopics = lboxTopics.Items.Cast<string>().ToList();
            }
            SettingsProvider.Instance.Settings.m_listDebugTopics = listDebugTopics;
            RaiseCfgChangeEvent();
        }
        /// <summary>
        /// Check box event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxAllTopics_CheckedChanged(object sender, EventArgs e)
        {
            // The list is disabled while "all" is on, and clearing the selection stops a stale
            // item being copied into the text box.
            lboxTopics.Enabled = !checkBoxAllTopics.Checked;
            if (checkBoxAllTopics.Checked) lboxTopics.SelectedItem = null;

            UpdateTopicsSettings();
        }
        /// <summary>
        /// Remove item from list by index
        /// </summary>
        /// <param name="from"></param>
        /// <param name="indexToRemove"></param>
        /// <param name="indexToShow"></param>
        private void RemoveFromListBoxByIndex(ref ListBox from, Int32 indexToRemove, Int32 indexToShow)
        {
            // An index of -1 means nothing is removed.
            if (indexToRemove != -1)
            {
                from.Items.RemoveAt(indexToRemove);
            }

            if (indexToShow != -1)
            {
                // After a removal, an index past the end moves up one. With three items and index
                // 2 removed, the count is 2, so index 1 is selected. With one item, the index
                // becomes -1 and nothing is selected.
                if (indexToShow >= from.Items.Count)
                    indexToShow--; // Move to one up. Else ignore.

                if (indexToShow >= 0)
                    from.SelectedIndex = indexToShow;
            }
        }

        /// <summary>
        /// Change selected index in listview
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listServiceTopics_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is -1 when the selection is cleared, and then the text box keeps its text.
            if (lboxTopics.SelectedIndex != -1)
            {
                textBoxTopic.Text = lboxTopics.Items[lboxTopics.SelectedIndex].ToString();                
            }
        }
        /// <summary>
        /// Radio button changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton button = sender as RadioButton;

            // CheckedChanged fires for both the button losing its check and the one gaining it,
            // and only the checked one is acted on.
            if (button != null && button.Checked)
            {
                // Skips saving when PopulateForm re-checks the stored value, so reloading does not
                // raise a change.
                if (!SettingsProvider.Instance.Settings.m_sDebugSeverity.Equals(button.Text))
                {
                    SettingsProvider.Instance.Settings.m_sDebugSeverity = button.Text;
                    RaiseCfgChangeEvent();
                }
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Raises the configuration change event
        /// </summary>
        private void RaiseCfgChangeEvent()
        {
            // The event is null when no one has subscribed. Subscribers receive null instead of
            // EventArgs.Empty.
            if (OnConfigurationChange != null)
            {
                OnConfigurationChange(this, null);
            }
        }
        #endregion
    }
}
