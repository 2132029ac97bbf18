namespace IDCollectorGUI.Pages.Menu_Dialogs.View
{
    partial class DomainsDialog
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelActions = new IDCollectorGUI.UI_Infrastructure.ColorBorderPanel();
            this.buttonNewServer = new System.Windows.Forms.Button();
            this.buttonEditServer = new System.Windows.Forms.Button();
            this.buttonDeleteServer = new System.Windows.Forms.Button();
            this.panelFilter = new IDCollectorGUI.UI_Infrastructure.ColorBorderPanel();
            this.panelFilterText = new IDCollectorGUI.UI_Infrastructure.ColorBorderPanel();
            this.textBoxFilter = new System.Windows.Forms.TextBox();
            this.buttonFilter = new System.Windows.Forms.Button();
            this.dataGridViewDomainsList = new System.Windows.Forms.DataGridView();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panelMainRegion.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelActions.SuspendLayout();
            this.panelFilter.SuspendLayout();
            this.panelFilterText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDomainsList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMainRegion
            // 
            this.panelMainRegion.Controls.Add(this.dataGridViewDomainsList);
            this.panelMainRegion.Controls.Add(this.panelTop);
            this.panelMainRegion.Size = new System.Drawing.Size(453, 318);
            this.panelMainRegion.Controls.SetChildIndex(this.panelTop, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.dataGridViewDomainsList, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelStatus, 0);
            // 
            // labelDialogTitle
            // 
            this.labelDialogTitle.Size = new System.Drawing.Size(54, 15);
            this.labelDialogTitle.Text = "Domains";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(337, 8);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(515, 8);
            this.buttonCancel.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 318);
            this.panel1.Size = new System.Drawing.Size(453, 40);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.panelActions);
            this.panelTop.Controls.Add(this.panelFilter);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(453, 47);
            this.panelTop.TabIndex = 0;
            // 
            // panelActions
            // 
            this.panelActions.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelActions.BackColor = System.Drawing.Color.FromArgb(243, 244, 246);
            this.panelActions.BorderColor = System.Drawing.Color.FromArgb(175, 186, 197);
            this.panelActions.Controls.Add(this.buttonNewServer);
            this.panelActions.Controls.Add(this.buttonEditServer);
            this.panelActions.Controls.Add(this.buttonDeleteServer);
            this.panelActions.ForeColor = System.Drawing.Color.FromArgb(175, 186, 197);
            this.panelActions.Location = new System.Drawing.Point(186, 10);
            this.panelActions.Name = "panelActions";
            this.panelActions.Size = new System.Drawing.Size(89, 30);
            this.panelActions.TabIndex = 15;
            // 
            // buttonNewServer
            // 
            this.buttonNewServer.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            this.buttonNewServer.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(243, 244, 246);
            this.buttonNewServer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(211, 215, 217);
            this.buttonNewServer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 242, 255);
            this.buttonNewServer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNewServer.ForeColor = System.Drawing.Color.FromArgb(243, 244, 246);
            this.buttonNewServer.Image = global::IDCollectorGUI.Properties.Resources._new;
            this.buttonNewServer.Location = new System.Drawing.Point(4, 3);
            this.buttonNewServer.Name = "buttonNewServer";
            this.buttonNewServer.Size = new System.Drawing.Size(24, 24);
            this.buttonNewServer.TabIndex = 2;
            this.toolTip.SetToolTip(this.buttonNewServer, "New Domain");
            this.buttonNewServer.UseVisualStyleBackColor = true;
            this.buttonNewServer.Click += new System.EventHandler(this.buttonNewServer_Click);
            this.buttonNewServer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolbarButton_MouseDown);
            this.buttonNewServer.MouseLeave += new System.EventHandler(this.toolbarButton_MouseLeave);
            this.buttonNewServer.MouseHover += new System.EventHandler(this.toolbarButton_MouseHover);
            this.buttonNewServer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.toolbarButton_MouseUp);
            // 
            // buttonEditServer
            // 
            this.buttonEditServer.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(243, 244, 246);
            this.buttonEditServer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(211, 215, 217);
            this.buttonEditServer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 242, 255);
            this.buttonEditServer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEditServer.ForeColor = System.Drawing.Color.FromArgb(243, 244, 246);
            this.buttonEditServer.Image = global::IDCollectorGUI.Properties.Resources.edit;
            this.buttonEditServer.Location = new System.Drawing.Point(31, 3);
            this.buttonEditServer.Name = "buttonEditServer";
            this.buttonEditServer.Size = new System.Drawing.Size(24, 24);
            this.buttonEditServer.TabIndex = 2;
            this.toolTip.SetToolTip(this.buttonEditServer, "Edit Domain");
            this.buttonEditServer.UseVisualStyleBackColor = true;
            this.buttonEditServer.Click += new System.EventHandler(this.buttonEditServer_Click);
            this.buttonEditServer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolbarButton_MouseDown);
            this.buttonEditServer.MouseLeave += new System.EventHandler(this.toolbarButton_MouseLeave);
            this.buttonEditServer.MouseHover += new System.EventHandler(this.toolbarButton_MouseHover);
            this.buttonEditServer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.toolbarButton_MouseUp);
            // 
            // buttonDeleteServer
            // 
            this.buttonDeleteServer.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(243, 244, 246);
            this.buttonDeleteServer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(211, 215, 217);
            this.buttonDeleteServer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 242, 255);
            this.buttonDeleteServer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDeleteServer.ForeColor = System.Drawing.Color.FromArgb(243, 244, 246);
            this.buttonDeleteServer.Image = global::IDCollectorGUI.Properties.Resources.delete;
            this.buttonDeleteServer.Location = new System.Drawing.Point(58, 3);
            this.buttonDeleteServer.Name = "buttonDeleteServer";
            this.buttonDeleteServer.Size = new System.Drawing.Size(24, 24);
            this.buttonDeleteServer.TabIndex = 2;
            this.toolTip.SetToolTip(this.buttonDeleteServer, "Delete Domain");
            this.buttonDeleteServer.UseVisualStyleBackColor = true;
            this.buttonDeleteServer.Click += new System.EventHandler(this.buttonDeleteServer_Click);
            this.buttonDeleteServer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolbarButton_MouseDown);
            this.buttonDeleteServer.MouseLeave += new System.EventHandler(this.toolbarButton_MouseLeave);
            this.buttonDeleteServer.MouseHover += new System.EventHandler(this.toolbarButton_MouseHover);
            this.buttonDeleteServer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.toolbarButton_MouseUp);
            // 
            // panelFilter
            // 
            this.panelFilter.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelFilter.BackColor = System.Drawing.Color.FromArgb(243, 244, 246);
            this.panelFilter.BorderColor = System.Drawing.Color.FromArgb(175, 186, 197);
            this.panelFilter.Controls.Add(this.panelFilterText);
            this.panelFilter.Controls.Add(this.buttonFilter);
            this.panelFilter.ForeColor = System.Drawing.Color.FromArgb(175, 186, 197);
            this.panelFilter.Location = new System.Drawing.Point(243, 10);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(208, 30);
            this.panelFilter.TabIndex = 16;
            this.panelFilter.Visible = false;
            // 
            // panelFilterText
            // 
            this.panelFilterText.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelFilterText.BackColor = System.Drawing.Color.FromArgb(243, 244, 246);
            this.panelFilterText.BorderColor = System.Drawing.Color.FromArgb(175, 186, 197);
            this.panelFilterText.Controls.Add(this.textBoxFilter);
            this.panelFilterText.ForeColor = System.Drawing.Color.FromArgb(175, 186, 197);
            this.panelFilterText.Location = new System.Drawing.Point(36, 6);
            this.panelFilterText.Name = "panelFilterText";
            this.panelFilterText.Size = new System.Drawing.Size(160, 19);
            this.panelFilterText.TabIndex = 8;
            // 
            // textBoxFilter
            // 
            this.textBoxFilter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxFilter.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxFilter.ForeColor = System.Drawing.Color.FromArgb(175, 186, 197);
            this.textBoxFilter.Location = new System.Drawing.Point(1, 1);
            this.textBoxFilter.Name = "textBoxFilter";
            this.textBoxFilter.Size = new System.Drawing.Size(158, 15);
            this.textBoxFilter.TabIndex = 3;
            // 
            // buttonFilter
            // 
            this.buttonFilter.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(243, 244, 246);
            this.buttonFilter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(211, 215, 217);
            this.buttonFilter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 242, 255);
            this.buttonFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFilter.ForeColor = System.Drawing.Color.FromArgb(243, 244, 246);
            this.buttonFilter.Image = global::IDCollectorGUI.Properties.Resources.filter;
            this.buttonFilter.Location = new System.Drawing.Point(3, 3);
            this.buttonFilter.Name = "buttonFilter";
            this.buttonFilter.Size = new System.Drawing.Size(24, 24);
            this.buttonFilter.TabIndex = 2;
            this.buttonFilter.UseVisualStyleBackColor = true;
            this.buttonFilter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolbarButton_MouseDown);
            this.buttonFilter.MouseLeave += new System.EventHandler(this.toolbarButton_MouseLeave);
            this.buttonFilter.MouseHover += new System.EventHandler(this.toolbarButton_MouseHover);
            this.buttonFilter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.toolbarButton_MouseUp);
            // 
            // dataGridViewDomainsList
            // 
            this.dataGridViewDomainsList.AllowUserToAddRows = false;
            this.dataGridViewDomainsList.AllowUserToDeleteRows = false;
            this.dataGridViewDomainsList.AllowUserToResizeColumns = false;
            this.dataGridViewDomainsList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(209, 230, 255);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewDomainsList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewDomainsList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewDomainsList.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewDomainsList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewDomainsList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridViewDomainsList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(87, 99, 114);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(70, 81, 94);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewDomainsList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewDomainsList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDomainsList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnName,
            this.ColumnComment});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDomainsList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewDomainsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewDomainsList.EnableHeadersVisualStyles = false;
            this.dataGridViewDomainsList.GridColor = System.Drawing.Color.White;
            this.dataGridViewDomainsList.Location = new System.Drawing.Point(0, 47);
            this.dataGridViewDomainsList.MultiSelect = false;
            this.dataGridViewDomainsList.Name = "dataGridViewDomainsList";
            this.dataGridViewDomainsList.ReadOnly = true;
            this.dataGridViewDomainsList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewDomainsList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewDomainsList.RowHeadersVisible = false;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(209, 230, 255);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewDomainsList.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewDomainsList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewDomainsList.ShowCellErrors = false;
            this.dataGridViewDomainsList.ShowEditingIcon = false;
            this.dataGridViewDomainsList.ShowRowErrors = false;
            this.dataGridViewDomainsList.Size = new System.Drawing.Size(453, 271);
            this.dataGridViewDomainsList.TabIndex = 14;
            this.dataGridViewDomainsList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewDomainsList_CellDoubleClick);
            this.dataGridViewDomainsList.SelectionChanged += new System.EventHandler(this.dataGridViewDomainsList_SelectionChanged);
            // 
            // ColumnName
            // 
            this.ColumnName.DataPropertyName = "Name";
            this.ColumnName.FillWeight = 45F;
            this.ColumnName.HeaderText = "Name";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            // 
            // ColumnComment
            // 
            this.ColumnComment.DataPropertyName = "Comment";
            this.ColumnComment.HeaderText = "Comment";
            this.ColumnComment.Name = "ColumnComment";
            this.ColumnComment.ReadOnly = true;
            // 
            // DomainsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 388);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DomainsDialog";
            this.Text = "DomainsDialog";
            this.panelMainRegion.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelActions.ResumeLayout(false);
            this.panelFilter.ResumeLayout(false);
            this.panelFilterText.ResumeLayout(false);
            this.panelFilterText.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDomainsList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewDomainsList;
        private System.Windows.Forms.Panel panelTop;
        private IDCollectorGUI.UI_Infrastructure.ColorBorderPanel panelFilter;
        private IDCollectorGUI.UI_Infrastructure.ColorBorderPanel panelFilterText;
        private System.Windows.Forms.TextBox textBoxFilter;
        private System.Windows.Forms.Button buttonFilter;
        private IDCollectorGUI.UI_Infrastructure.ColorBorderPanel panelActions;
        private System.Windows.Forms.Button buttonNewServer;
        private System.Windows.Forms.Button buttonEditServer;
        private System.Windows.Forms.Button buttonDeleteServer;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnComment;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
