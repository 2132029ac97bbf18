/*
 * Keeps the group include and exclude lists, using the list, test and import handling of
 * DomainFilterPage. SetCurrentFilter writes a typed entry into the manager's shared
 * CurrGroupFilter. TestCurrentFilter validates that entry and sends it to the service, whose
 * answers arrive through OnAddGroupTestResult. AddCurrentFilter then stores the tested name.
 * Imported entries run under the ImportGroup action, and failures are reported through
 * OnImportGroupTestFailure.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using IDCollectorGUI.Pages.Menu_Dialogs.Model;

namespace IDCollectorGUI.Pages.Menu_Dialogs.View
{
    /// <summary>
    /// The include or exclude group list, in the layout of DomainFilterPage. Entries are tested
    /// by the service, typed or imported from a file.
    /// </summary>
    public class GroupFilterPage : DomainFilterPage
    {
        /// <summary>
        /// Holds both lists and the single CurrGroupFilter that every step below reads and writes.
        /// </summary>
        private IGroupFiltersManager Model;

        public GroupFilterPage(IGroupFiltersManager a_Model)
        {
            Model = a_Model;
            ShowEntries("Group", "Group", "Group names to include, with wildcards.",
                "Group names to exclude, with wildcards.", " e.g.: Domain Admins", true);
            EnableImport(TestFilterAction.ImportGroup);
            TestFilterModel.OnAddGroupTestResult += new Action<bool, string>(Model_OnAddDomainTestResult);
            TestFilterModel.OnImportGroupTestFailure += new Action<string, string>(Model_OnImportTestFailure);
        }

        protected override IList Filters(FilterBeahviour a_eBehaviour)
        {
            // Any value other than Include selects the exclude list.
            return a_eBehaviour == FilterBeahviour.Include ? Model.IncludedGroups : Model.ExcludedGroups;
        }

        protected override void SetCurrentFilter(string a_sFilter, string a_sComment, bool a_bRegex)
        {
            // All three values go into the shared CurrGroupFilter, because TestCurrentFilter and
            // AddCurrentFilter read them from there.
            Model.CurrGroupFilter.Group = a_sFilter;
            Model.CurrGroupFilter.Comment = a_sComment;
            Model.CurrGroupFilter.IsRegex = a_bRegex;
        }

        protected override void TestCurrentFilter()
        {
            // The service is asked only when the local check passes; otherwise no test is sent.
            TestFilterModel.FilterAction = TestFilterAction.AddGroup;
            if (Model.ValidateGroupFilter(Model.CurrGroupFilter))
            {
                TestFilterModel.RunTest(new string[] { Model.CurrGroupFilter.Group });
            }
        }

        protected override bool AddCurrentFilter(string a_sTested, FilterBeahviour a_eBehaviour)
        {
            // Imported entries are checked here, typed ones were before their test.
            Model.CurrGroupFilter.Group = a_sTested;
            // Group is replaced by the tested name, while the comment and regex flag stay as
            // SetCurrentFilter left them. The && skips AddGroupFilter when validation fails.
            return Model.ValidateGroupFilter(Model.CurrGroupFilter) && Model.AddGroupFilter(a_eBehaviour);
        }

        protected override bool EditFilter(object a_Filter)
        {
            // The dialog is given the manager so it can apply the edit itself; the using block
            // disposes it, and only OK reports a change.
            using (EditGroupFilterDialog dialog = new EditGroupFilterDialog(a_Filter as GroupFilterModel, Model))
            {
                return dialog.ShowDialog() == DialogResult.OK;
            }
        }

        protected override void RemoveFilter(object a_Filter, FilterBeahviour a_eBehaviour)
        {
            // a_Filter is expected to be a GroupFilterModel; any other object becomes null through
            // as.
            Model.RemoveGroupFilter(a_Filter as GroupFilterModel, a_eBehaviour);
        }

        protected override void ClearAllFilters(FilterBeahviour a_eBehaviour)
        {
            Model.ClearAllGroupFilters(a_eBehaviour);
        }

        protected override bool RegexAllowed(object a_Filter)
        {
            GroupFilterModel filter = a_Filter as GroupFilterModel;
            // An entry already marked as regex is allowed as it is; otherwise its group name must
            // pass ValidateRegex.
            return filter.IsRegex || GroupFilterModel.ValidateRegex(filter.Group);
        }
    }
}
