namespace IDCollectorGUI.UI_Infrastructure
{
    partial class ObjectDialog
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelTitle = new System.Windows.Forms.Panel();
            this.pictureBoxObjectIcon = new System.Windows.Forms.PictureBox();
            this.textBoxObjectName = new System.Windows.Forms.TextBox();
            this.textBoxObjectComment = new System.Windows.Forms.TextBox();
            this.panelMainRegion.SuspendLayout();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxObjectIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMainRegion
            // 
            this.panelMainRegion.Controls.Add(this.panelTitle);
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.panelTitle.Controls.Add(this.pictureBoxObjectIcon);
            this.panelTitle.Controls.Add(this.textBoxObjectName);
            this.panelTitle.Controls.Add(this.textBoxObjectComment);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(434, 71);
            this.panelTitle.TabIndex = 0;
            // 
            // pictureBoxObjectIcon
            // 
            this.pictureBoxObjectIcon.Location = new System.Drawing.Point(20, 13);
            this.pictureBoxObjectIcon.Name = "pictureBoxObjectIcon";
            this.pictureBoxObjectIcon.Size = new System.Drawing.Size(43, 40);
            this.pictureBoxObjectIcon.TabIndex = 0;
            this.pictureBoxObjectIcon.TabStop = false;
            // 
            // textBoxObjectName
            // 
            this.textBoxObjectName.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxObjectName.Location = new System.Drawing.Point(80, 12);
            this.textBoxObjectName.Name = "textBoxObjectName";
            this.textBoxObjectName.Size = new System.Drawing.Size(300, 26);
            this.textBoxObjectName.TabIndex = 1;
            // 
            // textBoxObjectComment
            // 
            this.textBoxObjectComment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxObjectComment.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxObjectComment.Location = new System.Drawing.Point(82, 44);
            this.textBoxObjectComment.Name = "textBoxObjectComment";
            this.textBoxObjectComment.Size = new System.Drawing.Size(300, 16);
            this.textBoxObjectComment.TabIndex = 2;
            // 
            // ObjectDialog
            // 
            this.Name = "ObjectDialog";
            this.panelMainRegion.ResumeLayout(false);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxObjectIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.Panel panelTitle;
        protected System.Windows.Forms.PictureBox pictureBoxObjectIcon;
        protected System.Windows.Forms.TextBox textBoxObjectName;
        protected System.Windows.Forms.TextBox textBoxObjectComment;
    }
}
