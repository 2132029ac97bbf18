/*
 * Edits one group filter through a clone, so the original stays untouched until it is accepted.
 * Typing and the regex checkbox copy input into the clone and clear the error mark on the group
 * box. OK accepts at once when the group and the regex flag are unchanged. Otherwise it validates
 * through the manager and runs a filter test whose result returns via TestFilterModel's event.
 * That result is marshalled onto the UI thread; success sets DialogResult to OK and passes the
 * original and the clone to the manager, and failure shows the message on the group box.
 */
using System;
using System.Windows.Forms;
using IDCollectorGUI.Pages.Menu_Dialogs.Model;
using IDCollectorGUI.UI_Infrastructure;
using NAC.IDCOLLECTOR.UI;

namespace IDCollectorGUI.Pages.Menu_Dialogs.View
{
    public partial class EditGroupFilterDialog : BaseDialog
    {
        private GroupFilterModel m_origModel;
        private GroupFilterModel m_cloneModel;
        private IGroupFiltersManager m_Manager;

        #region Constructors

        #region Public Methods

        public EditGroupFilterDialog(GroupFilterModel a_Model, IGroupFiltersManager a_Manager)
            : base()
		{
			InitializeComponent();

            m_origModel = a_Model;
            m_cloneModel = (GroupFilterModel)a_Model.Clone();

            m_Manager = a_Manager;

            TestFilterModel.OnEditGroupTestResult += new Action<bool, string>(OnEditGroupTestResult);

            //Set action
            TestFilterModel.FilterAction = TestFilterAction.EditGroup;

            //Set values
            textBoxGroup.Text = m_cloneModel.Group;
            textBoxComment.Text = m_cloneModel.Comment;
            checkBoxRegex.Checked = m_cloneModel.IsRegex;
        }

        #endregion

        #endregion

        #region Event Handlers

        #region Public Methods

        private void HandleTestResult(bool success, string obj)
        {
            if (success == false)
            {
                errorProvider.SetError(textBoxGroup, obj);
            }
            else
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                m_Manager.EditGroupFilter(m_origModel, m_cloneModel);
            }
        }

        #endregion

        #region Private Methods

        
        private void OnEditGroupTestResult(bool success, string obj)
        {
            // BeginInvoke needs a window handle, so a result arriving before the handle exists is
            // dropped.
            if (this.IsHandleCreated == false)
            {
                return;
            }

		        this.BeginInvoke(new MethodInvoker(delegate
		        {
		            HandleTestResult(success, obj);
		        }));
        }


		private void textBoxNetwork_TextChanged(object sender, EventArgs e)
		{
			errorProvider.SetError(textBoxGroup, string.Empty);

		    m_cloneModel.Group = textBoxGroup.Text;
		}

        private void textBoxComment_TextChanged(object sender, EventArgs e)
        {
            m_cloneModel.Comment = textBoxComment.Text;
        }

        private void buttonOK_Click(object sender, EventArgs e)
		{
            // An unchanged group and regex flag need no new test, and validating them would find
            // the entry itself and call it a duplicate.
            if (m_cloneModel.Group == m_origModel.Group && m_cloneModel.IsRegex == m_origModel.IsRegex)
            {
                HandleTestResult(true, m_cloneModel.Group);
                return;
            }

            if (m_Manager.ValidateGroupFilter(m_cloneModel) == true)
            {
                TestFilterModel.RunTest(new string[] { m_cloneModel.Group });
            }

            // Keeps the dialog open while the test runs, because HandleTestResult sets OK later;
            // the unchanged path returns early and leaves OK in place.
            DialogResult = System.Windows.Forms.DialogResult.None;
		}

		private void checkBoxRegex_CheckedChanged(object sender, EventArgs e)
		{
			errorProvider.SetError(textBoxGroup, string.Empty);

			m_cloneModel.IsRegex = checkBoxRegex.Checked;
		}

		#endregion

        #endregion

	}
}
