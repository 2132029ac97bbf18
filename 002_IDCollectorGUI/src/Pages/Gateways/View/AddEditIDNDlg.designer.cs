using IDCollectorGUI.UI_Infrastructure;

namespace IDCollectorGUI.Pages.Gateways.View
{
    public partial class AddEditIDNDlg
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddEditIDNDlg));
            this.comboBoxQueryPool = new System.Windows.Forms.ComboBox();
            this.labelQueryPool = new System.Windows.Forms.Label();
            this.toolTipQP = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipFilters = new System.Windows.Forms.ToolTip(this.components);
            this.comboBoxFilters = new System.Windows.Forms.ComboBox();
            this.lableFilters = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxObjectIcon)).BeginInit();
            this.panelTitle.SuspendLayout();
            this.panelMainRegion.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxObjectComment
            // 
            this.textBoxObjectComment.Size = new System.Drawing.Size(190, 16);
            this.textBoxObjectComment.TextChanged += new System.EventHandler(this.textBoxObjectComment_TextChanged);
            // 
            // textBoxObjectName
            // 
            this.textBoxObjectName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBoxObjectName.Enabled = false;
            this.textBoxObjectName.Size = new System.Drawing.Size(190, 26);
            this.textBoxObjectName.Text = "Identity and Trust";
            // 
            // pictureBoxObjectIcon
            // 
            this.pictureBoxObjectIcon.Image = global::IDCollectorGUI.Properties.Resources.Next;
            this.pictureBoxObjectIcon.Location = new System.Drawing.Point(17, 14);
            this.pictureBoxObjectIcon.Size = new System.Drawing.Size(31, 31);
            this.pictureBoxObjectIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            // 
            // panelTitle
            // 
            this.panelTitle.Size = new System.Drawing.Size(312, 71);
            // 
            // panelMainRegion
            // 
            this.panelMainRegion.Controls.Add(this.comboBoxFilters);
            this.panelMainRegion.Controls.Add(this.lableFilters);
            this.panelMainRegion.Controls.Add(this.comboBoxQueryPool);
            this.panelMainRegion.Controls.Add(this.labelQueryPool);
            this.panelMainRegion.Size = new System.Drawing.Size(312, 236);
            this.panelMainRegion.Controls.SetChildIndex(this.labelQueryPool, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.comboBoxQueryPool, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.lableFilters, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.comboBoxFilters, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelStatus, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.panelTitle, 0);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(235, 8);
            this.buttonOK.TabIndex = 7;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(335, 8);
            this.buttonCancel.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 236);
            this.panel1.Size = new System.Drawing.Size(312, 44);
            this.panel1.TabIndex = 1;
            // 
            // buttonHelp
            // 
            this.buttonHelp.FlatAppearance.BorderSize = 0;
            this.buttonHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(60, 78, 106);
            this.buttonHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(73, 93, 125);
            // 
            // comboBoxQueryPool
            // 
            this.comboBoxQueryPool.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxQueryPool.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxQueryPool.FormattingEnabled = true;
            this.comboBoxQueryPool.Location = new System.Drawing.Point(129, 110);
            this.comboBoxQueryPool.Name = "comboBoxQueryPool";
            this.comboBoxQueryPool.Size = new System.Drawing.Size(111, 21);
            this.comboBoxQueryPool.Sorted = true;
            this.comboBoxQueryPool.TabIndex = 6;
            this.comboBoxQueryPool.SelectionChangeCommitted += new System.EventHandler(this.comboBoxQueryPool_SelectionChangeCommitted);
            // 
            // labelQueryPool
            // 
            this.labelQueryPool.AutoSize = true;
            this.labelQueryPool.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelQueryPool.ForeColor = System.Drawing.Color.Black;
            this.labelQueryPool.Location = new System.Drawing.Point(52, 112);
            this.labelQueryPool.Name = "labelQueryPool";
            this.labelQueryPool.Size = new System.Drawing.Size(66, 13);
            this.labelQueryPool.TabIndex = 32;
            this.labelQueryPool.Text = "Query Pool:";
            // 
            // comboBoxFilters
            // 
            this.comboBoxFilters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFilters.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxFilters.FormattingEnabled = true;
            this.comboBoxFilters.Location = new System.Drawing.Point(129, 140);
            this.comboBoxFilters.Name = "comboBoxFilters";
            this.comboBoxFilters.Size = new System.Drawing.Size(111, 21);
            this.comboBoxFilters.Sorted = true;
            this.comboBoxFilters.TabIndex = 7;
            this.comboBoxFilters.SelectionChangeCommitted += new System.EventHandler(this.comboBoxFilters_SelectionChangeCommitted);
            // 
            // lableFilters
            // 
            this.lableFilters.AutoSize = true;
            this.lableFilters.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lableFilters.ForeColor = System.Drawing.Color.Black;
            this.lableFilters.Location = new System.Drawing.Point(52, 140);
            this.lableFilters.Name = "lableFilters";
            this.lableFilters.Size = new System.Drawing.Size(36, 13);
            this.lableFilters.TabIndex = 52;
            this.lableFilters.Text = "Filter:";
            // 
            // AddEditIDNDlg
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 310);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AddEditIDNDlg";
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxObjectIcon)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.panelMainRegion.ResumeLayout(false);
            this.panelMainRegion.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.ComboBox comboBoxQueryPool;
        private System.Windows.Forms.Label labelQueryPool;
        private System.Windows.Forms.ToolTip toolTipQP;
        private System.Windows.Forms.ToolTip toolTipFilters;
        private System.Windows.Forms.ComboBox comboBoxFilters;
        private System.Windows.Forms.Label lableFilters;
    }
}
