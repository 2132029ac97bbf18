using IDCollectorGUI.Properties;
namespace IDCollectorGUI.Pages.Advanced.View
{
	partial class AdvancedPage 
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedPage));
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Activity Log", 3, 3);
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Identity Reporting", 4, 4);
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Debugging", 6, 6);
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("ISE Servers", 2, 2);
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("eDirectory", 2, 2);
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Logins Monitor", 5, 5);
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Domain Name Dictionary", 5, 5);
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Periodic AD Discovery", 6, 6);
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Cloud Services", 7, 7);
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Settings", 1, 1, new System.Windows.Forms.TreeNode[] {
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18});
            this.panelTop = new System.Windows.Forms.Panel();
            this.horizontalSplitter = new System.Windows.Forms.Label();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.pictureBoxStatus = new System.Windows.Forms.PictureBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.panelLeftSide = new System.Windows.Forms.Panel();
            this.treeViewTabs = new IDCollectorGUI.UI_Infrastructure.DesignedTreeView();
            this.panelTopPlaceHolder = new System.Windows.Forms.Panel();
            this.verticalSplitter = new System.Windows.Forms.Label();
            this.panelCfgChanges = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonRestoreCfg = new System.Windows.Forms.Button();
            this.buttonsaveChanges = new System.Windows.Forms.Button();
            this.multiPagePanelAdvancedScreens = new IDCollectorGUI.UI_Infrastructure.MultiPagePanel();
            this.panelTop.SuspendLayout();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStatus)).BeginInit();
            this.panelLeftSide.SuspendLayout();
            this.panelCfgChanges.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.horizontalSplitter);
            this.panelTop.Controls.Add(this.panelTitle);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1084, 84);
            this.panelTop.TabIndex = 7;
            // 
            // horizontalSplitter
            // 
            this.horizontalSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontalSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.horizontalSplitter.Location = new System.Drawing.Point(0, 83);
            this.horizontalSplitter.Name = "horizontalSplitter";
            this.horizontalSplitter.Size = new System.Drawing.Size(1084, 1);
            this.horizontalSplitter.TabIndex = 9;
            // 
            // panelTitle
            // 
            this.panelTitle.Controls.Add(this.pictureBoxStatus);
            this.panelTitle.Controls.Add(this.labelTitle);
            this.panelTitle.Location = new System.Drawing.Point(0, 14);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(241, 54);
            this.panelTitle.TabIndex = 8;
            // 
            // pictureBoxStatus
            // 
            this.pictureBoxStatus.Image = global::IDCollectorGUI.Properties.Resources.Advanced_Page_Icon_48;
            this.pictureBoxStatus.Location = new System.Drawing.Point(10, 12);
            this.pictureBoxStatus.Name = "pictureBoxStatus";
            this.pictureBoxStatus.Size = new System.Drawing.Size(40, 35);
            this.pictureBoxStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxStatus.TabIndex = 1;
            this.pictureBoxStatus.TabStop = false;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(80)))), ((int)(((byte)(106)))));
            this.labelTitle.Location = new System.Drawing.Point(55, 16);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(81, 25);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Settings";
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Domain.png");
            this.imageList.Images.SetKeyName(1, "settings or advanced.png");
            this.imageList.Images.SetKeyName(2, "account unit.png");
            this.imageList.Images.SetKeyName(3, "audit.png");
            this.imageList.Images.SetKeyName(4, "identity_awareness.png");
            this.imageList.Images.SetKeyName(5, "logs.png");
            this.imageList.Images.SetKeyName(6, "Exploit Detection.png");
            this.imageList.Images.SetKeyName(7, "cloud_settings_16.png");
            // 
            // panelLeftSide
            // 
            this.panelLeftSide.Controls.Add(this.treeViewTabs);
            this.panelLeftSide.Controls.Add(this.panelTopPlaceHolder);
            this.panelLeftSide.Controls.Add(this.verticalSplitter);
            this.panelLeftSide.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeftSide.Location = new System.Drawing.Point(0, 84);
            this.panelLeftSide.Name = "panelLeftSide";
            this.panelLeftSide.Size = new System.Drawing.Size(241, 599);
            this.panelLeftSide.TabIndex = 11;
            // 
            // treeViewTabs
            // 
            this.treeViewTabs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewTabs.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.treeViewTabs.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.treeViewTabs.ImageIndex = 0;
            this.treeViewTabs.ImageList = this.imageList;
            this.treeViewTabs.ItemHeight = 25;
            this.treeViewTabs.Location = new System.Drawing.Point(0, 27);
            this.treeViewTabs.Name = "treeViewTabs";
            treeNode10.ImageIndex = 3;
            treeNode10.Name = "NodeActivityLog";
            treeNode10.SelectedImageIndex = 3;
            treeNode10.Text = "Activity Log";
            treeNode11.ImageIndex = 4;
            treeNode11.Name = "NodeIdentityReporting";
            treeNode11.SelectedImageIndex = 4;
            treeNode11.Text = "Identity Reporting";
            treeNode12.ImageIndex = 6;
            treeNode12.Name = "NodeDebugging";
            treeNode12.SelectedImageIndex = 6;
            treeNode12.Text = "Debugging";
            treeNode13.ImageIndex = 2;
            treeNode13.Name = "NodeISE";
            treeNode13.SelectedImageIndex = 2;
            treeNode13.Text = "ISE Servers";
            treeNode14.ImageIndex = 2;
            treeNode14.Name = "NodeeDirectory";
            treeNode14.SelectedImageIndex = 2;
            treeNode14.Text = "eDirectory";
            treeNode15.ImageIndex = 5;
            treeNode15.Name = "NodeLoginRecorder";
            treeNode15.SelectedImageIndex = 5;
            treeNode15.Text = "Logins Monitor";
            treeNode16.ImageIndex = 5;
            treeNode16.Name = "NodeDomainNameDictionary";
            treeNode16.SelectedImageIndex = 5;
            treeNode16.Text = "Domain Name Dictionary";
            treeNode17.ImageIndex = 6;
            treeNode17.Name = "NodeActiveDirectoryDiscovery";
            treeNode17.SelectedImageIndex = 6;
            treeNode17.Text = "Periodic AD Discovery";
            treeNode18.ImageIndex = 7;
            treeNode18.Name = "NodeCloudSettings";
            treeNode18.SelectedImageIndex = 7;
            treeNode18.Text = "Cloud Services";
            treeNode19.Checked = true;
            treeNode19.ImageIndex = 1;
            treeNode19.Name = "NodeSettings";
            treeNode19.SelectedImageIndex = 1;
            treeNode19.Text = "Settings";
            this.treeViewTabs.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode10,
            treeNode19});
            this.treeViewTabs.SelectedImageIndex = 0;
            this.treeViewTabs.ShowLines = false;
            this.treeViewTabs.Size = new System.Drawing.Size(240, 572);
            this.treeViewTabs.TabIndex = 9;
            this.treeViewTabs.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewTabs_AfterSelect);
            // 
            // panelTopPlaceHolder
            // 
            this.panelTopPlaceHolder.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopPlaceHolder.Location = new System.Drawing.Point(0, 0);
            this.panelTopPlaceHolder.Name = "panelTopPlaceHolder";
            this.panelTopPlaceHolder.Size = new System.Drawing.Size(240, 27);
            this.panelTopPlaceHolder.TabIndex = 11;
            // 
            // verticalSplitter
            // 
            this.verticalSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.verticalSplitter.Dock = System.Windows.Forms.DockStyle.Right;
            this.verticalSplitter.Location = new System.Drawing.Point(240, 0);
            this.verticalSplitter.Name = "verticalSplitter";
            this.verticalSplitter.Size = new System.Drawing.Size(1, 599);
            this.verticalSplitter.TabIndex = 10;
            this.verticalSplitter.Text = "label1";
            // 
            // panelCfgChanges
            // 
            this.panelCfgChanges.Controls.Add(this.label1);
            this.panelCfgChanges.Controls.Add(this.buttonRestoreCfg);
            this.panelCfgChanges.Controls.Add(this.buttonsaveChanges);
            this.panelCfgChanges.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelCfgChanges.Location = new System.Drawing.Point(241, 623);
            this.panelCfgChanges.Name = "panelCfgChanges";
            this.panelCfgChanges.Size = new System.Drawing.Size(843, 60);
            this.panelCfgChanges.TabIndex = 12;
            this.panelCfgChanges.Visible = false;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(843, 1);
            this.label1.TabIndex = 37;
            // 
            // buttonRestoreCfg
            // 
            this.buttonRestoreCfg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRestoreCfg.BackColor = System.Drawing.Color.Transparent;
            this.buttonRestoreCfg.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonRestoreCfg.ForeColor = System.Drawing.Color.Black;
            this.buttonRestoreCfg.Location = new System.Drawing.Point(693, 18);
            this.buttonRestoreCfg.Name = "buttonRestoreCfg";
            this.buttonRestoreCfg.Size = new System.Drawing.Size(133, 23);
            this.buttonRestoreCfg.TabIndex = 36;
            this.buttonRestoreCfg.Text = "Restore Configuration";
            this.buttonRestoreCfg.UseVisualStyleBackColor = true;
            this.buttonRestoreCfg.Click += new System.EventHandler(this.buttonRestoreCfg_Click);
            // 
            // buttonsaveChanges
            // 
            this.buttonsaveChanges.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonsaveChanges.BackColor = System.Drawing.Color.Transparent;
            this.buttonsaveChanges.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonsaveChanges.ForeColor = System.Drawing.Color.Black;
            this.buttonsaveChanges.Location = new System.Drawing.Point(597, 18);
            this.buttonsaveChanges.Name = "buttonsaveChanges";
            this.buttonsaveChanges.Size = new System.Drawing.Size(90, 23);
            this.buttonsaveChanges.TabIndex = 36;
            this.buttonsaveChanges.Text = "Save Changes";
            this.buttonsaveChanges.UseVisualStyleBackColor = true;
            this.buttonsaveChanges.Click += new System.EventHandler(this.buttonSaveChanges_Click);
            // 
            // multiPagePanelAdvancedScreens
            // 
            this.multiPagePanelAdvancedScreens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiPagePanelAdvancedScreens.Location = new System.Drawing.Point(241, 84);
            this.multiPagePanelAdvancedScreens.Name = "multiPagePanelAdvancedScreens";
            this.multiPagePanelAdvancedScreens.Size = new System.Drawing.Size(843, 539);
            this.multiPagePanelAdvancedScreens.TabIndex = 10;
            // 
            // AdvancedPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.multiPagePanelAdvancedScreens);
            this.Controls.Add(this.panelCfgChanges);
            this.Controls.Add(this.panelLeftSide);
            this.Controls.Add(this.panelTop);
            this.Name = "AdvancedPage";
            this.Size = new System.Drawing.Size(1084, 683);
            this.panelTop.ResumeLayout(false);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStatus)).EndInit();
            this.panelLeftSide.ResumeLayout(false);
            this.panelCfgChanges.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel panelTop;
		private System.Windows.Forms.Panel panelTitle;
		private System.Windows.Forms.PictureBox pictureBoxStatus;
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.ImageList imageList;
		private UI_Infrastructure.MultiPagePanel multiPagePanelAdvancedScreens;
		private System.Windows.Forms.Label horizontalSplitter;
		private System.Windows.Forms.Panel panelLeftSide;
		private UI_Infrastructure.DesignedTreeView treeViewTabs;
		private System.Windows.Forms.Label verticalSplitter;
		private System.Windows.Forms.Panel panelTopPlaceHolder;
		private System.Windows.Forms.Panel panelCfgChanges;
		private System.Windows.Forms.Button buttonRestoreCfg;
		private System.Windows.Forms.Button buttonsaveChanges;
		private System.Windows.Forms.Label label1;
	}
}
