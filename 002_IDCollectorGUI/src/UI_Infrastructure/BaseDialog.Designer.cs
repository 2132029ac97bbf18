namespace IDCollectorGUI.UI_Infrastructure
{
    partial class BaseDialog
    {
        private System.ComponentModel.IContainer baseComponents = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (baseComponents != null))
            {
                baseComponents.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.baseComponents = new System.ComponentModel.Container();
            this.panelDialogTitle = new System.Windows.Forms.Panel();
            this.labelDialogTitle = new System.Windows.Forms.Label();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.pictureBoxCloseDialog = new System.Windows.Forms.PictureBox();
            this.panelContent = new System.Windows.Forms.Panel();
            this.panelMainRegion = new System.Windows.Forms.Panel();
            this.labelStatus = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.toolTipStatus = new System.Windows.Forms.ToolTip(this.baseComponents);
            this.panelDialogTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCloseDialog)).BeginInit();
            this.panelContent.SuspendLayout();
            this.panelMainRegion.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelDialogTitle
            // 
            this.panelDialogTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(78)))), ((int)(((byte)(106)))));
            this.panelDialogTitle.Controls.Add(this.labelDialogTitle);
            this.panelDialogTitle.Controls.Add(this.buttonHelp);
            this.panelDialogTitle.Controls.Add(this.pictureBoxCloseDialog);
            this.panelDialogTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDialogTitle.Location = new System.Drawing.Point(0, 0);
            this.panelDialogTitle.Name = "panelDialogTitle";
            this.panelDialogTitle.Size = new System.Drawing.Size(442, 30);
            this.panelDialogTitle.TabIndex = 0;
            this.panelDialogTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelDialogTitle_MouseDown);
            this.panelDialogTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelDialogTitle_MouseMove);
            // 
            // labelDialogTitle
            // 
            this.labelDialogTitle.AutoSize = true;
            this.labelDialogTitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelDialogTitle.ForeColor = System.Drawing.Color.White;
            this.labelDialogTitle.Location = new System.Drawing.Point(12, 7);
            this.labelDialogTitle.Name = "labelDialogTitle";
            this.labelDialogTitle.Size = new System.Drawing.Size(38, 15);
            this.labelDialogTitle.TabIndex = 0;
            this.labelDialogTitle.Text = "Dialog";
            this.labelDialogTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelDialogTitle_MouseDown);
            this.labelDialogTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelDialogTitle_MouseMove);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHelp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(78)))), ((int)(((byte)(106)))));
            this.buttonHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(93)))), ((int)(((byte)(125)))));
            this.buttonHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonHelp.Image = global::IDCollectorGUI.Properties.Resources.help_white;
            this.buttonHelp.Location = new System.Drawing.Point(384, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(22, 20);
            this.buttonHelp.TabIndex = 1;
            this.buttonHelp.TabStop = false;
            this.buttonHelp.UseVisualStyleBackColor = false;
            this.buttonHelp.Visible = false;
            // 
            // pictureBoxCloseDialog
            // 
            this.pictureBoxCloseDialog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxCloseDialog.Image = global::IDCollectorGUI.Properties.Resources.Close_Dialog_Normal;
            this.pictureBoxCloseDialog.Location = new System.Drawing.Point(412, 5);
            this.pictureBoxCloseDialog.Name = "pictureBoxCloseDialog";
            this.pictureBoxCloseDialog.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxCloseDialog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxCloseDialog.TabIndex = 2;
            this.pictureBoxCloseDialog.TabStop = false;
            this.pictureBoxCloseDialog.Click += new System.EventHandler(this.pictureBoxCloseDialog_Click);
            this.pictureBoxCloseDialog.MouseEnter += new System.EventHandler(this.pictureBoxCloseDialog_MouseEnter);
            this.pictureBoxCloseDialog.MouseLeave += new System.EventHandler(this.pictureBoxCloseDialog_MouseLeave);
            this.pictureBoxCloseDialog.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxCloseDialog_MouseDown);
            // 
            // panelContent
            // 
            this.panelContent.BackColor = System.Drawing.Color.White;
            this.panelContent.Controls.Add(this.panelMainRegion);
            this.panelContent.Controls.Add(this.panel1);
            this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContent.Location = new System.Drawing.Point(4, 30);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(434, 371);
            this.panelContent.TabIndex = 1;
            // 
            // panelMainRegion
            // 
            this.panelMainRegion.BackColor = System.Drawing.Color.White;
            this.panelMainRegion.Controls.Add(this.labelStatus);
            this.panelMainRegion.Location = new System.Drawing.Point(0, 0);
            this.panelMainRegion.Name = "panelMainRegion";
            this.panelMainRegion.Size = new System.Drawing.Size(434, 331);
            this.panelMainRegion.TabIndex = 0;
            // 
            // labelStatus
            // 
            this.labelStatus.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelStatus.Location = new System.Drawing.Point(130, 278);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(288, 24);
            this.labelStatus.TabIndex = 100;
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.panel1.Controls.Add(this.buttonOK);
            this.panel1.Controls.Add(this.buttonCancel);
            this.panel1.Location = new System.Drawing.Point(0, 331);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(434, 40);
            this.panel1.TabIndex = 1;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(238, 8);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(88, 24);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(334, 8);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(88, 24);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // BaseDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(78)))), ((int)(((byte)(106)))));
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(442, 401);
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.panelDialogTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BaseDialog";
            this.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BaseDialog";
            this.panelDialogTitle.ResumeLayout(false);
            this.panelDialogTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCloseDialog)).EndInit();
            this.panelMainRegion.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelDialogTitle;
        private System.Windows.Forms.PictureBox pictureBoxCloseDialog;
        private System.Windows.Forms.Panel panelContent;
        protected System.Windows.Forms.Label labelDialogTitle;
        protected System.Windows.Forms.Button buttonHelp;
        protected System.Windows.Forms.Panel panelMainRegion;
        protected System.Windows.Forms.Label labelStatus;
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Button buttonOK;
        protected System.Windows.Forms.Button buttonCancel;
        protected System.Windows.Forms.ToolTip toolTipStatus;
    }
}
