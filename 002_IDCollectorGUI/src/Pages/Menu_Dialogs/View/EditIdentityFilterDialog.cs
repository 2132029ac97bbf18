/*
 * Edits one listed identity filter and supplies the identity-specific ValidateEdit and ApplyEdit
 * steps to the dialog layout of EditDomainFilterDialog. Results of the service's identity-edit
 * test come back through OnEditTestResult.
 */
using System;
using IDCollectorGUI.Pages.Menu_Dialogs.Model;

namespace IDCollectorGUI.Pages.Menu_Dialogs.View
{
    /// <summary>
    /// Edits one identity entry in the layout and flow of EditDomainFilterDialog.
    /// </summary>
    public class EditIdentityFilterDialog : EditDomainFilterDialog
    {
        /// <summary>
        /// The entry as listed, which this class never changes; it tells the manager which filter
        /// the edit replaces.
        /// </summary>
        private IdentityFilterModel m_origModel;
        private IIdentityFiltersManager m_Manager;

        public EditIdentityFilterDialog(IdentityFilterModel a_Model, IIdentityFiltersManager a_Manager)
            : base("Edit Identity Filter", "Identity:", a_Model.Identity, a_Model.Comment, a_Model.IsRegex)
        {
            m_origModel = a_Model;
            m_Manager = a_Manager;
            TestFilterModel.OnEditIdentityTestResult += new Action<bool, string>(OnEditTestResult);
        }

        protected override bool ValidateEdit(string a_sFilter, bool a_bRegex)
        {
            // Set before validating, because the pages set AddIdentity or ImportIdentity on the
            // same shared TestFilterModel.
            TestFilterModel.FilterAction = TestFilterAction.EditIdentity;
            return m_Manager.ValidateIdentityFilter(new IdentityFilterModel { Identity = a_sFilter, IsRegex = a_bRegex });
        }

        protected override void ApplyEdit(string a_sFilter, string a_sComment, bool a_bRegex)
        {
            // Unlike the candidate built for validation, this one carries the comment; the
            // original and the new entry go to the manager together.
            m_Manager.EditIdentityFilter(m_origModel, new IdentityFilterModel { Identity = a_sFilter, Comment = a_sComment, IsRegex = a_bRegex });
        }
    }
}
