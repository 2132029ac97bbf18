namespace IDCollectorGUI.Pages.Activity_Monitor.View
{
    partial class LoginsMonitorPage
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
            this.labelMonitoringOff = new System.Windows.Forms.Label();
            this.panelActions = new IDCollectorGUI.UI_Infrastructure.ColorBorderPanel();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.buttonClear = new System.Windows.Forms.Button();
            this.buttonExport = new System.Windows.Forms.Button();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.pictureBoxTitle = new System.Windows.Forms.PictureBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.dataGridViewIPs = new System.Windows.Forms.DataGridView();
            this.ColumnIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewAssociations = new System.Windows.Forms.DataGridView();
            this.ColumnUsername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMachine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDomain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saveFileDialogCSV = new System.Windows.Forms.SaveFileDialog();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panelTop.SuspendLayout();
            this.panelActions.SuspendLayout();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewIPs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAssociations)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.labelMonitoringOff);
            this.panelTop.Controls.Add(this.panelActions);
            this.panelTop.Controls.Add(this.panelTitle);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1084, 66);
            this.panelTop.TabIndex = 0;
            // 
            // labelMonitoringOff
            // 
            this.labelMonitoringOff.AutoSize = true;
            this.labelMonitoringOff.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelMonitoringOff.ForeColor = System.Drawing.Color.Red;
            this.labelMonitoringOff.Location = new System.Drawing.Point(330, 37);
            this.labelMonitoringOff.Name = "labelMonitoringOff";
            this.labelMonitoringOff.Size = new System.Drawing.Size(150, 15);
            this.labelMonitoringOff.TabIndex = 2;
            this.labelMonitoringOff.Text = "Logins monitoring is off";
            this.labelMonitoringOff.Visible = false;
            // 
            // panelActions
            // 
            this.panelActions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.panelActions.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(186)))), ((int)(((byte)(197)))));
            this.panelActions.Controls.Add(this.buttonRefresh);
            this.panelActions.Controls.Add(this.buttonClear);
            this.panelActions.Controls.Add(this.buttonExport);
            this.panelActions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(186)))), ((int)(((byte)(197)))));
            this.panelActions.Location = new System.Drawing.Point(230, 30);
            this.panelActions.Name = "panelActions";
            this.panelActions.Size = new System.Drawing.Size(89, 30);
            this.panelActions.TabIndex = 1;
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.buttonRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.buttonRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.buttonRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRefresh.Image = global::IDCollectorGUI.Properties.Resources.refresh;
            this.buttonRefresh.Location = new System.Drawing.Point(4, 3);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(24, 24);
            this.buttonRefresh.TabIndex = 0;
            this.toolTip.SetToolTip(this.buttonRefresh, "Refresh");
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            this.buttonRefresh.MouseLeave += new System.EventHandler(this.toolbarButton_MouseLeave);
            this.buttonRefresh.MouseHover += new System.EventHandler(this.toolbarButton_MouseHover);
            // 
            // buttonClear
            // 
            this.buttonClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.buttonClear.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.buttonClear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.buttonClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClear.Image = global::IDCollectorGUI.Properties.Resources.clear_all;
            this.buttonClear.Location = new System.Drawing.Point(31, 3);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(24, 24);
            this.buttonClear.TabIndex = 1;
            this.toolTip.SetToolTip(this.buttonClear, "Clear");
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            this.buttonClear.MouseLeave += new System.EventHandler(this.toolbarButton_MouseLeave);
            this.buttonClear.MouseHover += new System.EventHandler(this.toolbarButton_MouseHover);
            // 
            // buttonExport
            // 
            this.buttonExport.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.buttonExport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.buttonExport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.buttonExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExport.Image = global::IDCollectorGUI.Properties.Resources.Export_to_Excel;
            this.buttonExport.Location = new System.Drawing.Point(58, 3);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(24, 24);
            this.buttonExport.TabIndex = 2;
            this.toolTip.SetToolTip(this.buttonExport, "Export to CSV");
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            this.buttonExport.MouseLeave += new System.EventHandler(this.toolbarButton_MouseLeave);
            this.buttonExport.MouseHover += new System.EventHandler(this.toolbarButton_MouseHover);
            // 
            // panelTitle
            // 
            this.panelTitle.Controls.Add(this.pictureBoxTitle);
            this.panelTitle.Controls.Add(this.labelTitle);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(220, 66);
            this.panelTitle.TabIndex = 0;
            // 
            // pictureBoxTitle
            // 
            this.pictureBoxTitle.Image = global::IDCollectorGUI.Properties.Resources.activity_monitor_48;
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
            this.labelTitle.Text = "Logins Monitor";
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 66);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.dataGridViewIPs);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.dataGridViewAssociations);
            this.splitContainer.Size = new System.Drawing.Size(1084, 617);
            this.splitContainer.SplitterDistance = 300;
            this.splitContainer.TabIndex = 1;
            // 
            // dataGridViewIPs
            // 
            this.dataGridViewIPs.AllowUserToAddRows = false;
            this.dataGridViewIPs.AllowUserToDeleteRows = false;
            this.dataGridViewIPs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewIPs.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewIPs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(99)))), ((int)(((byte)(114)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            this.dataGridViewIPs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewIPs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnIP});
            this.dataGridViewIPs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewIPs.EnableHeadersVisualStyles = false;
            this.dataGridViewIPs.MultiSelect = false;
            this.dataGridViewIPs.Name = "dataGridViewIPs";
            this.dataGridViewIPs.ReadOnly = true;
            this.dataGridViewIPs.RowHeadersVisible = false;
            this.dataGridViewIPs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewIPs.TabIndex = 0;
            this.dataGridViewIPs.SelectionChanged += new System.EventHandler(this.dataGridViewIPs_SelectionChanged);
            // 
            // ColumnIP
            // 
            this.ColumnIP.DataPropertyName = "IP";
            this.ColumnIP.HeaderText = "IP Address";
            this.ColumnIP.Name = "ColumnIP";
            this.ColumnIP.ReadOnly = true;
            // 
            // dataGridViewAssociations
            // 
            this.dataGridViewAssociations.AllowUserToAddRows = false;
            this.dataGridViewAssociations.AllowUserToDeleteRows = false;
            this.dataGridViewAssociations.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewAssociations.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewAssociations.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(99)))), ((int)(((byte)(114)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            this.dataGridViewAssociations.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewAssociations.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnUsername,
            this.ColumnMachine,
            this.ColumnDomain,
            this.ColumnTime});
            this.dataGridViewAssociations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewAssociations.EnableHeadersVisualStyles = false;
            this.dataGridViewAssociations.Name = "dataGridViewAssociations";
            this.dataGridViewAssociations.ReadOnly = true;
            this.dataGridViewAssociations.RowHeadersVisible = false;
            this.dataGridViewAssociations.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewAssociations.TabIndex = 0;
            // 
            // ColumnUsername
            // 
            this.ColumnUsername.DataPropertyName = "Username";
            this.ColumnUsername.HeaderText = "User";
            this.ColumnUsername.Name = "ColumnUsername";
            this.ColumnUsername.ReadOnly = true;
            // 
            // ColumnMachine
            // 
            this.ColumnMachine.DataPropertyName = "Machine";
            this.ColumnMachine.HeaderText = "Machine";
            this.ColumnMachine.Name = "ColumnMachine";
            this.ColumnMachine.ReadOnly = true;
            // 
            // ColumnDomain
            // 
            this.ColumnDomain.DataPropertyName = "Domain";
            this.ColumnDomain.HeaderText = "Domain";
            this.ColumnDomain.Name = "ColumnDomain";
            this.ColumnDomain.ReadOnly = true;
            // 
            // ColumnTime
            // 
            this.ColumnTime.DataPropertyName = "TimeStr";
            this.ColumnTime.HeaderText = "Time";
            this.ColumnTime.Name = "ColumnTime";
            this.ColumnTime.ReadOnly = true;
            // 
            // saveFileDialogCSV
            // 
            this.saveFileDialogCSV.DefaultExt = "csv";
            this.saveFileDialogCSV.Filter = "CSV files (*.csv)|*.csv";
            // 
            // LoginsMonitorPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.panelTop);
            this.Name = "LoginsMonitorPage";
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
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewIPs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAssociations)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label labelMonitoringOff;
        private UI_Infrastructure.ColorBorderPanel panelActions;
        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.PictureBox pictureBoxTitle;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.DataGridView dataGridViewIPs;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIP;
        private System.Windows.Forms.DataGridView dataGridViewAssociations;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUsername;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMachine;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDomain;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTime;
        private System.Windows.Forms.SaveFileDialog saveFileDialogCSV;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
