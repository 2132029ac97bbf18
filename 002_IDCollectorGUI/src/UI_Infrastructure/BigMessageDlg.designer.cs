namespace IDCollectorGUI.UI_Infrastructure
{
    public partial class BigMessageDlg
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelAddtionalInfo = new System.Windows.Forms.Label();
            this.labelQuestion = new System.Windows.Forms.Label();
            this.panelMainRegion.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMainRegion
            // 
            this.panelMainRegion.Controls.Add(this.labelQuestion);
            this.panelMainRegion.Controls.Add(this.labelAddtionalInfo);
            this.panelMainRegion.Controls.Add(this.pictureBox1);
            this.panelMainRegion.Size = new System.Drawing.Size(589, 115);
            this.panelMainRegion.Controls.SetChildIndex(this.pictureBox1, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelAddtionalInfo, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelStatus, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelQuestion, 0);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOK.Location = new System.Drawing.Point(391, 8);
            this.buttonOK.Text = "Yes";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCancel.Location = new System.Drawing.Point(487, 8);
            this.buttonCancel.Text = "No";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 115);
            this.panel1.Size = new System.Drawing.Size(589, 40);
            // 
            // buttonHelp
            // 
            this.buttonHelp.FlatAppearance.BorderSize = 0;
            this.buttonHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(60, 78, 106);
            this.buttonHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(73, 93, 125);
            this.buttonHelp.Location = new System.Drawing.Point(507, 5);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::IDCollectorGUI.Properties.Resources.big_warning_48;
            this.pictureBox1.Location = new System.Drawing.Point(8, 45);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // labelAddtionalInfo
            // 
            this.labelAddtionalInfo.AutoSize = true;
            this.labelAddtionalInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelAddtionalInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(80)))), ((int)(((byte)(106)))));
            this.labelAddtionalInfo.Location = new System.Drawing.Point(62, 46);
            this.labelAddtionalInfo.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelAddtionalInfo.Name = "labelAddtionalInfo";
            this.labelAddtionalInfo.Size = new System.Drawing.Size(87, 15);
            this.labelAddtionalInfo.TabIndex = 1;
            this.labelAddtionalInfo.Text = "Additional Info";
            // 
            // labelQuestion
            // 
            this.labelQuestion.AutoSize = true;
            this.labelQuestion.Font = new System.Drawing.Font("Segoe UI Semibold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelQuestion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(80)))), ((int)(((byte)(106)))));
            this.labelQuestion.Location = new System.Drawing.Point(24, 19);
            this.labelQuestion.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelQuestion.Name = "labelQuestion";
            this.labelQuestion.Size = new System.Drawing.Size(116, 21);
            this.labelQuestion.TabIndex = 2;
            this.labelQuestion.Text = "Main Question";
            // 
            // BigMessageDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(597, 185);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BigMessageDlg";
            this.Text = "YesNoDialog";
            this.panelMainRegion.ResumeLayout(false);
            this.panelMainRegion.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelAddtionalInfo;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelQuestion;
    }
}
