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
            this.labelStatus.Location = new System.Drawing.Point(20, 150);
            this.labelStatus.Size = new System.Drawing.Size(394, 36);
            // 
            // labelDialogTitle
            // 
            this.labelDialogTitle.Text = "Discovered Domain Controllers";
            // 
            // AddADsAutoPeriodicDlg
            // 
            this.Name = "AddADsAutoPeriodicDlg";
            this.Text = "Discovered Domain Controllers";
            this.panelMainRegion.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
