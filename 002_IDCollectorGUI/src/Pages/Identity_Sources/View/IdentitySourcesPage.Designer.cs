namespace IDCollectorGUI.Pages.Identity_Sources.View
{
    partial class IdentitySourcesPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;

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
            this.components = new global::System.ComponentModel.Container();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new global::System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewServersList = new global::System.Windows.Forms.DataGridView();
            this.ColumnEnabled = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnState = new global::System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnType = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnHostname = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnIP = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDomain = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSite = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEventsSent = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLastHourEvents = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLastMinuteEvents = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLastEventTime = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatus = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnComment = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStripServerActions = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.newToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.domainToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.activeDirectoryToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.addManuallyToolStripMenuItem1 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.fetchAutomaticallyToolStripMenuItem1 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.iSEToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.syslogToolStripMenuItem1 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.eDirectoryToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripNewSource = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemDomain = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemAD = new global::System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripNewAD = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.addManuallyToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.fetchAutomaticallyToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemISE = new global::System.Windows.Forms.ToolStripMenuItem();
            this.syslogToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemeDirectory = new global::System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxGateway = new global::System.Windows.Forms.GroupBox();
            this.panelSourceInfo = new global::System.Windows.Forms.Panel();
            this.panelISESpecialAttr = new global::System.Windows.Forms.Panel();
            this.labelClientCertFile = new global::System.Windows.Forms.Label();
            this.labelClientMachineName = new global::System.Windows.Forms.Label();
            this.labelServerCertFile = new global::System.Windows.Forms.Label();
            this.labelClientMachineNameData = new global::System.Windows.Forms.Label();
            this.labelClientCertFileData = new global::System.Windows.Forms.Label();
            this.labelServerCertFileData = new global::System.Windows.Forms.Label();
            this.panelADSpecialAttr = new global::System.Windows.Forms.Panel();
            this.labelEventsCollector = new global::System.Windows.Forms.Label();
            this.labelDomainName = new global::System.Windows.Forms.Label();
            this.labelEventsCollectorData = new global::System.Windows.Forms.Label();
            this.labelDomainNameData = new global::System.Windows.Forms.Label();
            this.label2 = new global::System.Windows.Forms.Label();
            this.label1 = new global::System.Windows.Forms.Label();
            this.labelCommentData = new global::System.Windows.Forms.Label();
            this.labelSiteNameData = new global::System.Windows.Forms.Label();
            this.labelSiteName = new global::System.Windows.Forms.Label();
            this.labelGroupBoxSplitter1 = new global::System.Windows.Forms.Label();
            this.labelLastEventTimeData = new global::System.Windows.Forms.Label();
            this.labelLastMinuteEventsData = new global::System.Windows.Forms.Label();
            this.labelLastHourEventsData = new global::System.Windows.Forms.Label();
            this.labelTotalEventsSentData = new global::System.Windows.Forms.Label();
            this.labelStateDescriptionData = new global::System.Windows.Forms.Label();
            this.labelHostnameData = new global::System.Windows.Forms.Label();
            this.labelStateData = new global::System.Windows.Forms.Label();
            this.labelIPAddressData = new global::System.Windows.Forms.Label();
            this.labelTypeData = new global::System.Windows.Forms.Label();
            this.labelComment = new global::System.Windows.Forms.Label();
            this.labelLastMinuteEvents = new global::System.Windows.Forms.Label();
            this.labelLastEventTime = new global::System.Windows.Forms.Label();
            this.labelLastHourEvents = new global::System.Windows.Forms.Label();
            this.labelTotalEventsSent = new global::System.Windows.Forms.Label();
            this.labelStateDescription = new global::System.Windows.Forms.Label();
            this.labelIPAddress = new global::System.Windows.Forms.Label();
            this.labelHostname = new global::System.Windows.Forms.Label();
            this.labelState = new global::System.Windows.Forms.Label();
            this.labelType = new global::System.Windows.Forms.Label();
            this.timerUIUpdater = new global::System.Windows.Forms.Timer(this.components);
            this.toolTip = new global::System.Windows.Forms.ToolTip(this.components);
            this.checkBoxFilter = new global::System.Windows.Forms.CheckBox();
            this.buttonNewServer = new global::System.Windows.Forms.Button();
            this.buttonEditServer = new global::System.Windows.Forms.Button();
            this.buttonDeleteServer = new global::System.Windows.Forms.Button();
            this.panelTop = new global::System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new global::System.Windows.Forms.TableLayoutPanel();
            this.panelFilter = new global::System.Windows.Forms.Panel();
            this.labelNewADsDiscovered = new global::System.Windows.Forms.Label();
            this.colorBorderPanel1 = new global::IDCollectorGUI.UI_Infrastructure.ColorBorderPanel();
            this.textBoxSiteFilter = new global::System.Windows.Forms.TextBox();
            this.labelSiteFilter = new global::System.Windows.Forms.Label();
            this.comboBoxDomainFilter = new global::System.Windows.Forms.ComboBox();
            this.textBoxHostFilter = new global::System.Windows.Forms.TextBox();
            this.textBoxNameFilter = new global::System.Windows.Forms.TextBox();
            this.labelHostFilter = new global::System.Windows.Forms.Label();
            this.labelQueryPoolFilter = new global::System.Windows.Forms.Label();
            this.labelNameFilter = new global::System.Windows.Forms.Label();
            this.panelActions = new global::IDCollectorGUI.UI_Infrastructure.ColorBorderPanel();
            this.panelTitle = new global::System.Windows.Forms.Panel();
            this.pictureBoxStatus = new global::System.Windows.Forms.PictureBox();
            this.labelTitle = new global::System.Windows.Forms.Label();
            this.splitContainer = new global::System.Windows.Forms.SplitContainer();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridViewServersList)).BeginInit();
            this.contextMenuStripServerActions.SuspendLayout();
            this.contextMenuStripNewSource.SuspendLayout();
            this.contextMenuStripNewAD.SuspendLayout();
            this.groupBoxGateway.SuspendLayout();
            this.panelSourceInfo.SuspendLayout();
            this.panelISESpecialAttr.SuspendLayout();
            this.panelADSpecialAttr.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelFilter.SuspendLayout();
            this.colorBorderPanel1.SuspendLayout();
            this.panelActions.SuspendLayout();
            this.panelTitle.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBoxStatus)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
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
            dataGridViewCellStyle1.BackColor = global::System.Drawing.Color.FromArgb(241, ((int)(241)), (((int)(241))));
            dataGridViewCellStyle1.Font = new global::System.Drawing.Font("Segoe UI", 11F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = global::System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = global::System.Drawing.Color.FromArgb(209, ((int)(230)), (((int)(255))));
            dataGridViewCellStyle1.SelectionForeColor = global::System.Drawing.Color.Black;
            this.dataGridViewServersList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewServersList.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewServersList.BackgroundColor = global::System.Drawing.Color.White;
            this.dataGridViewServersList.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.dataGridViewServersList.CellBorderStyle = global::System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridViewServersList.ColumnHeadersBorderStyle = global::System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle2.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = global::System.Drawing.Color.FromArgb(87, ((int)(99)), (((int)(114))));
            dataGridViewCellStyle2.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = global::System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = global::System.Drawing.Color.FromArgb(70, ((int)(81)), (((int)(94))));
            dataGridViewCellStyle2.SelectionForeColor = global::System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewServersList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewServersList.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewServersList.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnEnabled,
            this.ColumnState,
            this.ColumnType,
            this.ColumnHostname,
            this.ColumnIP,
            this.ColumnDomain,
            this.ColumnSite,
            this.ColumnEventsSent,
            this.ColumnLastHourEvents,
            this.ColumnLastMinuteEvents,
            this.ColumnLastEventTime,
            this.ColumnStatus,
            this.ColumnComment});
            this.dataGridViewServersList.ContextMenuStrip = this.contextMenuStripServerActions;
            dataGridViewCellStyle3.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = global::System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewServersList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewServersList.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewServersList.EnableHeadersVisualStyles = false;
            this.dataGridViewServersList.GridColor = global::System.Drawing.Color.White;
            this.dataGridViewServersList.Location = new global::System.Drawing.Point(0, 0);
            this.dataGridViewServersList.MultiSelect = false;
            this.dataGridViewServersList.Name = "dataGridViewServersList";
            this.dataGridViewServersList.ReadOnly = true;
            this.dataGridViewServersList.RowHeadersBorderStyle = global::System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewServersList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewServersList.RowHeadersVisible = false;
            dataGridViewCellStyle5.Font = new global::System.Drawing.Font("Segoe UI", 11F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = global::System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = global::System.Drawing.Color.FromArgb(209, ((int)(230)), (((int)(255))));
            dataGridViewCellStyle5.SelectionForeColor = global::System.Drawing.Color.Black;
            this.dataGridViewServersList.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewServersList.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewServersList.ShowCellErrors = false;
            this.dataGridViewServersList.ShowEditingIcon = false;
            this.dataGridViewServersList.ShowRowErrors = false;
            this.dataGridViewServersList.Size = new global::System.Drawing.Size(1250, 257);
            this.dataGridViewServersList.TabIndex = 2;
            this.dataGridViewServersList.CellDoubleClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewServersList_CellDoubleClick);
            this.dataGridViewServersList.CellMouseDown += new global::System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewServersList_CellMouseDown);
            this.dataGridViewServersList.SelectionChanged += new global::System.EventHandler(this.dataGridViewServersList_SelectionChanged);
            // 
            // ColumnEnabled
            // 
            this.ColumnEnabled.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ColumnEnabled.DataPropertyName = "Enabled";
            this.ColumnEnabled.FalseValue = "false";
            this.ColumnEnabled.HeaderText = "Enabled";
            this.ColumnEnabled.Name = "ColumnEnabled";
            this.ColumnEnabled.ReadOnly = true;
            this.ColumnEnabled.TrueValue = "true";
            this.ColumnEnabled.Visible = false;
            // 
            // ColumnState
            // 
            this.ColumnState.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ColumnState.HeaderText = "Status";
            this.ColumnState.Name = "ColumnState";
            this.ColumnState.ReadOnly = true;
            this.ColumnState.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnState.Width = 48;
            // 
            // ColumnType
            // 
            this.ColumnType.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnType.DataPropertyName = "TypeStr";
            this.ColumnType.HeaderText = "Type";
            this.ColumnType.Name = "ColumnType";
            this.ColumnType.ReadOnly = true;
            this.ColumnType.Width = 58;
            // 
            // ColumnHostname
            // 
            this.ColumnHostname.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnHostname.DataPropertyName = "Name";
            this.ColumnHostname.HeaderText = "Name";
            this.ColumnHostname.Name = "ColumnHostname";
            this.ColumnHostname.ReadOnly = true;
            // 
            // ColumnIP
            // 
            this.ColumnIP.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnIP.DataPropertyName = "Host";
            this.ColumnIP.HeaderText = "Host";
            this.ColumnIP.Name = "ColumnIP";
            this.ColumnIP.ReadOnly = true;
            this.ColumnIP.Width = 58;
            // 
            // ColumnDomain
            // 
            this.ColumnDomain.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnDomain.DataPropertyName = "Domain";
            this.ColumnDomain.HeaderText = "Domain Name";
            this.ColumnDomain.Name = "ColumnDomain";
            this.ColumnDomain.ReadOnly = true;
            // 
            // ColumnSite
            // 
            this.ColumnSite.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnSite.DataPropertyName = "Site";
            this.ColumnSite.HeaderText = "Site Name";
            this.ColumnSite.Name = "ColumnSite";
            this.ColumnSite.ReadOnly = true;
            // 
            // ColumnEventsSent
            // 
            this.ColumnEventsSent.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ColumnEventsSent.DataPropertyName = "AssocsCount";
            this.ColumnEventsSent.HeaderText = "Total Events Received";
            this.ColumnEventsSent.Name = "ColumnEventsSent";
            this.ColumnEventsSent.ReadOnly = true;
            this.ColumnEventsSent.Width = 141;
            // 
            // ColumnLastHourEvents
            // 
            this.ColumnLastHourEvents.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ColumnLastHourEvents.DataPropertyName = "AssocsLastHourCount";
            this.ColumnLastHourEvents.HeaderText = "Events in Last Hour";
            this.ColumnLastHourEvents.Name = "ColumnLastHourEvents";
            this.ColumnLastHourEvents.ReadOnly = true;
            this.ColumnLastHourEvents.Width = 101;
            // 
            // ColumnLastMinuteEvents
            // 
            this.ColumnLastMinuteEvents.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ColumnLastMinuteEvents.DataPropertyName = "AssocsLastMinuteCount";
            this.ColumnLastMinuteEvents.HeaderText = "Events in Last Minute";
            this.ColumnLastMinuteEvents.Name = "ColumnLastMinuteEvents";
            this.ColumnLastMinuteEvents.ReadOnly = true;
            this.ColumnLastMinuteEvents.Width = 101;
            // 
            // ColumnLastEventTime
            // 
            this.ColumnLastEventTime.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ColumnLastEventTime.DataPropertyName = "DateLastEventStr";
            this.ColumnLastEventTime.HeaderText = "Last Event Send Time";
            this.ColumnLastEventTime.Name = "ColumnLastEventTime";
            this.ColumnLastEventTime.ReadOnly = true;
            this.ColumnLastEventTime.Width = 113;
            // 
            // ColumnStatus
            // 
            this.ColumnStatus.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnStatus.DataPropertyName = "ErrDesc";
            this.ColumnStatus.HeaderText = "Status Description";
            this.ColumnStatus.Name = "ColumnStatus";
            this.ColumnStatus.ReadOnly = true;
            this.ColumnStatus.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnStatus.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnComment
            // 
            this.ColumnComment.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnComment.DataPropertyName = "Comment";
            this.ColumnComment.HeaderText = "Comment";
            this.ColumnComment.Name = "ColumnComment";
            this.ColumnComment.ReadOnly = true;
            // 
            // contextMenuStripServerActions
            // 
            this.contextMenuStripServerActions.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.editToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.contextMenuStripServerActions.Name = "contextMenuStrip1";
            this.contextMenuStripServerActions.Size = new global::System.Drawing.Size(108, 70);
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.domainToolStripMenuItem,
            this.toolStripSeparator2,
            this.activeDirectoryToolStripMenuItem,
            this.iSEToolStripMenuItem,
            this.syslogToolStripMenuItem1,
            this.eDirectoryToolStripMenuItem});
            this.newToolStripMenuItem.Image = global::IDCollectorGUI.Properties.Resources._new;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new global::System.Drawing.Size(107, 22);
            this.newToolStripMenuItem.Text = "New";
            // 
            // domainToolStripMenuItem
            // 
            this.domainToolStripMenuItem.Name = "domainToolStripMenuItem";
            this.domainToolStripMenuItem.Size = new global::System.Drawing.Size(158, 22);
            this.domainToolStripMenuItem.Text = "Domain";
            this.domainToolStripMenuItem.Click += new global::System.EventHandler(this.toolStripMenuItemDomain_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new global::System.Drawing.Size(155, 6);
            // 
            // activeDirectoryToolStripMenuItem
            // 
            this.activeDirectoryToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.addManuallyToolStripMenuItem1,
            this.fetchAutomaticallyToolStripMenuItem1});
            this.activeDirectoryToolStripMenuItem.Name = "activeDirectoryToolStripMenuItem";
            this.activeDirectoryToolStripMenuItem.Size = new global::System.Drawing.Size(158, 22);
            this.activeDirectoryToolStripMenuItem.Text = "Active Directory";
            // 
            // addManuallyToolStripMenuItem1
            // 
            this.addManuallyToolStripMenuItem1.Name = "addManuallyToolStripMenuItem1";
            this.addManuallyToolStripMenuItem1.Size = new global::System.Drawing.Size(180, 22);
            this.addManuallyToolStripMenuItem1.Text = "Add Manually";
            this.addManuallyToolStripMenuItem1.Click += new global::System.EventHandler(this.toolStripMenuItemManualAD_Click);
            // 
            // fetchAutomaticallyToolStripMenuItem1
            // 
            this.fetchAutomaticallyToolStripMenuItem1.Name = "fetchAutomaticallyToolStripMenuItem1";
            this.fetchAutomaticallyToolStripMenuItem1.Size = new global::System.Drawing.Size(180, 22);
            this.fetchAutomaticallyToolStripMenuItem1.Text = "Fetch Automatically";
            this.fetchAutomaticallyToolStripMenuItem1.Click += new global::System.EventHandler(this.toolStripMenuItemAutoAD_Click);
            // 
            // iSEToolStripMenuItem
            // 
            this.iSEToolStripMenuItem.Name = "iSEToolStripMenuItem";
            this.iSEToolStripMenuItem.Size = new global::System.Drawing.Size(158, 22);
            this.iSEToolStripMenuItem.Text = "Cisco ISE";
            this.iSEToolStripMenuItem.Click += new global::System.EventHandler(this.toolStripMenuItemISE_Click);
            // 
            // syslogToolStripMenuItem1
            // 
            this.syslogToolStripMenuItem1.Name = "syslogToolStripMenuItem1";
            this.syslogToolStripMenuItem1.Size = new global::System.Drawing.Size(158, 22);
            this.syslogToolStripMenuItem1.Text = "Syslog";
            this.syslogToolStripMenuItem1.Click += new global::System.EventHandler(this.syslogToolStripMenuItem_Click);
            // 
            // eDirectoryToolStripMenuItem
            // 
            this.eDirectoryToolStripMenuItem.Name = "eDirectoryToolStripMenuItem";
            this.eDirectoryToolStripMenuItem.Size = new global::System.Drawing.Size(158, 22);
            this.eDirectoryToolStripMenuItem.Text = "eDirectory";
            this.eDirectoryToolStripMenuItem.Click += new global::System.EventHandler(this.toolStripMenuItemeDirectory_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Image = global::IDCollectorGUI.Properties.Resources.edit;
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new global::System.Drawing.Size(107, 22);
            this.editToolStripMenuItem.Text = "Edit";
            this.editToolStripMenuItem.Click += new global::System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::IDCollectorGUI.Properties.Resources.delete;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new global::System.Drawing.Size(107, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new global::System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // contextMenuStripNewSource
            // 
            this.contextMenuStripNewSource.BackColor = global::System.Drawing.Color.FromArgb(243, ((int)(244)), (((int)(246))));
            this.contextMenuStripNewSource.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
            this.contextMenuStripNewSource.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDomain,
            this.toolStripSeparator1,
            this.toolStripMenuItemAD,
            this.toolStripMenuItemISE,
            this.syslogToolStripMenuItem,
            this.toolStripMenuItemeDirectory});
            this.contextMenuStripNewSource.Name = "contextMenuStripNewSource";
            this.contextMenuStripNewSource.ShowImageMargin = false;
            this.contextMenuStripNewSource.Size = new global::System.Drawing.Size(134, 120);
            // 
            // toolStripMenuItemDomain
            // 
            this.toolStripMenuItemDomain.Name = "toolStripMenuItemDomain";
            this.toolStripMenuItemDomain.Size = new global::System.Drawing.Size(133, 22);
            this.toolStripMenuItemDomain.Text = "Domain";
            this.toolStripMenuItemDomain.Click += new global::System.EventHandler(this.toolStripMenuItemDomain_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new global::System.Drawing.Size(130, 6);
            // 
            // toolStripMenuItemAD
            // 
            this.toolStripMenuItemAD.DropDown = this.contextMenuStripNewAD;
            this.toolStripMenuItemAD.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
            this.toolStripMenuItemAD.Name = "toolStripMenuItemAD";
            this.toolStripMenuItemAD.Size = new global::System.Drawing.Size(133, 22);
            this.toolStripMenuItemAD.Text = "Active Directory";
            // 
            // contextMenuStripNewAD
            // 
            this.contextMenuStripNewAD.BackColor = global::System.Drawing.Color.FromArgb(243, ((int)(244)), (((int)(246))));
            this.contextMenuStripNewAD.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
            this.contextMenuStripNewAD.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.addManuallyToolStripMenuItem,
            this.fetchAutomaticallyToolStripMenuItem});
            this.contextMenuStripNewAD.Name = "contextMenuStripNewAD";
            this.contextMenuStripNewAD.OwnerItem = this.toolStripMenuItemAD;
            this.contextMenuStripNewAD.ShowImageMargin = false;
            this.contextMenuStripNewAD.Size = new global::System.Drawing.Size(156, 48);
            // 
            // addManuallyToolStripMenuItem
            // 
            this.addManuallyToolStripMenuItem.Name = "addManuallyToolStripMenuItem";
            this.addManuallyToolStripMenuItem.Size = new global::System.Drawing.Size(155, 22);
            this.addManuallyToolStripMenuItem.Text = "Add Manually";
            this.addManuallyToolStripMenuItem.Click += new global::System.EventHandler(this.toolStripMenuItemManualAD_Click);
            // 
            // fetchAutomaticallyToolStripMenuItem
            // 
            this.fetchAutomaticallyToolStripMenuItem.Name = "fetchAutomaticallyToolStripMenuItem";
            this.fetchAutomaticallyToolStripMenuItem.Size = new global::System.Drawing.Size(155, 22);
            this.fetchAutomaticallyToolStripMenuItem.Text = "Fetch Automatically";
            this.fetchAutomaticallyToolStripMenuItem.Click += new global::System.EventHandler(this.toolStripMenuItemAutoAD_Click);
            // 
            // toolStripMenuItemISE
            // 
            this.toolStripMenuItemISE.Name = "toolStripMenuItemISE";
            this.toolStripMenuItemISE.Size = new global::System.Drawing.Size(133, 22);
            this.toolStripMenuItemISE.Text = "Cisco ISE";
            this.toolStripMenuItemISE.Click += new global::System.EventHandler(this.toolStripMenuItemISE_Click);
            // 
            // syslogToolStripMenuItem
            // 
            this.syslogToolStripMenuItem.Name = "syslogToolStripMenuItem";
            this.syslogToolStripMenuItem.Size = new global::System.Drawing.Size(133, 22);
            this.syslogToolStripMenuItem.Text = "Syslog";
            this.syslogToolStripMenuItem.Click += new global::System.EventHandler(this.syslogToolStripMenuItem_Click);
            // 
            // toolStripMenuItemeDirectory
            // 
            this.toolStripMenuItemeDirectory.Name = "toolStripMenuItemeDirectory";
            this.toolStripMenuItemeDirectory.Size = new global::System.Drawing.Size(133, 22);
            this.toolStripMenuItemeDirectory.Text = "eDirectory";
            this.toolStripMenuItemeDirectory.Click += new global::System.EventHandler(this.toolStripMenuItemeDirectory_Click);
            // 
            // groupBoxGateway
            // 
            this.groupBoxGateway.Controls.Add(this.panelSourceInfo);
            this.groupBoxGateway.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBoxGateway.Font = new global::System.Drawing.Font("Segoe UI", 14F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.groupBoxGateway.ForeColor = global::System.Drawing.Color.FromArgb(52, ((int)(116)), (((int)(197))));
            this.groupBoxGateway.Location = new global::System.Drawing.Point(0, 0);
            this.groupBoxGateway.Name = "groupBoxGateway";
            this.groupBoxGateway.Size = new global::System.Drawing.Size(1250, 318);
            this.groupBoxGateway.TabIndex = 7;
            this.groupBoxGateway.TabStop = false;
            this.groupBoxGateway.Text = "Source Info";
            // 
            // panelSourceInfo
            // 
            this.panelSourceInfo.AutoScroll = true;
            this.panelSourceInfo.Controls.Add(this.panelISESpecialAttr);
            this.panelSourceInfo.Controls.Add(this.panelADSpecialAttr);
            this.panelSourceInfo.Controls.Add(this.label2);
            this.panelSourceInfo.Controls.Add(this.label1);
            this.panelSourceInfo.Controls.Add(this.labelCommentData);
            this.panelSourceInfo.Controls.Add(this.labelSiteNameData);
            this.panelSourceInfo.Controls.Add(this.labelSiteName);
            this.panelSourceInfo.Controls.Add(this.labelGroupBoxSplitter1);
            this.panelSourceInfo.Controls.Add(this.labelLastEventTimeData);
            this.panelSourceInfo.Controls.Add(this.labelLastMinuteEventsData);
            this.panelSourceInfo.Controls.Add(this.labelLastHourEventsData);
            this.panelSourceInfo.Controls.Add(this.labelTotalEventsSentData);
            this.panelSourceInfo.Controls.Add(this.labelStateDescriptionData);
            this.panelSourceInfo.Controls.Add(this.labelHostnameData);
            this.panelSourceInfo.Controls.Add(this.labelStateData);
            this.panelSourceInfo.Controls.Add(this.labelIPAddressData);
            this.panelSourceInfo.Controls.Add(this.labelTypeData);
            this.panelSourceInfo.Controls.Add(this.labelComment);
            this.panelSourceInfo.Controls.Add(this.labelLastMinuteEvents);
            this.panelSourceInfo.Controls.Add(this.labelLastEventTime);
            this.panelSourceInfo.Controls.Add(this.labelLastHourEvents);
            this.panelSourceInfo.Controls.Add(this.labelTotalEventsSent);
            this.panelSourceInfo.Controls.Add(this.labelStateDescription);
            this.panelSourceInfo.Controls.Add(this.labelIPAddress);
            this.panelSourceInfo.Controls.Add(this.labelHostname);
            this.panelSourceInfo.Controls.Add(this.labelState);
            this.panelSourceInfo.Controls.Add(this.labelType);
            this.panelSourceInfo.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panelSourceInfo.Location = new global::System.Drawing.Point(3, 22);
            this.panelSourceInfo.Name = "panelSourceInfo";
            this.panelSourceInfo.Size = new global::System.Drawing.Size(1244, 293);
            this.panelSourceInfo.TabIndex = 0;
            // 
            // panelISESpecialAttr
            // 
            this.panelISESpecialAttr.AutoScroll = true;
            this.panelISESpecialAttr.Controls.Add(this.labelClientCertFile);
            this.panelISESpecialAttr.Controls.Add(this.labelClientMachineName);
            this.panelISESpecialAttr.Controls.Add(this.labelServerCertFile);
            this.panelISESpecialAttr.Controls.Add(this.labelClientMachineNameData);
            this.panelISESpecialAttr.Controls.Add(this.labelClientCertFileData);
            this.panelISESpecialAttr.Controls.Add(this.labelServerCertFileData);
            this.panelISESpecialAttr.Location = new global::System.Drawing.Point(762, 23);
            this.panelISESpecialAttr.Name = "panelISESpecialAttr";
            this.panelISESpecialAttr.Size = new global::System.Drawing.Size(402, 237);
            this.panelISESpecialAttr.TabIndex = 54;
            this.panelISESpecialAttr.Visible = false;
            // 
            // labelClientCertFile
            // 
            this.labelClientCertFile.AutoSize = true;
            this.labelClientCertFile.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelClientCertFile.ForeColor = global::System.Drawing.Color.FromArgb(124, ((int)(124)), (((int)(124))));
            this.labelClientCertFile.Location = new global::System.Drawing.Point(3, 100);
            this.labelClientCertFile.Name = "labelClientCertFile";
            this.labelClientCertFile.Size = new global::System.Drawing.Size(116, 15);
            this.labelClientCertFile.TabIndex = 4;
            this.labelClientCertFile.Text = "Client Certificate File";
            // 
            // labelClientMachineName
            // 
            this.labelClientMachineName.AutoSize = true;
            this.labelClientMachineName.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelClientMachineName.ForeColor = global::System.Drawing.Color.FromArgb(124, ((int)(124)), (((int)(124))));
            this.labelClientMachineName.Location = new global::System.Drawing.Point(4, 6);
            this.labelClientMachineName.Name = "labelClientMachineName";
            this.labelClientMachineName.Size = new global::System.Drawing.Size(122, 15);
            this.labelClientMachineName.TabIndex = 4;
            this.labelClientMachineName.Text = "Client Machine Name";
            // 
            // labelServerCertFile
            // 
            this.labelServerCertFile.AutoSize = true;
            this.labelServerCertFile.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelServerCertFile.ForeColor = global::System.Drawing.Color.FromArgb(124, ((int)(124)), (((int)(124))));
            this.labelServerCertFile.Location = new global::System.Drawing.Point(3, 53);
            this.labelServerCertFile.Name = "labelServerCertFile";
            this.labelServerCertFile.Size = new global::System.Drawing.Size(117, 15);
            this.labelServerCertFile.TabIndex = 4;
            this.labelServerCertFile.Text = "Server Certificate File";
            // 
            // labelClientMachineNameData
            // 
            this.labelClientMachineNameData.AutoSize = true;
            this.labelClientMachineNameData.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelClientMachineNameData.ForeColor = global::System.Drawing.Color.Black;
            this.labelClientMachineNameData.Location = new global::System.Drawing.Point(5, 25);
            this.labelClientMachineNameData.Name = "labelClientMachineNameData";
            this.labelClientMachineNameData.Size = new global::System.Drawing.Size(36, 15);
            this.labelClientMachineNameData.TabIndex = 16;
            this.labelClientMachineNameData.Text = "None";
            // 
            // labelClientCertFileData
            // 
            this.labelClientCertFileData.AutoSize = true;
            this.labelClientCertFileData.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelClientCertFileData.ForeColor = global::System.Drawing.Color.Black;
            this.labelClientCertFileData.Location = new global::System.Drawing.Point(4, 119);
            this.labelClientCertFileData.Name = "labelClientCertFileData";
            this.labelClientCertFileData.Size = new global::System.Drawing.Size(36, 15);
            this.labelClientCertFileData.TabIndex = 16;
            this.labelClientCertFileData.Text = "None";
            // 
            // labelServerCertFileData
            // 
            this.labelServerCertFileData.AutoSize = true;
            this.labelServerCertFileData.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelServerCertFileData.ForeColor = global::System.Drawing.Color.Black;
            this.labelServerCertFileData.Location = new global::System.Drawing.Point(4, 72);
            this.labelServerCertFileData.Name = "labelServerCertFileData";
            this.labelServerCertFileData.Size = new global::System.Drawing.Size(36, 15);
            this.labelServerCertFileData.TabIndex = 16;
            this.labelServerCertFileData.Text = "None";
            // 
            // panelADSpecialAttr
            // 
            this.panelADSpecialAttr.Controls.Add(this.labelEventsCollector);
            this.panelADSpecialAttr.Controls.Add(this.labelDomainName);
            this.panelADSpecialAttr.Controls.Add(this.labelEventsCollectorData);
            this.panelADSpecialAttr.Controls.Add(this.labelDomainNameData);
            this.panelADSpecialAttr.Location = new global::System.Drawing.Point(763, 23);
            this.panelADSpecialAttr.Name = "panelADSpecialAttr";
            this.panelADSpecialAttr.Size = new global::System.Drawing.Size(402, 237);
            this.panelADSpecialAttr.TabIndex = 53;
            // 
            // labelEventsCollector
            // 
            this.labelEventsCollector.AutoSize = true;
            this.labelEventsCollector.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelEventsCollector.ForeColor = global::System.Drawing.Color.FromArgb(124, ((int)(124)), (((int)(124))));
            this.labelEventsCollector.Location = new global::System.Drawing.Point(6, 53);
            this.labelEventsCollector.Name = "labelEventsCollector";
            this.labelEventsCollector.Size = new global::System.Drawing.Size(185, 15);
            this.labelEventsCollector.TabIndex = 4;
            this.labelEventsCollector.Text = "Is Forwarded Events Log Collector";
            // 
            // labelDomainName
            // 
            this.labelDomainName.AutoSize = true;
            this.labelDomainName.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelDomainName.ForeColor = global::System.Drawing.Color.FromArgb(124, ((int)(124)), (((int)(124))));
            this.labelDomainName.Location = new global::System.Drawing.Point(6, 6);
            this.labelDomainName.Name = "labelDomainName";
            this.labelDomainName.Size = new global::System.Drawing.Size(84, 15);
            this.labelDomainName.TabIndex = 4;
            this.labelDomainName.Text = "Domain Name";
            // 
            // labelEventsCollectorData
            // 
            this.labelEventsCollectorData.AutoSize = true;
            this.labelEventsCollectorData.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelEventsCollectorData.ForeColor = global::System.Drawing.Color.Black;
            this.labelEventsCollectorData.Location = new global::System.Drawing.Point(7, 72);
            this.labelEventsCollectorData.Name = "labelEventsCollectorData";
            this.labelEventsCollectorData.Size = new global::System.Drawing.Size(36, 15);
            this.labelEventsCollectorData.TabIndex = 16;
            this.labelEventsCollectorData.Text = "None";
            // 
            // labelDomainNameData
            // 
            this.labelDomainNameData.AutoSize = true;
            this.labelDomainNameData.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelDomainNameData.ForeColor = global::System.Drawing.Color.Black;
            this.labelDomainNameData.Location = new global::System.Drawing.Point(7, 25);
            this.labelDomainNameData.Name = "labelDomainNameData";
            this.labelDomainNameData.Size = new global::System.Drawing.Size(36, 15);
            this.labelDomainNameData.TabIndex = 16;
            this.labelDomainNameData.Text = "None";
            // 
            // label2
            // 
            this.label2.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left))));
            this.label2.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new global::System.Drawing.Point(714, 21);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(1, 250);
            this.label2.TabIndex = 52;
            // 
            // label1
            // 
            this.label1.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left))));
            this.label1.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new global::System.Drawing.Point(494, 21);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(1, 250);
            this.label1.TabIndex = 51;
            // 
            // labelCommentData
            // 
            this.labelCommentData.AutoSize = true;
            this.labelCommentData.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelCommentData.ForeColor = global::System.Drawing.Color.Black;
            this.labelCommentData.Location = new global::System.Drawing.Point(81, 98);
            this.labelCommentData.MaximumSize = new global::System.Drawing.Size(180, 15);
            this.labelCommentData.Name = "labelCommentData";
            this.labelCommentData.Size = new global::System.Drawing.Size(36, 15);
            this.labelCommentData.TabIndex = 50;
            this.labelCommentData.Text = "None";
            // 
            // labelSiteNameData
            // 
            this.labelSiteNameData.AutoSize = true;
            this.labelSiteNameData.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelSiteNameData.ForeColor = global::System.Drawing.Color.Black;
            this.labelSiteNameData.Location = new global::System.Drawing.Point(80, 194);
            this.labelSiteNameData.MaximumSize = new global::System.Drawing.Size(180, 15);
            this.labelSiteNameData.Name = "labelSiteNameData";
            this.labelSiteNameData.Size = new global::System.Drawing.Size(36, 15);
            this.labelSiteNameData.TabIndex = 49;
            this.labelSiteNameData.Text = "None";
            // 
            // labelSiteName
            // 
            this.labelSiteName.AutoSize = true;
            this.labelSiteName.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelSiteName.ForeColor = global::System.Drawing.Color.FromArgb(124, ((int)(124)), (((int)(124))));
            this.labelSiteName.Location = new global::System.Drawing.Point(80, 175);
            this.labelSiteName.Name = "labelSiteName";
            this.labelSiteName.Size = new global::System.Drawing.Size(61, 15);
            this.labelSiteName.TabIndex = 48;
            this.labelSiteName.Text = "Site Name";
            // 
            // labelGroupBoxSplitter1
            // 
            this.labelGroupBoxSplitter1.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left))));
            this.labelGroupBoxSplitter1.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelGroupBoxSplitter1.Location = new global::System.Drawing.Point(260, 21);
            this.labelGroupBoxSplitter1.Name = "labelGroupBoxSplitter1";
            this.labelGroupBoxSplitter1.Size = new global::System.Drawing.Size(1, 250);
            this.labelGroupBoxSplitter1.TabIndex = 47;
            // 
            // labelLastEventTimeData
            // 
            this.labelLastEventTimeData.AutoSize = true;
            this.labelLastEventTimeData.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelLastEventTimeData.ForeColor = global::System.Drawing.Color.Black;
            this.labelLastEventTimeData.Location = new global::System.Drawing.Point(548, 194);
            this.labelLastEventTimeData.Name = "labelLastEventTimeData";
            this.labelLastEventTimeData.Size = new global::System.Drawing.Size(36, 15);
            this.labelLastEventTimeData.TabIndex = 43;
            this.labelLastEventTimeData.Text = "None";
            // 
            // labelLastMinuteEventsData
            // 
            this.labelLastMinuteEventsData.AutoSize = true;
            this.labelLastMinuteEventsData.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelLastMinuteEventsData.ForeColor = global::System.Drawing.Color.Black;
            this.labelLastMinuteEventsData.Location = new global::System.Drawing.Point(549, 144);
            this.labelLastMinuteEventsData.Name = "labelLastMinuteEventsData";
            this.labelLastMinuteEventsData.Size = new global::System.Drawing.Size(36, 15);
            this.labelLastMinuteEventsData.TabIndex = 42;
            this.labelLastMinuteEventsData.Text = "None";
            // 
            // labelLastHourEventsData
            // 
            this.labelLastHourEventsData.AutoSize = true;
            this.labelLastHourEventsData.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelLastHourEventsData.ForeColor = global::System.Drawing.Color.Black;
            this.labelLastHourEventsData.Location = new global::System.Drawing.Point(550, 95);
            this.labelLastHourEventsData.Name = "labelLastHourEventsData";
            this.labelLastHourEventsData.Size = new global::System.Drawing.Size(36, 15);
            this.labelLastHourEventsData.TabIndex = 44;
            this.labelLastHourEventsData.Text = "None";
            // 
            // labelTotalEventsSentData
            // 
            this.labelTotalEventsSentData.AutoSize = true;
            this.labelTotalEventsSentData.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelTotalEventsSentData.ForeColor = global::System.Drawing.Color.Black;
            this.labelTotalEventsSentData.Location = new global::System.Drawing.Point(549, 47);
            this.labelTotalEventsSentData.Name = "labelTotalEventsSentData";
            this.labelTotalEventsSentData.Size = new global::System.Drawing.Size(36, 15);
            this.labelTotalEventsSentData.TabIndex = 46;
            this.labelTotalEventsSentData.Text = "None";
            // 
            // labelStateDescriptionData
            // 
            this.labelStateDescriptionData.AutoSize = true;
            this.labelStateDescriptionData.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelStateDescriptionData.ForeColor = global::System.Drawing.Color.Black;
            this.labelStateDescriptionData.Location = new global::System.Drawing.Point(309, 95);
            this.labelStateDescriptionData.MaximumSize = new global::System.Drawing.Size(200, 15);
            this.labelStateDescriptionData.Name = "labelStateDescriptionData";
            this.labelStateDescriptionData.Size = new global::System.Drawing.Size(36, 15);
            this.labelStateDescriptionData.TabIndex = 45;
            this.labelStateDescriptionData.Text = "None";
            // 
            // labelHostnameData
            // 
            this.labelHostnameData.AutoSize = true;
            this.labelHostnameData.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelHostnameData.ForeColor = global::System.Drawing.Color.Black;
            this.labelHostnameData.Location = new global::System.Drawing.Point(80, 47);
            this.labelHostnameData.MaximumSize = new global::System.Drawing.Size(180, 15);
            this.labelHostnameData.Name = "labelHostnameData";
            this.labelHostnameData.Size = new global::System.Drawing.Size(36, 15);
            this.labelHostnameData.TabIndex = 41;
            this.labelHostnameData.Text = "None";
            // 
            // labelStateData
            // 
            this.labelStateData.AutoSize = true;
            this.labelStateData.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelStateData.ForeColor = global::System.Drawing.Color.Black;
            this.labelStateData.Location = new global::System.Drawing.Point(309, 47);
            this.labelStateData.Name = "labelStateData";
            this.labelStateData.Size = new global::System.Drawing.Size(36, 15);
            this.labelStateData.TabIndex = 38;
            this.labelStateData.Text = "None";
            // 
            // labelIPAddressData
            // 
            this.labelIPAddressData.AutoSize = true;
            this.labelIPAddressData.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelIPAddressData.ForeColor = global::System.Drawing.Color.Black;
            this.labelIPAddressData.Location = new global::System.Drawing.Point(80, 144);
            this.labelIPAddressData.Name = "labelIPAddressData";
            this.labelIPAddressData.Size = new global::System.Drawing.Size(36, 15);
            this.labelIPAddressData.TabIndex = 39;
            this.labelIPAddressData.Text = "None";
            // 
            // labelTypeData
            // 
            this.labelTypeData.AutoSize = true;
            this.labelTypeData.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelTypeData.ForeColor = global::System.Drawing.Color.Black;
            this.labelTypeData.Location = new global::System.Drawing.Point(309, 145);
            this.labelTypeData.Name = "labelTypeData";
            this.labelTypeData.Size = new global::System.Drawing.Size(36, 15);
            this.labelTypeData.TabIndex = 40;
            this.labelTypeData.Text = "None";
            // 
            // labelComment
            // 
            this.labelComment.AutoSize = true;
            this.labelComment.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelComment.ForeColor = global::System.Drawing.Color.FromArgb(124, ((int)(124)), (((int)(124))));
            this.labelComment.Location = new global::System.Drawing.Point(81, 79);
            this.labelComment.Name = "labelComment";
            this.labelComment.Size = new global::System.Drawing.Size(61, 15);
            this.labelComment.TabIndex = 32;
            this.labelComment.Text = "Comment";
            // 
            // labelLastMinuteEvents
            // 
            this.labelLastMinuteEvents.AutoSize = true;
            this.labelLastMinuteEvents.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelLastMinuteEvents.ForeColor = global::System.Drawing.Color.FromArgb(124, ((int)(124)), (((int)(124))));
            this.labelLastMinuteEvents.Location = new global::System.Drawing.Point(548, 125);
            this.labelLastMinuteEvents.Name = "labelLastMinuteEvents";
            this.labelLastMinuteEvents.Size = new global::System.Drawing.Size(119, 15);
            this.labelLastMinuteEvents.TabIndex = 33;
            this.labelLastMinuteEvents.Text = "Events In Last Minute";
            // 
            // labelLastEventTime
            // 
            this.labelLastEventTime.AutoSize = true;
            this.labelLastEventTime.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelLastEventTime.ForeColor = global::System.Drawing.Color.FromArgb(124, ((int)(124)), (((int)(124))));
            this.labelLastEventTime.Location = new global::System.Drawing.Point(548, 175);
            this.labelLastEventTime.Name = "labelLastEventTime";
            this.labelLastEventTime.Size = new global::System.Drawing.Size(118, 15);
            this.labelLastEventTime.TabIndex = 31;
            this.labelLastEventTime.Text = "Last Event Send Time";
            // 
            // labelLastHourEvents
            // 
            this.labelLastHourEvents.AutoSize = true;
            this.labelLastHourEvents.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelLastHourEvents.ForeColor = global::System.Drawing.Color.FromArgb(124, ((int)(124)), (((int)(124))));
            this.labelLastHourEvents.Location = new global::System.Drawing.Point(549, 76);
            this.labelLastHourEvents.Name = "labelLastHourEvents";
            this.labelLastHourEvents.Size = new global::System.Drawing.Size(108, 15);
            this.labelLastHourEvents.TabIndex = 34;
            this.labelLastHourEvents.Text = "Events In Last Hour";
            // 
            // labelTotalEventsSent
            // 
            this.labelTotalEventsSent.AutoSize = true;
            this.labelTotalEventsSent.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelTotalEventsSent.ForeColor = global::System.Drawing.Color.FromArgb(124, ((int)(124)), (((int)(124))));
            this.labelTotalEventsSent.Location = new global::System.Drawing.Point(548, 29);
            this.labelTotalEventsSent.Name = "labelTotalEventsSent";
            this.labelTotalEventsSent.Size = new global::System.Drawing.Size(95, 15);
            this.labelTotalEventsSent.TabIndex = 37;
            this.labelTotalEventsSent.Text = "Total Events Sent";
            // 
            // labelStateDescription
            // 
            this.labelStateDescription.AutoSize = true;
            this.labelStateDescription.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelStateDescription.ForeColor = global::System.Drawing.Color.FromArgb(124, ((int)(124)), (((int)(124))));
            this.labelStateDescription.Location = new global::System.Drawing.Point(308, 78);
            this.labelStateDescription.Name = "labelStateDescription";
            this.labelStateDescription.Size = new global::System.Drawing.Size(102, 15);
            this.labelStateDescription.TabIndex = 30;
            this.labelStateDescription.Text = "Status Description";
            // 
            // labelIPAddress
            // 
            this.labelIPAddress.AutoSize = true;
            this.labelIPAddress.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelIPAddress.ForeColor = global::System.Drawing.Color.FromArgb(124, ((int)(124)), (((int)(124))));
            this.labelIPAddress.Location = new global::System.Drawing.Point(81, 127);
            this.labelIPAddress.Name = "labelIPAddress";
            this.labelIPAddress.Size = new global::System.Drawing.Size(32, 15);
            this.labelIPAddress.TabIndex = 29;
            this.labelIPAddress.Text = "Host";
            // 
            // labelHostname
            // 
            this.labelHostname.AutoSize = true;
            this.labelHostname.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelHostname.ForeColor = global::System.Drawing.Color.FromArgb(124, ((int)(124)), (((int)(124))));
            this.labelHostname.Location = new global::System.Drawing.Point(80, 29);
            this.labelHostname.Name = "labelHostname";
            this.labelHostname.Size = new global::System.Drawing.Size(62, 15);
            this.labelHostname.TabIndex = 36;
            this.labelHostname.Text = "Hostname";
            // 
            // labelState
            // 
            this.labelState.AutoSize = true;
            this.labelState.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelState.ForeColor = global::System.Drawing.Color.FromArgb(124, ((int)(124)), (((int)(124))));
            this.labelState.Location = new global::System.Drawing.Point(309, 29);
            this.labelState.Name = "labelState";
            this.labelState.Size = new global::System.Drawing.Size(39, 15);
            this.labelState.TabIndex = 35;
            this.labelState.Text = "Status";
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelType.ForeColor = global::System.Drawing.Color.FromArgb(124, ((int)(124)), (((int)(124))));
            this.labelType.Location = new global::System.Drawing.Point(310, 127);
            this.labelType.Name = "labelType";
            this.labelType.Size = new global::System.Drawing.Size(31, 15);
            this.labelType.TabIndex = 28;
            this.labelType.Tag = "Add Gateway";
            this.labelType.Text = "Type";
            // 
            // timerUIUpdater
            // 
            this.timerUIUpdater.Interval = 500;
            this.timerUIUpdater.Tick += new global::System.EventHandler(this.timerUIUpdater_Tick);
            // 
            // checkBoxFilter
            // 
            this.checkBoxFilter.Appearance = global::System.Windows.Forms.Appearance.Button;
            this.checkBoxFilter.FlatAppearance.BorderColor = global::System.Drawing.Color.FromArgb(186, ((int)(211)), (((int)(239))));
            this.checkBoxFilter.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.FromArgb(255, ((int)(242)), (((int)(179))));
            this.checkBoxFilter.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.FromArgb(211, ((int)(215)), (((int)(217))));
            this.checkBoxFilter.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.FromArgb(230, ((int)(242)), (((int)(255))));
            this.checkBoxFilter.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxFilter.Image = global::IDCollectorGUI.Properties.Resources.filter;
            this.checkBoxFilter.Location = new global::System.Drawing.Point(819, 4);
            this.checkBoxFilter.Name = "checkBoxFilter";
            this.checkBoxFilter.Size = new global::System.Drawing.Size(29, 22);
            this.checkBoxFilter.TabIndex = 7;
            this.toolTip.SetToolTip(this.checkBoxFilter, "Filter Sources List");
            this.checkBoxFilter.UseVisualStyleBackColor = true;
            this.checkBoxFilter.CheckedChanged += new global::System.EventHandler(this.checkBoxFilter_CheckedChanged);
            // 
            // buttonNewServer
            // 
            this.buttonNewServer.AccessibleRole = global::System.Windows.Forms.AccessibleRole.DropList;
            this.buttonNewServer.FlatAppearance.BorderColor = global::System.Drawing.Color.FromArgb(243, ((int)(244)), (((int)(246))));
            this.buttonNewServer.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.FromArgb(211, ((int)(215)), (((int)(217))));
            this.buttonNewServer.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.FromArgb(230, ((int)(242)), (((int)(255))));
            this.buttonNewServer.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.buttonNewServer.ForeColor = global::System.Drawing.Color.FromArgb(243, ((int)(244)), (((int)(246))));
            this.buttonNewServer.Image = global::IDCollectorGUI.Properties.Resources._new;
            this.buttonNewServer.Location = new global::System.Drawing.Point(4, 3);
            this.buttonNewServer.Name = "buttonNewServer";
            this.buttonNewServer.Size = new global::System.Drawing.Size(24, 24);
            this.buttonNewServer.TabIndex = 0;
            this.toolTip.SetToolTip(this.buttonNewServer, "New Source");
            this.buttonNewServer.UseVisualStyleBackColor = true;
            this.buttonNewServer.Click += new global::System.EventHandler(this.buttonNewServer_Click_1);
            this.buttonNewServer.MouseLeave += new global::System.EventHandler(this.toolbarButton_MouseLeave);
            this.buttonNewServer.MouseHover += new global::System.EventHandler(this.toolbarButton_MouseHover);
            // 
            // buttonEditServer
            // 
            this.buttonEditServer.FlatAppearance.BorderColor = global::System.Drawing.Color.FromArgb(243, ((int)(244)), (((int)(246))));
            this.buttonEditServer.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.FromArgb(211, ((int)(215)), (((int)(217))));
            this.buttonEditServer.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.FromArgb(230, ((int)(242)), (((int)(255))));
            this.buttonEditServer.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.buttonEditServer.ForeColor = global::System.Drawing.Color.FromArgb(243, ((int)(244)), (((int)(246))));
            this.buttonEditServer.Image = global::IDCollectorGUI.Properties.Resources.edit;
            this.buttonEditServer.Location = new global::System.Drawing.Point(31, 3);
            this.buttonEditServer.Name = "buttonEditServer";
            this.buttonEditServer.Size = new global::System.Drawing.Size(24, 24);
            this.buttonEditServer.TabIndex = 1;
            this.toolTip.SetToolTip(this.buttonEditServer, "Edit Source");
            this.buttonEditServer.UseVisualStyleBackColor = true;
            this.buttonEditServer.Click += new global::System.EventHandler(this.buttonEditServer_Click);
            this.buttonEditServer.MouseLeave += new global::System.EventHandler(this.toolbarButton_MouseLeave);
            this.buttonEditServer.MouseHover += new global::System.EventHandler(this.toolbarButton_MouseHover);
            // 
            // buttonDeleteServer
            // 
            this.buttonDeleteServer.FlatAppearance.BorderColor = global::System.Drawing.Color.FromArgb(243, ((int)(244)), (((int)(246))));
            this.buttonDeleteServer.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.FromArgb(211, ((int)(215)), (((int)(217))));
            this.buttonDeleteServer.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.FromArgb(230, ((int)(242)), (((int)(255))));
            this.buttonDeleteServer.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.buttonDeleteServer.ForeColor = global::System.Drawing.Color.FromArgb(243, ((int)(244)), (((int)(246))));
            this.buttonDeleteServer.Image = global::IDCollectorGUI.Properties.Resources.delete;
            this.buttonDeleteServer.Location = new global::System.Drawing.Point(58, 3);
            this.buttonDeleteServer.Name = "buttonDeleteServer";
            this.buttonDeleteServer.Size = new global::System.Drawing.Size(24, 24);
            this.buttonDeleteServer.TabIndex = 2;
            this.toolTip.SetToolTip(this.buttonDeleteServer, "Delete Source");
            this.buttonDeleteServer.UseVisualStyleBackColor = true;
            this.buttonDeleteServer.Click += new global::System.EventHandler(this.buttonDeleteServer_Click);
            this.buttonDeleteServer.MouseLeave += new global::System.EventHandler(this.toolbarButton_MouseLeave);
            this.buttonDeleteServer.MouseHover += new global::System.EventHandler(this.toolbarButton_MouseHover);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.tableLayoutPanel1);
            this.panelTop.Controls.Add(this.panelTitle);
            this.panelTop.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new global::System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new global::System.Drawing.Size(1250, 66);
            this.panelTop.TabIndex = 6;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 960F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panelFilter, 1, 0);
            this.tableLayoutPanel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new global::System.Drawing.Point(220, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new global::System.Drawing.Size(1030, 66);
            this.tableLayoutPanel1.TabIndex = 9;
            // 
            // panelFilter
            // 
            this.panelFilter.Controls.Add(this.labelNewADsDiscovered);
            this.panelFilter.Controls.Add(this.colorBorderPanel1);
            this.panelFilter.Controls.Add(this.panelActions);
            this.panelFilter.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panelFilter.Location = new global::System.Drawing.Point(38, 3);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new global::System.Drawing.Size(954, 60);
            this.panelFilter.TabIndex = 0;
            // 
            // labelNewADsDiscovered
            // 
            this.labelNewADsDiscovered.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.labelNewADsDiscovered.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.labelNewADsDiscovered.Font = new global::System.Drawing.Font("Segoe UI", 12F, ((global::System.Drawing.FontStyle)(((global::System.Drawing.FontStyle.Bold | global::System.Drawing.FontStyle.Underline)))), global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelNewADsDiscovered.ForeColor = global::System.Drawing.Color.Orange;
            this.labelNewADsDiscovered.Location = new global::System.Drawing.Point(239, 3);
            this.labelNewADsDiscovered.Name = "labelNewADsDiscovered";
            this.labelNewADsDiscovered.Size = new global::System.Drawing.Size(370, 19);
            this.labelNewADsDiscovered.TabIndex = 38;
            this.labelNewADsDiscovered.Text = "Discovered new Active Directory! Click here for more details";
            this.labelNewADsDiscovered.Visible = false;
            this.labelNewADsDiscovered.Click += new global::System.EventHandler(this.labelNewADsDiscovered_Click);
            // 
            // colorBorderPanel1
            // 
            this.colorBorderPanel1.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.colorBorderPanel1.BackColor = global::System.Drawing.Color.FromArgb(243, ((int)(244)), (((int)(246))));
            this.colorBorderPanel1.BorderColor = global::System.Drawing.Color.FromArgb(175, ((int)(186)), (((int)(197))));
            this.colorBorderPanel1.Controls.Add(this.checkBoxFilter);
            this.colorBorderPanel1.Controls.Add(this.textBoxSiteFilter);
            this.colorBorderPanel1.Controls.Add(this.labelSiteFilter);
            this.colorBorderPanel1.Controls.Add(this.comboBoxDomainFilter);
            this.colorBorderPanel1.Controls.Add(this.textBoxHostFilter);
            this.colorBorderPanel1.Controls.Add(this.textBoxNameFilter);
            this.colorBorderPanel1.Controls.Add(this.labelHostFilter);
            this.colorBorderPanel1.Controls.Add(this.labelQueryPoolFilter);
            this.colorBorderPanel1.Controls.Add(this.labelNameFilter);
            this.colorBorderPanel1.ForeColor = global::System.Drawing.Color.FromArgb(175, ((int)(186)), (((int)(197))));
            this.colorBorderPanel1.Location = new global::System.Drawing.Point(95, 25);
            this.colorBorderPanel1.Name = "colorBorderPanel1";
            this.colorBorderPanel1.Size = new global::System.Drawing.Size(853, 30);
            this.colorBorderPanel1.TabIndex = 26;
            // 
            // textBoxSiteFilter
            // 
            this.textBoxSiteFilter.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.textBoxSiteFilter.Location = new global::System.Drawing.Point(662, 5);
            this.textBoxSiteFilter.Name = "textBoxSiteFilter";
            this.textBoxSiteFilter.Size = new global::System.Drawing.Size(140, 20);
            this.textBoxSiteFilter.TabIndex = 6;
            this.textBoxSiteFilter.TextChanged += new global::System.EventHandler(this.textBoxSiteFilter_TextChanged);
            // 
            // labelSiteFilter
            // 
            this.labelSiteFilter.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
            this.labelSiteFilter.AutoSize = true;
            this.labelSiteFilter.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelSiteFilter.ForeColor = global::System.Drawing.Color.Black;
            this.labelSiteFilter.Location = new global::System.Drawing.Point(630, 8);
            this.labelSiteFilter.Name = "labelSiteFilter";
            this.labelSiteFilter.Size = new global::System.Drawing.Size(29, 15);
            this.labelSiteFilter.TabIndex = 33;
            this.labelSiteFilter.Text = "Site:";
            // 
            // comboBoxDomainFilter
            // 
            this.comboBoxDomainFilter.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.comboBoxDomainFilter.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDomainFilter.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxDomainFilter.Font = new global::System.Drawing.Font("Segoe UI", 11.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxDomainFilter.FormattingEnabled = true;
            this.comboBoxDomainFilter.Location = new global::System.Drawing.Point(504, 5);
            this.comboBoxDomainFilter.Name = "comboBoxDomainFilter";
            this.comboBoxDomainFilter.Size = new global::System.Drawing.Size(111, 21);
            this.comboBoxDomainFilter.Sorted = true;
            this.comboBoxDomainFilter.TabIndex = 5;
            this.comboBoxDomainFilter.SelectedValueChanged += new global::System.EventHandler(this.comboBoxDomainFilter_SelectedValueChanged);
            // 
            // textBoxHostFilter
            // 
            this.textBoxHostFilter.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.textBoxHostFilter.Location = new global::System.Drawing.Point(267, 5);
            this.textBoxHostFilter.Name = "textBoxHostFilter";
            this.textBoxHostFilter.Size = new global::System.Drawing.Size(171, 20);
            this.textBoxHostFilter.TabIndex = 4;
            this.textBoxHostFilter.TextChanged += new global::System.EventHandler(this.textBoxHostFilter_TextChanged);
            // 
            // textBoxNameFilter
            // 
            this.textBoxNameFilter.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.textBoxNameFilter.Location = new global::System.Drawing.Point(48, 5);
            this.textBoxNameFilter.Name = "textBoxNameFilter";
            this.textBoxNameFilter.Size = new global::System.Drawing.Size(171, 20);
            this.textBoxNameFilter.TabIndex = 3;
            this.textBoxNameFilter.TextChanged += new global::System.EventHandler(this.textBoxNameFilter_TextChanged);
            // 
            // labelHostFilter
            // 
            this.labelHostFilter.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
            this.labelHostFilter.AutoSize = true;
            this.labelHostFilter.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelHostFilter.ForeColor = global::System.Drawing.Color.Black;
            this.labelHostFilter.Location = new global::System.Drawing.Point(230, 8);
            this.labelHostFilter.Name = "labelHostFilter";
            this.labelHostFilter.Size = new global::System.Drawing.Size(35, 15);
            this.labelHostFilter.TabIndex = 29;
            this.labelHostFilter.Text = "Host:";
            // 
            // labelQueryPoolFilter
            // 
            this.labelQueryPoolFilter.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryPoolFilter.AutoSize = true;
            this.labelQueryPoolFilter.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelQueryPoolFilter.ForeColor = global::System.Drawing.Color.Black;
            this.labelQueryPoolFilter.Location = new global::System.Drawing.Point(449, 8);
            this.labelQueryPoolFilter.Name = "labelQueryPoolFilter";
            this.labelQueryPoolFilter.Size = new global::System.Drawing.Size(52, 15);
            this.labelQueryPoolFilter.TabIndex = 28;
            this.labelQueryPoolFilter.Text = "Domain:";
            // 
            // labelNameFilter
            // 
            this.labelNameFilter.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.labelNameFilter.AutoSize = true;
            this.labelNameFilter.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelNameFilter.ForeColor = global::System.Drawing.Color.Black;
            this.labelNameFilter.Location = new global::System.Drawing.Point(3, 8);
            this.labelNameFilter.Name = "labelNameFilter";
            this.labelNameFilter.Size = new global::System.Drawing.Size(42, 15);
            this.labelNameFilter.TabIndex = 27;
            this.labelNameFilter.Text = "Name:";
            // 
            // panelActions
            // 
            this.panelActions.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.panelActions.BackColor = global::System.Drawing.Color.FromArgb(243, ((int)(244)), (((int)(246))));
            this.panelActions.BorderColor = global::System.Drawing.Color.FromArgb(175, ((int)(186)), (((int)(197))));
            this.panelActions.Controls.Add(this.buttonNewServer);
            this.panelActions.Controls.Add(this.buttonEditServer);
            this.panelActions.Controls.Add(this.buttonDeleteServer);
            this.panelActions.ForeColor = global::System.Drawing.Color.FromArgb(175, ((int)(186)), (((int)(197))));
            this.panelActions.Location = new global::System.Drawing.Point(3, 25);
            this.panelActions.Name = "panelActions";
            this.panelActions.Size = new global::System.Drawing.Size(89, 30);
            this.panelActions.TabIndex = 9;
            // 
            // panelTitle
            // 
            this.panelTitle.Controls.Add(this.pictureBoxStatus);
            this.panelTitle.Controls.Add(this.labelTitle);
            this.panelTitle.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.panelTitle.Location = new global::System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new global::System.Drawing.Size(220, 66);
            this.panelTitle.TabIndex = 8;
            // 
            // pictureBoxStatus
            // 
            this.pictureBoxStatus.Image = global::IDCollectorGUI.Properties.Resources.LDAP_48_v;
            this.pictureBoxStatus.Location = new global::System.Drawing.Point(12, 5);
            this.pictureBoxStatus.Name = "pictureBoxStatus";
            this.pictureBoxStatus.Size = new global::System.Drawing.Size(48, 48);
            this.pictureBoxStatus.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxStatus.TabIndex = 1;
            this.pictureBoxStatus.TabStop = false;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new global::System.Drawing.Font("Segoe UI Semibold", 18F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelTitle.ForeColor = global::System.Drawing.Color.FromArgb(62, ((int)(80)), (((int)(106))));
            this.labelTitle.Location = new global::System.Drawing.Point(65, 29);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new global::System.Drawing.Size(147, 25);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Identity Sources";
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = global::System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer.Location = new global::System.Drawing.Point(0, 66);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = global::System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.dataGridViewServersList);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.groupBoxGateway);
            this.splitContainer.Size = new global::System.Drawing.Size(1250, 579);
            this.splitContainer.SplitterDistance = 257;
            this.splitContainer.TabIndex = 8;
            // 
            // IdentitySourcesPage
            // 
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSize = true;
            this.BackColor = global::System.Drawing.Color.White;
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.panelTop);
            this.DoubleBuffered = true;
            this.Name = "IdentitySourcesPage";
            this.Size = new global::System.Drawing.Size(1250, 645);
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridViewServersList)).EndInit();
            this.contextMenuStripServerActions.ResumeLayout(false);
            this.contextMenuStripNewSource.ResumeLayout(false);
            this.contextMenuStripNewAD.ResumeLayout(false);
            this.groupBoxGateway.ResumeLayout(false);
            this.panelSourceInfo.ResumeLayout(false);
            this.panelSourceInfo.PerformLayout();
            this.panelISESpecialAttr.ResumeLayout(false);
            this.panelISESpecialAttr.PerformLayout();
            this.panelADSpecialAttr.ResumeLayout(false);
            this.panelADSpecialAttr.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelFilter.ResumeLayout(false);
            this.colorBorderPanel1.ResumeLayout(false);
            this.colorBorderPanel1.PerformLayout();
            this.panelActions.ResumeLayout(false);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBoxStatus)).EndInit();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private global::System.Windows.Forms.GroupBox groupBoxGateway;
        private global::System.Windows.Forms.Timer timerUIUpdater;
        private global::System.Windows.Forms.ContextMenuStrip contextMenuStripNewSource;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAD;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItemISE;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItemeDirectory;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDomain;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private global::System.Windows.Forms.ContextMenuStrip contextMenuStripNewAD;
        private global::System.Windows.Forms.ToolStripMenuItem addManuallyToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem fetchAutomaticallyToolStripMenuItem;
        private global::System.Windows.Forms.DataGridView dataGridViewServersList;
        private global::System.Windows.Forms.ToolTip toolTip;
        private global::System.Windows.Forms.Panel panelTop;
        private UI_Infrastructure.ColorBorderPanel panelActions;
        private global::System.Windows.Forms.Button buttonNewServer;
        private global::System.Windows.Forms.Button buttonEditServer;
        private global::System.Windows.Forms.Button buttonDeleteServer;
        private global::System.Windows.Forms.Panel panelTitle;
        private global::System.Windows.Forms.PictureBox pictureBoxStatus;
        private global::System.Windows.Forms.Label labelTitle;
        private UI_Infrastructure.ColorBorderPanel colorBorderPanel1;
        private global::System.Windows.Forms.TextBox textBoxSiteFilter;
        private global::System.Windows.Forms.Label labelSiteFilter;
        private global::System.Windows.Forms.ComboBox comboBoxDomainFilter;
        private global::System.Windows.Forms.TextBox textBoxHostFilter;
        private global::System.Windows.Forms.TextBox textBoxNameFilter;
        private global::System.Windows.Forms.Label labelHostFilter;
        private global::System.Windows.Forms.Label labelQueryPoolFilter;
        private global::System.Windows.Forms.Label labelNameFilter;
        private global::System.Windows.Forms.CheckBox checkBoxFilter;
        private global::System.Windows.Forms.ContextMenuStrip contextMenuStripServerActions;
        private global::System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem domainToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private global::System.Windows.Forms.ToolStripMenuItem activeDirectoryToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem addManuallyToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem fetchAutomaticallyToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem iSEToolStripMenuItem;
        private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private global::System.Windows.Forms.Panel panelFilter;
        private global::System.Windows.Forms.SplitContainer splitContainer;
        private global::System.Windows.Forms.Panel panelSourceInfo;
        private global::System.Windows.Forms.Panel panelISESpecialAttr;
        private global::System.Windows.Forms.Label labelClientCertFile;
        private global::System.Windows.Forms.Label labelClientMachineName;
        private global::System.Windows.Forms.Label labelServerCertFile;
        private global::System.Windows.Forms.Label labelClientMachineNameData;
        private global::System.Windows.Forms.Label labelClientCertFileData;
        private global::System.Windows.Forms.Label labelServerCertFileData;
        private global::System.Windows.Forms.Panel panelADSpecialAttr;
        private global::System.Windows.Forms.Label labelEventsCollector;
        private global::System.Windows.Forms.Label labelDomainName;
        private global::System.Windows.Forms.Label labelEventsCollectorData;
        private global::System.Windows.Forms.Label labelDomainNameData;
        private global::System.Windows.Forms.Label label2;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.Label labelCommentData;
        private global::System.Windows.Forms.Label labelSiteNameData;
        private global::System.Windows.Forms.Label labelSiteName;
        private global::System.Windows.Forms.Label labelGroupBoxSplitter1;
        private global::System.Windows.Forms.Label labelLastEventTimeData;
        private global::System.Windows.Forms.Label labelLastMinuteEventsData;
        private global::System.Windows.Forms.Label labelLastHourEventsData;
        private global::System.Windows.Forms.Label labelTotalEventsSentData;
        private global::System.Windows.Forms.Label labelStateDescriptionData;
        private global::System.Windows.Forms.Label labelHostnameData;
        private global::System.Windows.Forms.Label labelStateData;
        private global::System.Windows.Forms.Label labelIPAddressData;
        private global::System.Windows.Forms.Label labelTypeData;
        private global::System.Windows.Forms.Label labelComment;
        private global::System.Windows.Forms.Label labelLastMinuteEvents;
        private global::System.Windows.Forms.Label labelLastEventTime;
        private global::System.Windows.Forms.Label labelLastHourEvents;
        private global::System.Windows.Forms.Label labelTotalEventsSent;
        private global::System.Windows.Forms.Label labelStateDescription;
        private global::System.Windows.Forms.Label labelIPAddress;
        private global::System.Windows.Forms.Label labelHostname;
        private global::System.Windows.Forms.Label labelState;
        private global::System.Windows.Forms.Label labelType;
        private global::System.Windows.Forms.DataGridViewCheckBoxColumn ColumnEnabled;
        private global::System.Windows.Forms.DataGridViewImageColumn ColumnState;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn ColumnType;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn ColumnHostname;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn ColumnIP;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn ColumnDomain;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn ColumnSite;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn ColumnEventsSent;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn ColumnLastHourEvents;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn ColumnLastMinuteEvents;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn ColumnLastEventTime;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatus;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn ColumnComment;
        private global::System.Windows.Forms.ToolStripMenuItem syslogToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem syslogToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem eDirectoryToolStripMenuItem;
        private global::System.Windows.Forms.Label labelNewADsDiscovered;
    }
}
