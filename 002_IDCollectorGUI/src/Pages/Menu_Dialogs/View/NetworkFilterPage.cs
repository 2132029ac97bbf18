using System;
using System.Collections;
using System.Windows.Forms;
using IDCollectorGUI.Pages.Menu_Dialogs.Model;

namespace IDCollectorGUI.Pages.Menu_Dialogs.View
{
    /// <summary>
    /// The include or exclude network list, in the layout of DomainFilterPage. Networks are
    /// checked here, not by the service, and have no regex flag.
    /// </summary>
    public class NetworkFilterPage : DomainFilterPage
    {
        private INetworkFiltersManager Model;

        public NetworkFilterPage(INetworkFiltersManager a_Model)
        {
            Model = a_Model;
            ShowEntries("Network", "Network", "Networks to include, as an address with an optional mask length.",
                "Networks to exclude, as an address with an optional mask length.", " e.g.: x.x.x.x/24", false);
            // A bad network is told here; a network already listed through the filter's OnExistingFilter.
            Model.CurrNetworkFilter.OnNetworkValidityUpdate += (x => HandleTestResult(false, x));
        }

        protected override IList Filters(FilterBeahviour a_eBehaviour)
        {
            return a_eBehaviour == FilterBeahviour.Include ? Model.IncludedNetworks : Model.ExcludedNetworks;
        }

        protected override void SetCurrentFilter(string a_sFilter, string a_sComment, bool a_bRegex)
        {
            Model.CurrNetworkFilter.Network = a_sFilter;
            Model.CurrNetworkFilter.Comment = a_sComment;
        }

        protected override void TestCurrentFilter()
        {
            HandleTestResult(true, Model.CurrNetworkFilter.Network);
        }

        protected override bool AddCurrentFilter(string a_sTested, FilterBeahviour a_eBehaviour)
        {
            return Model.AddNetworkFilter(a_eBehaviour);
        }

        protected override bool EditFilter(object a_Filter)
        {
            // EditNetworkFilterDialog edits the network it is given, so it gets a copy: Cancel
            // leaves the listed one as it was.
            NetworkFilterModel copy = (NetworkFilterModel)(a_Filter as NetworkFilterModel).Clone();
            using (EditNetworkFilterDialog dialog = new EditNetworkFilterDialog(copy))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    Model.EditNetworkFilter(a_Filter as NetworkFilterModel, copy);
                    return true;
                }
            }
            return false;
        }

        protected override void RemoveFilter(object a_Filter, FilterBeahviour a_eBehaviour)
        {
            Model.RemoveNetworkFilter(a_Filter as NetworkFilterModel, a_eBehaviour);
        }

        protected override void ClearAllFilters(FilterBeahviour a_eBehaviour)
        {
            Model.ClearAllNetworkFilters(a_eBehaviour);
        }
    }
}
