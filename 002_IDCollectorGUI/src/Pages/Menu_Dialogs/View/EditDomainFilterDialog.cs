using System;
using System.Windows.Forms;
using IDCollectorGUI.Pages.Menu_Dialogs.Model;
using IDCollectorGUI.UI_Infrastructure;

namespace IDCollectorGUI.Pages.Menu_Dialogs.View
{
    /// <summary>
    /// Edits one domain entry as EditGroupFilterDialog edits a group: the entry takes the new
    /// values only once they pass validation and the service's test. EditIdentityFilterDialog
    /// shares it for identity entries.
    /// </summary>
    public partial class EditDomainFilterDialog : BaseDialog
    {
        private DomainFilterModel m_origModel;
        private IDomainFiltersManager m_Manager;
        private string m_sOrigFilter;
        private bool m_bOrigRegex;

        public EditDomainFilterDialog(DomainFilterModel a_Model, IDomainFiltersManager a_Manager)
            : this("Edit Domain Filter", "Domain:", a_Model.Domain, a_Model.Comment, a_Model.IsRegex)
        {
            m_origModel = a_Model;
            m_Manager = a_Manager;

            // The test result arrives through this static event, possibly off the UI thread.
            TestFilterModel.OnEditDomainTestResult += new Action<bool, string>(OnEditTestResult);
        }

        protected EditDomainFilterDialog(string a_sTitle, string a_sLabel, string a_sFilter, string a_sComment, bool a_bRegex)
        {
            InitializeComponent();

            labelDialogTitle.Text = a_sTitle;
            labelDomain.Text = a_sLabel;
            m_sOrigFilter = a_sFilter;
            m_bOrigRegex = a_bRegex;
            textBoxDomain.Text = a_sFilter;
            textBoxComment.Text = a_sComment;
            checkBoxRegex.Checked = a_bRegex;
        }

        /// <summary>
        /// Sets the test's action and validates the new values; false, with the reason shown
        /// through the test result event, when they are invalid.
        /// </summary>
        protected virtual bool ValidateEdit(string a_sFilter, bool a_bRegex)
        {
            TestFilterModel.FilterAction = TestFilterAction.EditDomain;
            return m_Manager.ValidateDomainFilter(new DomainFilterModel { Domain = a_sFilter, IsRegex = a_bRegex });
        }

        protected virtual void ApplyEdit(string a_sFilter, string a_sComment, bool a_bRegex)
        {
            m_Manager.EditDomainFilter(m_origModel, new DomainFilterModel { Domain = a_sFilter, Comment = a_sComment, IsRegex = a_bRegex });
        }

        protected void OnEditTestResult(bool success, string obj)
        {
            // BeginInvoke needs a window handle, so results arriving before it exists or after the
            // dialog closed are dropped.
            if (IsHandleCreated) BeginInvoke((MethodInvoker)(() => HandleTestResult(success, obj)));
        }

        private void HandleTestResult(bool success, string obj)
        {
            if (!success)
            {
                errorProvider.SetError(textBoxDomain, obj);
            }
            else
            {
                DialogResult = DialogResult.OK;
                ApplyEdit(textBoxDomain.Text, textBoxComment.Text, checkBoxRegex.Checked);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The dialog stays open until a passing test closes it from HandleTestResult.
            DialogResult = DialogResult.None;

            // An entry whose text and regex flag are unchanged needs no new test, and validating
            // it would find the entry itself and call it a duplicate.
            if (textBoxDomain.Text == m_sOrigFilter && checkBoxRegex.Checked == m_bOrigRegex)
            {
                HandleTestResult(true, textBoxDomain.Text);
            }
            else if (ValidateEdit(textBoxDomain.Text, checkBoxRegex.Checked))
            {
                TestFilterModel.RunTest(new string[] { textBoxDomain.Text });
            }
        }

        private void textBoxDomain_TextChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxDomain, string.Empty);
        }

        private void checkBoxRegex_CheckedChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxDomain, string.Empty);
        }
    }
}
