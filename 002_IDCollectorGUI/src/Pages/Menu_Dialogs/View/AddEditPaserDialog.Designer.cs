namespace IDCollectorGUI.Pages.Menu_Dialogs.View
{
    partial class AddEditPaserDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddEditPaserDialog));
            this.noHeadersTabControl1 = new IDCollectorGUI.UI_Infrastructure.NoHeadersTabControl();
            this.panelSubParsersNav = new System.Windows.Forms.Panel();
            this.labelSubParsersCount = new System.Windows.Forms.Label();
            this.labelSlash = new System.Windows.Forms.Label();
            this.labelSelectedSubParser = new System.Windows.Forms.Label();
            this.buttonForward = new System.Windows.Forms.Button();
            this.buttonRemoveSubParser = new System.Windows.Forms.Button();
            this.buttonAddSubParser = new System.Windows.Forms.Button();
            this.buttonBack = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxObjectIcon)).BeginInit();
            this.panelTitle.SuspendLayout();
            this.panelMainRegion.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelSubParsersNav.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxObjectComment
            // 
            this.textBoxObjectComment.TextChanged += new System.EventHandler(this.textBoxObjectComment_TextChanged);
            // 
            // textBoxObjectName
            // 
            this.textBoxObjectName.TextChanged += new System.EventHandler(this.textBoxObjectName_TextChanged);
            // 
            // pictureBoxObjectIcon
            // 
            this.pictureBoxObjectIcon.Image = global::IDCollectorGUI.Properties.Resources.syslog_parser_object;
            this.pictureBoxObjectIcon.Location = new System.Drawing.Point(20, 13);
            this.pictureBoxObjectIcon.Size = new System.Drawing.Size(43, 40);
            this.pictureBoxObjectIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // panelTitle
            // 
            this.panelTitle.Size = new System.Drawing.Size(547, 71);
            // 
            // panelMainRegion
            // 
            this.panelMainRegion.Controls.Add(this.noHeadersTabControl1);
            this.panelMainRegion.Controls.Add(this.panelSubParsersNav);
            this.panelMainRegion.Size = new System.Drawing.Size(547, 597);
            this.panelMainRegion.Controls.SetChildIndex(this.panelTitle, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelStatus, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.panelSubParsersNav, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.noHeadersTabControl1, 0);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(240, 8);
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(335, 8);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 597);
            this.panel1.Size = new System.Drawing.Size(547, 40);
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(281, 494);
            // 
            // buttonHelp
            // 
            this.buttonHelp.FlatAppearance.BorderSize = 0;
            this.buttonHelp.Visible = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // noHeadersTabControl1
            // 
            this.noHeadersTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.noHeadersTabControl1.Location = new System.Drawing.Point(0, 116);
            this.noHeadersTabControl1.Name = "noHeadersTabControl1";
            this.noHeadersTabControl1.SelectedIndex = 0;
            this.noHeadersTabControl1.Size = new System.Drawing.Size(547, 481);
            this.noHeadersTabControl1.TabIndex = 2;
            // 
            // panelSubParsersNav
            // 
            this.panelSubParsersNav.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.panelSubParsersNav.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSubParsersNav.Controls.Add(this.labelSubParsersCount);
            this.panelSubParsersNav.Controls.Add(this.labelSlash);
            this.panelSubParsersNav.Controls.Add(this.labelSelectedSubParser);
            this.panelSubParsersNav.Controls.Add(this.buttonForward);
            this.panelSubParsersNav.Controls.Add(this.buttonRemoveSubParser);
            this.panelSubParsersNav.Controls.Add(this.buttonAddSubParser);
            this.panelSubParsersNav.Controls.Add(this.buttonBack);
            this.panelSubParsersNav.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSubParsersNav.ForeColor = System.Drawing.Color.Black;
            this.panelSubParsersNav.Location = new System.Drawing.Point(0, 71);
            this.panelSubParsersNav.Name = "panelSubParsersNav";
            this.panelSubParsersNav.Size = new System.Drawing.Size(547, 45);
            this.panelSubParsersNav.TabIndex = 3;
            // 
            // labelSubParsersCount
            // 
            this.labelSubParsersCount.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelSubParsersCount.AutoSize = true;
            this.labelSubParsersCount.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSubParsersCount.ForeColor = System.Drawing.Color.Black;
            this.labelSubParsersCount.Location = new System.Drawing.Point(285, 15);
            this.labelSubParsersCount.Name = "labelSubParsersCount";
            this.labelSubParsersCount.Size = new System.Drawing.Size(13, 15);
            this.labelSubParsersCount.TabIndex = 1;
            this.labelSubParsersCount.Text = "1";
            // 
            // labelSlash
            // 
            this.labelSlash.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelSlash.AutoSize = true;
            this.labelSlash.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSlash.ForeColor = System.Drawing.Color.Black;
            this.labelSlash.Location = new System.Drawing.Point(267, 15);
            this.labelSlash.Name = "labelSlash";
            this.labelSlash.Size = new System.Drawing.Size(12, 15);
            this.labelSlash.TabIndex = 1;
            this.labelSlash.Text = "/";
            // 
            // labelSelectedSubParser
            // 
            this.labelSelectedSubParser.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelSelectedSubParser.AutoSize = true;
            this.labelSelectedSubParser.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSelectedSubParser.ForeColor = System.Drawing.Color.Black;
            this.labelSelectedSubParser.Location = new System.Drawing.Point(248, 15);
            this.labelSelectedSubParser.Name = "labelSelectedSubParser";
            this.labelSelectedSubParser.Size = new System.Drawing.Size(13, 15);
            this.labelSelectedSubParser.TabIndex = 1;
            this.labelSelectedSubParser.Text = "1";
            // 
            // buttonForward
            // 
            this.buttonForward.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonForward.BackgroundImage = global::IDCollectorGUI.Properties.Resources.Forward;
            this.buttonForward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonForward.FlatAppearance.BorderSize = 0;
            this.buttonForward.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.buttonForward.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.buttonForward.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonForward.Location = new System.Drawing.Point(301, 11);
            this.buttonForward.Name = "buttonForward";
            this.buttonForward.Size = new System.Drawing.Size(18, 23);
            this.buttonForward.TabIndex = 0;
            this.toolTipStatus.SetToolTip(this.buttonForward, "Next Parser");
            this.buttonForward.UseVisualStyleBackColor = true;
            this.buttonForward.Click += new System.EventHandler(this.buttonForward_Click);
            // 
            // buttonRemoveSubParser
            // 
            this.buttonRemoveSubParser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRemoveSubParser.BackgroundImage = global::IDCollectorGUI.Properties.Resources.delete;
            this.buttonRemoveSubParser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonRemoveSubParser.FlatAppearance.BorderSize = 0;
            this.buttonRemoveSubParser.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.buttonRemoveSubParser.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.buttonRemoveSubParser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoveSubParser.Location = new System.Drawing.Point(519, 11);
            this.buttonRemoveSubParser.Name = "buttonRemoveSubParser";
            this.buttonRemoveSubParser.Size = new System.Drawing.Size(18, 23);
            this.buttonRemoveSubParser.TabIndex = 0;
            this.toolTipStatus.SetToolTip(this.buttonRemoveSubParser, "Remove Message");
            this.buttonRemoveSubParser.UseVisualStyleBackColor = true;
            this.buttonRemoveSubParser.Click += new System.EventHandler(this.buttonRemoveSubParser_Click);
            // 
            // buttonAddSubParser
            // 
            this.buttonAddSubParser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddSubParser.BackgroundImage = global::IDCollectorGUI.Properties.Resources._new;
            this.buttonAddSubParser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonAddSubParser.FlatAppearance.BorderSize = 0;
            this.buttonAddSubParser.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.buttonAddSubParser.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.buttonAddSubParser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddSubParser.Location = new System.Drawing.Point(495, 11);
            this.buttonAddSubParser.Name = "buttonAddSubParser";
            this.buttonAddSubParser.Size = new System.Drawing.Size(18, 23);
            this.buttonAddSubParser.TabIndex = 0;
            this.toolTipStatus.SetToolTip(this.buttonAddSubParser, "Add Message");
            this.buttonAddSubParser.UseVisualStyleBackColor = true;
            this.buttonAddSubParser.Click += new System.EventHandler(this.buttonAddSubParser_Click);
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonBack.BackgroundImage = global::IDCollectorGUI.Properties.Resources.back;
            this.buttonBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonBack.FlatAppearance.BorderSize = 0;
            this.buttonBack.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.buttonBack.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBack.Location = new System.Drawing.Point(227, 11);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(18, 23);
            this.buttonBack.TabIndex = 0;
            this.toolTipStatus.SetToolTip(this.buttonBack, "Previous Parser");
            this.buttonBack.UseVisualStyleBackColor = true;
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider.Icon")));
            // 
            // AddEditPaserDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 667);
            this.Name = "AddEditPaserDialog";
            this.Text = "AddEditPaserDialogcs";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxObjectIcon)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.panelMainRegion.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelSubParsersNav.ResumeLayout(false);
            this.panelSubParsersNav.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IDCollectorGUI.UI_Infrastructure.NoHeadersTabControl noHeadersTabControl1;
        private System.Windows.Forms.Panel panelSubParsersNav;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.Label labelSubParsersCount;
        private System.Windows.Forms.Label labelSlash;
        private System.Windows.Forms.Label labelSelectedSubParser;
        private System.Windows.Forms.Button buttonForward;
        private System.Windows.Forms.Button buttonRemoveSubParser;
        private System.Windows.Forms.Button buttonAddSubParser;
        private System.Windows.Forms.ErrorProvider errorProvider;
    }
}
