/*
 * Defines the include/exclude choice and four manager contracts, for group, network, domain and
 * identity filters, that all share one shape. Each has a bindable included list, an excluded list
 * and a current filter. Add, remove and clear take a FilterBeahviour that picks which of the two
 * lists to act on. Group, domain and identity managers also declare a Validate method, but the
 * network manager does not.
 */
using System.ComponentModel;

namespace IDCollectorGUI.Pages.Menu_Dialogs.Model
{
    public enum FilterBeahviour
    {
        Exclude,
        Include
    }

    public interface IGroupFiltersManager
    {
        /// <summary>
        /// BindingList raises ListChanged on add and remove, so controls bound to these lists can
        /// refresh without extra calls.
        /// </summary>
        BindingList<GroupFilterModel> IncludedGroups { get; set; }
        BindingList<GroupFilterModel> ExcludedGroups { get; set; }
        GroupFilterModel CurrGroupFilter { get; }
        bool ValidateGroupFilter(GroupFilterModel a_Filter);
        /// <summary>
        /// There is no filter parameter, so the item added has to come from the manager's own
        /// state; the bool reports the outcome.
        /// </summary>
        bool AddGroupFilter(FilterBeahviour a_eBehavior);
        void RemoveGroupFilter(GroupFilterModel a_Filter, FilterBeahviour a_eBehavior);
        void ClearAllGroupFilters(FilterBeahviour a_eBehavior);
        /// <summary>
        /// Takes the existing entry plus a separate object holding the new values, and no
        /// behaviour.
        /// </summary>
        void EditGroupFilter(GroupFilterModel a_FilterToEdit, GroupFilterModel a_NewData);

    }

    public interface INetworkFiltersManager
    {
        BindingList<NetworkFilterModel> IncludedNetworks { get; set; }
        BindingList<NetworkFilterModel> ExcludedNetworks { get; set; }
        NetworkFilterModel CurrNetworkFilter { get; }
        /// <summary>
        /// No Validate is declared for networks; NetworkFilterModel carries its own Validate
        /// instead.
        /// </summary>
        bool AddNetworkFilter(FilterBeahviour a_eBehavior);
        void RemoveNetworkFilter(NetworkFilterModel a_Filter, FilterBeahviour a_eBehavior);
        void ClearAllNetworkFilters(FilterBeahviour a_eBehavior);
        void EditNetworkFilter(NetworkFilterModel a_FilterToEdit, NetworkFilterModel a_NewData);

    }

    public interface IDomainFiltersManager
    {
        BindingList<DomainFilterModel> IncludedDomains { get; set; }
        BindingList<DomainFilterModel> ExcludedDomains { get; set; }
        DomainFilterModel CurrDomainFilter { get; }
        bool ValidateDomainFilter(DomainFilterModel a_Filter);
        bool AddDomainFilter(FilterBeahviour a_eBehavior);
        void RemoveDomainFilter(DomainFilterModel a_Filter, FilterBeahviour a_eBehavior);
        void ClearAllDomainFilters(FilterBeahviour a_eBehavior);
        void EditDomainFilter(DomainFilterModel a_FilterToEdit, DomainFilterModel a_NewData);

    }

    public interface IIdentityFiltersManager
    {
        BindingList<IdentityFilterModel> IncludedIdentities { get; set; }
        BindingList<IdentityFilterModel> ExcludedIdentities { get; set; }
        IdentityFilterModel CurrIdentityFilter { get; }
        bool ValidateIdentityFilter(IdentityFilterModel a_Filter);
        bool AddIdentityFilter(FilterBeahviour a_eBehavior);
        void RemoveIdentityFilter(IdentityFilterModel a_Filter, FilterBeahviour a_eBehavior);
        void ClearAllIdentityFilters(FilterBeahviour a_eBehavior);
        void EditIdentityFilter(IdentityFilterModel a_FilterToEdit, IdentityFilterModel a_NewData);

    }
}
