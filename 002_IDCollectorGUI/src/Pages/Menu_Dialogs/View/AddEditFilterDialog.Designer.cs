namespace IDCollectorGUI.Pages.Menu_Dialogs.View
{
    partial class AddEditFilterDialog
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panelLeftMenu;
        private UI_Infrastructure.MultiPagePanel multiPagePanel1;
        private System.Windows.Forms.Label labelVerticalSplitter;
        private System.Windows.Forms.CheckBox checkBoxNetworkFilter;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelSideMenu;
        private System.Windows.Forms.CheckBox checkBoxIdentityFilter;
        private System.Windows.Forms.CheckBox checkBoxDomainFilter;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.CheckBox checkBoxGroupFilter;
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelLeftMenu = new System.Windows.Forms.Panel();
            this.flowLayoutPanelSideMenu = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBoxNetworkFilter = new System.Windows.Forms.CheckBox();
            this.checkBoxIdentityFilter = new System.Windows.Forms.CheckBox();
            this.checkBoxDomainFilter = new System.Windows.Forms.CheckBox();
            this.checkBoxGroupFilter = new System.Windows.Forms.CheckBox();
            this.labelVerticalSplitter = new System.Windows.Forms.Label();
            this.multiPagePanel1 = new IDCollectorGUI.UI_Infrastructure.MultiPagePanel();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxObjectIcon)).BeginInit();
            this.panelTitle.SuspendLayout();
            this.panelMainRegion.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelLeftMenu.SuspendLayout();
            this.flowLayoutPanelSideMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxObjectComment
            // 
            this.textBoxObjectComment.TextChanged += new System.EventHandler(this.textBoxObjectComment_TextChanged);
            // 
            // textBoxObjectName
            // 
            this.textBoxObjectName.Text = "Filter Name";
            this.textBoxObjectName.TextChanged += new System.EventHandler(this.textBoxObjectName_TextChanged);
            // 
            // pictureBoxObjectIcon
            // 
            this.pictureBoxObjectIcon.Image = global::IDCollectorGUI.Properties.Resources.Restore_Window_Down;
            // 
            // panelTitle
            // 
            this.panelTitle.Size = new System.Drawing.Size(795, 71);
            // 
            // panelMainRegion
            // 
            this.panelMainRegion.Controls.Add(this.multiPagePanel1);
            this.panelMainRegion.Controls.Add(this.panelLeftMenu);
            this.panelMainRegion.Size = new System.Drawing.Size(795, 585);
            this.panelMainRegion.Controls.SetChildIndex(this.panelTitle, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.panelLeftMenu, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelStatus, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.multiPagePanel1, 0);
            // 
            // labelDialogTitle
            // 
            this.labelDialogTitle.Size = new System.Drawing.Size(38, 15);
            this.labelDialogTitle.Text = "Filters";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(233, 8);
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(329, 8);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 585);
            this.panel1.Size = new System.Drawing.Size(795, 40);
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(625, 452);
            // 
            // buttonHelp
            // 
            this.buttonHelp.FlatAppearance.BorderSize = 0;
            this.buttonHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(78)))), ((int)(((byte)(106)))));
            this.buttonHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(93)))), ((int)(((byte)(125)))));
            // 
            // panelLeftMenu
            // 
            this.panelLeftMenu.Controls.Add(this.flowLayoutPanelSideMenu);
            this.panelLeftMenu.Controls.Add(this.labelVerticalSplitter);
            this.panelLeftMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeftMenu.Location = new System.Drawing.Point(0, 71);
            this.panelLeftMenu.Name = "panelLeftMenu";
            this.panelLeftMenu.Size = new System.Drawing.Size(144, 514);
            this.panelLeftMenu.TabIndex = 2;
            // 
            // flowLayoutPanelSideMenu
            // 
            this.flowLayoutPanelSideMenu.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.flowLayoutPanelSideMenu.BackColor = System.Drawing.Color.FromArgb(38, 49, 67);
            this.flowLayoutPanelSideMenu.Controls.Add(this.checkBoxNetworkFilter);
            this.flowLayoutPanelSideMenu.Controls.Add(this.checkBoxIdentityFilter);
            this.flowLayoutPanelSideMenu.Controls.Add(this.checkBoxDomainFilter);
            this.flowLayoutPanelSideMenu.Controls.Add(this.checkBoxGroupFilter);
            this.flowLayoutPanelSideMenu.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelSideMenu.Location = new System.Drawing.Point(11, 26);
            this.flowLayoutPanelSideMenu.Name = "flowLayoutPanelSideMenu";
            this.flowLayoutPanelSideMenu.Size = new System.Drawing.Size(116, 181);
            this.flowLayoutPanelSideMenu.TabIndex = 9;
            // 
            // checkBoxNetworkFilter
            // 
            this.checkBoxNetworkFilter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxNetworkFilter.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxNetworkFilter.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxNetworkFilter.FlatAppearance.BorderSize = 0;
            this.checkBoxNetworkFilter.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(70)))), ((int)(((byte)(93)))));
            this.checkBoxNetworkFilter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(107)))), ((int)(((byte)(143)))));
            this.checkBoxNetworkFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxNetworkFilter.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.checkBoxNetworkFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(226)))), ((int)(((byte)(249)))));
            this.checkBoxNetworkFilter.Image = global::IDCollectorGUI.Properties.Resources.filter_16_copy;
            this.checkBoxNetworkFilter.Location = new System.Drawing.Point(3, 3);
            this.checkBoxNetworkFilter.Name = "checkBoxNetworkFilter";
            this.checkBoxNetworkFilter.Size = new System.Drawing.Size(116, 39);
            this.checkBoxNetworkFilter.TabIndex = 1;
            this.checkBoxNetworkFilter.Text = "Network Filter";
            this.checkBoxNetworkFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxNetworkFilter.UseVisualStyleBackColor = false;
            this.checkBoxNetworkFilter.Click += new System.EventHandler(this.checkBoxNetworkFilter_Click);
            // 
            // checkBoxIdentityFilter
            // 
            this.checkBoxIdentityFilter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxIdentityFilter.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxIdentityFilter.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxIdentityFilter.FlatAppearance.BorderSize = 0;
            this.checkBoxIdentityFilter.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(70)))), ((int)(((byte)(93)))));
            this.checkBoxIdentityFilter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(107)))), ((int)(((byte)(143)))));
            this.checkBoxIdentityFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxIdentityFilter.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.checkBoxIdentityFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(226)))), ((int)(((byte)(249)))));
            this.checkBoxIdentityFilter.Image = global::IDCollectorGUI.Properties.Resources.filter_16_copy;
            this.checkBoxIdentityFilter.Location = new System.Drawing.Point(3, 48);
            this.checkBoxIdentityFilter.Name = "checkBoxIdentityFilter";
            this.checkBoxIdentityFilter.Size = new System.Drawing.Size(116, 39);
            this.checkBoxIdentityFilter.TabIndex = 1;
            this.checkBoxIdentityFilter.Text = "Identity Filter";
            this.checkBoxIdentityFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxIdentityFilter.UseVisualStyleBackColor = false;
            this.checkBoxIdentityFilter.Click += new System.EventHandler(this.checkBoxNetworkFilter_Click);
            // 
            // checkBoxDomainFilter
            // 
            this.checkBoxDomainFilter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxDomainFilter.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxDomainFilter.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxDomainFilter.FlatAppearance.BorderSize = 0;
            this.checkBoxDomainFilter.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(70)))), ((int)(((byte)(93)))));
            this.checkBoxDomainFilter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(107)))), ((int)(((byte)(143)))));
            this.checkBoxDomainFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxDomainFilter.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.checkBoxDomainFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(226)))), ((int)(((byte)(249)))));
            this.checkBoxDomainFilter.Image = global::IDCollectorGUI.Properties.Resources.filter_16_copy;
            this.checkBoxDomainFilter.Location = new System.Drawing.Point(3, 93);
            this.checkBoxDomainFilter.Name = "checkBoxDomainFilter";
            this.checkBoxDomainFilter.Size = new System.Drawing.Size(116, 39);
            this.checkBoxDomainFilter.TabIndex = 1;
            this.checkBoxDomainFilter.Text = "Domain Filter";
            this.checkBoxDomainFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxDomainFilter.UseVisualStyleBackColor = false;
            this.checkBoxDomainFilter.Click += new System.EventHandler(this.checkBoxNetworkFilter_Click);
            // 
            // checkBoxGroupFilter
            // 
            this.checkBoxGroupFilter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxGroupFilter.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxGroupFilter.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxGroupFilter.FlatAppearance.BorderSize = 0;
            this.checkBoxGroupFilter.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(70)))), ((int)(((byte)(93)))));
            this.checkBoxGroupFilter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(107)))), ((int)(((byte)(143)))));
            this.checkBoxGroupFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxGroupFilter.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.checkBoxGroupFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(226)))), ((int)(((byte)(249)))));
            this.checkBoxGroupFilter.Image = global::IDCollectorGUI.Properties.Resources.filter_16_copy;
            this.checkBoxGroupFilter.Location = new System.Drawing.Point(3, 138);
            this.checkBoxGroupFilter.Name = "checkBoxGroupFilter";
            this.checkBoxGroupFilter.Size = new System.Drawing.Size(116, 39);
            this.checkBoxGroupFilter.TabIndex = 1;
            this.checkBoxGroupFilter.Text = "Group Filter";
            this.checkBoxGroupFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxGroupFilter.UseVisualStyleBackColor = false;
            this.checkBoxGroupFilter.Click += new System.EventHandler(this.checkBoxNetworkFilter_Click);
            // 
            // labelVerticalSplitter
            // 
            this.labelVerticalSplitter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelVerticalSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelVerticalSplitter.Location = new System.Drawing.Point(138, 20);
            this.labelVerticalSplitter.Name = "labelVerticalSplitter";
            this.labelVerticalSplitter.Size = new System.Drawing.Size(1, 475);
            this.labelVerticalSplitter.TabIndex = 0;
            // 
            // multiPagePanel1
            // 
            this.multiPagePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiPagePanel1.Location = new System.Drawing.Point(144, 71);
            this.multiPagePanel1.Name = "multiPagePanel1";
            this.multiPagePanel1.Size = new System.Drawing.Size(651, 514);
            this.multiPagePanel1.TabIndex = 3;
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // AddEditFilterDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 655);
            this.Name = "AddEditFilterDialog";
            this.Text = "FiltersPage";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxObjectIcon)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.panelMainRegion.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelLeftMenu.ResumeLayout(false);
            this.flowLayoutPanelSideMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
