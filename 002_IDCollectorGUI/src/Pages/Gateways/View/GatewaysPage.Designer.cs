namespace IDCollectorGUI.Pages.Gateways.View
{
    partial class GatewaysPage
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewServersList = new System.Windows.Forms.DataGridView();
            this.ColumnEnabled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnState = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnQP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFilter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEventsSent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLastHourEvents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLastEventTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStripServerActions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.securityGatewayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InfinityIdentityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxGateway = new System.Windows.Forms.GroupBox();
            this.panelServerDetails = new System.Windows.Forms.Panel();
            this.labelFilterData = new System.Windows.Forms.Label();
            this.labelFilter = new System.Windows.Forms.Label();
            this.linkLabelSK = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelGroupBoxSplitter2 = new System.Windows.Forms.Label();
            this.labelCertificateNewNameData = new System.Windows.Forms.Label();
            this.labelCommentData = new System.Windows.Forms.Label();
            this.labelLastEventTimeData = new System.Windows.Forms.Label();
            this.labelLastHourEventsData = new System.Windows.Forms.Label();
            this.labelNewName = new System.Windows.Forms.Label();
            this.labelQueryPoolData = new System.Windows.Forms.Label();
            this.labelCertificateNewFPData = new System.Windows.Forms.Label();
            this.labelTotalEventsSentData = new System.Windows.Forms.Label();
            this.labelCertificateNameData = new System.Windows.Forms.Label();
            this.labelStateDescriptionData = new System.Windows.Forms.Label();
            this.labelNewFP = new System.Windows.Forms.Label();
            this.labelSharedSecretData = new System.Windows.Forms.Label();
            this.labelCertificateFPData = new System.Windows.Forms.Label();
            this.labelStateData = new System.Windows.Forms.Label();
            this.labelCertificateName = new System.Windows.Forms.Label();
            this.labelVersionData = new System.Windows.Forms.Label();
            this.labelIPAddressData = new System.Windows.Forms.Label();
            this.labelCertificateFP = new System.Windows.Forms.Label();
            this.labelGWNameData = new System.Windows.Forms.Label();
            this.labelComment = new System.Windows.Forms.Label();
            this.labelLastEventTime = new System.Windows.Forms.Label();
            this.labelLastHourEvents = new System.Windows.Forms.Label();
            this.labelTotalEventsSent = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelStateDescription = new System.Windows.Forms.Label();
            this.labelIPAddress = new System.Windows.Forms.Label();
            this.labelQueryPool = new System.Windows.Forms.Label();
            this.labelSharedSecret = new System.Windows.Forms.Label();
            this.labelState = new System.Windows.Forms.Label();
            this.labelGWName = new System.Windows.Forms.Label();
            this.timerUIUpdater = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.checkBoxFilter = new System.Windows.Forms.CheckBox();
            this.buttonNewServer = new System.Windows.Forms.Button();
            this.buttonEditServer = new System.Windows.Forms.Button();
            this.buttonDeleteServer = new System.Windows.Forms.Button();
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelFilter = new System.Windows.Forms.Panel();
            this.colorBorderPanel1 = new IDCollectorGUI.UI_Infrastructure.ColorBorderPanel();
            this.comboBoxFiltersNames = new System.Windows.Forms.ComboBox();
            this.labelFilterByFilter = new System.Windows.Forms.Label();
            this.comboBoxQueryPool = new System.Windows.Forms.ComboBox();
            this.textBoxHostFilter = new System.Windows.Forms.TextBox();
            this.textBoxNameFilter = new System.Windows.Forms.TextBox();
            this.labelHostFilter = new System.Windows.Forms.Label();
            this.labelQueryPoolFilter = new System.Windows.Forms.Label();
            this.labelNameFilter = new System.Windows.Forms.Label();
            this.panelActions = new IDCollectorGUI.UI_Infrastructure.ColorBorderPanel();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.pictureBoxStatus = new System.Windows.Forms.PictureBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewServersList)).BeginInit();
            this.contextMenuStripServerActions.SuspendLayout();
            this.groupBoxGateway.SuspendLayout();
            this.panelServerDetails.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelFilter.SuspendLayout();
            this.colorBorderPanel1.SuspendLayout();
            this.panelActions.SuspendLayout();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewServersList
            // 
            this.dataGridViewServersList.AllowUserToAddRows = false;
            this.dataGridViewServersList.AllowUserToDeleteRows = false;
            this.dataGridViewServersList.AllowUserToResizeColumns = false;
            this.dataGridViewServersList.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewServersList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewServersList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewServersList.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewServersList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewServersList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridViewServersList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(99)))), ((int)(((byte)(114)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(81)))), ((int)(((byte)(94)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewServersList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewServersList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewServersList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnEnabled,
            this.ColumnState,
            this.ColumnName,
            this.ColumnIP,
            this.ColumnQP,
            this.ColumnFilter,
            this.ColumnEventsSent,
            this.ColumnLastHourEvents,
            this.ColumnLastEventTime,
            this.ColumnStatus,
            this.ColumnComment});
            this.dataGridViewServersList.ContextMenuStrip = this.contextMenuStripServerActions;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewServersList.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewServersList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewServersList.EnableHeadersVisualStyles = false;
            this.dataGridViewServersList.GridColor = System.Drawing.Color.White;
            this.dataGridViewServersList.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewServersList.MultiSelect = false;
            this.dataGridViewServersList.Name = "dataGridViewServersList";
            this.dataGridViewServersList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewServersList.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewServersList.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewServersList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewServersList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewServersList.ShowCellErrors = false;
            this.dataGridViewServersList.ShowEditingIcon = false;
            this.dataGridViewServersList.ShowRowErrors = false;
            this.dataGridViewServersList.Size = new System.Drawing.Size(1084, 308);
            this.dataGridViewServersList.TabIndex = 2;
            this.dataGridViewServersList.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewServersList_CellMouseDoubleClick);
            this.dataGridViewServersList.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewServersList_CellMouseClick);
            this.dataGridViewServersList.SelectionChanged += new System.EventHandler(this.dataGridViewServersList_SelectionChanged);
            // 
            // ColumnEnabled
            // 
            this.ColumnEnabled.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ColumnEnabled.DataPropertyName = "Enabled";
            this.ColumnEnabled.FalseValue = "false";
            this.ColumnEnabled.HeaderText = "Enabled";
            this.ColumnEnabled.Name = "ColumnEnabled";
            this.ColumnEnabled.TrueValue = "true";
            this.ColumnEnabled.Width = 56;
            // 
            // ColumnState
            // 
            this.ColumnState.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ColumnState.HeaderText = "Status";
            this.ColumnState.Name = "ColumnState";
            this.ColumnState.ReadOnly = true;
            this.ColumnState.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnState.Width = 48;
            // 
            // ColumnName
            // 
            this.ColumnName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnName.DataPropertyName = "DisplayName";
            this.ColumnName.HeaderText = "Name";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            // 
            // ColumnIP
            // 
            this.ColumnIP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnIP.DataPropertyName = "IPAddress";
            this.ColumnIP.HeaderText = "Host";
            this.ColumnIP.Name = "ColumnIP";
            this.ColumnIP.ReadOnly = true;
            this.ColumnIP.Width = 58;
            // 
            // ColumnQP
            // 
            this.ColumnQP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnQP.DataPropertyName = "QueryPool";
            this.ColumnQP.HeaderText = "Query Pool";
            this.ColumnQP.Name = "ColumnQP";
            this.ColumnQP.ReadOnly = true;
            // 
            // ColumnFilter
            // 
            this.ColumnFilter.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnFilter.DataPropertyName = "FilterName";
            this.ColumnFilter.HeaderText = "Filter";
            this.ColumnFilter.Name = "ColumnFilter";
            this.ColumnFilter.ReadOnly = true;
            // 
            // ColumnEventsSent
            // 
            this.ColumnEventsSent.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ColumnEventsSent.DataPropertyName = "TotalEvents";
            this.ColumnEventsSent.HeaderText = "Total Events Sent";
            this.ColumnEventsSent.Name = "ColumnEventsSent";
            this.ColumnEventsSent.ReadOnly = true;
            this.ColumnEventsSent.Width = 117;
            // 
            // ColumnLastHourEvents
            // 
            this.ColumnLastHourEvents.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ColumnLastHourEvents.DataPropertyName = "TotalEventsLastHour";
            this.ColumnLastHourEvents.HeaderText = "Events in Last Hour";
            this.ColumnLastHourEvents.Name = "ColumnLastHourEvents";
            this.ColumnLastHourEvents.ReadOnly = true;
            this.ColumnLastHourEvents.Width = 101;
            // 
            // ColumnLastEventTime
            // 
            this.ColumnLastEventTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ColumnLastEventTime.DataPropertyName = "LastSent";
            this.ColumnLastEventTime.HeaderText = "Last Event Send Time";
            this.ColumnLastEventTime.Name = "ColumnLastEventTime";
            this.ColumnLastEventTime.ReadOnly = true;
            this.ColumnLastEventTime.Width = 113;
            // 
            // ColumnStatus
            // 
            this.ColumnStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnStatus.DataPropertyName = "StateDescription";
            this.ColumnStatus.HeaderText = "Status Description";
            this.ColumnStatus.Name = "ColumnStatus";
            this.ColumnStatus.ReadOnly = true;
            this.ColumnStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnComment
            // 
            this.ColumnComment.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnComment.DataPropertyName = "Comment";
            this.ColumnComment.HeaderText = "Comment";
            this.ColumnComment.Name = "ColumnComment";
            this.ColumnComment.ReadOnly = true;
            // 
            // contextMenuStripServerActions
            // 
            this.contextMenuStripServerActions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.editToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.contextMenuStripServerActions.Name = "contextMenuStripServerActions";
            this.contextMenuStripServerActions.Size = new System.Drawing.Size(108, 70);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.securityGatewayToolStripMenuItem,
            this.InfinityIdentityToolStripMenuItem});
            this.addToolStripMenuItem.Image = global::IDCollectorGUI.Properties.Resources._new;
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.addToolStripMenuItem.Text = "Add";
            // 
            // securityGatewayToolStripMenuItem
            // 
            this.securityGatewayToolStripMenuItem.Image = global::IDCollectorGUI.Properties.Resources.Gateway;
            this.securityGatewayToolStripMenuItem.Name = "securityGatewayToolStripMenuItem";
            this.securityGatewayToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.securityGatewayToolStripMenuItem.Text = "Security Gateway";
            this.securityGatewayToolStripMenuItem.Click += new System.EventHandler(this.securityGatewayToolStripMenuItem_Click);
            // 
            // InfinityIdentityToolStripMenuItem
            // 
            this.InfinityIdentityToolStripMenuItem.Image = global::IDCollectorGUI.Properties.Resources.Next;
            this.InfinityIdentityToolStripMenuItem.Name = "InfinityIdentityToolStripMenuItem";
            this.InfinityIdentityToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.InfinityIdentityToolStripMenuItem.Text = "Identity and Trust";
            this.InfinityIdentityToolStripMenuItem.Click += new System.EventHandler(this.InfinityIdentityToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Image = global::IDCollectorGUI.Properties.Resources.edit;
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.editToolStripMenuItem.Text = "Edit";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::IDCollectorGUI.Properties.Resources.delete;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // groupBoxGateway
            // 
            this.groupBoxGateway.Controls.Add(this.panelServerDetails);
            this.groupBoxGateway.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxGateway.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.groupBoxGateway.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(116)))), ((int)(((byte)(197)))));
            this.groupBoxGateway.Location = new System.Drawing.Point(0, 0);
            this.groupBoxGateway.Name = "groupBoxGateway";
            this.groupBoxGateway.Size = new System.Drawing.Size(1084, 305);
            this.groupBoxGateway.TabIndex = 7;
            this.groupBoxGateway.TabStop = false;
            this.groupBoxGateway.Text = "Server Info";
            // 
            // panelServerDetails
            // 
            this.panelServerDetails.AutoScroll = true;
            this.panelServerDetails.Controls.Add(this.labelFilterData);
            this.panelServerDetails.Controls.Add(this.labelFilter);
            this.panelServerDetails.Controls.Add(this.linkLabelSK);
            this.panelServerDetails.Controls.Add(this.label2);
            this.panelServerDetails.Controls.Add(this.label1);
            this.panelServerDetails.Controls.Add(this.labelGroupBoxSplitter2);
            this.panelServerDetails.Controls.Add(this.labelCertificateNewNameData);
            this.panelServerDetails.Controls.Add(this.labelCommentData);
            this.panelServerDetails.Controls.Add(this.labelLastEventTimeData);
            this.panelServerDetails.Controls.Add(this.labelLastHourEventsData);
            this.panelServerDetails.Controls.Add(this.labelNewName);
            this.panelServerDetails.Controls.Add(this.labelQueryPoolData);
            this.panelServerDetails.Controls.Add(this.labelCertificateNewFPData);
            this.panelServerDetails.Controls.Add(this.labelTotalEventsSentData);
            this.panelServerDetails.Controls.Add(this.labelCertificateNameData);
            this.panelServerDetails.Controls.Add(this.labelStateDescriptionData);
            this.panelServerDetails.Controls.Add(this.labelNewFP);
            this.panelServerDetails.Controls.Add(this.labelSharedSecretData);
            this.panelServerDetails.Controls.Add(this.labelCertificateFPData);
            this.panelServerDetails.Controls.Add(this.labelStateData);
            this.panelServerDetails.Controls.Add(this.labelCertificateName);
            this.panelServerDetails.Controls.Add(this.labelVersionData);
            this.panelServerDetails.Controls.Add(this.labelIPAddressData);
            this.panelServerDetails.Controls.Add(this.labelCertificateFP);
            this.panelServerDetails.Controls.Add(this.labelGWNameData);
            this.panelServerDetails.Controls.Add(this.labelComment);
            this.panelServerDetails.Controls.Add(this.labelLastEventTime);
            this.panelServerDetails.Controls.Add(this.labelLastHourEvents);
            this.panelServerDetails.Controls.Add(this.labelTotalEventsSent);
            this.panelServerDetails.Controls.Add(this.labelVersion);
            this.panelServerDetails.Controls.Add(this.labelStateDescription);
            this.panelServerDetails.Controls.Add(this.labelIPAddress);
            this.panelServerDetails.Controls.Add(this.labelQueryPool);
            this.panelServerDetails.Controls.Add(this.labelSharedSecret);
            this.panelServerDetails.Controls.Add(this.labelState);
            this.panelServerDetails.Controls.Add(this.labelGWName);
            this.panelServerDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelServerDetails.Location = new System.Drawing.Point(3, 22);
            this.panelServerDetails.Name = "panelServerDetails";
            this.panelServerDetails.Size = new System.Drawing.Size(1078, 280);
            this.panelServerDetails.TabIndex = 0;
            // 
            // labelFilterData
            // 
            this.labelFilterData.AutoSize = true;
            this.labelFilterData.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelFilterData.ForeColor = System.Drawing.Color.Black;
            this.labelFilterData.Location = new System.Drawing.Point(692, 192);
            this.labelFilterData.Name = "labelFilterData";
            this.labelFilterData.Size = new System.Drawing.Size(36, 15);
            this.labelFilterData.TabIndex = 56;
            this.labelFilterData.Text = "None";
            // 
            // labelFilter
            // 
            this.labelFilter.AutoSize = true;
            this.labelFilter.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.labelFilter.Location = new System.Drawing.Point(691, 173);
            this.labelFilter.Name = "labelFilter";
            this.labelFilter.Size = new System.Drawing.Size(33, 15);
            this.labelFilter.TabIndex = 55;
            this.labelFilter.Text = "Filter";
            // 
            // linkLabelSK
            // 
            this.linkLabelSK.AutoSize = true;
            this.linkLabelSK.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.linkLabelSK.Location = new System.Drawing.Point(769, 146);
            this.linkLabelSK.Name = "linkLabelSK";
            this.linkLabelSK.Size = new System.Drawing.Size(54, 15);
            this.linkLabelSK.TabIndex = 54;
            this.linkLabelSK.TabStop = true;
            this.linkLabelSK.Text = "sk113021";
            this.linkLabelSK.Visible = false;
            this.linkLabelSK.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSK_LinkClicked);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(895, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1, 250);
            this.label2.TabIndex = 53;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(203, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1, 250);
            this.label1.TabIndex = 52;
            // 
            // labelGroupBoxSplitter2
            // 
            this.labelGroupBoxSplitter2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.labelGroupBoxSplitter2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelGroupBoxSplitter2.Location = new System.Drawing.Point(647, 15);
            this.labelGroupBoxSplitter2.Name = "labelGroupBoxSplitter2";
            this.labelGroupBoxSplitter2.Size = new System.Drawing.Size(1, 250);
            this.labelGroupBoxSplitter2.TabIndex = 51;
            // 
            // labelCertificateNewNameData
            // 
            this.labelCertificateNewNameData.AutoSize = true;
            this.labelCertificateNewNameData.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelCertificateNewNameData.ForeColor = System.Drawing.Color.Black;
            this.labelCertificateNewNameData.Location = new System.Drawing.Point(251, 240);
            this.labelCertificateNewNameData.Name = "labelCertificateNewNameData";
            this.labelCertificateNewNameData.Size = new System.Drawing.Size(36, 15);
            this.labelCertificateNewNameData.TabIndex = 42;
            this.labelCertificateNewNameData.Text = "None";
            this.labelCertificateNewNameData.Visible = false;
            // 
            // labelCommentData
            // 
            this.labelCommentData.AutoSize = true;
            this.labelCommentData.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelCommentData.ForeColor = System.Drawing.Color.Black;
            this.labelCommentData.Location = new System.Drawing.Point(24, 98);
            this.labelCommentData.MaximumSize = new System.Drawing.Size(180, 15);
            this.labelCommentData.Name = "labelCommentData";
            this.labelCommentData.Size = new System.Drawing.Size(36, 15);
            this.labelCommentData.TabIndex = 43;
            this.labelCommentData.Text = "None";
            // 
            // labelLastEventTimeData
            // 
            this.labelLastEventTimeData.AutoSize = true;
            this.labelLastEventTimeData.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelLastEventTimeData.ForeColor = System.Drawing.Color.Black;
            this.labelLastEventTimeData.Location = new System.Drawing.Point(938, 145);
            this.labelLastEventTimeData.Name = "labelLastEventTimeData";
            this.labelLastEventTimeData.Size = new System.Drawing.Size(36, 15);
            this.labelLastEventTimeData.TabIndex = 44;
            this.labelLastEventTimeData.Text = "None";
            // 
            // labelLastHourEventsData
            // 
            this.labelLastHourEventsData.AutoSize = true;
            this.labelLastHourEventsData.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelLastHourEventsData.ForeColor = System.Drawing.Color.Black;
            this.labelLastHourEventsData.Location = new System.Drawing.Point(939, 96);
            this.labelLastHourEventsData.Name = "labelLastHourEventsData";
            this.labelLastHourEventsData.Size = new System.Drawing.Size(36, 15);
            this.labelLastHourEventsData.TabIndex = 39;
            this.labelLastHourEventsData.Text = "None";
            // 
            // labelNewName
            // 
            this.labelNewName.AutoSize = true;
            this.labelNewName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNewName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.labelNewName.Location = new System.Drawing.Point(249, 222);
            this.labelNewName.Name = "labelNewName";
            this.labelNewName.Size = new System.Drawing.Size(117, 13);
            this.labelNewName.TabIndex = 35;
            this.labelNewName.Text = "New Certificate Name";
            this.labelNewName.Visible = false;
            // 
            // labelQueryPoolData
            // 
            this.labelQueryPoolData.AutoSize = true;
            this.labelQueryPoolData.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelQueryPoolData.ForeColor = System.Drawing.Color.Black;
            this.labelQueryPoolData.Location = new System.Drawing.Point(693, 49);
            this.labelQueryPoolData.Name = "labelQueryPoolData";
            this.labelQueryPoolData.Size = new System.Drawing.Size(36, 15);
            this.labelQueryPoolData.TabIndex = 40;
            this.labelQueryPoolData.Text = "None";
            // 
            // labelCertificateNewFPData
            // 
            this.labelCertificateNewFPData.AutoSize = true;
            this.labelCertificateNewFPData.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelCertificateNewFPData.ForeColor = System.Drawing.Color.Black;
            this.labelCertificateNewFPData.Location = new System.Drawing.Point(250, 192);
            this.labelCertificateNewFPData.Name = "labelCertificateNewFPData";
            this.labelCertificateNewFPData.Size = new System.Drawing.Size(36, 15);
            this.labelCertificateNewFPData.TabIndex = 41;
            this.labelCertificateNewFPData.Text = "None";
            this.labelCertificateNewFPData.Visible = false;
            // 
            // labelTotalEventsSentData
            // 
            this.labelTotalEventsSentData.AutoSize = true;
            this.labelTotalEventsSentData.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelTotalEventsSentData.ForeColor = System.Drawing.Color.Black;
            this.labelTotalEventsSentData.Location = new System.Drawing.Point(938, 48);
            this.labelTotalEventsSentData.Name = "labelTotalEventsSentData";
            this.labelTotalEventsSentData.Size = new System.Drawing.Size(36, 15);
            this.labelTotalEventsSentData.TabIndex = 48;
            this.labelTotalEventsSentData.Text = "None";
            // 
            // labelCertificateNameData
            // 
            this.labelCertificateNameData.AutoSize = true;
            this.labelCertificateNameData.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelCertificateNameData.ForeColor = System.Drawing.Color.Black;
            this.labelCertificateNameData.Location = new System.Drawing.Point(250, 144);
            this.labelCertificateNameData.Name = "labelCertificateNameData";
            this.labelCertificateNameData.Size = new System.Drawing.Size(36, 15);
            this.labelCertificateNameData.TabIndex = 49;
            this.labelCertificateNameData.Text = "None";
            // 
            // labelStateDescriptionData
            // 
            this.labelStateDescriptionData.AutoSize = true;
            this.labelStateDescriptionData.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelStateDescriptionData.ForeColor = System.Drawing.Color.Black;
            this.labelStateDescriptionData.Location = new System.Drawing.Point(692, 146);
            this.labelStateDescriptionData.MaximumSize = new System.Drawing.Size(200, 15);
            this.labelStateDescriptionData.Name = "labelStateDescriptionData";
            this.labelStateDescriptionData.Size = new System.Drawing.Size(36, 15);
            this.labelStateDescriptionData.TabIndex = 50;
            this.labelStateDescriptionData.Text = "None";
            // 
            // labelNewFP
            // 
            this.labelNewFP.AutoSize = true;
            this.labelNewFP.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNewFP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.labelNewFP.Location = new System.Drawing.Point(249, 175);
            this.labelNewFP.Name = "labelNewFP";
            this.labelNewFP.Size = new System.Drawing.Size(146, 13);
            this.labelNewFP.TabIndex = 34;
            this.labelNewFP.Text = "New Certificate Fingerprint";
            this.labelNewFP.Visible = false;
            // 
            // labelSharedSecretData
            // 
            this.labelSharedSecretData.AutoSize = true;
            this.labelSharedSecretData.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelSharedSecretData.ForeColor = System.Drawing.Color.Black;
            this.labelSharedSecretData.Location = new System.Drawing.Point(249, 48);
            this.labelSharedSecretData.Name = "labelSharedSecretData";
            this.labelSharedSecretData.Size = new System.Drawing.Size(32, 15);
            this.labelSharedSecretData.TabIndex = 45;
            this.labelSharedSecretData.Text = "*****";
            // 
            // labelCertificateFPData
            // 
            this.labelCertificateFPData.AutoSize = true;
            this.labelCertificateFPData.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelCertificateFPData.ForeColor = System.Drawing.Color.Black;
            this.labelCertificateFPData.Location = new System.Drawing.Point(250, 96);
            this.labelCertificateFPData.Name = "labelCertificateFPData";
            this.labelCertificateFPData.Size = new System.Drawing.Size(36, 15);
            this.labelCertificateFPData.TabIndex = 46;
            this.labelCertificateFPData.Text = "None";
            // 
            // labelStateData
            // 
            this.labelStateData.AutoSize = true;
            this.labelStateData.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelStateData.ForeColor = System.Drawing.Color.Black;
            this.labelStateData.Location = new System.Drawing.Point(692, 98);
            this.labelStateData.Name = "labelStateData";
            this.labelStateData.Size = new System.Drawing.Size(36, 15);
            this.labelStateData.TabIndex = 47;
            this.labelStateData.Text = "None";
            // 
            // labelCertificateName
            // 
            this.labelCertificateName.AutoSize = true;
            this.labelCertificateName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCertificateName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.labelCertificateName.Location = new System.Drawing.Point(249, 128);
            this.labelCertificateName.Name = "labelCertificateName";
            this.labelCertificateName.Size = new System.Drawing.Size(91, 13);
            this.labelCertificateName.TabIndex = 22;
            this.labelCertificateName.Text = "Certificate Name";
            // 
            // labelVersionData
            // 
            this.labelVersionData.AutoSize = true;
            this.labelVersionData.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelVersionData.ForeColor = System.Drawing.Color.Black;
            this.labelVersionData.Location = new System.Drawing.Point(22, 193);
            this.labelVersionData.Name = "labelVersionData";
            this.labelVersionData.Size = new System.Drawing.Size(36, 15);
            this.labelVersionData.TabIndex = 37;
            this.labelVersionData.Text = "None";
            // 
            // labelIPAddressData
            // 
            this.labelIPAddressData.AutoSize = true;
            this.labelIPAddressData.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelIPAddressData.ForeColor = System.Drawing.Color.Black;
            this.labelIPAddressData.Location = new System.Drawing.Point(22, 144);
            this.labelIPAddressData.Name = "labelIPAddressData";
            this.labelIPAddressData.Size = new System.Drawing.Size(36, 15);
            this.labelIPAddressData.TabIndex = 38;
            this.labelIPAddressData.Text = "None";
            // 
            // labelCertificateFP
            // 
            this.labelCertificateFP.AutoSize = true;
            this.labelCertificateFP.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCertificateFP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.labelCertificateFP.Location = new System.Drawing.Point(249, 78);
            this.labelCertificateFP.Name = "labelCertificateFP";
            this.labelCertificateFP.Size = new System.Drawing.Size(120, 13);
            this.labelCertificateFP.TabIndex = 21;
            this.labelCertificateFP.Text = "Certificate Fingerprint";
            // 
            // labelGWNameData
            // 
            this.labelGWNameData.AutoSize = true;
            this.labelGWNameData.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGWNameData.ForeColor = System.Drawing.Color.Black;
            this.labelGWNameData.Location = new System.Drawing.Point(22, 48);
            this.labelGWNameData.MaximumSize = new System.Drawing.Size(180, 15);
            this.labelGWNameData.Name = "labelGWNameData";
            this.labelGWNameData.Size = new System.Drawing.Size(36, 15);
            this.labelGWNameData.TabIndex = 36;
            this.labelGWNameData.Text = "None";
            // 
            // labelComment
            // 
            this.labelComment.AutoSize = true;
            this.labelComment.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelComment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.labelComment.Location = new System.Drawing.Point(23, 79);
            this.labelComment.Name = "labelComment";
            this.labelComment.Size = new System.Drawing.Size(61, 15);
            this.labelComment.TabIndex = 27;
            this.labelComment.Text = "Comment";
            // 
            // labelLastEventTime
            // 
            this.labelLastEventTime.AutoSize = true;
            this.labelLastEventTime.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelLastEventTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.labelLastEventTime.Location = new System.Drawing.Point(938, 126);
            this.labelLastEventTime.Name = "labelLastEventTime";
            this.labelLastEventTime.Size = new System.Drawing.Size(118, 15);
            this.labelLastEventTime.TabIndex = 28;
            this.labelLastEventTime.Text = "Last Event Send Time";
            // 
            // labelLastHourEvents
            // 
            this.labelLastHourEvents.AutoSize = true;
            this.labelLastHourEvents.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelLastHourEvents.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.labelLastHourEvents.Location = new System.Drawing.Point(938, 77);
            this.labelLastHourEvents.Name = "labelLastHourEvents";
            this.labelLastHourEvents.Size = new System.Drawing.Size(108, 15);
            this.labelLastHourEvents.TabIndex = 33;
            this.labelLastHourEvents.Text = "Events In Last Hour";
            // 
            // labelTotalEventsSent
            // 
            this.labelTotalEventsSent.AutoSize = true;
            this.labelTotalEventsSent.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelTotalEventsSent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.labelTotalEventsSent.Location = new System.Drawing.Point(937, 30);
            this.labelTotalEventsSent.Name = "labelTotalEventsSent";
            this.labelTotalEventsSent.Size = new System.Drawing.Size(95, 15);
            this.labelTotalEventsSent.TabIndex = 29;
            this.labelTotalEventsSent.Text = "Total Events Sent";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.labelVersion.Location = new System.Drawing.Point(23, 176);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(45, 15);
            this.labelVersion.TabIndex = 25;
            this.labelVersion.Text = "Version";
            // 
            // labelStateDescription
            // 
            this.labelStateDescription.AutoSize = true;
            this.labelStateDescription.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelStateDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.labelStateDescription.Location = new System.Drawing.Point(691, 129);
            this.labelStateDescription.Name = "labelStateDescription";
            this.labelStateDescription.Size = new System.Drawing.Size(102, 15);
            this.labelStateDescription.TabIndex = 26;
            this.labelStateDescription.Text = "Status Description";
            // 
            // labelIPAddress
            // 
            this.labelIPAddress.AutoSize = true;
            this.labelIPAddress.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelIPAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.labelIPAddress.Location = new System.Drawing.Point(23, 127);
            this.labelIPAddress.Name = "labelIPAddress";
            this.labelIPAddress.Size = new System.Drawing.Size(62, 15);
            this.labelIPAddress.TabIndex = 24;
            this.labelIPAddress.Text = "IP Address";
            // 
            // labelQueryPool
            // 
            this.labelQueryPool.AutoSize = true;
            this.labelQueryPool.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelQueryPool.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.labelQueryPool.Location = new System.Drawing.Point(692, 30);
            this.labelQueryPool.Name = "labelQueryPool";
            this.labelQueryPool.Size = new System.Drawing.Size(66, 15);
            this.labelQueryPool.TabIndex = 31;
            this.labelQueryPool.Text = "Query Pool";
            // 
            // labelSharedSecret
            // 
            this.labelSharedSecret.AutoSize = true;
            this.labelSharedSecret.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelSharedSecret.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.labelSharedSecret.Location = new System.Drawing.Point(249, 30);
            this.labelSharedSecret.Name = "labelSharedSecret";
            this.labelSharedSecret.Size = new System.Drawing.Size(78, 15);
            this.labelSharedSecret.TabIndex = 32;
            this.labelSharedSecret.Text = "Shared Secret";
            // 
            // labelState
            // 
            this.labelState.AutoSize = true;
            this.labelState.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.labelState.Location = new System.Drawing.Point(692, 80);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(39, 15);
            this.labelState.TabIndex = 30;
            this.labelState.Text = "Status";
            // 
            // labelGWName
            // 
            this.labelGWName.AutoSize = true;
            this.labelGWName.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGWName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.labelGWName.Location = new System.Drawing.Point(23, 30);
            this.labelGWName.Name = "labelGWName";
            this.labelGWName.Size = new System.Drawing.Size(39, 15);
            this.labelGWName.TabIndex = 23;
            this.labelGWName.Tag = "Add Gateway";
            this.labelGWName.Text = "Name";
            // 
            // timerUIUpdater
            // 
            this.timerUIUpdater.Interval = 500;
            this.timerUIUpdater.Tick += new System.EventHandler(this.timerUIUpdater_Tick);
            // 
            // checkBoxFilter
            // 
            this.checkBoxFilter.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxFilter.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.checkBoxFilter.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(242)))), ((int)(((byte)(179)))));
            this.checkBoxFilter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.checkBoxFilter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.checkBoxFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxFilter.Image = global::IDCollectorGUI.Properties.Resources.filter;
            this.checkBoxFilter.Location = new System.Drawing.Point(736, 4);
            this.checkBoxFilter.Name = "checkBoxFilter";
            this.checkBoxFilter.Size = new System.Drawing.Size(29, 22);
            this.checkBoxFilter.TabIndex = 6;
            this.toolTip.SetToolTip(this.checkBoxFilter, "Filter Gateways List");
            this.checkBoxFilter.UseVisualStyleBackColor = true;
            this.checkBoxFilter.CheckedChanged += new System.EventHandler(this.checkBoxFilter_CheckedChanged);
            // 
            // buttonNewServer
            // 
            this.buttonNewServer.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.buttonNewServer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.buttonNewServer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.buttonNewServer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNewServer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.buttonNewServer.Image = global::IDCollectorGUI.Properties.Resources._new;
            this.buttonNewServer.Location = new System.Drawing.Point(4, 3);
            this.buttonNewServer.Name = "buttonNewServer";
            this.buttonNewServer.Size = new System.Drawing.Size(24, 24);
            this.buttonNewServer.TabIndex = 0;
            this.toolTip.SetToolTip(this.buttonNewServer, "New Server");
            this.buttonNewServer.UseVisualStyleBackColor = true;
            this.buttonNewServer.Click += new System.EventHandler(this.buttonNewServer_Click);
            this.buttonNewServer.MouseLeave += new System.EventHandler(this.toolbarButton_MouseLeave);
            this.buttonNewServer.MouseHover += new System.EventHandler(this.toolbarButton_MouseHover);
            // 
            // buttonEditServer
            // 
            this.buttonEditServer.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.buttonEditServer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.buttonEditServer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.buttonEditServer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEditServer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.buttonEditServer.Image = global::IDCollectorGUI.Properties.Resources.edit;
            this.buttonEditServer.Location = new System.Drawing.Point(31, 3);
            this.buttonEditServer.Name = "buttonEditServer";
            this.buttonEditServer.Size = new System.Drawing.Size(24, 24);
            this.buttonEditServer.TabIndex = 1;
            this.toolTip.SetToolTip(this.buttonEditServer, "Edit Server");
            this.buttonEditServer.UseVisualStyleBackColor = true;
            this.buttonEditServer.Click += new System.EventHandler(this.buttonEditServer_Click);
            this.buttonEditServer.MouseLeave += new System.EventHandler(this.toolbarButton_MouseLeave);
            this.buttonEditServer.MouseHover += new System.EventHandler(this.toolbarButton_MouseHover);
            // 
            // buttonDeleteServer
            // 
            this.buttonDeleteServer.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.buttonDeleteServer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.buttonDeleteServer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.buttonDeleteServer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDeleteServer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.buttonDeleteServer.Image = global::IDCollectorGUI.Properties.Resources.delete;
            this.buttonDeleteServer.Location = new System.Drawing.Point(58, 3);
            this.buttonDeleteServer.Name = "buttonDeleteServer";
            this.buttonDeleteServer.Size = new System.Drawing.Size(24, 24);
            this.buttonDeleteServer.TabIndex = 2;
            this.toolTip.SetToolTip(this.buttonDeleteServer, "Delete Server");
            this.buttonDeleteServer.UseVisualStyleBackColor = true;
            this.buttonDeleteServer.Click += new System.EventHandler(this.buttonDeleteServer_Click);
            this.buttonDeleteServer.MouseLeave += new System.EventHandler(this.toolbarButton_MouseLeave);
            this.buttonDeleteServer.MouseHover += new System.EventHandler(this.toolbarButton_MouseHover);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.panelFilter);
            this.panelTop.Controls.Add(this.panelTitle);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1084, 66);
            this.panelTop.TabIndex = 6;
            // 
            // panelFilter
            // 
            this.panelFilter.Controls.Add(this.colorBorderPanel1);
            this.panelFilter.Controls.Add(this.panelActions);
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFilter.Location = new System.Drawing.Point(207, 0);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(877, 66);
            this.panelFilter.TabIndex = 9;
            // 
            // colorBorderPanel1
            // 
            this.colorBorderPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.colorBorderPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.colorBorderPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(186)))), ((int)(((byte)(197)))));
            this.colorBorderPanel1.Controls.Add(this.comboBoxFiltersNames);
            this.colorBorderPanel1.Controls.Add(this.labelFilterByFilter);
            this.colorBorderPanel1.Controls.Add(this.checkBoxFilter);
            this.colorBorderPanel1.Controls.Add(this.comboBoxQueryPool);
            this.colorBorderPanel1.Controls.Add(this.textBoxHostFilter);
            this.colorBorderPanel1.Controls.Add(this.textBoxNameFilter);
            this.colorBorderPanel1.Controls.Add(this.labelHostFilter);
            this.colorBorderPanel1.Controls.Add(this.labelQueryPoolFilter);
            this.colorBorderPanel1.Controls.Add(this.labelNameFilter);
            this.colorBorderPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(186)))), ((int)(((byte)(197)))));
            this.colorBorderPanel1.Location = new System.Drawing.Point(98, 30);
            this.colorBorderPanel1.Name = "colorBorderPanel1";
            this.colorBorderPanel1.Size = new System.Drawing.Size(771, 30);
            this.colorBorderPanel1.TabIndex = 25;
            // 
            // comboBoxFiltersNames
            // 
            this.comboBoxFiltersNames.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboBoxFiltersNames.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFiltersNames.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxFiltersNames.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxFiltersNames.FormattingEnabled = true;
            this.comboBoxFiltersNames.Location = new System.Drawing.Point(628, 4);
            this.comboBoxFiltersNames.Name = "comboBoxFiltersNames";
            this.comboBoxFiltersNames.Size = new System.Drawing.Size(100, 21);
            this.comboBoxFiltersNames.Sorted = true;
            this.comboBoxFiltersNames.TabIndex = 22;
            this.comboBoxFiltersNames.SelectedValueChanged += new System.EventHandler(this.comboBoxFiltersNames_SelectedValueChanged);
            // 
            // labelFilterByFilter
            // 
            this.labelFilterByFilter.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelFilterByFilter.AutoSize = true;
            this.labelFilterByFilter.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelFilterByFilter.ForeColor = System.Drawing.Color.Black;
            this.labelFilterByFilter.Location = new System.Drawing.Point(589, 7);
            this.labelFilterByFilter.Name = "labelFilterByFilter";
            this.labelFilterByFilter.Size = new System.Drawing.Size(36, 15);
            this.labelFilterByFilter.TabIndex = 23;
            this.labelFilterByFilter.Text = "Filter:";
            // 
            // comboBoxQueryPool
            // 
            this.comboBoxQueryPool.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboBoxQueryPool.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxQueryPool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxQueryPool.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxQueryPool.FormattingEnabled = true;
            this.comboBoxQueryPool.Location = new System.Drawing.Point(477, 5);
            this.comboBoxQueryPool.Name = "comboBoxQueryPool";
            this.comboBoxQueryPool.Size = new System.Drawing.Size(104, 21);
            this.comboBoxQueryPool.Sorted = true;
            this.comboBoxQueryPool.TabIndex = 5;
            this.comboBoxQueryPool.SelectedValueChanged += new System.EventHandler(this.comboBoxQueryPool_SelectedValueChanged);
            // 
            // textBoxHostFilter
            // 
            this.textBoxHostFilter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxHostFilter.Location = new System.Drawing.Point(255, 5);
            this.textBoxHostFilter.Name = "textBoxHostFilter";
            this.textBoxHostFilter.Size = new System.Drawing.Size(143, 20);
            this.textBoxHostFilter.TabIndex = 4;
            this.textBoxHostFilter.TextChanged += new System.EventHandler(this.textBoxHostFilter_TextChanged);
            // 
            // textBoxNameFilter
            // 
            this.textBoxNameFilter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxNameFilter.Location = new System.Drawing.Point(53, 5);
            this.textBoxNameFilter.Name = "textBoxNameFilter";
            this.textBoxNameFilter.Size = new System.Drawing.Size(156, 20);
            this.textBoxNameFilter.TabIndex = 3;
            this.textBoxNameFilter.TextChanged += new System.EventHandler(this.textBoxNameFilter_TextChanged);
            // 
            // labelHostFilter
            // 
            this.labelHostFilter.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelHostFilter.AutoSize = true;
            this.labelHostFilter.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelHostFilter.ForeColor = System.Drawing.Color.Black;
            this.labelHostFilter.Location = new System.Drawing.Point(216, 8);
            this.labelHostFilter.Name = "labelHostFilter";
            this.labelHostFilter.Size = new System.Drawing.Size(35, 15);
            this.labelHostFilter.TabIndex = 21;
            this.labelHostFilter.Text = "Host:";
            // 
            // labelQueryPoolFilter
            // 
            this.labelQueryPoolFilter.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryPoolFilter.AutoSize = true;
            this.labelQueryPoolFilter.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelQueryPoolFilter.ForeColor = System.Drawing.Color.Black;
            this.labelQueryPoolFilter.Location = new System.Drawing.Point(404, 8);
            this.labelQueryPoolFilter.Name = "labelQueryPoolFilter";
            this.labelQueryPoolFilter.Size = new System.Drawing.Size(69, 15);
            this.labelQueryPoolFilter.TabIndex = 20;
            this.labelQueryPoolFilter.Text = "Query Pool:";
            // 
            // labelNameFilter
            // 
            this.labelNameFilter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelNameFilter.AutoSize = true;
            this.labelNameFilter.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelNameFilter.ForeColor = System.Drawing.Color.Black;
            this.labelNameFilter.Location = new System.Drawing.Point(7, 8);
            this.labelNameFilter.Name = "labelNameFilter";
            this.labelNameFilter.Size = new System.Drawing.Size(42, 15);
            this.labelNameFilter.TabIndex = 19;
            this.labelNameFilter.Text = "Name:";
            // 
            // panelActions
            // 
            this.panelActions.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelActions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.panelActions.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(186)))), ((int)(((byte)(197)))));
            this.panelActions.Controls.Add(this.buttonNewServer);
            this.panelActions.Controls.Add(this.buttonEditServer);
            this.panelActions.Controls.Add(this.buttonDeleteServer);
            this.panelActions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(186)))), ((int)(((byte)(197)))));
            this.panelActions.Location = new System.Drawing.Point(4, 30);
            this.panelActions.Name = "panelActions";
            this.panelActions.Size = new System.Drawing.Size(89, 30);
            this.panelActions.TabIndex = 9;
            // 
            // panelTitle
            // 
            this.panelTitle.Controls.Add(this.pictureBoxStatus);
            this.panelTitle.Controls.Add(this.labelTitle);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(207, 66);
            this.panelTitle.TabIndex = 8;
            // 
            // pictureBoxStatus
            // 
            this.pictureBoxStatus.Image = global::IDCollectorGUI.Properties.Resources.identity_servers_ok;
            this.pictureBoxStatus.Location = new System.Drawing.Point(15, 14);
            this.pictureBoxStatus.Name = "pictureBoxStatus";
            this.pictureBoxStatus.Size = new System.Drawing.Size(42, 43);
            this.pictureBoxStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxStatus.TabIndex = 1;
            this.pictureBoxStatus.TabStop = false;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(80)))), ((int)(((byte)(106)))));
            this.labelTitle.Location = new System.Drawing.Point(63, 31);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(144, 25);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Identity Servers";
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer.Location = new System.Drawing.Point(0, 66);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.dataGridViewServersList);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.groupBoxGateway);
            this.splitContainer.Size = new System.Drawing.Size(1084, 617);
            this.splitContainer.SplitterDistance = 308;
            this.splitContainer.TabIndex = 7;
            // 
            // GatewaysPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.panelTop);
            this.Name = "GatewaysPage";
            this.Size = new System.Drawing.Size(1084, 683);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewServersList)).EndInit();
            this.contextMenuStripServerActions.ResumeLayout(false);
            this.groupBoxGateway.ResumeLayout(false);
            this.panelServerDetails.ResumeLayout(false);
            this.panelServerDetails.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelFilter.ResumeLayout(false);
            this.colorBorderPanel1.ResumeLayout(false);
            this.colorBorderPanel1.PerformLayout();
            this.panelActions.ResumeLayout(false);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStatus)).EndInit();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.DataGridView dataGridViewServersList;
        private System.Windows.Forms.GroupBox groupBoxGateway;
        private System.Windows.Forms.Timer timerUIUpdater;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panelTop;
        private UI_Infrastructure.ColorBorderPanel panelActions;
        private System.Windows.Forms.Button buttonNewServer;
        private System.Windows.Forms.Button buttonEditServer;
        private System.Windows.Forms.Button buttonDeleteServer;
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.PictureBox pictureBoxStatus;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnEnabled;
        private System.Windows.Forms.DataGridViewImageColumn ColumnState;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnQP;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFilter;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEventsSent;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLastHourEvents;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLastEventTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnComment;
        private UI_Infrastructure.ColorBorderPanel colorBorderPanel1;
        private System.Windows.Forms.ComboBox comboBoxQueryPool;
        private System.Windows.Forms.TextBox textBoxHostFilter;
        private System.Windows.Forms.TextBox textBoxNameFilter;
        private System.Windows.Forms.Label labelHostFilter;
        private System.Windows.Forms.Label labelQueryPoolFilter;
        private System.Windows.Forms.Label labelNameFilter;
        private System.Windows.Forms.CheckBox checkBoxFilter;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripServerActions;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.Panel panelFilter;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Panel panelServerDetails;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelGroupBoxSplitter2;
        private System.Windows.Forms.Label labelCertificateNewNameData;
        private System.Windows.Forms.Label labelCommentData;
        private System.Windows.Forms.Label labelLastEventTimeData;
        private System.Windows.Forms.Label labelLastHourEventsData;
        private System.Windows.Forms.Label labelNewName;
        private System.Windows.Forms.Label labelQueryPoolData;
        private System.Windows.Forms.Label labelFilterData;
        private System.Windows.Forms.Label labelCertificateNewFPData;
        private System.Windows.Forms.Label labelTotalEventsSentData;
        private System.Windows.Forms.Label labelCertificateNameData;
        private System.Windows.Forms.Label labelStateDescriptionData;
        private System.Windows.Forms.Label labelNewFP;
        private System.Windows.Forms.Label labelSharedSecretData;
        private System.Windows.Forms.Label labelCertificateFPData;
        private System.Windows.Forms.Label labelStateData;
        private System.Windows.Forms.Label labelCertificateName;
        private System.Windows.Forms.Label labelVersionData;
        private System.Windows.Forms.Label labelIPAddressData;
        private System.Windows.Forms.Label labelCertificateFP;
        private System.Windows.Forms.Label labelGWNameData;
        private System.Windows.Forms.Label labelComment;
        private System.Windows.Forms.Label labelLastEventTime;
        private System.Windows.Forms.Label labelLastHourEvents;
        private System.Windows.Forms.Label labelTotalEventsSent;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label labelStateDescription;
        private System.Windows.Forms.Label labelIPAddress;
        private System.Windows.Forms.Label labelQueryPool;
        private System.Windows.Forms.Label labelFilter;
        private System.Windows.Forms.Label labelSharedSecret;
        private System.Windows.Forms.Label labelState;
        private System.Windows.Forms.Label labelGWName;
        private System.Windows.Forms.LinkLabel linkLabelSK;
        private System.Windows.Forms.ComboBox comboBoxFiltersNames;
        private System.Windows.Forms.Label labelFilterByFilter;
        private System.Windows.Forms.ToolStripMenuItem securityGatewayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InfinityIdentityToolStripMenuItem;
    }
}
