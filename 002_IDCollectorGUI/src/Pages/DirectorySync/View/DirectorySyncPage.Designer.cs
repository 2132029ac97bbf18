namespace IDCollectorGUI.Pages.DirectorySync.View
{
    partial class DirectorySyncPage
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTop = new System.Windows.Forms.Panel();
            this.labelSyncStatus = new System.Windows.Forms.Label();
            this.labelSyncStatusData = new System.Windows.Forms.Label();
            this.panelActions = new IDCollectorGUI.UI_Infrastructure.ColorBorderPanel();
            this.buttonEditServers = new System.Windows.Forms.Button();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.pictureBoxTitle = new System.Windows.Forms.PictureBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.dataGridViewServers = new System.Windows.Forms.DataGridView();
            this.ColumnDomain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnHost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPriority = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLastSync = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUsers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnGroups = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnComputers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDeleted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelLogTop = new System.Windows.Forms.Panel();
            this.labelLog = new System.Windows.Forms.Label();
            this.checkBoxCriticalOnly = new System.Windows.Forms.CheckBox();
            this.panelLogActions = new IDCollectorGUI.UI_Infrastructure.ColorBorderPanel();
            this.buttonClearLog = new System.Windows.Forms.Button();
            this.dataGridViewLog = new System.Windows.Forms.DataGridView();
            this.ColumnLogDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLogSeverity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLogTopic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLogDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timerUIUpdater = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panelTop.SuspendLayout();
            this.panelActions.SuspendLayout();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewServers)).BeginInit();
            this.panelLogTop.SuspendLayout();
            this.panelLogActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLog)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.labelSyncStatusData);
            this.panelTop.Controls.Add(this.labelSyncStatus);
            this.panelTop.Controls.Add(this.panelActions);
            this.panelTop.Controls.Add(this.panelTitle);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1084, 66);
            this.panelTop.TabIndex = 0;
            // 
            // labelSyncStatus
            // 
            this.labelSyncStatus.AutoSize = true;
            this.labelSyncStatus.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelSyncStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.labelSyncStatus.Location = new System.Drawing.Point(300, 37);
            this.labelSyncStatus.Name = "labelSyncStatus";
            this.labelSyncStatus.TabIndex = 2;
            this.labelSyncStatus.Text = "Sync Status:";
            // 
            // labelSyncStatusData
            // 
            this.labelSyncStatusData.AutoSize = true;
            this.labelSyncStatusData.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelSyncStatusData.ForeColor = System.Drawing.Color.Black;
            this.labelSyncStatusData.Location = new System.Drawing.Point(380, 37);
            this.labelSyncStatusData.Name = "labelSyncStatusData";
            this.labelSyncStatusData.TabIndex = 3;
            this.labelSyncStatusData.Text = "NOT_CONFIGURED";
            // 
            // panelActions
            // 
            this.panelActions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.panelActions.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(186)))), ((int)(((byte)(197)))));
            this.panelActions.Controls.Add(this.buttonEditServers);
            this.panelActions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(186)))), ((int)(((byte)(197)))));
            this.panelActions.Location = new System.Drawing.Point(250, 30);
            this.panelActions.Name = "panelActions";
            this.panelActions.Size = new System.Drawing.Size(32, 30);
            this.panelActions.TabIndex = 1;
            // 
            // buttonEditServers
            // 
            this.buttonEditServers.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.buttonEditServers.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.buttonEditServers.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.buttonEditServers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEditServers.Image = global::IDCollectorGUI.Properties.Resources.edit;
            this.buttonEditServers.Location = new System.Drawing.Point(4, 3);
            this.buttonEditServers.Name = "buttonEditServers";
            this.buttonEditServers.Size = new System.Drawing.Size(24, 24);
            this.buttonEditServers.TabIndex = 0;
            this.toolTip.SetToolTip(this.buttonEditServers, "Add/Edit Servers");
            this.buttonEditServers.UseVisualStyleBackColor = true;
            this.buttonEditServers.Click += new System.EventHandler(this.buttonEditServers_Click);
            this.buttonEditServers.MouseLeave += new System.EventHandler(this.toolbarButton_MouseLeave);
            this.buttonEditServers.MouseHover += new System.EventHandler(this.toolbarButton_MouseHover);
            // 
            // panelTitle
            // 
            this.panelTitle.Controls.Add(this.pictureBoxTitle);
            this.panelTitle.Controls.Add(this.labelTitle);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(240, 66);
            this.panelTitle.TabIndex = 0;
            // 
            // pictureBoxTitle
            // 
            this.pictureBoxTitle.Image = global::IDCollectorGUI.Properties.Resources.directory_sync_48;
            this.pictureBoxTitle.Location = new System.Drawing.Point(15, 14);
            this.pictureBoxTitle.Name = "pictureBoxTitle";
            this.pictureBoxTitle.Size = new System.Drawing.Size(42, 43);
            this.pictureBoxTitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxTitle.TabIndex = 1;
            this.pictureBoxTitle.TabStop = false;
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
            this.labelTitle.Text = "Directory Sync";
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 66);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.dataGridViewServers);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.dataGridViewLog);
            this.splitContainer.Panel2.Controls.Add(this.panelLogTop);
            this.splitContainer.Size = new System.Drawing.Size(1084, 617);
            this.splitContainer.SplitterDistance = 300;
            this.splitContainer.TabIndex = 1;
            // 
            // dataGridViewServers
            // 
            this.dataGridViewServers.AllowUserToAddRows = false;
            this.dataGridViewServers.AllowUserToDeleteRows = false;
            this.dataGridViewServers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewServers.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewServers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(99)))), ((int)(((byte)(114)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            this.dataGridViewServers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewServers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnDomain,
            this.ColumnHost,
            this.ColumnPriority,
            this.ColumnStatus,
            this.ColumnDescription,
            this.ColumnLastSync,
            this.ColumnUsers,
            this.ColumnGroups,
            this.ColumnComputers,
            this.ColumnDeleted});
            this.dataGridViewServers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewServers.EnableHeadersVisualStyles = false;
            this.dataGridViewServers.MultiSelect = false;
            this.dataGridViewServers.Name = "dataGridViewServers";
            this.dataGridViewServers.ReadOnly = true;
            this.dataGridViewServers.RowHeadersVisible = false;
            this.dataGridViewServers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewServers.TabIndex = 0;
            // 
            // ColumnDomain
            // 
            this.ColumnDomain.DataPropertyName = "DomainName";
            this.ColumnDomain.HeaderText = "Domain";
            this.ColumnDomain.Name = "ColumnDomain";
            this.ColumnDomain.ReadOnly = true;
            // 
            // ColumnHost
            // 
            this.ColumnHost.DataPropertyName = "Host";
            this.ColumnHost.HeaderText = "Host";
            this.ColumnHost.Name = "ColumnHost";
            this.ColumnHost.ReadOnly = true;
            // 
            // ColumnPriority
            // 
            this.ColumnPriority.DataPropertyName = "Priority";
            this.ColumnPriority.HeaderText = "Priority";
            this.ColumnPriority.Name = "ColumnPriority";
            this.ColumnPriority.ReadOnly = true;
            // 
            // ColumnStatus
            // 
            this.ColumnStatus.DataPropertyName = "SyncStatus";
            this.ColumnStatus.HeaderText = "Status";
            this.ColumnStatus.Name = "ColumnStatus";
            this.ColumnStatus.ReadOnly = true;
            // 
            // ColumnDescription
            // 
            this.ColumnDescription.DataPropertyName = "SyncDescription";
            this.ColumnDescription.HeaderText = "Description";
            this.ColumnDescription.Name = "ColumnDescription";
            this.ColumnDescription.ReadOnly = true;
            // 
            // ColumnLastSync
            // 
            this.ColumnLastSync.DataPropertyName = "LastSyncTime";
            this.ColumnLastSync.HeaderText = "Last Sync";
            this.ColumnLastSync.Name = "ColumnLastSync";
            this.ColumnLastSync.ReadOnly = true;
            // 
            // ColumnUsers
            // 
            this.ColumnUsers.DataPropertyName = "TotalUsers";
            this.ColumnUsers.HeaderText = "Users";
            this.ColumnUsers.Name = "ColumnUsers";
            this.ColumnUsers.ReadOnly = true;
            // 
            // ColumnGroups
            // 
            this.ColumnGroups.DataPropertyName = "TotalGroups";
            this.ColumnGroups.HeaderText = "Groups";
            this.ColumnGroups.Name = "ColumnGroups";
            this.ColumnGroups.ReadOnly = true;
            // 
            // ColumnComputers
            // 
            this.ColumnComputers.DataPropertyName = "TotalComputers";
            this.ColumnComputers.HeaderText = "Computers";
            this.ColumnComputers.Name = "ColumnComputers";
            this.ColumnComputers.ReadOnly = true;
            // 
            // ColumnDeleted
            // 
            this.ColumnDeleted.DataPropertyName = "TotalDeleted";
            this.ColumnDeleted.HeaderText = "Deleted";
            this.ColumnDeleted.Name = "ColumnDeleted";
            this.ColumnDeleted.ReadOnly = true;
            // 
            // panelLogTop
            // 
            this.panelLogTop.Controls.Add(this.panelLogActions);
            this.panelLogTop.Controls.Add(this.checkBoxCriticalOnly);
            this.panelLogTop.Controls.Add(this.labelLog);
            this.panelLogTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLogTop.Location = new System.Drawing.Point(0, 0);
            this.panelLogTop.Name = "panelLogTop";
            this.panelLogTop.Size = new System.Drawing.Size(1084, 36);
            this.panelLogTop.TabIndex = 1;
            // 
            // labelLog
            // 
            this.labelLog.AutoSize = true;
            this.labelLog.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelLog.ForeColor = System.Drawing.Color.Black;
            this.labelLog.Location = new System.Drawing.Point(12, 10);
            this.labelLog.Name = "labelLog";
            this.labelLog.TabIndex = 0;
            this.labelLog.Text = "Directory Sync Log";
            // 
            // checkBoxCriticalOnly
            // 
            this.checkBoxCriticalOnly.AutoSize = true;
            this.checkBoxCriticalOnly.Location = new System.Drawing.Point(160, 10);
            this.checkBoxCriticalOnly.Name = "checkBoxCriticalOnly";
            this.checkBoxCriticalOnly.TabIndex = 1;
            this.checkBoxCriticalOnly.Text = "Critical only";
            this.checkBoxCriticalOnly.UseVisualStyleBackColor = true;
            this.checkBoxCriticalOnly.CheckedChanged += new System.EventHandler(this.checkBoxCriticalOnly_CheckedChanged);
            // 
            // panelLogActions
            // 
            this.panelLogActions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.panelLogActions.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(186)))), ((int)(((byte)(197)))));
            this.panelLogActions.Controls.Add(this.buttonClearLog);
            this.panelLogActions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(186)))), ((int)(((byte)(197)))));
            this.panelLogActions.Location = new System.Drawing.Point(270, 3);
            this.panelLogActions.Name = "panelLogActions";
            this.panelLogActions.Size = new System.Drawing.Size(32, 30);
            this.panelLogActions.TabIndex = 2;
            // 
            // buttonClearLog
            // 
            this.buttonClearLog.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.buttonClearLog.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.buttonClearLog.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.buttonClearLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClearLog.Image = global::IDCollectorGUI.Properties.Resources.clear_all;
            this.buttonClearLog.Location = new System.Drawing.Point(4, 3);
            this.buttonClearLog.Name = "buttonClearLog";
            this.buttonClearLog.Size = new System.Drawing.Size(24, 24);
            this.buttonClearLog.TabIndex = 0;
            this.toolTip.SetToolTip(this.buttonClearLog, "Clear Log");
            this.buttonClearLog.UseVisualStyleBackColor = true;
            this.buttonClearLog.Click += new System.EventHandler(this.buttonClearLog_Click);
            this.buttonClearLog.MouseLeave += new System.EventHandler(this.toolbarButton_MouseLeave);
            this.buttonClearLog.MouseHover += new System.EventHandler(this.toolbarButton_MouseHover);
            // 
            // dataGridViewLog
            // 
            this.dataGridViewLog.AllowUserToAddRows = false;
            this.dataGridViewLog.AllowUserToDeleteRows = false;
            this.dataGridViewLog.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewLog.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(99)))), ((int)(((byte)(114)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            this.dataGridViewLog.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnLogDate,
            this.ColumnLogSeverity,
            this.ColumnLogTopic,
            this.ColumnLogDescription});
            this.dataGridViewLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewLog.EnableHeadersVisualStyles = false;
            this.dataGridViewLog.MultiSelect = false;
            this.dataGridViewLog.Name = "dataGridViewLog";
            this.dataGridViewLog.ReadOnly = true;
            this.dataGridViewLog.RowHeadersVisible = false;
            this.dataGridViewLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewLog.TabIndex = 0;
            // 
            // ColumnLogDate
            // 
            this.ColumnLogDate.DataPropertyName = "Date";
            this.ColumnLogDate.HeaderText = "Date";
            this.ColumnLogDate.Name = "ColumnLogDate";
            this.ColumnLogDate.ReadOnly = true;
            // 
            // ColumnLogSeverity
            // 
            this.ColumnLogSeverity.DataPropertyName = "Severity";
            this.ColumnLogSeverity.HeaderText = "Severity";
            this.ColumnLogSeverity.Name = "ColumnLogSeverity";
            this.ColumnLogSeverity.ReadOnly = true;
            // 
            // ColumnLogTopic
            // 
            this.ColumnLogTopic.DataPropertyName = "Topic";
            this.ColumnLogTopic.HeaderText = "Topic";
            this.ColumnLogTopic.Name = "ColumnLogTopic";
            this.ColumnLogTopic.ReadOnly = true;
            // 
            // ColumnLogDescription
            // 
            this.ColumnLogDescription.DataPropertyName = "Description";
            this.ColumnLogDescription.HeaderText = "Description";
            this.ColumnLogDescription.Name = "ColumnLogDescription";
            this.ColumnLogDescription.ReadOnly = true;
            // 
            // timerUIUpdater
            // 
            this.timerUIUpdater.Interval = 2000;
            this.timerUIUpdater.Tick += new System.EventHandler(this.timerUIUpdater_Tick);
            // 
            // DirectorySyncPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.panelTop);
            this.Name = "DirectorySyncPage";
            this.Size = new System.Drawing.Size(1084, 683);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelActions.ResumeLayout(false);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTitle)).EndInit();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewServers)).EndInit();
            this.panelLogTop.ResumeLayout(false);
            this.panelLogTop.PerformLayout();
            this.panelLogActions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLog)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label labelSyncStatus;
        private System.Windows.Forms.Label labelSyncStatusData;
        private UI_Infrastructure.ColorBorderPanel panelActions;
        private System.Windows.Forms.Button buttonEditServers;
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.PictureBox pictureBoxTitle;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.DataGridView dataGridViewServers;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDomain;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnHost;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPriority;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLastSync;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUsers;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGroups;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnComputers;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDeleted;
        private System.Windows.Forms.Panel panelLogTop;
        private System.Windows.Forms.Label labelLog;
        private System.Windows.Forms.CheckBox checkBoxCriticalOnly;
        private UI_Infrastructure.ColorBorderPanel panelLogActions;
        private System.Windows.Forms.Button buttonClearLog;
        private System.Windows.Forms.DataGridView dataGridViewLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLogDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLogSeverity;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLogTopic;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLogDescription;
        private System.Windows.Forms.Timer timerUIUpdater;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
