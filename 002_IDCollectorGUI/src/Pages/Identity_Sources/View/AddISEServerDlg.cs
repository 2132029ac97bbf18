/*
 * A Windows Forms dialog for creating or editing an ISE server entry, bound to an AddEditISEModel
 * whose ISEServer object receives every edit as it is typed. The model constructor sets the title,
 * fills the controls when editing an existing server, and subscribes to the model's validity
 * events, each of which shows or clears an ErrorProvider message beside one control. Each
 * TextChanged handler clears that control's error and copies the text into ISEServer. OK asks the
 * model to validate and keeps the dialog open on failure. Ctrl+Shift+P reveals a pre-shared key
 * option that disables the client certificate fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IDCollectorGUI.UI_Infrastructure;
using IDCollectorGUI.Pages.Identity_Sources.Model;

namespace IDCollectorGUI.Pages.Identity_Sources.View
{
  public class AddISEServerDlg : ObjectDialog
  {
    #region Constants

    /// <summary>
    /// OpenFileDialog filter in "description|pattern" form, shared by both browse icons, so only
    /// .jks files are listed.
    /// </summary>
    private const string CERT_FILTER = "Keystore (*.jks)|*.jks";

    #endregion

    #region Properties

    /// <summary>
    /// Shared with the caller; the handlers below dereference it, so only the constructor that
    /// takes a model leaves the dialog able to react to edits.
    /// </summary>
    AddEditISEModel Model;

    #endregion

    #region UI Components

    TextBox textBoxClientCertificateKey;
    TextBox textBoxServerSite;
    TextBox textBoxClientMachineName;
    TextBox textBoxServerCertKey;
    TextBox textBoxServerCertFile;
    TextBox textBoxClientCertFile;
    TextBox textBoxServerIP;
    Label labelServerCertificateKey;
    Label labelServerCertificateFile;
    Label labelClientCertificateFile;
    Label labelIPAddress;
    Label labelClientCertificateKey;
    Label labelClientSettings;
    Label labelSite;
    Label labelClientMachineName;
    Label labelServerSettings;
    PictureBox pictureBoxBrowseClientCert;
    PictureBox pictureBoxBrowseServerCert;
    Label labelSplitter1;
    Label labelSplitter2;
    ErrorProvider errorProvider;
    TextBox textBoxAlternativeAddress;
    Label labelAlternativeAddress;
    PictureBox pictureBoxSecondaryNodeTooltip;
    PictureBox pictureBoxPrimaryNodeTooltip;
    private CheckBox checkBoxPreSharedKey;
    private Label labelPreSharedKey;
    private Panel panelClientSettings;
    #endregion

    #region Overridden methods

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

    #endregion

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddISEServerDlg));
      this.textBoxServerIP = new System.Windows.Forms.TextBox();
      this.labelIPAddress = new System.Windows.Forms.Label();
      this.labelServerSettings = new System.Windows.Forms.Label();
      this.labelSite = new System.Windows.Forms.Label();
      this.labelServerCertificateFile = new System.Windows.Forms.Label();
      this.textBoxServerCertFile = new System.Windows.Forms.TextBox();
      this.textBoxServerSite = new System.Windows.Forms.TextBox();
      this.labelServerCertificateKey = new System.Windows.Forms.Label();
      this.textBoxServerCertKey = new System.Windows.Forms.TextBox();
      this.labelClientMachineName = new System.Windows.Forms.Label();
      this.labelClientSettings = new System.Windows.Forms.Label();
      this.labelClientCertificateKey = new System.Windows.Forms.Label();
      this.labelClientCertificateFile = new System.Windows.Forms.Label();
      this.textBoxClientCertFile = new System.Windows.Forms.TextBox();
      this.textBoxClientMachineName = new System.Windows.Forms.TextBox();
      this.textBoxClientCertificateKey = new System.Windows.Forms.TextBox();
      this.pictureBoxBrowseClientCert = new System.Windows.Forms.PictureBox();
      this.pictureBoxBrowseServerCert = new System.Windows.Forms.PictureBox();
      this.labelSplitter2 = new System.Windows.Forms.Label();
      this.labelSplitter1 = new System.Windows.Forms.Label();
      this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.labelAlternativeAddress = new System.Windows.Forms.Label();
      this.textBoxAlternativeAddress = new System.Windows.Forms.TextBox();
      this.pictureBoxPrimaryNodeTooltip = new System.Windows.Forms.PictureBox();
      this.pictureBoxSecondaryNodeTooltip = new System.Windows.Forms.PictureBox();
      this.checkBoxPreSharedKey = new System.Windows.Forms.CheckBox();
      this.labelPreSharedKey = new System.Windows.Forms.Label();
      this.panelClientSettings = new System.Windows.Forms.Panel();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxObjectIcon)).BeginInit();
      this.panelTitle.SuspendLayout();
      this.panelMainRegion.SuspendLayout();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBrowseClientCert)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBrowseServerCert)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrimaryNodeTooltip)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSecondaryNodeTooltip)).BeginInit();
      this.panelClientSettings.SuspendLayout();
      this.SuspendLayout();
      // 
      // textBoxObjectComment
      // 
      this.textBoxObjectComment.Size = new System.Drawing.Size(302, 16);
      this.textBoxObjectComment.TextChanged += new System.EventHandler(this.textBoxObjectComment_TextChanged);
      // 
      // textBoxObjectName
      // 
      this.textBoxObjectName.BackColor = System.Drawing.Color.White;
      this.textBoxObjectName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.textBoxObjectName.Cursor = System.Windows.Forms.Cursors.IBeam;
      this.textBoxObjectName.ReadOnly = false;
      this.textBoxObjectName.Size = new System.Drawing.Size(302, 26);
      this.textBoxObjectName.Text = "ISE Server Name";
      this.textBoxObjectName.TextChanged += new System.EventHandler(this.textBoxObjectName_TextChanged);
      // 
      // pictureBoxObjectIcon
      // 
      this.pictureBoxObjectIcon.Image = global::IDCollectorGUI.Properties.Resources.server_48px;
      this.pictureBoxObjectIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      // 
      // panelTitle
      // 
      this.panelTitle.Size = new System.Drawing.Size(435, 71);
      // 
      // panelMainRegion
      // 
      this.panelMainRegion.Controls.Add(this.panelClientSettings);
      this.panelMainRegion.Controls.Add(this.checkBoxPreSharedKey);
      this.panelMainRegion.Controls.Add(this.pictureBoxSecondaryNodeTooltip);
      this.panelMainRegion.Controls.Add(this.pictureBoxPrimaryNodeTooltip);
      this.panelMainRegion.Controls.Add(this.labelSplitter1);
      this.panelMainRegion.Controls.Add(this.labelSplitter2);
      this.panelMainRegion.Controls.Add(this.pictureBoxBrowseServerCert);
      this.panelMainRegion.Controls.Add(this.textBoxServerSite);
      this.panelMainRegion.Controls.Add(this.textBoxClientMachineName);
      this.panelMainRegion.Controls.Add(this.textBoxServerCertKey);
      this.panelMainRegion.Controls.Add(this.textBoxServerCertFile);
      this.panelMainRegion.Controls.Add(this.textBoxAlternativeAddress);
      this.panelMainRegion.Controls.Add(this.textBoxServerIP);
      this.panelMainRegion.Controls.Add(this.labelPreSharedKey);
      this.panelMainRegion.Controls.Add(this.labelServerCertificateKey);
      this.panelMainRegion.Controls.Add(this.labelServerCertificateFile);
      this.panelMainRegion.Controls.Add(this.labelAlternativeAddress);
      this.panelMainRegion.Controls.Add(this.labelIPAddress);
      this.panelMainRegion.Controls.Add(this.labelClientSettings);
      this.panelMainRegion.Controls.Add(this.labelSite);
      this.panelMainRegion.Controls.Add(this.labelClientMachineName);
      this.panelMainRegion.Controls.Add(this.labelServerSettings);
      this.panelMainRegion.Size = new System.Drawing.Size(435, 467);
      this.panelMainRegion.Controls.SetChildIndex(this.panelTitle, 0);
      this.panelMainRegion.Controls.SetChildIndex(this.labelStatus, 0);
      this.panelMainRegion.Controls.SetChildIndex(this.labelServerSettings, 0);
      this.panelMainRegion.Controls.SetChildIndex(this.labelClientMachineName, 0);
      this.panelMainRegion.Controls.SetChildIndex(this.labelSite, 0);
      this.panelMainRegion.Controls.SetChildIndex(this.labelClientSettings, 0);
      this.panelMainRegion.Controls.SetChildIndex(this.labelIPAddress, 0);
      this.panelMainRegion.Controls.SetChildIndex(this.labelAlternativeAddress, 0);
      this.panelMainRegion.Controls.SetChildIndex(this.labelServerCertificateFile, 0);
      this.panelMainRegion.Controls.SetChildIndex(this.labelServerCertificateKey, 0);
      this.panelMainRegion.Controls.SetChildIndex(this.labelPreSharedKey, 0);
      this.panelMainRegion.Controls.SetChildIndex(this.textBoxServerIP, 0);
      this.panelMainRegion.Controls.SetChildIndex(this.textBoxAlternativeAddress, 0);
      this.panelMainRegion.Controls.SetChildIndex(this.textBoxServerCertFile, 0);
      this.panelMainRegion.Controls.SetChildIndex(this.textBoxServerCertKey, 0);
      this.panelMainRegion.Controls.SetChildIndex(this.textBoxClientMachineName, 0);
      this.panelMainRegion.Controls.SetChildIndex(this.textBoxServerSite, 0);
      this.panelMainRegion.Controls.SetChildIndex(this.pictureBoxBrowseServerCert, 0);
      this.panelMainRegion.Controls.SetChildIndex(this.labelSplitter2, 0);
      this.panelMainRegion.Controls.SetChildIndex(this.labelSplitter1, 0);
      this.panelMainRegion.Controls.SetChildIndex(this.pictureBoxPrimaryNodeTooltip, 0);
      this.panelMainRegion.Controls.SetChildIndex(this.pictureBoxSecondaryNodeTooltip, 0);
      this.panelMainRegion.Controls.SetChildIndex(this.checkBoxPreSharedKey, 0);
      this.panelMainRegion.Controls.SetChildIndex(this.panelClientSettings, 0);
      // 
      // labelDialogTitle
      // 
      this.labelDialogTitle.Size = new System.Drawing.Size(84, 15);
      this.labelDialogTitle.Text = "New ISE Server";
      // 
      // buttonOK
      // 
      this.buttonOK.Location = new System.Drawing.Point(237, 8);
      this.buttonOK.TabIndex = 10;
      this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
      // 
      // buttonCancel
      // 
      this.buttonCancel.Location = new System.Drawing.Point(333, 8);
      this.buttonCancel.TabIndex = 11;
      // 
      // panel1
      // 
      this.panel1.Location = new System.Drawing.Point(0, 467);
      this.panel1.Size = new System.Drawing.Size(435, 40);
      // 
      // labelStatus
      // 
      this.labelStatus.Location = new System.Drawing.Point(256, 436);
      // 
      // buttonHelp
      // 
      this.buttonHelp.Location = new System.Drawing.Point(410, 5);
      // 
      // textBoxServerIP
      // 
      this.textBoxServerIP.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBoxServerIP.Location = new System.Drawing.Point(167, 128);
      this.textBoxServerIP.Name = "textBoxServerIP";
      this.textBoxServerIP.Size = new System.Drawing.Size(111, 22);
      this.textBoxServerIP.TabIndex = 2;
      this.textBoxServerIP.TextChanged += new System.EventHandler(this.textBoxServerIP_TextChanged);
      // 
      // labelIPAddress
      // 
      this.labelIPAddress.AutoSize = true;
      this.labelIPAddress.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.labelIPAddress.ForeColor = System.Drawing.Color.Black;
      this.labelIPAddress.Location = new System.Drawing.Point(42, 130);
      this.labelIPAddress.Name = "labelIPAddress";
      this.labelIPAddress.Size = new System.Drawing.Size(83, 15);
      this.labelIPAddress.TabIndex = 20;
      this.labelIPAddress.Text = "Primary Node:";
      // 
      // labelServerSettings
      // 
      this.labelServerSettings.AutoSize = true;
      this.labelServerSettings.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.labelServerSettings.ForeColor = System.Drawing.Color.Black;
      this.labelServerSettings.Location = new System.Drawing.Point(24, 94);
      this.labelServerSettings.Name = "labelServerSettings";
      this.labelServerSettings.Size = new System.Drawing.Size(94, 15);
      this.labelServerSettings.TabIndex = 18;
      this.labelServerSettings.Text = "Server Settings";
      // 
      // labelSite
      // 
      this.labelSite.AutoSize = true;
      this.labelSite.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.labelSite.ForeColor = System.Drawing.Color.Black;
      this.labelSite.Location = new System.Drawing.Point(42, 188);
      this.labelSite.Name = "labelSite";
      this.labelSite.Size = new System.Drawing.Size(29, 15);
      this.labelSite.TabIndex = 19;
      this.labelSite.Text = "Site:";
      // 
      // labelServerCertificateFile
      // 
      this.labelServerCertificateFile.AutoSize = true;
      this.labelServerCertificateFile.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.labelServerCertificateFile.ForeColor = System.Drawing.Color.Black;
      this.labelServerCertificateFile.Location = new System.Drawing.Point(42, 218);
      this.labelServerCertificateFile.Name = "labelServerCertificateFile";
      this.labelServerCertificateFile.Size = new System.Drawing.Size(85, 15);
      this.labelServerCertificateFile.TabIndex = 20;
      this.labelServerCertificateFile.Text = "Certificate File:";
      // 
      // textBoxServerCertFile
      // 
      this.textBoxServerCertFile.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBoxServerCertFile.Location = new System.Drawing.Point(167, 216);
      this.textBoxServerCertFile.Name = "textBoxServerCertFile";
      this.textBoxServerCertFile.Size = new System.Drawing.Size(202, 22);
      this.textBoxServerCertFile.TabIndex = 5;
      this.textBoxServerCertFile.TextChanged += new System.EventHandler(this.textBoxServerCertFile_TextChanged);
      // 
      // textBoxServerSite
      // 
      this.textBoxServerSite.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBoxServerSite.Location = new System.Drawing.Point(167, 186);
      this.textBoxServerSite.Name = "textBoxServerSite";
      this.textBoxServerSite.Size = new System.Drawing.Size(111, 22);
      this.textBoxServerSite.TabIndex = 4;
      this.textBoxServerSite.TextChanged += new System.EventHandler(this.textBoxServerSite_TextChanged);
      // 
      // labelServerCertificateKey
      // 
      this.labelServerCertificateKey.AutoSize = true;
      this.labelServerCertificateKey.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.labelServerCertificateKey.ForeColor = System.Drawing.Color.Black;
      this.labelServerCertificateKey.Location = new System.Drawing.Point(42, 247);
      this.labelServerCertificateKey.Name = "labelServerCertificateKey";
      this.labelServerCertificateKey.Size = new System.Drawing.Size(86, 15);
      this.labelServerCertificateKey.TabIndex = 20;
      this.labelServerCertificateKey.Text = "Certificate Key:";
      // 
      // textBoxServerCertKey
      // 
      this.textBoxServerCertKey.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBoxServerCertKey.Location = new System.Drawing.Point(167, 245);
      this.textBoxServerCertKey.Name = "textBoxServerCertKey";
      this.textBoxServerCertKey.PasswordChar = '*';
      this.textBoxServerCertKey.Size = new System.Drawing.Size(111, 22);
      this.textBoxServerCertKey.TabIndex = 6;
      this.textBoxServerCertKey.TextChanged += new System.EventHandler(this.textBoxServerCertKey_TextChanged);
      this.textBoxServerCertKey.Enter += new System.EventHandler(this.textBoxServerCertKey_Enter);
      // 
      // labelClientMachineName
      // 
      this.labelClientMachineName.AutoSize = true;
      this.labelClientMachineName.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.labelClientMachineName.ForeColor = System.Drawing.Color.Black;
      this.labelClientMachineName.Location = new System.Drawing.Point(42, 276);
      this.labelClientMachineName.Name = "labelClientMachineName";
      this.labelClientMachineName.Size = new System.Drawing.Size(91, 15);
      this.labelClientMachineName.TabIndex = 19;
      this.labelClientMachineName.Text = "Machine Name:";
      // 
      // labelClientSettings
      // 
      this.labelClientSettings.AutoSize = true;
      this.labelClientSettings.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.labelClientSettings.ForeColor = System.Drawing.Color.Black;
      this.labelClientSettings.Location = new System.Drawing.Point(24, 337);
      this.labelClientSettings.Name = "labelClientSettings";
      this.labelClientSettings.Size = new System.Drawing.Size(88, 15);
      this.labelClientSettings.TabIndex = 18;
      this.labelClientSettings.Text = "Client Settings";
      // 
      // labelClientCertificateKey
      // 
      this.labelClientCertificateKey.AutoSize = true;
      this.labelClientCertificateKey.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.labelClientCertificateKey.ForeColor = System.Drawing.Color.Black;
      this.labelClientCertificateKey.Location = new System.Drawing.Point(21, 39);
      this.labelClientCertificateKey.Name = "labelClientCertificateKey";
      this.labelClientCertificateKey.Size = new System.Drawing.Size(86, 15);
      this.labelClientCertificateKey.TabIndex = 19;
      this.labelClientCertificateKey.Text = "Certificate Key:";
      // 
      // labelClientCertificateFile
      // 
      this.labelClientCertificateFile.AutoSize = true;
      this.labelClientCertificateFile.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.labelClientCertificateFile.ForeColor = System.Drawing.Color.Black;
      this.labelClientCertificateFile.Location = new System.Drawing.Point(21, 9);
      this.labelClientCertificateFile.Name = "labelClientCertificateFile";
      this.labelClientCertificateFile.Size = new System.Drawing.Size(85, 15);
      this.labelClientCertificateFile.TabIndex = 20;
      this.labelClientCertificateFile.Text = "Certificate File:";
      // 
      // textBoxClientCertFile
      // 
      this.textBoxClientCertFile.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBoxClientCertFile.Location = new System.Drawing.Point(146, 7);
      this.textBoxClientCertFile.Name = "textBoxClientCertFile";
      this.textBoxClientCertFile.Size = new System.Drawing.Size(202, 22);
      this.textBoxClientCertFile.TabIndex = 8;
      this.textBoxClientCertFile.TextChanged += new System.EventHandler(this.textBoxClientCertFile_TextChanged);
      // 
      // textBoxClientMachineName
      // 
      this.textBoxClientMachineName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBoxClientMachineName.Location = new System.Drawing.Point(167, 274);
      this.textBoxClientMachineName.Name = "textBoxClientMachineName";
      this.textBoxClientMachineName.Size = new System.Drawing.Size(111, 22);
      this.textBoxClientMachineName.TabIndex = 7;
      this.textBoxClientMachineName.TextChanged += new System.EventHandler(this.textBoxClientMachineName_TextChanged);
      // 
      // textBoxClientCertificateKey
      // 
      this.textBoxClientCertificateKey.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBoxClientCertificateKey.Location = new System.Drawing.Point(146, 37);
      this.textBoxClientCertificateKey.Name = "textBoxClientCertificateKey";
      this.textBoxClientCertificateKey.PasswordChar = '*';
      this.textBoxClientCertificateKey.Size = new System.Drawing.Size(111, 22);
      this.textBoxClientCertificateKey.TabIndex = 9;
      this.textBoxClientCertificateKey.TextChanged += new System.EventHandler(this.textBoxClientCertificateKey_TextChanged);
      this.textBoxClientCertificateKey.Enter += new System.EventHandler(this.textBoxClientCertificateKey_Enter);
      // 
      // pictureBoxBrowseClientCert
      // 
      this.pictureBoxBrowseClientCert.Image = global::IDCollectorGUI.Properties.Resources.folder;
      this.pictureBoxBrowseClientCert.Location = new System.Drawing.Point(372, 10);
      this.pictureBoxBrowseClientCert.Name = "pictureBoxBrowseClientCert";
      this.pictureBoxBrowseClientCert.Size = new System.Drawing.Size(16, 16);
      this.pictureBoxBrowseClientCert.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pictureBoxBrowseClientCert.TabIndex = 23;
      this.pictureBoxBrowseClientCert.TabStop = false;
      this.pictureBoxBrowseClientCert.Click += new System.EventHandler(this.pictureBoxBrowseClientCert_Click);
      // 
      // pictureBoxBrowseServerCert
      // 
      this.pictureBoxBrowseServerCert.Image = global::IDCollectorGUI.Properties.Resources.folder;
      this.pictureBoxBrowseServerCert.Location = new System.Drawing.Point(393, 218);
      this.pictureBoxBrowseServerCert.Name = "pictureBoxBrowseServerCert";
      this.pictureBoxBrowseServerCert.Size = new System.Drawing.Size(16, 16);
      this.pictureBoxBrowseServerCert.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pictureBoxBrowseServerCert.TabIndex = 23;
      this.pictureBoxBrowseServerCert.TabStop = false;
      this.pictureBoxBrowseServerCert.Click += new System.EventHandler(this.pictureBoxBrowseServerCert_Click);
      // 
      // labelSplitter2
      // 
      this.labelSplitter2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.labelSplitter2.Location = new System.Drawing.Point(118, 346);
      this.labelSplitter2.Name = "labelSplitter2";
      this.labelSplitter2.Size = new System.Drawing.Size(285, 1);
      this.labelSplitter2.TabIndex = 24;
      // 
      // labelSplitter1
      // 
      this.labelSplitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.labelSplitter1.Location = new System.Drawing.Point(124, 103);
      this.labelSplitter1.Name = "labelSplitter1";
      this.labelSplitter1.Size = new System.Drawing.Size(279, 1);
      this.labelSplitter1.TabIndex = 25;
      // 
      // errorProvider
      // 
      this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
      this.errorProvider.ContainerControl = this;
      this.errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider.Icon")));
      // 
      // labelAlternativeAddress
      // 
      this.labelAlternativeAddress.AutoSize = true;
      this.labelAlternativeAddress.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.labelAlternativeAddress.ForeColor = System.Drawing.Color.Black;
      this.labelAlternativeAddress.Location = new System.Drawing.Point(42, 159);
      this.labelAlternativeAddress.Name = "labelAlternativeAddress";
      this.labelAlternativeAddress.Size = new System.Drawing.Size(97, 15);
      this.labelAlternativeAddress.TabIndex = 20;
      this.labelAlternativeAddress.Text = "Secondary Node:";
      // 
      // textBoxAlternativeAddress
      // 
      this.textBoxAlternativeAddress.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBoxAlternativeAddress.Location = new System.Drawing.Point(167, 157);
      this.textBoxAlternativeAddress.Name = "textBoxAlternativeAddress";
      this.textBoxAlternativeAddress.Size = new System.Drawing.Size(111, 22);
      this.textBoxAlternativeAddress.TabIndex = 3;
      this.textBoxAlternativeAddress.TextChanged += new System.EventHandler(this.textBoxAlternativeAddress_TextChanged);
      // 
      // pictureBoxPrimaryNodeTooltip
      // 
      this.pictureBoxPrimaryNodeTooltip.Image = global::IDCollectorGUI.Properties.Resources.tooltip_control;
      this.pictureBoxPrimaryNodeTooltip.Location = new System.Drawing.Point(304, 131);
      this.pictureBoxPrimaryNodeTooltip.Name = "pictureBoxPrimaryNodeTooltip";
      this.pictureBoxPrimaryNodeTooltip.Size = new System.Drawing.Size(16, 16);
      this.pictureBoxPrimaryNodeTooltip.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pictureBoxPrimaryNodeTooltip.TabIndex = 26;
      this.pictureBoxPrimaryNodeTooltip.TabStop = false;
      this.toolTipStatus.SetToolTip(this.pictureBoxPrimaryNodeTooltip, "resolvable FQDN of the primary pxGrid node.");
      // 
      // pictureBoxSecondaryNodeTooltip
      // 
      this.pictureBoxSecondaryNodeTooltip.Image = global::IDCollectorGUI.Properties.Resources.tooltip_control;
      this.pictureBoxSecondaryNodeTooltip.Location = new System.Drawing.Point(304, 160);
      this.pictureBoxSecondaryNodeTooltip.Name = "pictureBoxSecondaryNodeTooltip";
      this.pictureBoxSecondaryNodeTooltip.Size = new System.Drawing.Size(16, 16);
      this.pictureBoxSecondaryNodeTooltip.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pictureBoxSecondaryNodeTooltip.TabIndex = 26;
      this.pictureBoxSecondaryNodeTooltip.TabStop = false;
      this.toolTipStatus.SetToolTip(this.pictureBoxSecondaryNodeTooltip, "resolvable FQDN of the secondary pxGrid node. Only required in distributed enviro" +
        "nments.");
      // 
      // checkBoxPreSharedKey
      // 
      this.checkBoxPreSharedKey.AutoSize = true;
      this.checkBoxPreSharedKey.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
      this.checkBoxPreSharedKey.ForeColor = System.Drawing.Color.Black;
      this.checkBoxPreSharedKey.Location = new System.Drawing.Point(167, 307);
      this.checkBoxPreSharedKey.Name = "checkBoxPreSharedKey";
      this.checkBoxPreSharedKey.Size = new System.Drawing.Size(15, 14);
      this.checkBoxPreSharedKey.TabIndex = 27;
      this.checkBoxPreSharedKey.UseVisualStyleBackColor = true;
      this.checkBoxPreSharedKey.Visible = false;
      this.checkBoxPreSharedKey.CheckedChanged += new System.EventHandler(this.checkBoxPreSharedKey_CheckedChanged);
      // 
      // labelPreSharedKey
      // 
      this.labelPreSharedKey.AutoSize = true;
      this.labelPreSharedKey.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.labelPreSharedKey.ForeColor = System.Drawing.Color.Black;
      this.labelPreSharedKey.Location = new System.Drawing.Point(42, 305);
      this.labelPreSharedKey.Name = "labelPreSharedKey";
      this.labelPreSharedKey.Size = new System.Drawing.Size(111, 15);
      this.labelPreSharedKey.TabIndex = 20;
      this.labelPreSharedKey.Text = "Use Pre-shared Key:";
      this.labelPreSharedKey.Visible = false;
      // 
      // panelClientSettings
      // 
      this.panelClientSettings.Controls.Add(this.labelClientCertificateFile);
      this.panelClientSettings.Controls.Add(this.labelClientCertificateKey);
      this.panelClientSettings.Controls.Add(this.textBoxClientCertFile);
      this.panelClientSettings.Controls.Add(this.textBoxClientCertificateKey);
      this.panelClientSettings.Controls.Add(this.pictureBoxBrowseClientCert);
      this.panelClientSettings.Location = new System.Drawing.Point(21, 355);
      this.panelClientSettings.Name = "panelClientSettings";
      this.panelClientSettings.Size = new System.Drawing.Size(406, 74);
      this.panelClientSettings.TabIndex = 28;
      // 
      // AddISEServerDlg
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(443, 537);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "AddISEServerDlg";
      this.Text = "AddISEServerDlg";
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxObjectIcon)).EndInit();
      this.panelTitle.ResumeLayout(false);
      this.panelTitle.PerformLayout();
      this.panelMainRegion.ResumeLayout(false);
      this.panelMainRegion.PerformLayout();
      this.panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBrowseClientCert)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBrowseServerCert)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrimaryNodeTooltip)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSecondaryNodeTooltip)).EndInit();
      this.panelClientSettings.ResumeLayout(false);
      this.panelClientSettings.PerformLayout();
      this.ResumeLayout(false);

    }

    /// <summary>
    /// Owns the ErrorProvider created in InitializeComponent, which is why Dispose releases it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    #region Constructors and destructors

    /// <summary>
    /// AddISEServerDlg constructor to create a new ISE server
    /// </summary>
    public AddISEServerDlg()
      : base("ISE Server Name", ObjectDialog.FirstActiveControl.TextBoxName)
    {
      InitializeComponent();
    }

    /// <summary>
    /// The chained call to the parameterless constructor builds all controls first, so the
    /// assignments below can touch them.
    /// </summary>
    public AddISEServerDlg(AddEditISEModel a_Model)
      : this()
    {
      // Must be assigned before DisplayServerData, because setting control text there fires
      // TextChanged handlers that write back through Model.
      Model   = a_Model;
      // The same text is used for both the window caption and the header label.
      Text    = Model.IsNewServer ? "New Cisco ISE Server" : "Cisco ISE Server";
      labelDialogTitle.Text = Text;

      // Populate controls
      if (!Model.IsNewServer)
      {
        // New servers skip this, so their controls keep the designer defaults.
        DisplayServerData();
      }

      // Register the model's events
      Model.OnServerIPValidityUpdate                += Model_OnServerIPValidityUpdate;
      // Each subscription routes a message from the model to one text box's error icon; the site
      // box has none.
      Model.OnServerNameValidityUpdate              += Model_OnServerNameValidityUpdate;
      Model.OnClientCertValidityUpdate              += Model_OnClientCertValidityUpdate;
      Model.OnClientKeyValidityUpdate               += Model_OnClientKeyValidityUpdate;
      Model.OnClientMachineValidityUpdate           += Model_OnClientMachineValidityUpdate;
      Model.OnServerCertValidityUpdate              += Model_OnServerCertValidityUpdate;
      Model.OnServerKeyValidityUpdate               += Model_OnServerKeyValidityUpdate;
      Model.OnServerSecondaryNodeValidityUpdate     += Model_OnServerSecondaryNodeValidityUpdate;
    }

    /// <summary>
    /// DisplayServerData displays the data for the server we are editing.
    /// </summary>
    private void DisplayServerData()
    {
      // Name and Comment have their own separate object and aren't contained in the ISE server
      textBoxObjectName.Text = Model.ISEServer.Name;
      // A null or empty comment is not copied, leaving the comment box's existing text in place.
      if (Model.ISEServer.Comment != null && !Model.ISEServer.Comment.Equals(string.Empty))
      {
        textBoxObjectComment.Text = Model.ISEServer.Comment;
      }

      textBoxServerIP.Text = Model.ISEServer.Host;
      textBoxServerSite.Text = Model.ISEServer.Site;
      textBoxClientCertFile.Text = Model.ISEServer.ClientCertPath;
      textBoxServerCertFile.Text = Model.ISEServer.ServerCertPath;
      textBoxClientMachineName.Text = Model.ISEServer.ClientMachineName;
      textBoxAlternativeAddress.Text = Model.ISEServer.SecondaryNode;

      // Key has been populated, so show the masked keys for both.
      // Cert keys are read only, so the only way you can get there is through
      // viewing an existing cert's settings vs. checking "if not null" initially.
      textBoxServerCertKey.Text = "*****";
      // Setting these fires the key TextChanged handlers, which copy "*****" into ServerCertKey
      // and ClientCertKey.
      textBoxClientCertificateKey.Text = "*****";

      // Also clear the keys from the ISE Server object since we want to check on change
      Model.ISEServer.ServerCertKey = string.Empty;
      // Clearing after the masked text is shown undoes that write, so the model holds an empty key
      // until the user actually types one.
      Model.ISEServer.ClientCertKey = string.Empty;
      // When true, this fires checkBoxPreSharedKey_CheckedChanged, which disables the client panel
      // and empties both client certificate boxes and their model fields.
      checkBoxPreSharedKey.Checked = Model.ISEServer.IsPassBased;
    }

    #endregion

    #region Model's event callbacks

    /// <summary>
    /// arg2 is the message to show; an empty string removes the icon. Every callback below works
    /// the same way for its own control.
    /// </summary>
    private void Model_OnServerKeyValidityUpdate(object arg1, string arg2)
    {
      errorProvider.SetError(textBoxServerCertKey, arg2);
    }

    private void Model_OnServerCertValidityUpdate(object arg1, string arg2)
    {
      errorProvider.SetError(textBoxServerCertFile, arg2);
    }

    private void Model_OnClientMachineValidityUpdate(object arg1, string arg2)
    {
      errorProvider.SetError(textBoxClientMachineName, arg2);
    }

    private void Model_OnClientKeyValidityUpdate(object arg1, string arg2)
    {
      errorProvider.SetError(textBoxClientCertificateKey, arg2);
    }

    private void Model_OnClientCertValidityUpdate(object arg1, string arg2)
    {
      errorProvider.SetError(textBoxClientCertFile, arg2);
    }

    private void Model_OnServerNameValidityUpdate(object arg1, string arg2)
    {
      errorProvider.SetError(textBoxObjectName, arg2);
    }

    private void Model_OnServerIPValidityUpdate(object arg1, string arg2)
    {
      errorProvider.SetError(textBoxServerIP, arg2);
    }

    private void Model_OnServerSecondaryNodeValidityUpdate(object arg1, string arg2)
    {
      errorProvider.SetError(textBoxAlternativeAddress, arg2);
    }
    #endregion
    #region UI Events

    /// <summary>
    /// Lets the user browse for the server certificate keystore.
    /// </summary>
    private void pictureBoxBrowseServerCert_Click(object sender, EventArgs e)
    {
      OpenFileDialog openFileDialog = new OpenFileDialog();
      openFileDialog.Filter = CERT_FILTER;
      // A cancelled dialog leaves the existing path untouched.
      if (openFileDialog.ShowDialog() == DialogResult.OK)
      {
        // Assigning the path fires textBoxServerCertFile_TextChanged, which stores it in the
        // model.
        textBoxServerCertFile.Text = openFileDialog.FileName;
      }
    }

    /// <summary>
    /// Lets the user browse for the client certificate keystore.
    /// </summary>
    private void pictureBoxBrowseClientCert_Click(object sender, EventArgs e)
    {
      OpenFileDialog openFileDialog = new OpenFileDialog();
      openFileDialog.Filter = CERT_FILTER;
      if (openFileDialog.ShowDialog() == DialogResult.OK)
      {
        textBoxClientCertFile.Text = openFileDialog.FileName;
      }
    }


    private void textBoxObjectName_TextChanged(object sender, EventArgs e)
    {
      errorProvider.SetError(textBoxObjectName, "");
      // Text equal to m_sEmptyNameStr is not stored, so the model's name keeps its last real
      // value.
      if (!textBoxObjectName.Text.Equals(m_sEmptyNameStr))
      {
        Model.ISEServer.Name = textBoxObjectName.Text;
      }
    }

    private void textBoxServerIP_TextChanged(object sender, EventArgs e)
    {
      errorProvider.SetError(textBoxServerIP, "");
      Model.ISEServer.Host = textBoxServerIP.Text;
    }

    private void textBoxServerSite_TextChanged(object sender, EventArgs e)
    {
      // No validity event targets this box, so there is no error to clear here.
      Model.ISEServer.Site = textBoxServerSite.Text;
    }

    private void textBoxServerCertFile_TextChanged(object sender, EventArgs e)
    {
      errorProvider.SetError(textBoxServerCertFile, "");
      Model.ISEServer.ServerCertPath = textBoxServerCertFile.Text;
    }

    private void textBoxServerCertKey_TextChanged(object sender, EventArgs e)
    {
      errorProvider.SetError(textBoxServerCertKey, "");
      Model.ISEServer.ServerCertKey = textBoxServerCertKey.Text;
    }

    private void textBoxClientMachineName_TextChanged(object sender, EventArgs e)
    {
      errorProvider.SetError(textBoxClientMachineName, "");
      Model.ISEServer.ClientMachineName = textBoxClientMachineName.Text;
    }

    private void textBoxClientCertFile_TextChanged(object sender, EventArgs e)
    {
      errorProvider.SetError(textBoxClientCertFile, "");
      Model.ISEServer.ClientCertPath = textBoxClientCertFile.Text;
    }

    private void textBoxClientCertificateKey_TextChanged(object sender, EventArgs e)
    {
      errorProvider.SetError(textBoxClientCertificateKey, "");
      Model.ISEServer.ClientCertKey = textBoxClientCertificateKey.Text;
    }
   
    #endregion

    private void textBoxObjectComment_TextChanged(object sender, EventArgs e)
    {
      // Text equal to m_sEmptyCommentStr is not stored in the model.
      if (!textBoxObjectComment.Text.Equals(m_sEmptyCommentStr))
      {
        Model.ISEServer.Comment = textBoxObjectComment.Text;
      }
    }

    private void textBoxServerCertKey_Enter(object sender, EventArgs e)
    {
      // When user tries to edit key, unmask
      if (!Model.IsNewServer && !Model.ServerKeyChanged)
      {
				// Server key wasn't readable (masked) so on focus let them enter new key and check on validation later.
      	textBoxServerCertKey.Text = string.Empty;
        // Clearing the "*****" above fires TextChanged, which stores an empty key; the flag then
        // stops later focus from wiping what the user typed and tells the model the key was
        // replaced.
        Model.ServerKeyChanged = true;
      }
    }

    private void textBoxClientCertificateKey_Enter(object sender, EventArgs e)
    {
      // When user tries to edit key, unmask
      if (!Model.IsNewServer && !Model.ClientKeyChanged)
      {
				// Client key wasn't readable (masked) so on focus let them enter new key and check on validation later.
        textBoxClientCertificateKey.Text = string.Empty;
        // Same sequence as the server key: clear the mask once, then mark the client key as
        // changed for validation.
        Model.ClientKeyChanged = true;
      }
    }

    private void buttonOK_Click(object sender, EventArgs e)
    {
      // Validate Input before closing.
      if (!Model.ValidateInput())
      {
        // Resetting DialogResult to None keeps the modal form open so the user can fix the fields
        // the model flagged through its validity events.
        DialogResult = DialogResult.None;
      }
    }

    private void textBoxAlternativeAddress_TextChanged(object sender, EventArgs e)
    {
      errorProvider.SetError(textBoxAlternativeAddress, "");
      Model.ISEServer.SecondaryNode = textBoxAlternativeAddress.Text;
    }

    private void checkBoxPreSharedKey_CheckedChanged(object sender, EventArgs e)
    {
      // Pre-shared key mode and client certificates are exclusive: checking disables the whole
      // client panel.
      panelClientSettings.Enabled = !checkBoxPreSharedKey.Checked;
      
			// Clear out things
      errorProvider.SetError(textBoxClientCertFile, string.Empty);
      // Stale certificate errors are removed in both directions so they don't linger on a disabled
      // or newly enabled panel.
      errorProvider.SetError(textBoxClientCertificateKey, string.Empty);
      if (checkBoxPreSharedKey.Checked)
      {
        textBoxClientCertificateKey.Text = string.Empty;
        // These assignments fire TextChanged, which also empties ClientCertKey and ClientCertPath
        // in the model.
        textBoxClientCertFile.Text = string.Empty;
      }
      // Set last, after the client fields have been cleared.
      Model.ISEServer.IsPassBased = checkBoxPreSharedKey.Checked;
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
			// Ctrl+Shift+P; keyData combines the key code with modifier flags, so this compares
			// against the exact chord.
			const Keys SECRET_COMMAND = Keys.P | Keys.Shift | Keys.Control;

			// Check if secret keys were pressed.
      if (keyData == (SECRET_COMMAND))
      {
        // Both controls start hidden and are toggled together, so they stay in step.
        checkBoxPreSharedKey.Visible = !checkBoxPreSharedKey.Visible;
        labelPreSharedKey.Visible = !labelPreSharedKey.Visible;
			}
			// The chord is still passed on, so the base class's key handling runs for every key.
			return base.ProcessCmdKey(ref msg, keyData);
		}
  }
}
