namespace IDCollectorGUI.Pages.Menu_Dialogs.View
{
    partial class AddEditAliasDialog
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxDomainOrigin = new System.Windows.Forms.TextBox();
            this.textBoxDomainTranslation = new System.Windows.Forms.TextBox();
            this.labelDomainOrigin = new System.Windows.Forms.Label();
            this.labelDomainTranslation = new System.Windows.Forms.Label();
            this.panelMainRegion.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMainRegion
            // 
            this.panelMainRegion.Controls.Add(this.textBoxDomainTranslation);
            this.panelMainRegion.Controls.Add(this.textBoxDomainOrigin);
            this.panelMainRegion.Controls.Add(this.labelDomainTranslation);
            this.panelMainRegion.Controls.Add(this.labelDomainOrigin);
            this.panelMainRegion.Size = new System.Drawing.Size(415, 116);
            this.panelMainRegion.Controls.SetChildIndex(this.labelStatus, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelDomainOrigin, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelDomainTranslation, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.textBoxDomainOrigin, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.textBoxDomainTranslation, 0);
            // 
            // labelDialogTitle
            // 
            this.labelDialogTitle.Size = new System.Drawing.Size(80, 15);
            this.labelDialogTitle.Text = "Domain Alias";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(239, 8);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(335, 8);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 116);
            this.panel1.Size = new System.Drawing.Size(415, 40);
            // 
            // textBoxDomainOrigin
            // 
            this.textBoxDomainOrigin.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDomainOrigin.Location = new System.Drawing.Point(154, 25);
            this.textBoxDomainOrigin.Name = "textBoxDomainOrigin";
            this.textBoxDomainOrigin.Size = new System.Drawing.Size(230, 22);
            this.textBoxDomainOrigin.TabIndex = 0;
            // 
            // textBoxDomainTranslation
            // 
            this.textBoxDomainTranslation.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDomainTranslation.Location = new System.Drawing.Point(154, 66);
            this.textBoxDomainTranslation.Name = "textBoxDomainTranslation";
            this.textBoxDomainTranslation.Size = new System.Drawing.Size(230, 22);
            this.textBoxDomainTranslation.TabIndex = 1;
            // 
            // labelDomainOrigin
            // 
            this.labelDomainOrigin.AutoSize = true;
            this.labelDomainOrigin.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelDomainOrigin.ForeColor = System.Drawing.Color.Black;
            this.labelDomainOrigin.Location = new System.Drawing.Point(27, 27);
            this.labelDomainOrigin.Name = "labelDomainOrigin";
            this.labelDomainOrigin.Size = new System.Drawing.Size(84, 15);
            this.labelDomainOrigin.Text = "Domain name:";
            // 
            // labelDomainTranslation
            // 
            this.labelDomainTranslation.AutoSize = true;
            this.labelDomainTranslation.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelDomainTranslation.ForeColor = System.Drawing.Color.Black;
            this.labelDomainTranslation.Location = new System.Drawing.Point(27, 68);
            this.labelDomainTranslation.Name = "labelDomainTranslation";
            this.labelDomainTranslation.Size = new System.Drawing.Size(117, 15);
            this.labelDomainTranslation.Text = "Domain translation:";
            // 
            // AddEditAliasDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 186);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AddEditAliasDialog";
            this.Text = "Domain Alias";
            this.panelMainRegion.ResumeLayout(false);
            this.panelMainRegion.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxDomainOrigin;
        private System.Windows.Forms.TextBox textBoxDomainTranslation;
        private System.Windows.Forms.Label labelDomainOrigin;
        private System.Windows.Forms.Label labelDomainTranslation;
    }
}
