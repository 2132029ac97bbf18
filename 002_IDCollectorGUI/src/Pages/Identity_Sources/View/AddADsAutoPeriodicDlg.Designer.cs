namespace IDCollectorGUI.Pages.Identity_Sources.View
{
    partial class AddADsAutoPeriodicDlg
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMainRegion.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFetch
            // 
            this.panelFetch.Visible = false;
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(20, 78);
            this.labelStatus.Size = new System.Drawing.Size(394, 30);
            // 
            // dataGridViewDCs
            // 
            this.dataGridViewDCs.Location = new System.Drawing.Point(20, 110);
            this.dataGridViewDCs.Size = new System.Drawing.Size(394, 212);
            // 
            // labelDialogTitle
            // 
            this.labelDialogTitle.Text = "Discovered Domain Controllers";
            // 
            // AddADsAutoPeriodicDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AddADsAutoPeriodicDlg";
            this.Text = "Discovered Domain Controllers";
            this.panelMainRegion.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
