/*
 * Windows Forms settings page that lists and edits filter entries held by an
 * IDomainFiltersManager. Typing into the input controls keeps the model's current filter in step,
 * and Add validates that entry and passes it to TestFilterModel. The test result arrives through a
 * static event and is moved onto the UI thread with BeginInvoke before the entry is added. The
 * toggle sets m_eCurrentFiltersType, which picks the list the grid shows and the list that add,
 * delete and clear act on. RefreshDataSource rebinds the grid after each change. Subclasses
 * override the virtual "Filter kind" members and call ShowEntries or EnableImport to reuse the
 * page for other kinds of entry.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IDCollectorGUI.Pages.Menu_Dialogs.Model;
using IDCollectorGUI.UI_Infrastructure;
using IDCollectorGUI.Properties;
using System.Text.RegularExpressions;

namespace IDCollectorGUI.Pages.Menu_Dialogs.View
{
    /// <summary>
    /// Settings page that edits the include or exclude domain list chosen with the toggle. New
    /// entries are built up in Model.CurrDomainFilter from the input controls. The identity, group
    /// and network pages share it and override the members of the "Filter kind" region.
    /// </summary>
    public class DomainFilterPage : UserControl
    {
        private ToggleButton toggleButtonFiltersType;
        private Label labelHorizontalSplitter;
        private Panel panelGridView;
        private Label label4;
        private Label label3;
        private Label label1;
        private DataGridView dataGridViewFilters;
        private ColorBorderPanel panelActions;
        private Button buttonAdd;
        private Button buttonEdit;
        private Button buttonClearAll;
        private Button buttonDelete;
        private Label labelDomain;
        private Label labelComment;
        private TextBox textBoxDomain;
        private TextBox textBoxComment;
        private CheckBox checkBoxRegex;
        private Label labelIncludeDescription;
        private Label labelFormat;
        private ErrorProvider errorProvider;
        private Label labelExcludeDescription;
        private DataGridViewCheckBoxColumn ColumnRegex;
        private DataGridViewTextBoxColumn ColumnDomain;
        private DataGridViewTextBoxColumn ColumnComment;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Supplies both lists and CurrDomainFilter, the entry being typed. The protected
        /// constructor leaves it null, so the base "Filter kind" members work only on instances
        /// built with the public constructor.
        /// </summary>
        private IDomainFiltersManager Model;

        /// <summary>
        /// Starts as Include to match the toggle's default left selection.
        /// </summary>
        private FilterBeahviour m_eCurrentFiltersType;

        public DomainFilterPage(IDomainFiltersManager a_Model)
            : this()
        {
            Model = a_Model;
            // Binds the include list first because the toggle starts on Include.
            dataGridViewFilters.DataSource = Model.IncludedDomains;

            // The event is static, so it keeps a reference to this page for as long as the
            // subscription lasts.
            TestFilterModel.OnAddDomainTestResult += new Action<bool, string>(Model_OnAddDomainTestResult);
        }

        protected DomainFilterPage()
        {
            InitializeComponent();

            // Columns come from InitializeComponent and bind by DataPropertyName. With
            // auto-generation off, the grid adds no extra columns for other properties of the
            // bound items.
            dataGridViewFilters.AutoGenerateColumns = false;

            m_eCurrentFiltersType = FilterBeahviour.Include;
        }

        /// <summary>
        /// Names another kind of entry in the labels and the grid, and shows its include list.
        /// </summary>
        protected void ShowEntries(string a_sEntry, string a_sProperty, string a_sInclude, string a_sExclude, string a_sFormat, bool a_bRegex)
        {
            labelDomain.Text = a_sEntry + ":";
            ColumnDomain.HeaderText = a_sEntry;
            ColumnDomain.DataPropertyName = a_sProperty;
            labelIncludeDescription.Text = a_sInclude;
            labelExcludeDescription.Text = a_sExclude;
            labelFormat.Text = a_sFormat;
            checkBoxRegex.Visible = a_bRegex;
            ColumnRegex.Visible = a_bRegex;
            RefreshDataSource();
        }

        /// <summary>
        /// Adds a toolbar button that tests the entries of a text file, one a line, under the
        /// given import action: each that passes is added as a typed entry would be, and those
        /// that fail come back through Model_OnImportTestFailure.
        /// </summary>
        protected void EnableImport(TestFilterAction a_eAction)
        {
            // The four toolbar buttons end at x 111 (the last starts at 87 and is 24 wide), so
            // this one goes at 115. The panel then grows by 28, from 114 to 142, to hold it.
            Button buttonImport = new Button { Image = Resources.import, Location = new System.Drawing.Point(115, 3), Size = buttonAdd.Size, FlatStyle = FlatStyle.Flat };
            buttonImport.FlatAppearance.BorderColor = buttonAdd.FlatAppearance.BorderColor;
            buttonImport.FlatAppearance.MouseDownBackColor = buttonAdd.FlatAppearance.MouseDownBackColor;
            buttonImport.FlatAppearance.MouseOverBackColor = buttonAdd.FlatAppearance.MouseOverBackColor;
            panelActions.Width += 28;
            panelActions.Controls.Add(buttonImport);
            buttonImport.Click += (sender, e) =>
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // Each line is trimmed and blank lines are dropped. For example, the lines
                        // " a ", "" and "b" give ["a", "b"].
                        string[] filters = File.ReadAllLines(dialog.FileName).Select(x => x.Trim()).Where(x => x.Length > 0).ToArray();
                        TestFilterModel.FilterAction = a_eAction;
                        // Filter gets a readable joined form, such as "a , b", while RunTest
                        // receives the separate entries.
                        TestFilterModel.Filter = string.Join(" , ", filters);
                        TestFilterModel.RunTest(filters);
                    }
                }
            };
        }

        protected void Model_OnImportTestFailure(string a_sReason, string a_sFilters)
        {
            // BeginInvoke needs a window handle, so a failure reported before the page has one is
            // not shown.
            if (IsHandleCreated) BeginInvoke((MethodInvoker)(() => new MessageDlg("Import Error", TestFilterModel.TestResultMsg.IMPORT_FAILURE,
                "Filters: " + a_sFilters + Environment.NewLine + "Reason: " + a_sReason, MessageDlgButtons.OK, MessageDlgType.Error).ShowDialog()));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle alternatingRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DomainFilterPage));
            this.labelHorizontalSplitter = new Label();
            this.panelGridView = new Panel();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label1 = new Label();
            this.dataGridViewFilters = new DataGridView();
            this.labelDomain = new Label();
            this.labelComment = new Label();
            this.textBoxDomain = new TextBox();
            this.textBoxComment = new TextBox();
            this.checkBoxRegex = new CheckBox();
            this.labelIncludeDescription = new Label();
            this.labelFormat = new Label();
            this.panelActions = new ColorBorderPanel();
            this.buttonAdd = new Button();
            this.buttonEdit = new Button();
            this.buttonClearAll = new Button();
            this.buttonDelete = new Button();
            this.toggleButtonFiltersType = new ToggleButton();
            this.errorProvider = new ErrorProvider(this.components);
            this.labelExcludeDescription = new Label();
            this.ColumnRegex = new DataGridViewCheckBoxColumn();
            this.ColumnDomain = new DataGridViewTextBoxColumn();
            this.ColumnComment = new DataGridViewTextBoxColumn();
            this.panelGridView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFilters)).BeginInit();
            this.panelActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // labelHorizontalSplitter
            // 
            this.labelHorizontalSplitter.BorderStyle = BorderStyle.Fixed3D;
            this.labelHorizontalSplitter.Location = new System.Drawing.Point(15, 98);
            this.labelHorizontalSplitter.Name = "labelHorizontalSplitter";
            this.labelHorizontalSplitter.Size = new System.Drawing.Size(620, 1);
            this.labelHorizontalSplitter.TabIndex = 1;
            // 
            // panelGridView
            // 
            this.panelGridView.Controls.Add(this.label4);
            this.panelGridView.Controls.Add(this.label3);
            this.panelGridView.Controls.Add(this.label1);
            this.panelGridView.Controls.Add(this.dataGridViewFilters);
            this.panelGridView.ForeColor = System.Drawing.Color.Red;
            this.panelGridView.Location = new System.Drawing.Point(15, 208);
            this.panelGridView.Name = "panelGridView";
            this.panelGridView.Size = new System.Drawing.Size(620, 290);
            this.panelGridView.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.BorderStyle = BorderStyle.Fixed3D;
            this.label4.Dock = DockStyle.Right;
            this.label4.Location = new System.Drawing.Point(619, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1, 289);
            this.label4.TabIndex = 22;
            // 
            // label3
            // 
            this.label3.BorderStyle = BorderStyle.Fixed3D;
            this.label3.Dock = DockStyle.Left;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1, 289);
            this.label3.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.BorderStyle = BorderStyle.Fixed3D;
            this.label1.Dock = DockStyle.Bottom;
            this.label1.Location = new System.Drawing.Point(0, 289);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(620, 1);
            this.label1.TabIndex = 19;
            // 
            // dataGridViewFilters
            // 
            this.dataGridViewFilters.AllowUserToAddRows = false;
            this.dataGridViewFilters.AllowUserToDeleteRows = false;
            this.dataGridViewFilters.AllowUserToResizeColumns = false;
            this.dataGridViewFilters.AllowUserToResizeRows = false;
            alternatingRowsStyle.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            alternatingRowsStyle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            alternatingRowsStyle.ForeColor = System.Drawing.Color.Black;
            alternatingRowsStyle.SelectionBackColor = System.Drawing.Color.FromArgb(209, 230, 255);
            alternatingRowsStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewFilters.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.dataGridViewFilters.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewFilters.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewFilters.BorderStyle = BorderStyle.None;
            this.dataGridViewFilters.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dataGridViewFilters.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHeadersStyle.BackColor = System.Drawing.Color.FromArgb(87, 99, 114);
            columnHeadersStyle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            columnHeadersStyle.ForeColor = System.Drawing.Color.White;
            columnHeadersStyle.SelectionBackColor = System.Drawing.Color.FromArgb(70, 81, 94);
            columnHeadersStyle.SelectionForeColor = System.Drawing.Color.White;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridViewFilters.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.dataGridViewFilters.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewFilters.Columns.AddRange(new DataGridViewColumn[] {
            this.ColumnRegex,
            this.ColumnDomain,
            this.ColumnComment});
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.Color.Red;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridViewFilters.DefaultCellStyle = defaultCellStyle;
            this.dataGridViewFilters.Dock = DockStyle.Fill;
            this.dataGridViewFilters.EnableHeadersVisualStyles = false;
            this.dataGridViewFilters.GridColor = System.Drawing.Color.White;
            this.dataGridViewFilters.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewFilters.MultiSelect = false;
            this.dataGridViewFilters.Name = "dataGridViewFilters";
            this.dataGridViewFilters.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeadersStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeadersStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridViewFilters.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this.dataGridViewFilters.RowHeadersVisible = false;
            rowsStyle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            rowsStyle.ForeColor = System.Drawing.Color.Black;
            rowsStyle.SelectionBackColor = System.Drawing.Color.FromArgb(209, 230, 255);
            rowsStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewFilters.RowsDefaultCellStyle = rowsStyle;
            this.dataGridViewFilters.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewFilters.ShowCellErrors = false;
            this.dataGridViewFilters.ShowEditingIcon = false;
            this.dataGridViewFilters.ShowRowErrors = false;
            this.dataGridViewFilters.Size = new System.Drawing.Size(620, 290);
            this.dataGridViewFilters.TabIndex = 18;
            this.dataGridViewFilters.DataSourceChanged += new EventHandler(this.dataGridViewFilters_DataSourceChanged);
            this.dataGridViewFilters.CellContentClick += new DataGridViewCellEventHandler(this.dataGridViewFilters_CellContentClick);
            this.dataGridViewFilters.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewFilters_CellDoubleClick);
            this.dataGridViewFilters.SelectionChanged += new EventHandler(this.dataGridViewFilters_SelectionChanged);
            // 
            // labelDomain
            // 
            this.labelDomain.AutoSize = true;
            this.labelDomain.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelDomain.ForeColor = System.Drawing.Color.Black;
            this.labelDomain.Location = new System.Drawing.Point(18, 123);
            this.labelDomain.Name = "labelDomain";
            this.labelDomain.Size = new System.Drawing.Size(52, 15);
            this.labelDomain.TabIndex = 25;
            this.labelDomain.Text = "Domain:";
            // 
            // labelComment
            // 
            this.labelComment.AutoSize = true;
            this.labelComment.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelComment.ForeColor = System.Drawing.Color.Black;
            this.labelComment.Location = new System.Drawing.Point(341, 123);
            this.labelComment.Name = "labelComment";
            this.labelComment.Size = new System.Drawing.Size(64, 15);
            this.labelComment.TabIndex = 25;
            this.labelComment.Text = "Comment:";
            // 
            // textBoxDomain
            // 
            this.textBoxDomain.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDomain.Location = new System.Drawing.Point(71, 120);
            this.textBoxDomain.Name = "textBoxDomain";
            this.textBoxDomain.Size = new System.Drawing.Size(165, 22);
            this.textBoxDomain.TabIndex = 26;
            this.textBoxDomain.TextChanged += new EventHandler(this.textBoxDomain_TextChanged);
            // 
            // textBoxComment
            // 
            this.textBoxComment.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxComment.Location = new System.Drawing.Point(411, 120);
            this.textBoxComment.Name = "textBoxComment";
            this.textBoxComment.Size = new System.Drawing.Size(221, 22);
            this.textBoxComment.TabIndex = 26;
            this.textBoxComment.TextChanged += new EventHandler(this.textBoxComment_TextChanged);
            // 
            // checkBoxRegex
            // 
            this.checkBoxRegex.AutoSize = true;
            this.checkBoxRegex.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.checkBoxRegex.ForeColor = System.Drawing.Color.Black;
            this.checkBoxRegex.Location = new System.Drawing.Point(275, 121);
            this.checkBoxRegex.Name = "checkBoxRegex";
            this.checkBoxRegex.Size = new System.Drawing.Size(57, 19);
            this.checkBoxRegex.TabIndex = 27;
            this.checkBoxRegex.Text = "Regex";
            this.checkBoxRegex.UseVisualStyleBackColor = true;
            this.checkBoxRegex.CheckedChanged += new EventHandler(this.checkBoxRegex_CheckedChanged);
            // 
            // labelIncludeDescription
            // 
            this.labelIncludeDescription.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelIncludeDescription.ForeColor = System.Drawing.Color.Black;
            this.labelIncludeDescription.Location = new System.Drawing.Point(254, 31);
            this.labelIncludeDescription.Name = "labelIncludeDescription";
            this.labelIncludeDescription.Size = new System.Drawing.Size(354, 19);
            this.labelIncludeDescription.TabIndex = 28;
            this.labelIncludeDescription.Text = "Domain names to include, with wildcards.";
            // 
            // labelFormat
            // 
            this.labelFormat.AutoSize = true;
            this.labelFormat.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelFormat.ForeColor = System.Drawing.Color.Black;
            this.labelFormat.Location = new System.Drawing.Point(254, 52);
            this.labelFormat.Name = "labelFormat";
            this.labelFormat.Size = new System.Drawing.Size(79, 15);
            this.labelFormat.TabIndex = 29;
            this.labelFormat.Text = " e.g.: srv-ctrx*";
            // 
            // panelActions
            // 
            this.panelActions.Anchor = AnchorStyles.Top;
            this.panelActions.BackColor = System.Drawing.Color.FromArgb(243, 244, 246);
            this.panelActions.BorderColor = System.Drawing.Color.FromArgb(175, 186, 197);
            this.panelActions.Controls.Add(this.buttonAdd);
            this.panelActions.Controls.Add(this.buttonEdit);
            this.panelActions.Controls.Add(this.buttonClearAll);
            this.panelActions.Controls.Add(this.buttonDelete);
            this.panelActions.ForeColor = System.Drawing.Color.FromArgb(175, 186, 197);
            this.panelActions.Location = new System.Drawing.Point(266, 169);
            this.panelActions.Name = "panelActions";
            this.panelActions.Size = new System.Drawing.Size(114, 30);
            this.panelActions.TabIndex = 23;
            // 
            // buttonAdd
            // 
            this.buttonAdd.AccessibleRole = AccessibleRole.DropList;
            this.buttonAdd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(243, 244, 246);
            this.buttonAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(211, 215, 217);
            this.buttonAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 242, 255);
            this.buttonAdd.FlatStyle = FlatStyle.Flat;
            this.buttonAdd.ForeColor = System.Drawing.Color.FromArgb(243, 244, 246);
            this.buttonAdd.Image = Resources.@add;
            this.buttonAdd.Location = new System.Drawing.Point(4, 3);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(24, 24);
            this.buttonAdd.TabIndex = 2;
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(243, 244, 246);
            this.buttonEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(211, 215, 217);
            this.buttonEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 242, 255);
            this.buttonEdit.FlatStyle = FlatStyle.Flat;
            this.buttonEdit.ForeColor = System.Drawing.Color.FromArgb(243, 244, 246);
            this.buttonEdit.Image = Resources.edit;
            this.buttonEdit.Location = new System.Drawing.Point(31, 3);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(24, 24);
            this.buttonEdit.TabIndex = 2;
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new EventHandler(this.buttonEdit_Click);
            // 
            // buttonClearAll
            // 
            this.buttonClearAll.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(243, 244, 246);
            this.buttonClearAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(211, 215, 217);
            this.buttonClearAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 242, 255);
            this.buttonClearAll.FlatStyle = FlatStyle.Flat;
            this.buttonClearAll.ForeColor = System.Drawing.Color.FromArgb(243, 244, 246);
            this.buttonClearAll.Image = Resources.clear_all;
            this.buttonClearAll.Location = new System.Drawing.Point(87, 3);
            this.buttonClearAll.Name = "buttonClearAll";
            this.buttonClearAll.Size = new System.Drawing.Size(24, 24);
            this.buttonClearAll.TabIndex = 2;
            this.buttonClearAll.UseVisualStyleBackColor = true;
            this.buttonClearAll.Click += new EventHandler(this.buttonClearAll_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(243, 244, 246);
            this.buttonDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(211, 215, 217);
            this.buttonDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 242, 255);
            this.buttonDelete.FlatStyle = FlatStyle.Flat;
            this.buttonDelete.ForeColor = System.Drawing.Color.FromArgb(243, 244, 246);
            this.buttonDelete.Image = Resources.delete;
            this.buttonDelete.Location = new System.Drawing.Point(58, 3);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(24, 24);
            this.buttonDelete.TabIndex = 2;
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new EventHandler(this.buttonDelete_Click);
            // 
            // toggleButtonFiltersType
            // 
            this.toggleButtonFiltersType.BackColor = System.Drawing.Color.FromArgb(38, 49, 67);
            this.toggleButtonFiltersType.DefaultSelection = ToggleButton.Buttons.Left;
            this.toggleButtonFiltersType.LeftText = "Include";
            this.toggleButtonFiltersType.Location = new System.Drawing.Point(15, 26);
            this.toggleButtonFiltersType.Name = "toggleButtonFiltersType";
            this.toggleButtonFiltersType.RightText = "Exclude";
            this.toggleButtonFiltersType.SelectedButton = ToggleButton.Buttons.Left;
            this.toggleButtonFiltersType.Size = new System.Drawing.Size(210, 47);
            this.toggleButtonFiltersType.TabIndex = 0;
            this.toggleButtonFiltersType.OnSelectionChange += new EventHandler(this.toggleButtonFiltersType_OnSelectionChange);
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider.Icon")));
            // 
            // labelExcludeDescription
            // 
            this.labelExcludeDescription.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelExcludeDescription.ForeColor = System.Drawing.Color.Black;
            this.labelExcludeDescription.Location = new System.Drawing.Point(254, 31);
            this.labelExcludeDescription.Name = "labelExcludeDescription";
            this.labelExcludeDescription.Size = new System.Drawing.Size(354, 19);
            this.labelExcludeDescription.TabIndex = 30;
            this.labelExcludeDescription.Text = "Domain names to exclude, with wildcards.";
            this.labelExcludeDescription.Visible = false;
            // 
            // ColumnRegex
            // 
            this.ColumnRegex.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ColumnRegex.DataPropertyName = "IsRegex";
            this.ColumnRegex.FalseValue = "false";
            this.ColumnRegex.HeaderText = "Regex";
            this.ColumnRegex.Name = "ColumnRegex";
            this.ColumnRegex.TrueValue = "true";
            this.ColumnRegex.Width = 49;
            // 
            // ColumnDomain
            // 
            this.ColumnDomain.DataPropertyName = "Domain";
            this.ColumnDomain.FillWeight = 45F;
            this.ColumnDomain.HeaderText = "Domain";
            this.ColumnDomain.Name = "ColumnDomain";
            this.ColumnDomain.ReadOnly = true;
            // 
            // ColumnComment
            // 
            this.ColumnComment.DataPropertyName = "Comment";
            this.ColumnComment.HeaderText = "Comment";
            this.ColumnComment.Name = "ColumnComment";
            this.ColumnComment.ReadOnly = true;
            // 
            // DomainFilterPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.labelExcludeDescription);
            this.Controls.Add(this.labelFormat);
            this.Controls.Add(this.labelIncludeDescription);
            this.Controls.Add(this.checkBoxRegex);
            this.Controls.Add(this.textBoxComment);
            this.Controls.Add(this.textBoxDomain);
            this.Controls.Add(this.labelComment);
            this.Controls.Add(this.labelDomain);
            this.Controls.Add(this.panelActions);
            this.Controls.Add(this.panelGridView);
            this.Controls.Add(this.labelHorizontalSplitter);
            this.Controls.Add(this.toggleButtonFiltersType);
            this.Name = "DomainFilterPage";
            this.Size = new System.Drawing.Size(651, 514);
            this.panelGridView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFilters)).EndInit();
            this.panelActions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// On failure, obj becomes the error text beside the entry box. On success, obj is the
        /// tested entry, and the inputs are cleared only if the model accepts the add.
        /// </summary>
        protected void HandleTestResult(bool success, string obj)
        {
            if (!success)
            {
                errorProvider.SetError(textBoxDomain, obj);
            }
            else if (AddCurrentFilter(obj, m_eCurrentFiltersType))
            {
                // Clearing these fires their change handlers, which write the empty values back
                // into the current filter and clear the error mark.
                textBoxDomain.Text = string.Empty;
                textBoxComment.Text = string.Empty;
                checkBoxRegex.Checked = false;
                RefreshDataSource();
            }
        }

        protected void Model_OnAddDomainTestResult(bool success, string obj)
        {
            // The result event may fire off the UI thread, so handling is posted to this control's
            // thread. Without a handle, the result is dropped.
            if (IsHandleCreated) BeginInvoke((MethodInvoker)(() => HandleTestResult(success, obj)));
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            TestCurrentFilter();
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            // MultiSelect is off and selection is by full row, so SelectedRows[0] is the one
            // selected row. The button is enabled only while the list has rows.
            if (EditFilter(dataGridViewFilters.SelectedRows[0].DataBoundItem))
            {
                RefreshDataSource();
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // The index is taken before removal. The check below holds when the removed row was
            // the last one. For example, deleting row 2 of 3 leaves 2 rows, so row 1 is selected.
            int index = dataGridViewFilters.SelectedRows[0].Index;
            RemoveFilter(dataGridViewFilters.SelectedRows[0].DataBoundItem, m_eCurrentFiltersType);
            if (index == dataGridViewFilters.Rows.Count && dataGridViewFilters.Rows.Count > 0)
            {
                dataGridViewFilters.Rows[index - 1].Selected = true;
            }
            RefreshDataSource();
        }

        private void buttonClearAll_Click(object sender, EventArgs e)
        {
            ClearAllFilters(m_eCurrentFiltersType);
            RefreshDataSource();
        }

        protected void RefreshDataSource()
        {
            // Clearing the source first forces a rebind even when Filters returns the same list
            // object, so edited items are reread. DataSourceChanged also fires, which updates the
            // button states.
            dataGridViewFilters.DataSource = null;
            dataGridViewFilters.DataSource = Filters(m_eCurrentFiltersType);
        }

        private void toggleButtonFiltersType_OnSelectionChange(object sender, EventArgs e)
        {
            m_eCurrentFiltersType = toggleButtonFiltersType.SelectedButton == ToggleButton.Buttons.Left ? FilterBeahviour.Include : FilterBeahviour.Exclude;
            // Both description labels sit at the same spot, so exactly one is made visible.
            dataGridViewFilters.DataSource = Filters(m_eCurrentFiltersType);
            labelExcludeDescription.Visible = m_eCurrentFiltersType == FilterBeahviour.Exclude;
            labelIncludeDescription.Visible = m_eCurrentFiltersType == FilterBeahviour.Include;
        }

        private void dataGridViewFilters_SelectionChanged(object sender, EventArgs e)
        {
            // Enablement follows whether the current list has entries, not whether a row is
            // selected.
            enableFiltersEditAndRemoval(Filters(m_eCurrentFiltersType).Count > 0);
        }

        private void enableFiltersEditAndRemoval(bool a_bEnable)
        {
            buttonEdit.Enabled = a_bEnable;
            buttonDelete.Enabled = a_bEnable;
            buttonClearAll.Enabled = a_bEnable;
        }

        private void textBoxDomain_TextChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxDomain, string.Empty);
            SetCurrentFilter(textBoxDomain.Text, textBoxComment.Text, checkBoxRegex.Checked);
        }

        private void dataGridViewFilters_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, so double-clicking a header does not open the
            // editor.
            if(e.RowIndex != -1)
            {
                buttonEdit_Click(this, null);
            }
        }

        private void dataGridViewFilters_DataSourceChanged(object sender, EventArgs e)
        {
            enableFiltersEditAndRemoval(dataGridViewFilters.RowCount > 0);
            
        }

        private void dataGridViewFilters_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is ColumnRegex. RegexAllowed sees the item as it was before the click, and
            // CancelEdit undoes the tick when the item is refused.
            if(e.ColumnIndex == 0 && e.RowIndex != -1)
            {
                if (!RegexAllowed(dataGridViewFilters.Rows[e.RowIndex].DataBoundItem))
                {
                    dataGridViewFilters.CancelEdit();
                    new MessageDlg("Regex Error", "Failed to edit the selected filter",
                        "Filter: " + dataGridViewFilters.Rows[e.RowIndex].Cells[ColumnDomain.Index].Value + Environment.NewLine + "Reason: Regex must be legal and contain at least one alphanumeric character (a-z,0-9)",
                        MessageDlgButtons.OK, MessageDlgType.Error).ShowDialog();
                }
                else
                {
                    // Commits the tick at once rather than waiting for the cell to lose focus.
                    dataGridViewFilters.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
        }

        private void checkBoxRegex_CheckedChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxDomain, string.Empty);
            SetCurrentFilter(textBoxDomain.Text, textBoxComment.Text, checkBoxRegex.Checked);
        }

        private void textBoxComment_TextChanged(object sender, EventArgs e)
        {
            SetCurrentFilter(textBoxDomain.Text, textBoxComment.Text, checkBoxRegex.Checked);
        }

        #region Filter kind

        /// <summary>
        /// The base version picks between the model's two domain lists.
        /// </summary>
        protected virtual IList Filters(FilterBeahviour a_eBehaviour)
        {
            return a_eBehaviour == FilterBeahviour.Include ? Model.IncludedDomains : Model.ExcludedDomains;
        }

        /// <summary>
        /// Runs on every keystroke and tick change, so CurrDomainFilter always mirrors the input
        /// controls.
        /// </summary>
        protected virtual void SetCurrentFilter(string a_sFilter, string a_sComment, bool a_bRegex)
        {
            Model.CurrDomainFilter.Domain = a_sFilter;
            Model.CurrDomainFilter.Comment = a_sComment;
            Model.CurrDomainFilter.IsRegex = a_bRegex;
        }

        /// <summary>
        /// Validates the typed entry and has the service test it; the result comes back through
        /// HandleTestResult.
        /// </summary>
        protected virtual void TestCurrentFilter()
        {
            // The action is set even when validation fails, but RunTest runs only for a valid
            // entry, with that one domain.
            TestFilterModel.FilterAction = TestFilterAction.AddDomain;
            if (Model.ValidateDomainFilter(Model.CurrDomainFilter))
            {
                TestFilterModel.RunTest(new string[] { Model.CurrDomainFilter.Domain });
            }
        }

        protected virtual bool AddCurrentFilter(string a_sTested, FilterBeahviour a_eBehaviour)
        {
            // Domain is replaced by the text the test returned before AddDomainFilter reads the
            // current filter.
            Model.CurrDomainFilter.Domain = a_sTested;
            return Model.AddDomainFilter(a_eBehaviour);
        }

        protected virtual bool EditFilter(object a_Filter)
        {
            // The as-cast yields null for items that are not DomainFilterModel, which the dialog
            // then receives.
            DomainFilterModel filter = a_Filter as DomainFilterModel;
            EditDomainFilterDialog dialog = new EditDomainFilterDialog(filter, Model);
            return dialog.ShowDialog() == DialogResult.OK;
        }

        protected virtual void RemoveFilter(object a_Filter, FilterBeahviour a_eBehaviour)
        {
            Model.RemoveDomainFilter(a_Filter as DomainFilterModel, a_eBehaviour);
        }

        protected virtual void ClearAllFilters(FilterBeahviour a_eBehaviour)
        {
            Model.ClearAllDomainFilters(a_eBehaviour);
        }

        /// <summary>
        /// Whether the entry's regex box may be ticked: unticking always may, ticking only when
        /// the entry compiles as a regex.
        /// </summary>
        protected virtual bool RegexAllowed(object a_Filter)
        {
            DomainFilterModel filter = a_Filter as DomainFilterModel;
            // IsRegex still holds the pre-click state here, so true means the click is unticking.
            return filter.IsRegex || DomainFilterModel.ValidateRegex(filter.Domain);
        }

        #endregion
    }
}
