/*
 * Lets the user create or edit a syslog parser: its name, its comment and an ordered list of
 * sub-parsers. Each sub-parser gets its own page in a tab control that shows no headers, and the
 * back/forward buttons and the "current / count" labels move between those pages. Text edits and
 * the add/remove buttons write straight into the model. Tab page i and Model.Parser.SubParsers[i]
 * must stay aligned. Clicking OK starts the model's validation, and the model's events post their
 * results back onto the UI thread with BeginInvoke.
 */
using System;
using System.Collections.Generic;
using IDCollectorGUI.Pages.Identity_Sources.Model;
using IDCollectorGUI.UI_Infrastructure;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace IDCollectorGUI.Pages.Menu_Dialogs.View
{
    public partial class AddEditPaserDialog : ObjectDialog
    {
        #region Data Member

        /// <summary>
        /// Holds the parser being edited. Both constructors create it before DisplayData runs,
        /// because the property setters below read it.
        /// </summary>
        AddEditSyslogParserModel _Model;
        /// <summary>
        /// The wait message shown during validation; buttonOK_Click recreates it if it has been
        /// disposed.
        /// </summary>
        private MessageDlg ValidatingDialog;
        /// <summary>
        /// Set only by buttonOK_Click, so that validation results reported at other times do not
        /// close the dialog.
        /// </summary>
        private bool m_bOKClicked = false;

        private List<SubParserControl> _SubParsersControls;

        /// <summary>
        /// The index is 1-based: the tab control's SelectedIndex is this value minus one.
        /// </summary>
        private int m_iCurrentParserIndex = 1;
        private int m_iParsersCount = 1;

        #endregion
        #region Properties

        internal AddEditSyslogParserModel Model
        {
            get
            {
                return _Model;
            }
        }

        /// <summary>
        /// Keeps the label, the selected tab and the navigation buttons in step. There is no range
        /// check, so callers must keep the value within 1..count; for example, setting 3 selects
        /// tab page 2.
        /// </summary>
        private int CurrentParserIndex
        {
            get { return m_iCurrentParserIndex; }
            set
            {
                m_iCurrentParserIndex = value;
                labelSelectedSubParser.Text = m_iCurrentParserIndex.ToString();
                this.noHeadersTabControl1.SelectedIndex = m_iCurrentParserIndex - 1;
                updateParserNavigationButtonState();
            }
        }

        /// <summary>
        /// The label shows the model's actual count rather than the assigned value. Removing is
        /// disabled at one sub-parser, so the button can never empty the list.
        /// </summary>
        private int ParsersCount
        {
            get { return m_iParsersCount; }
            set
            {
                m_iParsersCount = value;
                labelSubParsersCount.Text = this.Model.Parser.SubParsers.Count.ToString();
                this.buttonRemoveSubParser.Enabled = m_iParsersCount > 1;
                updateParserNavigationButtonState();
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// InitializeComponent must run first because DisplayData fills controls it creates.
        /// </summary>
        public AddEditPaserDialog()
        {
            InitializeComponent();
            _Model = new AddEditSyslogParserModel();
            _SubParsersControls = new List<SubParserControl>();

            this.labelDialogTitle.Text = "New Syslog Parser";
            this.Text = this.labelDialogTitle.Text;
            DisplayData();
            ModelEventsSubscription();
            Init();
        }

        public AddEditPaserDialog(SyslogParserModel a_Parser)
        {
            InitializeComponent();
            _Model = new AddEditSyslogParserModel(a_Parser);
            _SubParsersControls = new List<SubParserControl>();
            
            this.labelDialogTitle.Text = "Syslog Parser";
            this.Text = this.labelDialogTitle.Text;
            DisplayData();
            ModelEventsSubscription();
            Init();
        }
        #endregion

        #region Initialization

        //initialize the specific members needed in 
        private void Init()
        {
            InitValidatingDialog();
            this.Model.OnValidationResult += Model_OnValidationResult;
        }

        private void InitValidatingDialog()
        {
            this.ValidatingDialog = new MessageDlg("Parser Validation", "Please wait while parser is being validated", string.Empty, MessageDlgButtons.None, MessageDlgType.Info);
            ValidatingDialog.StartPosition = FormStartPosition.CenterScreen;
            ValidatingDialog.TopMost = true;
        }
        #endregion

        #region Events logic

        private void ModelEventsSubscription()
        {
            this.Model.OnNameValidityUpdate += Model_OnNameValidityUpdate;
            this.Model.OnInvalidSubParsersUpdate += Model_OnInvalidSubParsersUpdate;
        }

        /// <summary>
        /// Shows the sub-parser error next to the forward button. The update is dropped if the
        /// window handle does not exist yet, because BeginInvoke needs one.
        /// </summary>
        private void Model_OnInvalidSubParsersUpdate(string obj)
        {
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(
                    (MethodInvoker)
                        (
                            () =>
                            errorProvider.SetError(buttonForward,obj)
                        )
                    );
            }
        }

        private void Model_OnNameValidityUpdate(string obj)
        {
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(
                    (MethodInvoker)
                        (
                            () =>
                            errorProvider.SetError(textBoxObjectName,obj)
                        )
                    );
            }
        }
        #endregion


        #region UI logic
        /// <summary>
        /// Name and comment are copied only for existing parsers. Tabs are built in model order so
        /// that page indexes match list indexes, and setting the index to 1 selects the first page
        /// and refreshes the button states.
        /// </summary>
        private void DisplayData()
        {
            if (!this.Model.IsNew)
            {
                this.textBoxObjectName.Text = this.Model.Parser.Name;
                this.textBoxObjectComment.Text = this.Model.Parser.Comment;
            }

            labelSubParsersCount.Text = this.Model.Parser.SubParsers.Count.ToString();

            foreach (SyslogSubParserModel subParser in _Model.Parser.SubParsers)
            {
                AddSubParserTab(subParser);
            }
            CurrentParserIndex = 1;
        }

        private void AddSubParserTab(SyslogSubParserModel subParser)
        {
            SubParserControl subParserControl = new SubParserControl(subParser);
            this._SubParsersControls.Add(subParserControl);
            TabPage subParserTab = new TabPage();
            subParserTab.BackColor = Color.Transparent;
            subParserTab.Controls.Add(subParserControl);
            subParserControl.Dock = DockStyle.Fill;
            subParserControl.BackColor = Color.White;
            this.noHeadersTabControl1.TabPages.Add(subParserTab);

            noHeadersTabControl1.Invalidate();
        }

        private void buttonForward_Click(object sender, EventArgs e)
        {
            ++CurrentParserIndex;
        }

        private void buttonBack_Click(object sender, EventArgs e)
        {
            --CurrentParserIndex;
        }

        /// <summary>
        /// Worked example with 3 sub-parsers: at index 1, back is disabled and forward is enabled;
        /// at index 3, forward is disabled. With a single sub-parser, both buttons are disabled.
        /// </summary>
        private void updateParserNavigationButtonState()
        {
            //setup the back button
            if (m_iCurrentParserIndex == 1)
            {
                this.buttonBack.Enabled = false;
            }
            else if (!this.buttonBack.Enabled)
            {
                this.buttonBack.Enabled = true;
            }

            //setup the forward button
            if (m_iCurrentParserIndex == this.Model.Parser.SubParsers.Count)
            {
                this.buttonForward.Enabled = false;
            }
            else if (!this.buttonForward.Enabled)
            {
                this.buttonForward.Enabled = true;
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// The model is updated before the tab is added so that the count read next includes the
        /// new entry; the view then jumps to the new last page.
        /// </summary>
        private void buttonAddSubParser_Click(object sender, EventArgs e)
        {
            SyslogSubParserModel addedSubParser = new SyslogSubParserModel();
            this.Model.AddSubParser(addedSubParser);
            AddSubParserTab(addedSubParser);
            ParsersCount = this.Model.Parser.SubParsers.Count;
            CurrentParserIndex = ParsersCount;
        }

        private void buttonRemoveSubParser_Click(object sender, EventArgs e)
        {
            // The tab page and the model entry are removed at the same position to keep them
            // aligned, and the view then returns to the first page.
            noHeadersTabControl1.TabPages.RemoveAt(CurrentParserIndex - 1);
            this.Model.Parser.SubParsers.RemoveAt(CurrentParserIndex - 1);
            ParsersCount = this.Model.Parser.SubParsers.Count;
            CurrentParserIndex = 1;
        }

        /// <summary>
        /// Each edit clears any earlier name error. The placeholder text m_sEmptyNameStr is never
        /// copied into the model.
        /// </summary>
        private void textBoxObjectName_TextChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxObjectName, string.Empty);
            if (!this.textBoxObjectName.Text.Equals(m_sEmptyNameStr))
            {
                this.Model.Parser.Name = this.textBoxObjectName.Text;
            }
        }

        private void textBoxObjectComment_TextChanged(object sender, EventArgs e)
        {
            if (!this.textBoxObjectComment.Text.Equals(m_sEmptyCommentStr))
            {
                this.Model.Parser.Comment = this.textBoxObjectComment.Text;
            }
        }

        /// <summary>
        /// Setting DialogResult to None keeps the dialog open after the click. The outcome arrives
        /// later through Model_OnValidationResult.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.None;
            if (ValidatingDialog == null || ValidatingDialog.IsDisposed)
            {
                InitValidatingDialog();
            }

            ValidatingDialog.Show();
            m_bOKClicked = true;
            this.Model.ValidateInput();
        }
        
        /// <summary>
        /// Only a result that follows an OK click is acted on. On success, setting DialogResult to
        /// OK closes a modal dialog; on failure, the dialog stays open and the wait message is
        /// hidden. The flag is reset even when the handle is missing, so a later unrelated result
        /// is ignored.
        /// </summary>
        private void Model_OnValidationResult(bool obj)
        {

            if (m_bOKClicked)
            {
                if (this.IsHandleCreated)
                {
                    this.BeginInvoke(
                        (MethodInvoker)
                            (
                                () =>
                                {
                                    if (obj)
                                    {
                                        this.DialogResult = DialogResult.OK;
                                    }

                                    if (ValidatingDialog != null && !ValidatingDialog.IsDisposed)
                                    {
                                        ValidatingDialog.Hide();
                                    }
                                })
                        );
                }
                m_bOKClicked = false;
            }
        }
 

        #endregion

        /// <summary>
        /// Opens the help window without blocking this dialog.
        /// </summary>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            new SyslogParserHelp()
            {
                StartPosition = FormStartPosition.CenterScreen
            }
            .Show();
        }
    }
}
