namespace IDCollectorGUI.Pages.Menu_Dialogs.View
{
    partial class AboutPage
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
            this.labelProductName = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.panelMainRegion.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMainRegion
            // 
            this.panelMainRegion.Controls.Add(this.labelProductName);
            this.panelMainRegion.Controls.Add(this.labelVersion);
            this.panelMainRegion.Size = new System.Drawing.Size(315, 96);
            this.panelMainRegion.Controls.SetChildIndex(this.labelStatus, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelProductName, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelVersion, 0);
            // 
            // labelDialogTitle
            // 
            this.labelDialogTitle.Text = "About";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(215, 8);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 96);
            this.panel1.Size = new System.Drawing.Size(315, 40);
            // 
            // labelProductName
            // 
            this.labelProductName.AutoSize = true;
            this.labelProductName.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelProductName.ForeColor = System.Drawing.Color.Black;
            this.labelProductName.Location = new System.Drawing.Point(27, 25);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Text = "Identity Collector";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelVersion.ForeColor = System.Drawing.Color.Black;
            this.labelVersion.Location = new System.Drawing.Point(27, 55);
            this.labelVersion.Name = "labelVersion";
            // 
            // AboutPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(323, 166);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AboutPage";
            this.Text = "About";
            this.panelMainRegion.ResumeLayout(false);
            this.panelMainRegion.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelProductName;
        private System.Windows.Forms.Label labelVersion;
    }
}
