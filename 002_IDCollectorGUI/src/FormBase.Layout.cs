/*
 * Builds and lays out the main window's controls: a bottom status bar with service, gateway and
 * identity-source indicators, a top menu strip, a side menu of button-styled check boxes, custom
 * window-chrome picture boxes and the central multi-page panel. InitializeComponent also wires
 * each control's Click or mouse events to the handlers in the other part of FormBase. Dispose
 * releases the non-control components container, which holds the tooltip.
 */
namespace IDCollectorGUI
{
    partial class FormBase
    {
        /// <summary>
        /// Holds components that are not child controls, such as the tooltip created with this
        /// container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The components container is disposed only on an explicit dispose, not during
        /// finalization; the base call then disposes the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Must run before the constructor builds the page dictionary, because the side-menu check
        /// box Text values set here become the page keys. Side-menu buttons switch pages through
        /// Click rather than CheckedChanged, so setting Checked in code does not re-enter the
        /// switching handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBase));
            this.panelBottomStatusBar = new System.Windows.Forms.Panel();
            this.labelDisconnectedSources = new System.Windows.Forms.Label();
            this.labelPendingSources = new System.Windows.Forms.Label();
            this.labelConnectedSources = new System.Windows.Forms.Label();
            this.pictureBoxPendingSources = new System.Windows.Forms.PictureBox();
            this.labelIdentitySources = new System.Windows.Forms.Label();
            this.pictureBoxDisconnectedSources = new System.Windows.Forms.PictureBox();
            this.pictureBoxConnectedSources = new System.Windows.Forms.PictureBox();
            this.pictureBoxSourcesStatus = new System.Windows.Forms.PictureBox();
            this.splitter3 = new System.Windows.Forms.Label();
            this.labelDisconnectedGatewyas = new System.Windows.Forms.Label();
            this.labelConnectedGateways = new System.Windows.Forms.Label();
            this.labelGateways = new System.Windows.Forms.Label();
            this.pictureBoxDisconnectedGateways = new System.Windows.Forms.PictureBox();
            this.pictureBoxConnectedGateways = new System.Windows.Forms.PictureBox();
            this.pictureBoxGatewaysStatus = new System.Windows.Forms.PictureBox();
            this.labelLoginActivity = new System.Windows.Forms.Label();
            this.pictureBoxLoginActivityState = new System.Windows.Forms.PictureBox();
            this.splitter1 = new System.Windows.Forms.Label();
            this.labelService = new System.Windows.Forms.Label();
            this.pictureBoxServiceState = new System.Windows.Forms.PictureBox();
            this.menuStripTop = new System.Windows.Forms.MenuStrip();
            this.MainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRestart = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.importConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.queryPoolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filtersListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.domainsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.syslogParsersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cloudSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanelSideMenu = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBoxIdentitySources = new System.Windows.Forms.CheckBox();
            this.checkBoxGateways = new System.Windows.Forms.CheckBox();
            this.checkBoxDirectorySync = new System.Windows.Forms.CheckBox();
            this.checkBoxMonitoring = new System.Windows.Forms.CheckBox();
            this.checkBoxAdvanced = new System.Windows.Forms.CheckBox();
            this.pictureBoxMinimize = new System.Windows.Forms.PictureBox();
            this.pictureBoxMaximize = new System.Windows.Forms.PictureBox();
            this.pictureBoxClose = new System.Windows.Forms.PictureBox();
            this.pictureBoxRestore = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.multiPagePanelMainRegion = new IDCollectorGUI.UI_Infrastructure.MultiPagePanel();
            this.panelBottomStatusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPendingSources)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDisconnectedSources)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConnectedSources)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSourcesStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDisconnectedGateways)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConnectedGateways)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGatewaysStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoginActivityState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxServiceState)).BeginInit();
            this.menuStripTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.flowLayoutPanelSideMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMinimize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMaximize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRestore)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottomStatusBar
            // 
            this.panelBottomStatusBar.BackColor = System.Drawing.Color.FromArgb(38, 49, 67);
            this.panelBottomStatusBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBottomStatusBar.Controls.Add(this.labelDisconnectedSources);
            this.panelBottomStatusBar.Controls.Add(this.labelPendingSources);
            this.panelBottomStatusBar.Controls.Add(this.labelConnectedSources);
            this.panelBottomStatusBar.Controls.Add(this.pictureBoxPendingSources);
            this.panelBottomStatusBar.Controls.Add(this.labelIdentitySources);
            this.panelBottomStatusBar.Controls.Add(this.pictureBoxDisconnectedSources);
            this.panelBottomStatusBar.Controls.Add(this.pictureBoxConnectedSources);
            this.panelBottomStatusBar.Controls.Add(this.pictureBoxSourcesStatus);
            this.panelBottomStatusBar.Controls.Add(this.splitter3);
            this.panelBottomStatusBar.Controls.Add(this.labelDisconnectedGatewyas);
            this.panelBottomStatusBar.Controls.Add(this.labelConnectedGateways);
            this.panelBottomStatusBar.Controls.Add(this.labelGateways);
            this.panelBottomStatusBar.Controls.Add(this.pictureBoxDisconnectedGateways);
            this.panelBottomStatusBar.Controls.Add(this.pictureBoxConnectedGateways);
            this.panelBottomStatusBar.Controls.Add(this.pictureBoxGatewaysStatus);
            this.panelBottomStatusBar.Controls.Add(this.labelLoginActivity);
            this.panelBottomStatusBar.Controls.Add(this.pictureBoxLoginActivityState);
            this.panelBottomStatusBar.Controls.Add(this.splitter1);
            this.panelBottomStatusBar.Controls.Add(this.labelService);
            this.panelBottomStatusBar.Controls.Add(this.pictureBoxServiceState);
            this.panelBottomStatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottomStatusBar.Location = new System.Drawing.Point(0, 575);
            this.panelBottomStatusBar.Name = "panelBottomStatusBar";
            this.panelBottomStatusBar.Size = new System.Drawing.Size(1300, 25);
            this.panelBottomStatusBar.TabIndex = 1;
            // 
            // labelDisconnectedSources
            // 
            this.labelDisconnectedSources.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDisconnectedSources.AutoSize = true;
            this.labelDisconnectedSources.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDisconnectedSources.ForeColor = System.Drawing.Color.FromArgb(188, 214, 253);
            this.labelDisconnectedSources.Location = new System.Drawing.Point(529, 5);
            this.labelDisconnectedSources.Name = "labelDisconnectedSources";
            this.labelDisconnectedSources.Size = new System.Drawing.Size(13, 13);
            this.labelDisconnectedSources.TabIndex = 15;
            this.labelDisconnectedSources.Text = "0";
            // 
            // labelPendingSources
            // 
            this.labelPendingSources.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelPendingSources.AutoSize = true;
            this.labelPendingSources.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPendingSources.ForeColor = System.Drawing.Color.FromArgb(188, 214, 253);
            this.labelPendingSources.Location = new System.Drawing.Point(486, 5);
            this.labelPendingSources.Name = "labelPendingSources";
            this.labelPendingSources.Size = new System.Drawing.Size(13, 13);
            this.labelPendingSources.TabIndex = 15;
            this.labelPendingSources.Text = "0";
            // 
            // labelConnectedSources
            // 
            this.labelConnectedSources.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelConnectedSources.AutoSize = true;
            this.labelConnectedSources.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConnectedSources.ForeColor = System.Drawing.Color.FromArgb(188, 214, 253);
            this.labelConnectedSources.Location = new System.Drawing.Point(439, 5);
            this.labelConnectedSources.Name = "labelConnectedSources";
            this.labelConnectedSources.Size = new System.Drawing.Size(13, 13);
            this.labelConnectedSources.TabIndex = 15;
            this.labelConnectedSources.Text = "0";
            // 
            // pictureBoxPendingSources
            // 
            this.pictureBoxPendingSources.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxPendingSources.Image = global::IDCollectorGUI.Properties.Resources.pending_16;
            this.pictureBoxPendingSources.Location = new System.Drawing.Point(468, 4);
            this.pictureBoxPendingSources.Name = "pictureBoxPendingSources";
            this.pictureBoxPendingSources.Size = new System.Drawing.Size(15, 16);
            this.pictureBoxPendingSources.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPendingSources.TabIndex = 14;
            this.pictureBoxPendingSources.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBoxPendingSources, "Pending Identity Sources");
            // 
            // labelIdentitySources
            // 
            this.labelIdentitySources.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelIdentitySources.AutoSize = true;
            this.labelIdentitySources.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIdentitySources.ForeColor = System.Drawing.Color.FromArgb(188, 214, 253);
            this.labelIdentitySources.Location = new System.Drawing.Point(319, 5);
            this.labelIdentitySources.Name = "labelIdentitySources";
            this.labelIdentitySources.Size = new System.Drawing.Size(88, 13);
            this.labelIdentitySources.TabIndex = 12;
            this.labelIdentitySources.Text = "Identity Sources";
            // 
            // pictureBoxDisconnectedSources
            // 
            this.pictureBoxDisconnectedSources.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxDisconnectedSources.Image = global::IDCollectorGUI.Properties.Resources.disabled_16_red;
            this.pictureBoxDisconnectedSources.Location = new System.Drawing.Point(510, 4);
            this.pictureBoxDisconnectedSources.Name = "pictureBoxDisconnectedSources";
            this.pictureBoxDisconnectedSources.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxDisconnectedSources.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxDisconnectedSources.TabIndex = 11;
            this.pictureBoxDisconnectedSources.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBoxDisconnectedSources, "Disconnected Identity Sources");
            // 
            // pictureBoxConnectedSources
            // 
            this.pictureBoxConnectedSources.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxConnectedSources.Image = global::IDCollectorGUI.Properties.Resources.disconnect_16;
            this.pictureBoxConnectedSources.Location = new System.Drawing.Point(421, 4);
            this.pictureBoxConnectedSources.Name = "pictureBoxConnectedSources";
            this.pictureBoxConnectedSources.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxConnectedSources.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxConnectedSources.TabIndex = 10;
            this.pictureBoxConnectedSources.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBoxConnectedSources, "Connected Identity Sources");
            // 
            // pictureBoxSourcesStatus
            // 
            this.pictureBoxSourcesStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxSourcesStatus.Image = global::IDCollectorGUI.Properties.Resources.ok;
            this.pictureBoxSourcesStatus.Location = new System.Drawing.Point(300, 4);
            this.pictureBoxSourcesStatus.Name = "pictureBoxSourcesStatus";
            this.pictureBoxSourcesStatus.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxSourcesStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxSourcesStatus.TabIndex = 9;
            this.pictureBoxSourcesStatus.TabStop = false;
            // 
            // splitter3
            // 
            this.splitter3.BackColor = System.Drawing.Color.FromArgb(188, 214, 253);
            this.splitter3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter3.ForeColor = System.Drawing.Color.FromArgb(188, 214, 253);
            this.splitter3.Location = new System.Drawing.Point(289, 6);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(1, 13);
            this.splitter3.TabIndex = 8;
            // 
            // labelDisconnectedGatewyas
            // 
            this.labelDisconnectedGatewyas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDisconnectedGatewyas.AutoSize = true;
            this.labelDisconnectedGatewyas.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDisconnectedGatewyas.ForeColor = System.Drawing.Color.FromArgb(188, 214, 253);
            this.labelDisconnectedGatewyas.Location = new System.Drawing.Point(267, 6);
            this.labelDisconnectedGatewyas.Name = "labelDisconnectedGatewyas";
            this.labelDisconnectedGatewyas.Size = new System.Drawing.Size(13, 13);
            this.labelDisconnectedGatewyas.TabIndex = 7;
            this.labelDisconnectedGatewyas.Text = "0";
            // 
            // labelConnectedGateways
            // 
            this.labelConnectedGateways.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelConnectedGateways.AutoSize = true;
            this.labelConnectedGateways.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConnectedGateways.ForeColor = System.Drawing.Color.FromArgb(188, 214, 253);
            this.labelConnectedGateways.Location = new System.Drawing.Point(224, 6);
            this.labelConnectedGateways.Name = "labelConnectedGateways";
            this.labelConnectedGateways.Size = new System.Drawing.Size(13, 13);
            this.labelConnectedGateways.TabIndex = 7;
            this.labelConnectedGateways.Text = "0";
            // 
            // labelGateways
            // 
            this.labelGateways.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelGateways.AutoSize = true;
            this.labelGateways.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGateways.ForeColor = System.Drawing.Color.FromArgb(188, 214, 253);
            this.labelGateways.Location = new System.Drawing.Point(106, 5);
            this.labelGateways.Name = "labelGateways";
            this.labelGateways.Size = new System.Drawing.Size(86, 13);
            this.labelGateways.TabIndex = 7;
            this.labelGateways.Text = "Identity Servers";
            // 
            // pictureBoxDisconnectedGateways
            // 
            this.pictureBoxDisconnectedGateways.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxDisconnectedGateways.Image = global::IDCollectorGUI.Properties.Resources.disabled_16_red;
            this.pictureBoxDisconnectedGateways.Location = new System.Drawing.Point(248, 4);
            this.pictureBoxDisconnectedGateways.Name = "pictureBoxDisconnectedGateways";
            this.pictureBoxDisconnectedGateways.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxDisconnectedGateways.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxDisconnectedGateways.TabIndex = 6;
            this.pictureBoxDisconnectedGateways.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBoxDisconnectedGateways, "Disconnected Gateways");
            // 
            // pictureBoxConnectedGateways
            // 
            this.pictureBoxConnectedGateways.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxConnectedGateways.Image = global::IDCollectorGUI.Properties.Resources.disconnect_16;
            this.pictureBoxConnectedGateways.Location = new System.Drawing.Point(206, 4);
            this.pictureBoxConnectedGateways.Name = "pictureBoxConnectedGateways";
            this.pictureBoxConnectedGateways.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxConnectedGateways.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxConnectedGateways.TabIndex = 6;
            this.pictureBoxConnectedGateways.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBoxConnectedGateways, "Connected Gateways");
            // 
            // pictureBoxGatewaysStatus
            // 
            this.pictureBoxGatewaysStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxGatewaysStatus.Image = global::IDCollectorGUI.Properties.Resources.ok;
            this.pictureBoxGatewaysStatus.Location = new System.Drawing.Point(87, 4);
            this.pictureBoxGatewaysStatus.Name = "pictureBoxGatewaysStatus";
            this.pictureBoxGatewaysStatus.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxGatewaysStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxGatewaysStatus.TabIndex = 6;
            this.pictureBoxGatewaysStatus.TabStop = false;
            // 
            // labelLoginActivity
            // 
            this.labelLoginActivity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLoginActivity.AutoSize = true;
            this.labelLoginActivity.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLoginActivity.ForeColor = System.Drawing.Color.FromArgb(188, 214, 253);
            this.labelLoginActivity.Location = new System.Drawing.Point(1215, 5);
            this.labelLoginActivity.Name = "labelLoginActivity";
            this.labelLoginActivity.Size = new System.Drawing.Size(76, 13);
            this.labelLoginActivity.TabIndex = 4;
            this.labelLoginActivity.Text = "Login Activity";
            // 
            // pictureBoxLoginActivityState
            // 
            this.pictureBoxLoginActivityState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxLoginActivityState.Image = global::IDCollectorGUI.Properties.Resources.ok;
            this.pictureBoxLoginActivityState.Location = new System.Drawing.Point(1196, 4);
            this.pictureBoxLoginActivityState.Name = "pictureBoxLoginActivityState";
            this.pictureBoxLoginActivityState.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxLoginActivityState.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxLoginActivityState.TabIndex = 3;
            this.pictureBoxLoginActivityState.TabStop = false;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(188, 214, 253);
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter1.ForeColor = System.Drawing.Color.FromArgb(188, 214, 253);
            this.splitter1.Location = new System.Drawing.Point(75, 6);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1, 13);
            this.splitter1.TabIndex = 2;
            // 
            // labelService
            // 
            this.labelService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelService.AutoSize = true;
            this.labelService.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelService.ForeColor = System.Drawing.Color.FromArgb(188, 214, 253);
            this.labelService.Location = new System.Drawing.Point(27, 5);
            this.labelService.Name = "labelService";
            this.labelService.Size = new System.Drawing.Size(43, 13);
            this.labelService.TabIndex = 1;
            this.labelService.Text = "Service";
            // 
            // pictureBoxServiceState
            // 
            this.pictureBoxServiceState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxServiceState.Image = global::IDCollectorGUI.Properties.Resources.ok;
            this.pictureBoxServiceState.Location = new System.Drawing.Point(8, 4);
            this.pictureBoxServiceState.Name = "pictureBoxServiceState";
            this.pictureBoxServiceState.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxServiceState.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxServiceState.TabIndex = 0;
            this.pictureBoxServiceState.TabStop = false;
            // 
            // menuStripTop
            // 
            this.menuStripTop.AutoSize = false;
            this.menuStripTop.BackColor = System.Drawing.Color.FromArgb(69, 90, 122);
            this.menuStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MainToolStripMenuItem,
            this.queryPoolsToolStripMenuItem,
            this.filtersListToolStripMenuItem,
            this.domainsToolStripMenuItem,
            this.syslogParsersToolStripMenuItem,
            this.cloudSettingsToolStripMenuItem});
            this.menuStripTop.Location = new System.Drawing.Point(0, 0);
            this.menuStripTop.Name = "menuStripTop";
            this.menuStripTop.Size = new System.Drawing.Size(1300, 40);
            this.menuStripTop.TabIndex = 3;
            this.menuStripTop.Text = "menuStrip1";
            // 
            // MainToolStripMenuItem
            // 
            this.MainToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MainToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemRestart,
            this.toolStripSeparator2,
            this.importConfigurationToolStripMenuItem,
            this.exportConfigurationToolStripMenuItem,
            this.toolStripSeparator1,
            this.toolStripMenuItemAbout,
            this.toolStripSeparator3,
            this.exitToolStripMenuItem});
            this.MainToolStripMenuItem.Image = global::IDCollectorGUI.Properties.Resources.app_icon;
            this.MainToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MainToolStripMenuItem.Name = "MainToolStripMenuItem";
            this.MainToolStripMenuItem.Size = new System.Drawing.Size(45, 36);
            // 
            // toolStripMenuItemRestart
            // 
            this.toolStripMenuItemRestart.Image = global::IDCollectorGUI.Properties.Resources.Backup_and_restore;
            this.toolStripMenuItemRestart.Name = "toolStripMenuItemRestart";
            this.toolStripMenuItemRestart.Size = new System.Drawing.Size(187, 22);
            this.toolStripMenuItemRestart.Text = "Restart Service";
            this.toolStripMenuItemRestart.Visible = false;
            this.toolStripMenuItemRestart.Click += new System.EventHandler(this.toolStripMenuItemRestart_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(184, 6);
            this.toolStripSeparator2.Visible = false;
            // 
            // importConfigurationToolStripMenuItem
            // 
            this.importConfigurationToolStripMenuItem.Image = global::IDCollectorGUI.Properties.Resources.import;
            this.importConfigurationToolStripMenuItem.Name = "importConfigurationToolStripMenuItem";
            this.importConfigurationToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.importConfigurationToolStripMenuItem.Text = "Import Configuration";
            this.importConfigurationToolStripMenuItem.Click += new System.EventHandler(this.importConfigurationToolStripMenuItem_Click);
            // 
            // exportConfigurationToolStripMenuItem
            // 
            this.exportConfigurationToolStripMenuItem.Image = global::IDCollectorGUI.Properties.Resources.export;
            this.exportConfigurationToolStripMenuItem.Name = "exportConfigurationToolStripMenuItem";
            this.exportConfigurationToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.exportConfigurationToolStripMenuItem.Text = "Export Configuration";
            this.exportConfigurationToolStripMenuItem.Click += new System.EventHandler(this.exportConfigurationToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(184, 6);
            // 
            // toolStripMenuItemAbout
            // 
            this.toolStripMenuItemAbout.Image = global::IDCollectorGUI.Properties.Resources.info;
            this.toolStripMenuItemAbout.Name = "toolStripMenuItemAbout";
            this.toolStripMenuItemAbout.Size = new System.Drawing.Size(187, 22);
            this.toolStripMenuItemAbout.Text = "About";
            this.toolStripMenuItemAbout.Click += new System.EventHandler(this.toolStripMenuItemAbout_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(184, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::IDCollectorGUI.Properties.Resources.exit;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click_1);
            // 
            // queryPoolsToolStripMenuItem
            // 
            this.queryPoolsToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.queryPoolsToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(188, 214, 253);
            this.queryPoolsToolStripMenuItem.Image = global::IDCollectorGUI.Properties.Resources.Query_Pools;
            this.queryPoolsToolStripMenuItem.Name = "queryPoolsToolStripMenuItem";
            this.queryPoolsToolStripMenuItem.Size = new System.Drawing.Size(96, 36);
            this.queryPoolsToolStripMenuItem.Text = "Query Pools";
            this.queryPoolsToolStripMenuItem.Click += new System.EventHandler(this.queryPoolsToolStripMenuItem_Click);
            // 
            // filtersListToolStripMenuItem
            // 
            this.filtersListToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filtersListToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(188, 214, 253);
            this.filtersListToolStripMenuItem.Image = global::IDCollectorGUI.Properties.Resources.global_toolbar_object_explorer;
            this.filtersListToolStripMenuItem.Name = "filtersListToolStripMenuItem";
            this.filtersListToolStripMenuItem.Size = new System.Drawing.Size(66, 36);
            this.filtersListToolStripMenuItem.Text = "Filters";
            this.filtersListToolStripMenuItem.Click += new System.EventHandler(this.filtersListToolStripMenuItem_Click);
            // 
            // domainsToolStripMenuItem
            // 
            this.domainsToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(188, 214, 253);
            this.domainsToolStripMenuItem.Image = global::IDCollectorGUI.Properties.Resources.domain_top_menu;
            this.domainsToolStripMenuItem.Name = "domainsToolStripMenuItem";
            this.domainsToolStripMenuItem.Size = new System.Drawing.Size(82, 36);
            this.domainsToolStripMenuItem.Text = "Domains";
            this.domainsToolStripMenuItem.Click += new System.EventHandler(this.domainsToolStripMenuItem_Click);
            // 
            // syslogParsersToolStripMenuItem
            // 
            this.syslogParsersToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(188, 214, 253);
            this.syslogParsersToolStripMenuItem.Image = global::IDCollectorGUI.Properties.Resources.syslog_parser;
            this.syslogParsersToolStripMenuItem.Name = "syslogParsersToolStripMenuItem";
            this.syslogParsersToolStripMenuItem.Size = new System.Drawing.Size(109, 36);
            this.syslogParsersToolStripMenuItem.Text = "Syslog Parsers";
            this.syslogParsersToolStripMenuItem.Click += new System.EventHandler(this.syslogParsersToolStripMenuItem_Click);
            // 
            // cloudSettingsToolStripMenuItem
            // 
            this.cloudSettingsToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(188, 214, 253);
            this.cloudSettingsToolStripMenuItem.Image = global::IDCollectorGUI.Properties.Resources.cloud_configure_16;
            this.cloudSettingsToolStripMenuItem.Name = "cloudSettingsToolStripMenuItem";
            this.cloudSettingsToolStripMenuItem.Size = new System.Drawing.Size(112, 36);
            this.cloudSettingsToolStripMenuItem.Text = "Cloud Configuration";
            this.cloudSettingsToolStripMenuItem.Click += new System.EventHandler(this.cloudSettingsToolStripMenuItem_Click);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxLogo.BackColor = System.Drawing.Color.FromArgb(69, 90, 122);
            this.pictureBoxLogo.Image = global::IDCollectorGUI.Properties.Resources.cp_logo;
            this.pictureBoxLogo.Location = new System.Drawing.Point(1113, 5);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(122, 28);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxLogo.TabIndex = 7;
            this.pictureBoxLogo.TabStop = false;
            // 
            // flowLayoutPanelSideMenu
            // 
            this.flowLayoutPanelSideMenu.BackColor = System.Drawing.Color.FromArgb(38, 49, 67);
            this.flowLayoutPanelSideMenu.Controls.Add(this.checkBoxIdentitySources);
            this.flowLayoutPanelSideMenu.Controls.Add(this.checkBoxGateways);
            this.flowLayoutPanelSideMenu.Controls.Add(this.checkBoxDirectorySync);
            this.flowLayoutPanelSideMenu.Controls.Add(this.checkBoxMonitoring);
            this.flowLayoutPanelSideMenu.Controls.Add(this.checkBoxAdvanced);
            this.flowLayoutPanelSideMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanelSideMenu.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelSideMenu.Location = new System.Drawing.Point(0, 40);
            this.flowLayoutPanelSideMenu.Name = "flowLayoutPanelSideMenu";
            this.flowLayoutPanelSideMenu.Size = new System.Drawing.Size(71, 535);
            this.flowLayoutPanelSideMenu.TabIndex = 8;
            // 
            // checkBoxIdentitySources
            // 
            this.checkBoxIdentitySources.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxIdentitySources.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxIdentitySources.FlatAppearance.BorderSize = 0;
            this.checkBoxIdentitySources.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(56, 70, 93);
            this.checkBoxIdentitySources.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(84, 107, 143);
            this.checkBoxIdentitySources.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxIdentitySources.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.checkBoxIdentitySources.ForeColor = System.Drawing.Color.FromArgb(207, 226, 249);
            this.checkBoxIdentitySources.Image = global::IDCollectorGUI.Properties.Resources.Topic_identity_sources;
            this.checkBoxIdentitySources.Location = new System.Drawing.Point(3, 3);
            this.checkBoxIdentitySources.Name = "checkBoxIdentitySources";
            this.checkBoxIdentitySources.Size = new System.Drawing.Size(68, 61);
            this.checkBoxIdentitySources.TabIndex = 1;
            this.checkBoxIdentitySources.Text = "Identity Sources";
            this.checkBoxIdentitySources.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.checkBoxIdentitySources.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.checkBoxIdentitySources.UseVisualStyleBackColor = true;
            this.checkBoxIdentitySources.Click += new System.EventHandler(this.pagesPanel_CheckedChanged);
            // 
            // checkBoxGateways
            // 
            this.checkBoxGateways.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxGateways.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxGateways.FlatAppearance.BorderSize = 0;
            this.checkBoxGateways.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(56, 70, 93);
            this.checkBoxGateways.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(84, 107, 143);
            this.checkBoxGateways.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxGateways.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.checkBoxGateways.ForeColor = System.Drawing.Color.FromArgb(207, 226, 249);
            this.checkBoxGateways.Image = global::IDCollectorGUI.Properties.Resources.Topic_gateways;
            this.checkBoxGateways.Location = new System.Drawing.Point(3, 70);
            this.checkBoxGateways.Name = "checkBoxGateways";
            this.checkBoxGateways.Size = new System.Drawing.Size(68, 61);
            this.checkBoxGateways.TabIndex = 0;
            this.checkBoxGateways.Text = "Identity Servers";
            this.checkBoxGateways.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.checkBoxGateways.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.checkBoxGateways.UseVisualStyleBackColor = true;
            this.checkBoxGateways.Click += new System.EventHandler(this.pagesPanel_CheckedChanged);
            // 
            // checkBoxDirectorySync
            // 
            this.checkBoxDirectorySync.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxDirectorySync.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxDirectorySync.FlatAppearance.BorderSize = 0;
            this.checkBoxDirectorySync.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(56, 70, 93);
            this.checkBoxDirectorySync.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(84, 107, 143);
            this.checkBoxDirectorySync.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxDirectorySync.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.checkBoxDirectorySync.ForeColor = System.Drawing.Color.FromArgb(207, 226, 249);
            this.checkBoxDirectorySync.Image = global::IDCollectorGUI.Properties.Resources.topic_directory_sync_24;
            this.checkBoxDirectorySync.Location = new System.Drawing.Point(3, 137);
            this.checkBoxDirectorySync.Name = "checkBoxDirectorySync";
            this.checkBoxDirectorySync.Size = new System.Drawing.Size(68, 61);
            this.checkBoxDirectorySync.TabIndex = 3;
            this.checkBoxDirectorySync.Text = "Directory Sync";
            this.checkBoxDirectorySync.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.checkBoxDirectorySync.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.checkBoxDirectorySync.UseVisualStyleBackColor = true;
            this.checkBoxDirectorySync.CheckedChanged += new System.EventHandler(this.checkBoxDirectorySync_CheckedChanged);
            this.checkBoxDirectorySync.Click += new System.EventHandler(this.pagesPanel_CheckedChanged);
            // 
            // checkBoxMonitoring
            // 
            this.checkBoxMonitoring.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxMonitoring.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxMonitoring.FlatAppearance.BorderSize = 0;
            this.checkBoxMonitoring.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(56, 70, 93);
            this.checkBoxMonitoring.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(84, 107, 143);
            this.checkBoxMonitoring.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxMonitoring.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.checkBoxMonitoring.ForeColor = System.Drawing.Color.FromArgb(207, 226, 249);
            this.checkBoxMonitoring.Image = global::IDCollectorGUI.Properties.Resources.Topic_monitor;
            this.checkBoxMonitoring.Location = new System.Drawing.Point(3, 204);
            this.checkBoxMonitoring.Name = "checkBoxMonitoring";
            this.checkBoxMonitoring.Size = new System.Drawing.Size(68, 61);
            this.checkBoxMonitoring.TabIndex = 0;
            this.checkBoxMonitoring.Text = "Logins Monitor";
            this.checkBoxMonitoring.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.checkBoxMonitoring.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.checkBoxMonitoring.UseVisualStyleBackColor = true;
            this.checkBoxMonitoring.Click += new System.EventHandler(this.pagesPanel_CheckedChanged);
            // 
            // checkBoxAdvanced
            // 
            this.checkBoxAdvanced.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxAdvanced.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxAdvanced.FlatAppearance.BorderSize = 0;
            this.checkBoxAdvanced.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(56, 70, 93);
            this.checkBoxAdvanced.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(84, 107, 143);
            this.checkBoxAdvanced.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxAdvanced.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.checkBoxAdvanced.ForeColor = System.Drawing.Color.FromArgb(207, 226, 249);
            this.checkBoxAdvanced.Image = global::IDCollectorGUI.Properties.Resources.Topic_settings;
            this.checkBoxAdvanced.Location = new System.Drawing.Point(3, 271);
            this.checkBoxAdvanced.Name = "checkBoxAdvanced";
            this.checkBoxAdvanced.Size = new System.Drawing.Size(68, 61);
            this.checkBoxAdvanced.TabIndex = 2;
            this.checkBoxAdvanced.Text = "Settings";
            this.checkBoxAdvanced.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.checkBoxAdvanced.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.checkBoxAdvanced.UseVisualStyleBackColor = true;
            this.checkBoxAdvanced.Click += new System.EventHandler(this.pagesPanel_CheckedChanged);
            // 
            // pictureBoxMinimize
            // 
            this.pictureBoxMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxMinimize.BackColor = System.Drawing.Color.FromArgb(69, 90, 122);
            this.pictureBoxMinimize.Image = global::IDCollectorGUI.Properties.Resources.shell_Minimize;
            this.pictureBoxMinimize.Location = new System.Drawing.Point(1243, 3);
            this.pictureBoxMinimize.Name = "pictureBoxMinimize";
            this.pictureBoxMinimize.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxMinimize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxMinimize.TabIndex = 10;
            this.pictureBoxMinimize.TabStop = false;
            this.pictureBoxMinimize.Click += new System.EventHandler(this.pictureBoxMinimize_Click);
            this.pictureBoxMinimize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxMinimize_MouseDown);
            this.pictureBoxMinimize.MouseLeave += new System.EventHandler(this.pictureBoxMinimize_MouseLeave);
            this.pictureBoxMinimize.MouseHover += new System.EventHandler(this.pictureBoxMinimize_MouseHover);
            this.pictureBoxMinimize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxMinimize_MouseUp);
            // 
            // pictureBoxMaximize
            // 
            this.pictureBoxMaximize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxMaximize.BackColor = System.Drawing.Color.FromArgb(69, 90, 122);
            this.pictureBoxMaximize.Image = global::IDCollectorGUI.Properties.Resources.shell_maximize;
            this.pictureBoxMaximize.Location = new System.Drawing.Point(1262, 3);
            this.pictureBoxMaximize.Name = "pictureBoxMaximize";
            this.pictureBoxMaximize.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxMaximize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxMaximize.TabIndex = 11;
            this.pictureBoxMaximize.TabStop = false;
            this.pictureBoxMaximize.Click += new System.EventHandler(this.pictureBoxMaximize_Click);
            this.pictureBoxMaximize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxMaximize_MouseDown);
            this.pictureBoxMaximize.MouseLeave += new System.EventHandler(this.pictureBoxMaximize_MouseLeave);
            this.pictureBoxMaximize.MouseHover += new System.EventHandler(this.pictureBoxMaximize_MouseHover);
            this.pictureBoxMaximize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxMaximize_MouseUp);
            // 
            // pictureBoxClose
            // 
            this.pictureBoxClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxClose.BackColor = System.Drawing.Color.FromArgb(190, 96, 96);
            this.pictureBoxClose.Image = global::IDCollectorGUI.Properties.Resources.shell_Close;
            this.pictureBoxClose.Location = new System.Drawing.Point(1281, 3);
            this.pictureBoxClose.Name = "pictureBoxClose";
            this.pictureBoxClose.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxClose.TabIndex = 13;
            this.pictureBoxClose.TabStop = false;
            this.pictureBoxClose.Click += new System.EventHandler(this.pictureBoxClose_Click);
            this.pictureBoxClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxClose_MouseDown);
            this.pictureBoxClose.MouseLeave += new System.EventHandler(this.pictureBoxClose_MouseLeave);
            this.pictureBoxClose.MouseHover += new System.EventHandler(this.pictureBoxClose_MouseHover);
            this.pictureBoxClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxClose_MouseUp);
            // 
            // pictureBoxRestore
            // 
            this.pictureBoxRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxRestore.BackColor = System.Drawing.Color.FromArgb(69, 90, 122);
            this.pictureBoxRestore.Image = global::IDCollectorGUI.Properties.Resources.shell_restore;
            this.pictureBoxRestore.Location = new System.Drawing.Point(1262, 3);
            this.pictureBoxRestore.Name = "pictureBoxRestore";
            this.pictureBoxRestore.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxRestore.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxRestore.TabIndex = 12;
            this.pictureBoxRestore.TabStop = false;
            this.pictureBoxRestore.Click += new System.EventHandler(this.pictureBoxRestore_Click);
            this.pictureBoxRestore.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxRestore_MouseDown);
            this.pictureBoxRestore.MouseLeave += new System.EventHandler(this.pictureBoxRestore_MouseLeave);
            this.pictureBoxRestore.MouseHover += new System.EventHandler(this.pictureBoxRestore_MouseHover);
            this.pictureBoxRestore.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxRestore_MouseMove);
            // 
            // multiPagePanelMainRegion
            // 
            this.multiPagePanelMainRegion.BackColor = System.Drawing.Color.White;
            this.multiPagePanelMainRegion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiPagePanelMainRegion.Location = new System.Drawing.Point(71, 40);
            this.multiPagePanelMainRegion.Name = "multiPagePanelMainRegion";
            this.multiPagePanelMainRegion.Size = new System.Drawing.Size(1229, 535);
            this.multiPagePanelMainRegion.TabIndex = 9;
            // 
            // FormBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1300, 600);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBoxMaximize);
            this.Controls.Add(this.pictureBoxRestore);
            this.Controls.Add(this.pictureBoxClose);
            this.Controls.Add(this.pictureBoxMinimize);
            this.Controls.Add(this.multiPagePanelMainRegion);
            this.Controls.Add(this.flowLayoutPanelSideMenu);
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.panelBottomStatusBar);
            this.Controls.Add(this.menuStripTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripTop;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1300, 0);
            this.Name = "FormBase";
            this.Text = "Identity Collector";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormBase_FormClosing);
            this.panelBottomStatusBar.ResumeLayout(false);
            this.panelBottomStatusBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPendingSources)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDisconnectedSources)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConnectedSources)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSourcesStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDisconnectedGateways)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConnectedGateways)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGatewaysStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoginActivityState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxServiceState)).EndInit();
            this.menuStripTop.ResumeLayout(false);
            this.menuStripTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.flowLayoutPanelSideMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMinimize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMaximize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRestore)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panelBottomStatusBar;
        private System.Windows.Forms.MenuStrip menuStripTop;
        private System.Windows.Forms.ToolStripMenuItem MainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem queryPoolsToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.ToolStripMenuItem filtersListToolStripMenuItem;
        /// <summary>
        /// The page-switching handler casts every child of this panel to CheckBox, so each child
        /// must be a CheckBox.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelSideMenu;
        private System.Windows.Forms.CheckBox checkBoxMonitoring;
        private System.Windows.Forms.CheckBox checkBoxGateways;
        /// <summary>
        /// Its Text, "Identity Sources", is the key of the page shown at startup.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxIdentitySources;
        private IDCollectorGUI.UI_Infrastructure.MultiPagePanel multiPagePanelMainRegion;
        private System.Windows.Forms.PictureBox pictureBoxMinimize;
        private System.Windows.Forms.PictureBox pictureBoxMaximize;
        /// <summary>
        /// Shares its location with the maximize picture box; the click handlers toggle Visible so
        /// only one of the two shows at a time.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxRestore;
        private System.Windows.Forms.PictureBox pictureBoxClose;
        private System.Windows.Forms.PictureBox pictureBoxServiceState;
        private System.Windows.Forms.Label labelService;
        private System.Windows.Forms.Label labelIdentitySources;
        private System.Windows.Forms.PictureBox pictureBoxDisconnectedSources;
        private System.Windows.Forms.PictureBox pictureBoxConnectedSources;
        private System.Windows.Forms.PictureBox pictureBoxSourcesStatus;
        private System.Windows.Forms.Label splitter3;
        private System.Windows.Forms.Label labelGateways;
        private System.Windows.Forms.PictureBox pictureBoxDisconnectedGateways;
        private System.Windows.Forms.PictureBox pictureBoxConnectedGateways;
        private System.Windows.Forms.PictureBox pictureBoxGatewaysStatus;
        private System.Windows.Forms.Label labelLoginActivity;
        private System.Windows.Forms.PictureBox pictureBoxLoginActivityState;
        private System.Windows.Forms.Label splitter1;
        private System.Windows.Forms.PictureBox pictureBoxPendingSources;
        private System.Windows.Forms.Label labelDisconnectedSources;
        private System.Windows.Forms.Label labelPendingSources;
        private System.Windows.Forms.Label labelConnectedSources;
        private System.Windows.Forms.Label labelDisconnectedGatewyas;
        private System.Windows.Forms.Label labelConnectedGateways;
        private System.Windows.Forms.CheckBox checkBoxAdvanced;
        private System.Windows.Forms.ToolStripMenuItem domainsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRestart;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAbout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem syslogParsersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cloudSettingsToolStripMenuItem;
        private System.Windows.Forms.CheckBox checkBoxDirectorySync;
    }
}
