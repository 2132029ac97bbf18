using IDCollectorGUI.Pages.Advanced.Model;
using IDCollectorGUI.Pages.Identity_Sources.Model;
using IDCollectorGUI.UI_Infrastructure;
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

namespace IDCollectorGUI.Pages.Advanced.View.Settings
{
    public class ActiveDirectoryDiscoveryPage : UserControl, IConfigurationEditor
    {
        private BindingList<FetchDCsDomainsModel> m_DomainsList;

        public ActiveDirectoryDiscoveryPage()
        {
            this.InitializeComponent();
            this.PopulateForm();
            this.EventSubscription();
            this.HandleCreated += new System.EventHandler(this.DomainsManager_OnDomainsChange);
        }

        #region Event subscription
        private void EventSubscription()
        {
            DomainsManager.Instance.OnDomainsChange += new System.EventHandler(this.DomainsManager_OnDomainsChange);
            IDCollectorGUI.Model.ModelBroker.GetInstance().Model.IdentitySources.OnIgnoredDCsListChange += IdentitySources_OnIgnoredDCsListChange;
            SettingsProvider.Instance.OnSettingChange += new EventHandler(this.Instance_OnSettingChange);
            this.numericUpDownPeriodicDcDiscoveryTime.ValueChanged += new System.EventHandler(this.numericUpDownPeriodicDcDiscoveryTime_ValueChanged);
            TypedNumber.Watch(RaiseCfgChangeEvent, this.numericUpDownPeriodicDcDiscoveryTime);
        }
        #endregion

        #region Update and populate handlers
        private void DomainsManager_OnDomainsChange(object sender, System.EventArgs e)
        {
            ComboBoxUpdater.Update(this.comboBoxDomain, DomainsManager.Instance.DomainNames, this);
        }

        private void Instance_OnSettingChange(object sender, EventArgs e)
        {
            this.PopulateForm();
        }

        private void PopulateForm()
        {
            this.checkBoxIsPeriodicDcDiscoveryEnabled.Checked = SettingsProvider.Instance.Settings.m_bPeriodicDcDiscoveryEnabled;
            this.checkBoxIsPeriodicDcDiscoveryOverSSL.Checked = SettingsProvider.Instance.Settings.m_bPeriodicDcDiscoveryOverSSL;
            this.textBoxIgnoreList.Text = SettingsProvider.Instance.Settings.m_sPeriodicDcDiscoveryIgnoreList;
            this.numericUpDownPeriodicDcDiscoveryTime.Value = Convert.ToDecimal(SettingsProvider.Instance.Settings.uiPeriodicDcDiscoveryTime);
            ComboBoxUpdater.Update(this.comboBoxDomain, DomainsManager.Instance.DomainNames, null);
            toggleSettings(this.checkBoxIsPeriodicDcDiscoveryEnabled.Checked);
            this.m_DomainsList = new BindingList<FetchDCsDomainsModel>(SettingsProvider.Instance.Settings.m_sPeriodicDcDiscoveryDomainsList.ToList());
            this.dataGridViewPeriodicDcDiscoveryDomainsList.DataSource = m_DomainsList;
            validatePeriodicDcDiscoveryDomainsListTemplate();
        }

        private void IdentitySources_OnIgnoredDCsListChange(object sender, EventArgs e)
        {
            textBoxIgnoreList.Text = NAC.MANAGEDWRAPPER.ResCFGWrapper.getPeriodicFetchDCsIgnoreList();
        }
        #endregion

        #region CheckBox change events

        private void checkBoxIsPeriodicDcDiscoveryEnabled_CheckedChanged(object sender, EventArgs e)
        {
            toggleSettings(((CheckBox)sender).Checked);
            SettingsProvider.Instance.Settings.m_bPeriodicDcDiscoveryEnabled = this.checkBoxIsPeriodicDcDiscoveryEnabled.Checked;
            RaiseCfgChangeEvent();
        }
        #endregion

        #region checkbox modifier events
        private void checkBoxLDAPS_CheckedChanged(object sender, EventArgs e)
        {
            SettingsProvider.Instance.Settings.m_bPeriodicDcDiscoveryOverSSL = this.checkBoxIsPeriodicDcDiscoveryOverSSL.Checked;
            RaiseCfgChangeEvent();
        }

        private void toggleSettings(bool featureEnabled)
        {
            numericUpDownPeriodicDcDiscoveryTime.Enabled = featureEnabled;
            comboBoxDomain.Enabled = featureEnabled;
            textBoxAddress.Enabled = featureEnabled;
            buttonAddDomain.Enabled = featureEnabled;
            textBoxIgnoreList.Enabled = featureEnabled;
            checkBoxIsPeriodicDcDiscoveryOverSSL.Enabled = featureEnabled;

            if (!featureEnabled)
            {
                buttonRemoveDomain.Enabled = false;
            }
        }

        private void textBoxIgnoreList_TextChanged(object sender, EventArgs e)
        {
            SettingsProvider.Instance.Settings.m_sPeriodicDcDiscoveryIgnoreList = this.textBoxIgnoreList.Text;
            RaiseCfgChangeEvent();
        }
        #endregion

        private void numericUpDownPeriodicDcDiscoveryTime_ValueChanged(object sender, System.EventArgs e)
        {
            SettingsProvider.Instance.Settings.uiPeriodicDcDiscoveryTime = Convert.ToUInt32(this.numericUpDownPeriodicDcDiscoveryTime.Value);
            RaiseCfgChangeEvent();
        }

        #region IConfigurationEditor
        public event EventHandler OnConfigurationChange;
        private void RaiseCfgChangeEvent()
        {
            if (OnConfigurationChange != null)
                OnConfigurationChange(this, null);
        }

        #endregion

        private void buttonAddDomain_Click(object sender, EventArgs e)
        {
            if (this.comboBoxDomain.Text == string.Empty || this.textBoxAddress.Text == string.Empty)
            {
                return;
            }

            this.m_DomainsList.Add(new FetchDCsDomainsModel(this.comboBoxDomain.Text, this.textBoxAddress.Text));
            this.comboBoxDomain.Text = string.Empty;
            this.textBoxAddress.Text = string.Empty;
            updatePeriodicDcDiscoveryDomainsList();
        }

        private void dataGridViewPeriodicDcDiscoveryDomainsList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridViewPeriodicDcDiscoveryDomainsList.SelectedRows.Count == 0)
            {
                buttonRemoveDomain.Enabled = false;
                return;
            }

            FetchDCsDomainsModel selectedRow = dataGridViewPeriodicDcDiscoveryDomainsList.SelectedRows[0].DataBoundItem as FetchDCsDomainsModel;
            if (checkBoxIsPeriodicDcDiscoveryEnabled.Checked)
            {
                buttonRemoveDomain.Enabled = !selectedRow.Domain.Equals("ALL");
            }

        }

        private void dataGridViewPeriodicDcDiscoveryDomainsList_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridViewPeriodicDcDiscoveryDomainsList.SelectedRows.Count == 0)
            {
                buttonRemoveDomain.Enabled = false;
            }
        }

        /// <summary>
        /// This prevents row selection on gridview control databind
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewPeriodicDcDiscoveryDomainsList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            ((DataGridView)sender).ClearSelection();
        }

        private void buttonRemoveDomain_Click(object sender, EventArgs e)
        {
            if (this.dataGridViewPeriodicDcDiscoveryDomainsList.SelectedRows.Count != 1)
            {
                buttonRemoveDomain.Enabled = false;
                return;
            }

            FetchDCsDomainsModel selectedRowModel = this.dataGridViewPeriodicDcDiscoveryDomainsList.SelectedRows[0].DataBoundItem as FetchDCsDomainsModel;
            this.m_DomainsList.Remove(selectedRowModel);
            updatePeriodicDcDiscoveryDomainsList();
        }

        private void updatePeriodicDcDiscoveryDomainsList()
        {
            if (this.m_DomainsList.Count() > 0)
            {
                /*remove ALL-ANY template when specific items are listed*/
                int indexOf = this.m_DomainsList.ToList().FindIndex(a => a.Domain == "ALL");
                if (indexOf >= 0)
                {
                    this.m_DomainsList.RemoveAt(indexOf);
                }
            }

            SettingsProvider.Instance.Settings.m_sPeriodicDcDiscoveryDomainsList = this.m_DomainsList;
            RaiseCfgChangeEvent();
            this.dataGridViewPeriodicDcDiscoveryDomainsList.Refresh();
        }

        private void validatePeriodicDcDiscoveryDomainsListTemplate()
        {
            if(this.m_DomainsList.Count() == 0)
            {
                this.m_DomainsList.Add(new FetchDCsDomainsModel("ALL", "ANY"));
            }

            dataGridViewPeriodicDcDiscoveryDomainsList.Refresh();
        }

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.checkBoxIsPeriodicDcDiscoveryEnabled = new System.Windows.Forms.CheckBox();
            this.numericUpDownPeriodicDcDiscoveryTime = new System.Windows.Forms.NumericUpDown();
            this.labelPeriodicDcDiscoveryTime = new System.Windows.Forms.Label();
            this.checkBoxIsPeriodicDcDiscoveryOverSSL = new System.Windows.Forms.CheckBox();
            this.dataGridViewPeriodicDcDiscoveryDomainsList = new System.Windows.Forms.DataGridView();
            this.ColumnDomain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textBoxIgnoreList = new System.Windows.Forms.TextBox();
            this.labelIgnoreList = new System.Windows.Forms.Label();
            this.comboBoxDomain = new System.Windows.Forms.ComboBox();
            this.buttonAddDomain = new System.Windows.Forms.Button();
            this.labelDomains = new System.Windows.Forms.Label();
            this.textBoxAddress = new System.Windows.Forms.TextBox();
            this.buttonRemoveDomain = new System.Windows.Forms.Button();
            this.labelDomain = new System.Windows.Forms.Label();
            this.labelAddress = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPeriodicDcDiscoveryTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPeriodicDcDiscoveryDomainsList)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxIsPeriodicDcDiscoveryEnabled
            // 
            this.checkBoxIsPeriodicDcDiscoveryEnabled.AutoSize = true;
            this.checkBoxIsPeriodicDcDiscoveryEnabled.Location = new System.Drawing.Point(23, 22);
            this.checkBoxIsPeriodicDcDiscoveryEnabled.Name = "checkBoxIsPeriodicDcDiscoveryEnabled";
            this.checkBoxIsPeriodicDcDiscoveryEnabled.Size = new System.Drawing.Size(228, 17);
            this.checkBoxIsPeriodicDcDiscoveryEnabled.TabIndex = 50;
            this.checkBoxIsPeriodicDcDiscoveryEnabled.Text = "Enable Periodic Active Directory Discovery";
            this.checkBoxIsPeriodicDcDiscoveryEnabled.UseVisualStyleBackColor = true;
            this.checkBoxIsPeriodicDcDiscoveryEnabled.CheckedChanged += new System.EventHandler(this.checkBoxIsPeriodicDcDiscoveryEnabled_CheckedChanged);
            // 
            // numericUpDownPeriodicDcDiscoveryTime
            // 
            this.numericUpDownPeriodicDcDiscoveryTime.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.numericUpDownPeriodicDcDiscoveryTime.Location = new System.Drawing.Point(251, 55);
            this.numericUpDownPeriodicDcDiscoveryTime.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDownPeriodicDcDiscoveryTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPeriodicDcDiscoveryTime.Name = "numericUpDownPeriodicDcDiscoveryTime";
            this.numericUpDownPeriodicDcDiscoveryTime.Size = new System.Drawing.Size(64, 22);
            this.numericUpDownPeriodicDcDiscoveryTime.TabIndex = 56;
            this.numericUpDownPeriodicDcDiscoveryTime.Value = new decimal(new int[] { 12, 0, 0, 0 });
            // 
            // labelPeriodicDcDiscoveryTime
            // 
            this.labelPeriodicDcDiscoveryTime.AutoSize = true;
            this.labelPeriodicDcDiscoveryTime.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPeriodicDcDiscoveryTime.ForeColor = System.Drawing.Color.Black;
            this.labelPeriodicDcDiscoveryTime.Location = new System.Drawing.Point(20, 57);
            this.labelPeriodicDcDiscoveryTime.Name = "labelPeriodicDcDiscoveryTime";
            this.labelPeriodicDcDiscoveryTime.Size = new System.Drawing.Size(216, 13);
            this.labelPeriodicDcDiscoveryTime.TabIndex = 48;
            this.labelPeriodicDcDiscoveryTime.Text = "Periodic AD Discovery Frequency (Hours):";
            // 
            // checkBoxIsPeriodicDcDiscoveryOverSSL
            // 
            this.checkBoxIsPeriodicDcDiscoveryOverSSL.AutoSize = true;
            this.checkBoxIsPeriodicDcDiscoveryOverSSL.Location = new System.Drawing.Point(23, 80);
            this.checkBoxIsPeriodicDcDiscoveryOverSSL.Name = "checkBoxLDAPS";
            this.checkBoxIsPeriodicDcDiscoveryOverSSL.Size = new System.Drawing.Size(228, 17);
            this.checkBoxIsPeriodicDcDiscoveryOverSSL.Text = "LDAP over SSL";
            this.checkBoxIsPeriodicDcDiscoveryOverSSL.UseVisualStyleBackColor = true;
            this.checkBoxIsPeriodicDcDiscoveryOverSSL.CheckedChanged += new System.EventHandler(this.checkBoxLDAPS_CheckedChanged);
            // 
            // dataGridViewPeriodicDcDiscoveryDomainsList
            // 
            this.dataGridViewPeriodicDcDiscoveryDomainsList.AllowUserToAddRows = false;
            this.dataGridViewPeriodicDcDiscoveryDomainsList.AllowUserToDeleteRows = false;
            this.dataGridViewPeriodicDcDiscoveryDomainsList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewPeriodicDcDiscoveryDomainsList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewPeriodicDcDiscoveryDomainsList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewPeriodicDcDiscoveryDomainsList.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewPeriodicDcDiscoveryDomainsList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridViewPeriodicDcDiscoveryDomainsList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(99)))), ((int)(((byte)(114)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(81)))), ((int)(((byte)(94)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewPeriodicDcDiscoveryDomainsList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewPeriodicDcDiscoveryDomainsList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPeriodicDcDiscoveryDomainsList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnDomain,
            this.ColumnAddress});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewPeriodicDcDiscoveryDomainsList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewPeriodicDcDiscoveryDomainsList.EnableHeadersVisualStyles = false;
            this.dataGridViewPeriodicDcDiscoveryDomainsList.GridColor = System.Drawing.Color.White;
            this.dataGridViewPeriodicDcDiscoveryDomainsList.Location = new System.Drawing.Point(23, 166);
            this.dataGridViewPeriodicDcDiscoveryDomainsList.MultiSelect = false;
            this.dataGridViewPeriodicDcDiscoveryDomainsList.Name = "dataGridViewPeriodicDcDiscoveryDomainsList";
            this.dataGridViewPeriodicDcDiscoveryDomainsList.ReadOnly = true;
            this.dataGridViewPeriodicDcDiscoveryDomainsList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewPeriodicDcDiscoveryDomainsList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewPeriodicDcDiscoveryDomainsList.RowHeadersVisible = false;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewPeriodicDcDiscoveryDomainsList.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewPeriodicDcDiscoveryDomainsList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewPeriodicDcDiscoveryDomainsList.ShowCellErrors = false;
            this.dataGridViewPeriodicDcDiscoveryDomainsList.ShowCellToolTips = false;
            this.dataGridViewPeriodicDcDiscoveryDomainsList.ShowEditingIcon = false;
            this.dataGridViewPeriodicDcDiscoveryDomainsList.ShowRowErrors = false;
            this.dataGridViewPeriodicDcDiscoveryDomainsList.Size = new System.Drawing.Size(305, 142);
            this.dataGridViewPeriodicDcDiscoveryDomainsList.TabIndex = 60;
            this.toolTip.SetToolTip(this.dataGridViewPeriodicDcDiscoveryDomainsList, "Select specific domains for periodic AD discovery, or use default mode ALL-ANY\r\nwhere discovery runs on each pre-configured domain with at least 1 AD attached");
            this.dataGridViewPeriodicDcDiscoveryDomainsList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewPeriodicDcDiscoveryDomainsList_CellClick);
            this.dataGridViewPeriodicDcDiscoveryDomainsList.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewPeriodicDcDiscoveryDomainsList_DataBindingComplete);
            this.dataGridViewPeriodicDcDiscoveryDomainsList.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewPeriodicDcDiscoveryDomainsList_RowLeave);
            // 
            // ColumnDomain
            // 
            this.ColumnDomain.DataPropertyName = "Domain";
            this.ColumnDomain.HeaderText = "Domain";
            this.ColumnDomain.Name = "ColumnDomain";
            this.ColumnDomain.ReadOnly = true;
            // 
            // ColumnAddress
            // 
            this.ColumnAddress.DataPropertyName = "DcAddress";
            this.ColumnAddress.HeaderText = "Active Directory";
            this.ColumnAddress.Name = "ColumnAddress";
            this.ColumnAddress.ReadOnly = true;
            // 
            // textBoxIgnoreList
            // 
            this.textBoxIgnoreList.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxIgnoreList.Location = new System.Drawing.Point(147, 347);
            this.textBoxIgnoreList.Multiline = true;
            this.textBoxIgnoreList.Name = "textBoxIgnoreList";
            this.textBoxIgnoreList.Size = new System.Drawing.Size(181, 82);
            this.textBoxIgnoreList.TabIndex = 59;
            this.toolTip.SetToolTip(this.textBoxIgnoreList, "Format: <AD1_IP_ADDRESS>,<AD2_IP_ADDRESS>,..");
            this.textBoxIgnoreList.TextChanged += new System.EventHandler(this.textBoxIgnoreList_TextChanged);
            // 
            // labelIgnoreList
            // 
            this.labelIgnoreList.AutoSize = true;
            this.labelIgnoreList.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelIgnoreList.ForeColor = System.Drawing.Color.Black;
            this.labelIgnoreList.Location = new System.Drawing.Point(20, 347);
            this.labelIgnoreList.Name = "labelIgnoreList";
            this.labelIgnoreList.Size = new System.Drawing.Size(124, 15);
            this.labelIgnoreList.TabIndex = 58;
            this.labelIgnoreList.Text = "Manage Ignored AD's:";
            // 
            // comboBoxDomain
            // 
            this.comboBoxDomain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDomain.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxDomain.FormattingEnabled = true;
            this.comboBoxDomain.Location = new System.Drawing.Point(74, 130);
            this.comboBoxDomain.Name = "comboBoxDomain";
            this.comboBoxDomain.Size = new System.Drawing.Size(131, 23);
            this.comboBoxDomain.Sorted = true;
            this.comboBoxDomain.TabIndex = 0;
            // 
            // buttonAddDomain
            // 
            this.buttonAddDomain.Location = new System.Drawing.Point(340, 166);
            this.buttonAddDomain.Name = "buttonAddDomain";
            this.buttonAddDomain.Size = new System.Drawing.Size(75, 23);
            this.buttonAddDomain.TabIndex = 61;
            this.buttonAddDomain.Text = "Add";
            this.buttonAddDomain.UseVisualStyleBackColor = true;
            this.buttonAddDomain.Click += new System.EventHandler(this.buttonAddDomain_Click);
            // 
            // labelDomains
            // 
            this.labelDomains.AutoSize = true;
            this.labelDomains.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelDomains.ForeColor = System.Drawing.Color.Black;
            this.labelDomains.Location = new System.Drawing.Point(20, 105);
            this.labelDomains.Name = "labelDomains";
            this.labelDomains.Size = new System.Drawing.Size(175, 15);
            this.labelDomains.TabIndex = 63;
            this.labelDomains.Text = "Manage Domains for Discovery:";
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.Location = new System.Drawing.Point(284, 131);
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Size = new System.Drawing.Size(131, 20);
            this.textBoxAddress.TabIndex = 64;
            this.toolTip.SetToolTip(this.textBoxAddress, "Specify an Active Directory on the domain as the target LDAP server");
            // 
            // buttonRemoveDomain
            // 
            this.buttonRemoveDomain.Location = new System.Drawing.Point(340, 195);
            this.buttonRemoveDomain.Name = "buttonRemoveDomain";
            this.buttonRemoveDomain.Size = new System.Drawing.Size(75, 23);
            this.buttonRemoveDomain.TabIndex = 65;
            this.buttonRemoveDomain.Text = "Remove";
            this.buttonRemoveDomain.UseVisualStyleBackColor = true;
            this.buttonRemoveDomain.Click += new System.EventHandler(this.buttonRemoveDomain_Click);
            // 
            // labelDomain
            // 
            this.labelDomain.AutoSize = true;
            this.labelDomain.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelDomain.ForeColor = System.Drawing.Color.Black;
            this.labelDomain.Location = new System.Drawing.Point(20, 133);
            this.labelDomain.Name = "labelDomain";
            this.labelDomain.Size = new System.Drawing.Size(52, 15);
            this.labelDomain.TabIndex = 66;
            this.labelDomain.Text = "Domain:";
            // 
            // labelAddress
            // 
            this.labelAddress.AutoSize = true;
            this.labelAddress.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelAddress.ForeColor = System.Drawing.Color.Black;
            this.labelAddress.Location = new System.Drawing.Point(248, 130);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(26, 15);
            this.labelAddress.TabIndex = 67;
            this.labelAddress.Text = "AD:";
            // 
            // ActiveDirectoryDiscoveryPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.labelAddress);
            this.Controls.Add(this.labelDomain);
            this.Controls.Add(this.buttonRemoveDomain);
            this.Controls.Add(this.textBoxAddress);
            this.Controls.Add(this.labelDomains);
            this.Controls.Add(this.buttonAddDomain);
            this.Controls.Add(this.dataGridViewPeriodicDcDiscoveryDomainsList);
            this.Controls.Add(this.textBoxIgnoreList);
            this.Controls.Add(this.labelIgnoreList);
            this.Controls.Add(this.checkBoxIsPeriodicDcDiscoveryEnabled);
            this.Controls.Add(this.checkBoxIsPeriodicDcDiscoveryOverSSL);
            this.Controls.Add(this.labelPeriodicDcDiscoveryTime);
            this.Controls.Add(this.numericUpDownPeriodicDcDiscoveryTime);
            this.Controls.Add(this.comboBoxDomain);
            this.Name = "ActiveDirectoryDiscoveryPage";
            this.Size = new System.Drawing.Size(418, 578);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPeriodicDcDiscoveryTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPeriodicDcDiscoveryDomainsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxIsPeriodicDcDiscoveryEnabled;
        private System.Windows.Forms.Label labelPeriodicDcDiscoveryTime;
        private System.Windows.Forms.NumericUpDown numericUpDownPeriodicDcDiscoveryTime;
        private System.Windows.Forms.CheckBox checkBoxIsPeriodicDcDiscoveryOverSSL;
        private System.Windows.Forms.DataGridView dataGridViewPeriodicDcDiscoveryDomainsList;
        private System.Windows.Forms.TextBox textBoxIgnoreList;
        private System.Windows.Forms.Label labelIgnoreList;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDomain;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAddress;
        private System.Windows.Forms.Button buttonAddDomain;
        private System.Windows.Forms.ComboBox comboBoxDomain;
        private System.Windows.Forms.Label labelDomains;
        private System.Windows.Forms.TextBox textBoxAddress;
        private System.Windows.Forms.Button buttonRemoveDomain;
        private System.Windows.Forms.Label labelDomain;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
