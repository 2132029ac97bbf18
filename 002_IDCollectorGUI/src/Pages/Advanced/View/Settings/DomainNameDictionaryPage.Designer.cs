namespace IDCollectorGUI.Pages.Advanced.View.Settings
{
    partial class DomainNameDictionaryPage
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewAlias = new System.Windows.Forms.DataGridView();
            this.ColumnIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDomainName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDomainTranslation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelActions = new IDCollectorGUI.UI_Infrastructure.ColorBorderPanel();
            this.buttonNewAlias = new System.Windows.Forms.Button();
            this.buttonEditAlias = new System.Windows.Forms.Button();
            this.buttonDeleteAlias = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAlias)).BeginInit();
            this.panelActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewAlias
            // 
            this.dataGridViewAlias.AllowUserToAddRows = false;
            this.dataGridViewAlias.AllowUserToDeleteRows = false;
            this.dataGridViewAlias.AllowUserToResizeColumns = false;
            this.dataGridViewAlias.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewAlias.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewAlias.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewAlias.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewAlias.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewAlias.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridViewAlias.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(99)))), ((int)(((byte)(114)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(81)))), ((int)(((byte)(94)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewAlias.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewAlias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAlias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnIndex,
            this.ColumnDomainName,
            this.ColumnDomainTranslation});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewAlias.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewAlias.EnableHeadersVisualStyles = false;
            this.dataGridViewAlias.GridColor = System.Drawing.Color.White;
            this.dataGridViewAlias.Location = new System.Drawing.Point(20, 56);
            this.dataGridViewAlias.MultiSelect = false;
            this.dataGridViewAlias.Name = "dataGridViewAlias";
            this.dataGridViewAlias.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewAlias.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewAlias.RowHeadersVisible = false;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewAlias.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewAlias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewAlias.ShowCellErrors = false;
            this.dataGridViewAlias.ShowEditingIcon = false;
            this.dataGridViewAlias.ShowRowErrors = false;
            this.dataGridViewAlias.Size = new System.Drawing.Size(691, 465);
            this.dataGridViewAlias.TabIndex = 65;
            this.dataGridViewAlias.ReadOnly = true;
            this.dataGridViewAlias.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewAlias_CellContentDoubleClick);
            // 
            // ColumnIndex
            // 
            this.ColumnIndex.DataPropertyName = "Index";
            this.ColumnIndex.FillWeight = 5.886381F;
            this.ColumnIndex.HeaderText = "#";
            this.ColumnIndex.Name = "ColumnIndex";
            this.ColumnIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnIndex.ReadOnly = true;
            // 
            // ColumnDomainName
            // 
            this.ColumnDomainName.DataPropertyName = "Date";
            this.ColumnDomainName.FillWeight = 46.47538F;
            this.ColumnDomainName.HeaderText = "Domain Name";
            this.ColumnDomainName.Name = "ColumnDomainName";
            this.ColumnDomainName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnDomainName.ReadOnly = true;
            // 
            // ColumnDomainTranslation
            // 
            this.ColumnDomainTranslation.DataPropertyName = "Description";
            this.ColumnDomainTranslation.FillWeight = 46.4961F;
            this.ColumnDomainTranslation.HeaderText = "Domain Translation";
            this.ColumnDomainTranslation.Name = "ColumnDomainTranslation";
            this.ColumnDomainTranslation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnDomainTranslation.ReadOnly = true;
            // 
            // panelActions
            // 
            this.panelActions.BackColor = System.Drawing.Color.White;
            this.panelActions.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelActions.BorderColor = System.Drawing.Color.White;
            this.panelActions.Controls.Add(this.buttonNewAlias);
            this.panelActions.Controls.Add(this.buttonEditAlias);
            this.panelActions.Controls.Add(this.buttonDeleteAlias);
            this.panelActions.ForeColor = System.Drawing.Color.White;
            this.panelActions.Location = new System.Drawing.Point(20, 10);
            this.panelActions.Name = "panelActions";
            this.panelActions.Size = new System.Drawing.Size(89, 30);
            this.panelActions.TabIndex = 66;
            // 
            // buttonNewAlias
            // 
            this.buttonNewAlias.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.buttonNewAlias.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.buttonNewAlias.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.buttonNewAlias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNewAlias.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.buttonNewAlias.Image = global::IDCollectorGUI.Properties.Resources._new;
            this.buttonNewAlias.Location = new System.Drawing.Point(4, 3);
            this.buttonNewAlias.Name = "buttonNewAlias";
            this.buttonNewAlias.Size = new System.Drawing.Size(24, 24);
            this.buttonNewAlias.TabIndex = 0;
            this.toolTip.SetToolTip(this.buttonNewAlias, "New Conversion");
            this.buttonNewAlias.UseVisualStyleBackColor = true;
            this.buttonNewAlias.Click += new System.EventHandler(this.buttonNewAlias_Click);
            // 
            // buttonEditAlias
            // 
            this.buttonEditAlias.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.buttonEditAlias.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.buttonEditAlias.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.buttonEditAlias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEditAlias.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.buttonEditAlias.Image = global::IDCollectorGUI.Properties.Resources.edit;
            this.buttonEditAlias.Location = new System.Drawing.Point(31, 3);
            this.buttonEditAlias.Name = "buttonEditAlias";
            this.buttonEditAlias.Size = new System.Drawing.Size(24, 24);
            this.buttonEditAlias.TabIndex = 1;
            this.toolTip.SetToolTip(this.buttonEditAlias, "Edit");
            this.buttonEditAlias.UseVisualStyleBackColor = true;
            this.buttonEditAlias.Click += new System.EventHandler(this.buttonEditAlias_Click);
            // 
            // buttonDeleteAlias
            // 
            this.buttonDeleteAlias.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.buttonDeleteAlias.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.buttonDeleteAlias.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.buttonDeleteAlias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDeleteAlias.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.buttonDeleteAlias.Image = global::IDCollectorGUI.Properties.Resources.delete;
            this.buttonDeleteAlias.Location = new System.Drawing.Point(58, 3);
            this.buttonDeleteAlias.Name = "buttonDeleteAlias";
            this.buttonDeleteAlias.Size = new System.Drawing.Size(24, 24);
            this.buttonDeleteAlias.TabIndex = 2;
            this.toolTip.SetToolTip(this.buttonDeleteAlias, "Delete");
            this.buttonDeleteAlias.UseVisualStyleBackColor = true;
            this.buttonDeleteAlias.Click += new System.EventHandler(this.buttonDeleteAlias_Click);
            // 
            // DomainNameDictionaryPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelActions);
            this.Controls.Add(this.dataGridViewAlias);
            this.Name = "DomainNameDictionaryPage";
            this.Size = new System.Drawing.Size(939, 540);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAlias)).EndInit();
            this.panelActions.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewAlias;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDomainName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDomainTranslation;
        private IDCollectorGUI.UI_Infrastructure.ColorBorderPanel panelActions;
        private System.Windows.Forms.Button buttonNewAlias;
        private System.Windows.Forms.Button buttonEditAlias;
        private System.Windows.Forms.Button buttonDeleteAlias;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
