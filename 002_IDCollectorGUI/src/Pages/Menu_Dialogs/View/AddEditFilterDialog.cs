/*
 * Lets the user create or edit a filter held in a FiltersModel. The name and comment boxes write
 * straight into the model as the user types. The four side-menu check boxes work as tabs that
 * switch which filter page the multi-page panel shows. OK asks the model to validate, and the
 * dialog stays open while validation fails. The model reports problems back through its events,
 * which this dialog shows as an error icon on the name box or as a message box.
 */
using IDCollectorGUI.Pages.Menu_Dialogs.Model;
using IDCollectorGUI.UI_Infrastructure;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IDCollectorGUI.Pages.Menu_Dialogs.View
{
    public partial class AddEditFilterDialog : ObjectDialog
    {
        /// <summary>
        /// Only picks the title text: "New Filter" or "Edit Filter".
        /// </summary>
        private bool m_bNewFilter = true;
        private FiltersModel Model;
        public AddEditFilterDialog()
            : base("Filter Name", FirstActiveControl.TextBoxName)
        {
            InitializeComponent();
        }
        /// <summary>
        /// Chains to this() so InitializeComponent has built the controls before they are filled.
        /// Model is assigned before DisplayFilterData because setting the text boxes fires
        /// TextChanged handlers that write to Model.
        /// </summary>
        public AddEditFilterDialog(FiltersModel a_Model, bool a_bNewFilter)
            :this()
        {
            this.m_bNewFilter = a_bNewFilter;
            this.Model = a_Model;
            labelDialogTitle.Text = m_bNewFilter ? "New Filter" : "Edit Filter";

            DisplayFilterData();
            // Pages are keyed by each check box's Text, so the click handler can find the page
            // through sender.Text.
            multiPagePanel1.Pages = new Dictionary<string, Control> { {checkBoxIdentityFilter.Text, new IdentityFilterPage(Model)},
                                                                      {checkBoxDomainFilter.Text, new DomainFilterPage(Model)}, 
                                                                      {checkBoxNetworkFilter.Text, new NetworkFilterPage(Model)} ,
                                                                      {checkBoxGroupFilter.Text, new GroupFilterPage(Model)}
                                                                       };
            checkBoxNetworkFilter.Checked = true;
            multiPagePanel1.ShowPage(checkBoxNetworkFilter.Text);
            Model.OnExistingFilter += Model_OnExistingFilter;
            Model.OnNameValidityUpdate += Model_OnNameValidityUpdate;
        }

        private void DisplayFilterData()
        {
            if (!String.IsNullOrEmpty(Model.Name))
            {
                textBoxObjectName.Text = Model.Name;
                // The filter named "Global" has both its name and its comment locked.
                if (Model.Name == "Global")
                {
                    textBoxObjectName.Enabled = false;
                    textBoxObjectComment.Enabled = false;
                }
            }
            if (!String.IsNullOrEmpty(Model.Comment))
            {
                textBoxObjectComment.Text = Model.Comment;
            }
        }


        void Model_OnExistingFilter(object sender, EventArgs e)
        {
            new MessageDlg("Filter Exists", "Filter for the same identity/network already exists", "Edit or delete the previously configured filter", MessageDlgButtons.OK).ShowDialog();
        }

        #region UI Done
        /// <summary>
        /// All four check boxes share this handler, so they act as a radio group. For example,
        /// clicking Domain Filter unchecks the other three and shows the "Domain Filter" page.
        /// Clicking the box that is already checked leaves it checked.
        /// </summary>
        private void checkBoxNetworkFilter_Click(object sender, EventArgs e)
        {
            var l_sender = sender as CheckBox;
            checkBoxIdentityFilter.Checked = l_sender == checkBoxIdentityFilter;
            checkBoxDomainFilter.Checked = l_sender == checkBoxDomainFilter;
            checkBoxNetworkFilter.Checked = l_sender == checkBoxNetworkFilter;
            checkBoxGroupFilter.Checked = l_sender == checkBoxGroupFilter;
            multiPagePanel1.ShowPage(l_sender.Text);
        }
        #endregion

        private void Model_OnNameValidityUpdate(string obj)
        {
            errorProvider.SetError(textBoxObjectName, obj);
        }

        private void textBoxObjectName_TextChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxObjectName, "");
            // Placeholder text is never copied into the model.
            if (!textBoxObjectName.Text.Equals(m_sEmptyNameStr))
            {
                Model.Name = textBoxObjectName.Text;
            }
        }

        private void textBoxObjectComment_TextChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxObjectComment, "");
            if (!textBoxObjectComment.Text.Equals(m_sEmptyCommentStr))
            {
                Model.Comment = textBoxObjectComment.Text;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (!Model.ValidateData())
            {
                // Setting None cancels the close that the OK button would otherwise cause, so the
                // user can correct the data.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
            }
        }
    }
}
