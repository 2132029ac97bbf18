/*
 * Keeps the include and exclude lists of user or machine identities on the layout of
 * DomainFilterPage. A typed identity goes into the manager's shared CurrIdentityFilter and is
 * checked locally. It is then tested by the service, whose result returns through
 * OnAddIdentityTestResult, before AddCurrentFilter stores it. Imports run under ImportIdentity,
 * and failures are reported through OnImportIdentityTestFailure.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using IDCollectorGUI.Pages.Menu_Dialogs.Model;

namespace IDCollectorGUI.Pages.Menu_Dialogs.View
{
    /// <summary>
    /// The include or exclude identity list, in the layout of DomainFilterPage. Entries are tested
    /// by the service, typed or imported from a file.
    /// </summary>
    public class IdentityFilterPage : DomainFilterPage
    {
        /// <summary>
        /// The manager's two lists and its single CurrIdentityFilter are the state shared by every
        /// override below.
        /// </summary>
        private IIdentityFiltersManager Model;

        public IdentityFilterPage(IIdentityFiltersManager a_Model)
        {
            Model = a_Model;
            ShowEntries("Identity", "Identity", "User or machine names to include, with wildcards.",
                "User or machine names to exclude, with wildcards.", " e.g.: svc-backup*", true);
            EnableImport(TestFilterAction.ImportIdentity);
            TestFilterModel.OnAddIdentityTestResult += new Action<bool, string>(Model_OnAddDomainTestResult);
            TestFilterModel.OnImportIdentityTestFailure += new Action<string, string>(Model_OnImportTestFailure);
        }

        protected override IList Filters(FilterBeahviour a_eBehaviour)
        {
            // Include picks the included list; every other value picks the excluded one.
            return a_eBehaviour == FilterBeahviour.Include ? Model.IncludedIdentities : Model.ExcludedIdentities;
        }

        protected override void SetCurrentFilter(string a_sFilter, string a_sComment, bool a_bRegex)
        {
            // These values stay in CurrIdentityFilter until the test and the add read them back.
            Model.CurrIdentityFilter.Identity = a_sFilter;
            Model.CurrIdentityFilter.Comment = a_sComment;
            Model.CurrIdentityFilter.IsRegex = a_bRegex;
        }

        protected override void TestCurrentFilter()
        {
            // The action is marked as AddIdentity before validating. An identity that fails
            // ValidateIdentityFilter is never sent to the service.
            TestFilterModel.FilterAction = TestFilterAction.AddIdentity;
            if (Model.ValidateIdentityFilter(Model.CurrIdentityFilter))
            {
                TestFilterModel.RunTest(new string[] { Model.CurrIdentityFilter.Identity });
            }
        }

        protected override bool AddCurrentFilter(string a_sTested, FilterBeahviour a_eBehaviour)
        {
            // Imported entries are checked here, typed ones were before their test.
            Model.CurrIdentityFilter.Identity = a_sTested;
            // Only the identity is overwritten, with the tested string, so the comment and regex
            // flag from SetCurrentFilter are kept. AddIdentityFilter runs only when validation
            // succeeds.
            return Model.ValidateIdentityFilter(Model.CurrIdentityFilter) && Model.AddIdentityFilter(a_eBehaviour);
        }

        protected override bool EditFilter(object a_Filter)
        {
            // The dialog receives the manager and the listed entry. The using block disposes it,
            // and the method returns true only for OK.
            using (EditIdentityFilterDialog dialog = new EditIdentityFilterDialog(a_Filter as IdentityFilterModel, Model))
            {
                return dialog.ShowDialog() == DialogResult.OK;
            }
        }

        protected override void RemoveFilter(object a_Filter, FilterBeahviour a_eBehaviour)
        {
            // A non-IdentityFilterModel argument reaches the manager as null because of the as
            // cast.
            Model.RemoveIdentityFilter(a_Filter as IdentityFilterModel, a_eBehaviour);
        }

        protected override void ClearAllFilters(FilterBeahviour a_eBehaviour)
        {
            Model.ClearAllIdentityFilters(a_eBehaviour);
        }

        protected override bool RegexAllowed(object a_Filter)
        {
            IdentityFilterModel filter = a_Filter as IdentityFilterModel;
            // An identity already flagged as regex is allowed at once; otherwise the result is
            // that of IdentityFilterModel.ValidateRegex on the identity text.
            return filter.IsRegex || IdentityFilterModel.ValidateRegex(filter.Identity);
        }
    }
}
