/*
 * Holds one named filter set for a dialog: include and exclude lists of identity, domain, network
 * and group filters, plus one scratch "current" filter of each kind that the dialog edits before
 * adding it. Each Add method clones the matching scratch filter into the list chosen by
 * FilterBeahviour. The network add validates the filter and rejects duplicates itself. The
 * identity, group and domain adds do neither, so their checks live in the separate Validate
 * methods, which report failures through TestFilterModel.HandleTestResult. Before saving,
 * ValidateData checks the name and reports problems through OnNameValidityUpdate, and Clone builds
 * a deep copy through the full constructor.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using IDCollectorGUI.Utils.Data;

namespace IDCollectorGUI.Pages.Menu_Dialogs.Model
{
    /// <summary>
    /// Class to be used as the data model for the FiltersDialog.
    /// </summary>
    public class FiltersModel : INetworkFiltersManager, IIdentityFiltersManager, IDomainFiltersManager, IGroupFiltersManager, ICloneable
    {
        #region Data members
        /// <summary>
        /// Starts empty, but the parameterless constructor replaces it with a new GUID string, and
        /// every other constructor chains to that one.
        /// </summary>
        private string m_sId = string.Empty;
        private string m_sName = string.Empty;
        private string m_sComment = string.Empty;
        /// <summary>
        /// Only the full constructor sets this, and NameChanged compares against it. In the other
        /// constructors it stays empty, so any non-empty Name counts as changed.
        /// </summary>
        private string m_sOldName = string.Empty;
        /// <summary>
        /// The eight lists are exposed through settable properties, so a setter can swap in another
        /// instance. Anything still holding the old reference will not see later changes.
        /// </summary>
        private BindingList<IdentityFilterModel> m_IncludedIdentities;
        private BindingList<IdentityFilterModel> m_ExcludedIdentities;
        private BindingList<DomainFilterModel> m_IncludedDomains;
        private BindingList<DomainFilterModel> m_ExcludedDomains;
        private BindingList<NetworkFilterModel> m_ExcludedNetworks;
        private BindingList<NetworkFilterModel> m_IncludedNetworks;
        private BindingList<GroupFilterModel> m_IncludedGroups;
        private BindingList<GroupFilterModel> m_ExcludedGroups;

        /// <summary>
        /// Scratch filters for the dialog to edit. They are created once in the parameterless
        /// constructor and never reassigned, so bindings to them stay valid for the model's
        /// lifetime.
        /// </summary>
        private IdentityFilterModel m_CurrIdentityFilter;
        private DomainFilterModel m_CurrDomainFilter;
        private NetworkFilterModel m_CurrNetworkFilter;
        private GroupFilterModel m_CurrGroupFilter;
        #endregion

        #region Public Events
        /// <summary>
        /// Raised when a network filter being added already exists in the include or exclude list.
        /// </summary>
        public event EventHandler OnExistingFilter;

        /// <summary>
        /// Called when the Name property needs to be verified. Will populate the invalid reason with results if 
        /// name validation fails.
        /// </summary>
        public event Action<string> OnNameValidityUpdate;
        #endregion

        #region Properties
        /// <summary>
        /// Read-only access to the scratch filter. Add methods clone it, so the stored entry does
        /// not change when the scratch filter is edited again.
        /// </summary>
        public IdentityFilterModel CurrIdentityFilter
        {
            get { return m_CurrIdentityFilter; }
        }
        public DomainFilterModel CurrDomainFilter
        {
            get { return m_CurrDomainFilter; }
        }
        public NetworkFilterModel CurrNetworkFilter
        {
            get { return m_CurrNetworkFilter; }
        }
        public GroupFilterModel CurrGroupFilter
        {
            get { return m_CurrGroupFilter; }
        }
        public string Id
        {
            get { return m_sId; }
            set { m_sId = value; }
        }
        public string Name
        {
            get { return m_sName; }
            set { m_sName = value; }
        }
        public string Comment
        {
            get { return m_sComment; }
            set { m_sComment = value; }
        }
        /// <summary>
        /// Uses ordinal, case-sensitive string equality: an old name "Office" and a current name
        /// "office" count as changed. A null Name also counts as changed, while a null old name
        /// makes this getter throw.
        /// </summary>
        public bool NameChanged
        {
            get { return !m_sOldName.Equals(m_sName); }
        }
        public BindingList<IdentityFilterModel> IncludedIdentities
        {
            get { return m_IncludedIdentities; }
            set { m_IncludedIdentities = value; }
        }
        public BindingList<IdentityFilterModel> ExcludedIdentities
        {
            get { return m_ExcludedIdentities; }
            set { m_ExcludedIdentities = value; }
        }
        public BindingList<DomainFilterModel> IncludedDomains
        {
            get { return m_IncludedDomains; }
            set { m_IncludedDomains = value; }
        }
        public BindingList<DomainFilterModel> ExcludedDomains
        {
            get { return m_ExcludedDomains; }
            set { m_ExcludedDomains = value; }
        }
        public BindingList<NetworkFilterModel> IncludedNetworks
        {
            get { return m_IncludedNetworks; }
            set { m_IncludedNetworks = value; }
        }

        public BindingList<NetworkFilterModel> ExcludedNetworks
        {
            get { return m_ExcludedNetworks; }
            set { m_ExcludedNetworks = value; }
        }

        public BindingList<GroupFilterModel> IncludedGroups
        {
            get { return m_IncludedGroups; }
            set { m_IncludedGroups = value; }
        }
        public BindingList<GroupFilterModel> ExcludedGroups
        {
            get { return m_ExcludedGroups; }
            set { m_ExcludedGroups = value; }
        }
        #endregion

        /// <summary>
        /// Builds an empty model with a fresh GUID id, eight empty lists and new scratch filters.
        /// The other constructors run this first, so the scratch filters always exist.
        /// </summary>
        public FiltersModel()
        {
            m_sId = Guid.NewGuid().ToString();
            m_IncludedIdentities = new BindingList<IdentityFilterModel>();
            m_ExcludedIdentities = new BindingList<IdentityFilterModel>();
            m_IncludedDomains = new BindingList<DomainFilterModel>();
            m_ExcludedDomains = new BindingList<DomainFilterModel>();
            m_IncludedNetworks = new BindingList<NetworkFilterModel>();
            m_ExcludedNetworks = new BindingList<NetworkFilterModel>();
            m_IncludedGroups = new BindingList<GroupFilterModel>();
			m_ExcludedGroups = new BindingList<GroupFilterModel>();

            m_CurrIdentityFilter = new IdentityFilterModel();
            m_CurrDomainFilter = new DomainFilterModel();
            m_CurrNetworkFilter = new NetworkFilterModel();
            m_CurrGroupFilter = new GroupFilterModel();
        }

        /// <summary>
        /// Constructor: Create a model for Filters data.
        /// </summary>
        /// <param name="a_sId">A unique ID of this Filters data.</param>
        /// <param name="a_sName">The name of this Filters data.</param>
        /// <param name="a_sComment">Extra comments.</param>
        /// <param name="includedIdentities">The list identity filters to include.</param>
        /// <param name="excludedIdentities">The list of identity filters to exclude.</param>
        /// <param name="includedDomains">The list of domain filters to include.</param>
        /// <param name="excludedDomains">The list of domain filters to exclude.</param>
        /// <param name="includedNetworks">The list of network filters to include.</param>
        /// <param name="excludedNetworks">The list of network filters to exclude.</param>
        /// <param name="includedGroups">The list of group filters to include.</param>
        /// <param name="excludedGroups">The list of group filters to exclude.</param>
        public FiltersModel(string a_sId, string a_sName, string a_sComment,
                            IList<IdentityFilterModel> includedIdentities, IList<IdentityFilterModel> excludedIdentities,
                            IList<DomainFilterModel> includedDomains, IList<DomainFilterModel> excludedDomains,
                            IList<NetworkFilterModel> includedNetworks, IList<NetworkFilterModel> excludedNetworks,
                            IList<GroupFilterModel> includedGroups, IList<GroupFilterModel> excludedGroups) : this()
        {
            // Setting the old name to the incoming name makes NameChanged false until Name is
            // edited.
            m_sId = a_sId; m_sName = a_sName;
            m_sOldName = a_sName; m_sComment = a_sComment;

            // The lists from this() are empty, so each Concat just copies the caller's items into
            // a new BindingList. The filter objects themselves are shared with the caller, not
            // cloned. Passing a null list makes Concat throw ArgumentNullException.
            m_IncludedIdentities = new BindingList<IdentityFilterModel>(m_IncludedIdentities.Concat(includedIdentities).ToList());
            m_ExcludedIdentities = new BindingList<IdentityFilterModel>(m_ExcludedIdentities.Concat(excludedIdentities).ToList());
            m_IncludedDomains = new BindingList<DomainFilterModel>(m_IncludedDomains.Concat(includedDomains).ToList());
            m_ExcludedDomains = new BindingList<DomainFilterModel>(m_ExcludedDomains.Concat(excludedDomains).ToList());
            m_IncludedNetworks = new BindingList<NetworkFilterModel>(m_IncludedNetworks.Concat(includedNetworks).ToList());
            m_ExcludedNetworks = new BindingList<NetworkFilterModel>(m_ExcludedNetworks.Concat(excludedNetworks).ToList());
            m_IncludedGroups = new BindingList<GroupFilterModel>(m_IncludedGroups.Concat(includedGroups).ToList());
            m_ExcludedGroups = new BindingList<GroupFilterModel>(m_ExcludedGroups.Concat(excludedGroups).ToList());
        }

        /// <summary>
        /// Builds a model from a name and comment, keeping the GUID id from this(). The old name
        /// stays empty, so NameChanged is true for any non-empty name.
        /// </summary>
        public FiltersModel(string a_sName, string a_sComment) : this()
        {
            m_sName = a_sName;
            m_sComment = a_sComment;

            // The out parameters replace the eight empty lists made by this(). Argument order is
            // exclude before include for each kind, starting with networks.
            DataManipulator.Instance.GetFilters(out m_ExcludedNetworks, out m_IncludedNetworks,
                                                out m_ExcludedIdentities, out m_IncludedIdentities,
                                                out m_ExcludedDomains, out m_IncludedDomains,
                                                out m_ExcludedGroups, out m_IncludedGroups);
        }

        /// <summary>
        /// Adds a Network Filter to the model.
        /// </summary>
        /// <returns>True if the filter was added, false if it is invalid or already exists.</returns>
        public bool AddNetworkFilter(FilterBeahviour a_eBehavior)
        {
            // Validate sets this flag when the network text needs "/32" appended before it is
            // stored.
            bool bAddLXMask = false;
            
            if (!CurrNetworkFilter.Validate(out bAddLXMask))
            {
                return false;
            }

            if (bAddLXMask)
                CurrNetworkFilter.Network += "/32";

            // The clone is what gets stored, so later edits to the scratch filter do not alter the
            // list entry.
            var filter = (NetworkFilterModel) CurrNetworkFilter.Clone();

            // Checks both lists with exact, case-sensitive string equality, so the same network
            // text cannot be both included and excluded.
            if (m_ExcludedNetworks.Any(x => x.Network.Equals(filter.Network)) ||
                m_IncludedNetworks.Any(x => x.Network.Equals(filter.Network)))
            {
                // The event carries null EventArgs. The method returns false whether or not anyone
                // is subscribed.
                if (OnExistingFilter != null)
                    OnExistingFilter(this, null);
                
                return false;
            }

            // Any behaviour value other than Exclude adds to the included list.
            if (a_eBehavior == FilterBeahviour.Exclude)
                m_ExcludedNetworks.Add(filter);
            else
                m_IncludedNetworks.Add(filter);

            return true;
        }

        /// <summary>
        /// Edited a passed network filter with updated values.
        /// </summary>
        /// <param name="a_FilterToEdit">Network filter to update.</param>
        /// <param name="a_NewData">New network filter values to update.</param>
        public void EditNetworkFilter(NetworkFilterModel a_FilterToEdit, NetworkFilterModel a_NewData)
        {
            // Copies values onto the existing object in place, so the list keeps the same
            // instance. No validation or duplicate check runs here.
            a_FilterToEdit.Network = a_NewData.Network;
            a_FilterToEdit.Comment = a_NewData.Comment;
        }

        /// <summary>
        /// Removes a passed network filter from the network filters list.
        /// </summary>
        /// <param name="a_Filter">The network filter to remove.</param>
        /// <param name="a_eBehavior">Defines if the network filter is in the include or exclude sections.</param>
        public void RemoveNetworkFilter(NetworkFilterModel a_Filter, FilterBeahviour a_eBehavior)
        {
            // BindingList.Remove does nothing if the item is absent, so passing the wrong
            // behaviour leaves both lists unchanged without any error.
            if (a_eBehavior == FilterBeahviour.Exclude)
                m_ExcludedNetworks.Remove(a_Filter);
            else
                m_IncludedNetworks.Remove(a_Filter);
        }

        /// <summary>
        /// Checks run in order (empty, bad regex, duplicate), and the first failure is reported and
        /// returned. Filter is set before any check so the reported result refers to this value.
        /// Success calls nothing on TestFilterModel.
        /// </summary>
        public bool ValidateIdentityFilter(IdentityFilterModel a_Filter)
        {
            TestFilterModel.Filter = a_Filter.Identity;

            //Check if filter is not empty
            if (String.IsNullOrEmpty(a_Filter.Identity))
            {
                TestFilterModel.HandleTestResult(false, "Filter cannot be empty");
                return false;
            }
            
            // The regex check applies only when IsRegex is set. Plain text is not parsed.
            if (a_Filter.IsRegex)
            {
                //Check if the regex filter is legal
                if (!IdentityFilterModel.ValidateRegex(a_Filter.Identity))
                {
                    TestFilterModel.HandleTestResult(false, "Illegal regex detected");
                    return false;
                }
            }

            //Check if filter doesn't already exist
            if (m_ExcludedIdentities.Any(x => x.Identity.Equals(a_Filter.Identity) && x.IsRegex == a_Filter.IsRegex) ||
                m_IncludedIdentities.Any(x => x.Identity.Equals(a_Filter.Identity) && x.IsRegex == a_Filter.IsRegex))
            {
                TestFilterModel.HandleTestResult(false, "Filter already exists. Please edit or delete the previously configured filter.");
                return false;
            }

            return true;
        }
        /// <summary>
        /// Performs no validation and returns true in every case, so ValidateIdentityFilter has to
        /// be called on the scratch filter first to keep empty or duplicate entries out.
        /// </summary>
        public bool AddIdentityFilter(FilterBeahviour a_eBehavior)
        {
            var filter = (IdentityFilterModel)CurrIdentityFilter.Clone();

            if (a_eBehavior == FilterBeahviour.Exclude)
                m_ExcludedIdentities.Add(filter);
            else
                m_IncludedIdentities.Add(filter);

            return true;
        }
        /// <summary>
        /// Overwrites text, comment and regex flag in place, without validation, keeping the same
        /// list instance.
        /// </summary>
        public void EditIdentityFilter(IdentityFilterModel a_FilterToEdit, IdentityFilterModel a_NewData)
        {
            a_FilterToEdit.Identity = a_NewData.Identity;
            a_FilterToEdit.Comment = a_NewData.Comment;
            a_FilterToEdit.IsRegex = a_NewData.IsRegex;
        }
        /// <summary>
        /// Removes by reference from the list chosen by the behaviour. A miss is silent.
        /// </summary>
        public void RemoveIdentityFilter(IdentityFilterModel a_Filter, FilterBeahviour a_eBehavior)
        {
            if (a_eBehavior == FilterBeahviour.Exclude)
                m_ExcludedIdentities.Remove(a_Filter);
            else
                m_IncludedIdentities.Remove(a_Filter);
        }

        /// <summary>
        /// Same order as the identity check: empty, bad regex, then duplicate by text plus IsRegex
        /// across both lists. Filter is set before any check runs.
        /// </summary>
        public bool ValidateGroupFilter(GroupFilterModel a_Filter)
        {
            TestFilterModel.Filter = a_Filter.Group;

            //Check if filter is not empty
            if (String.IsNullOrEmpty(a_Filter.Group))
            {
                TestFilterModel.HandleTestResult(false, "Filter cannot be empty");
                return false;
            }
            
            if (a_Filter.IsRegex)
            {
                //Check if the regex filter is legal
                if (!GroupFilterModel.ValidateRegex(a_Filter.Group))
                {
                    TestFilterModel.HandleTestResult(false, "Illegal regex detected");
                    return false;
                }
            }

            //Check if filter doesn't already exist
            if (m_ExcludedGroups.Any(x => x.Group.Equals(a_Filter.Group) && x.IsRegex == a_Filter.IsRegex) ||
                m_IncludedGroups.Any(x => x.Group.Equals(a_Filter.Group) && x.IsRegex == a_Filter.IsRegex))
            {
                TestFilterModel.HandleTestResult(false, "Filter already exists. Please edit or delete the previously configured filter.");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Clones the scratch group filter without checks and always returns true. Validation is
        /// left to ValidateGroupFilter.
        /// </summary>
        public bool AddGroupFilter(FilterBeahviour a_eBehavior)
        {
            var filter = (GroupFilterModel)CurrGroupFilter.Clone();

            if (a_eBehavior == FilterBeahviour.Exclude)
                m_ExcludedGroups.Add(filter);
            else
                m_IncludedGroups.Add(filter);
            
            return true;
        }
        /// <summary>
        /// Copies group text, comment and regex flag onto the existing entry in place.
        /// </summary>
        public void EditGroupFilter(GroupFilterModel a_FilterToEdit, GroupFilterModel a_NewData)
        {
            a_FilterToEdit.Group = a_NewData.Group;
            a_FilterToEdit.Comment = a_NewData.Comment;
            a_FilterToEdit.IsRegex = a_NewData.IsRegex;
        }
        /// <summary>
        /// Removes by reference from the list chosen by the behaviour. A miss is silent.
        /// </summary>
        public void RemoveGroupFilter(GroupFilterModel a_Filter, FilterBeahviour a_eBehavior)
        {
            if (a_eBehavior == FilterBeahviour.Exclude)
                m_ExcludedGroups.Remove(a_Filter);
            else
                m_IncludedGroups.Remove(a_Filter);
        }

        /// <summary>
        /// Unlike the identity and group checks, this one does not set TestFilterModel.Filter
        /// before reporting. It otherwise follows the same order: empty, bad regex, then duplicate.
        /// </summary>
        public bool ValidateDomainFilter(DomainFilterModel a_Filter)
        {
            //Check if filter is not empty
            if (String.IsNullOrEmpty(a_Filter.Domain))
            {
                TestFilterModel.HandleTestResult(false, "Filter cannot be empty");
                return false;
            }

            if (a_Filter.IsRegex)
            {
                //Check if the regex filter is legal
                if (!DomainFilterModel.ValidateRegex(a_Filter.Domain))
                {
                    TestFilterModel.HandleTestResult(false, "Illegal regex detected");
                    return false;
                }
            }

            //Check if filter doesn't already exist
            if (m_ExcludedDomains.Any(x => x.Domain.Equals(a_Filter.Domain) && x.IsRegex == a_Filter.IsRegex) ||
                m_IncludedDomains.Any(x => x.Domain.Equals(a_Filter.Domain) && x.IsRegex == a_Filter.IsRegex))
            {
                TestFilterModel.HandleTestResult(false, "Filter already exists. Please edit or delete the previously configured filter.");
                return false;
            }

            return true;
        }
        /// <summary>
        /// Clones the scratch domain filter without checks and always returns true.
        /// </summary>
        public bool AddDomainFilter(FilterBeahviour a_eBehavior)
        {
            var filter = (DomainFilterModel)CurrDomainFilter.Clone();

            if (a_eBehavior == FilterBeahviour.Exclude)
                m_ExcludedDomains.Add(filter);
            else
                m_IncludedDomains.Add(filter);

            return true;
        }
        /// <summary>
        /// Copies domain text, comment and regex flag onto the existing entry in place.
        /// </summary>
        public void EditDomainFilter(DomainFilterModel a_FilterToEdit, DomainFilterModel a_NewData)
        {
            a_FilterToEdit.Domain = a_NewData.Domain;
            a_FilterToEdit.Comment = a_NewData.Comment;
            a_FilterToEdit.IsRegex = a_NewData.IsRegex;
        }
        /// <summary>
        /// Removes by reference from the list chosen by the behaviour. A miss is silent.
        /// </summary>
        public void RemoveDomainFilter(DomainFilterModel a_Filter, FilterBeahviour a_eBehavior)
        {
            if (a_eBehavior == FilterBeahviour.Exclude)
                m_ExcludedDomains.Remove(a_Filter);
            else
                m_IncludedDomains.Remove(a_Filter);
        }

        /// <summary>
        /// Empties the chosen list in place rather than replacing it, so bound controls keep the
        /// same list and see it reset.
        /// </summary>
        public void ClearAllNetworkFilters(FilterBeahviour a_eBehavior)
        {
            if (a_eBehavior == FilterBeahviour.Exclude)
                m_ExcludedNetworks.Clear();
            else
                m_IncludedNetworks.Clear();
        }
        /// <summary>
        /// Same as the network clear: the chosen identity list is emptied in place.
        /// </summary>
        public void ClearAllIdentityFilters(FilterBeahviour a_eBehavior)
        {
            if (a_eBehavior == FilterBeahviour.Exclude)
                m_ExcludedIdentities.Clear();
            else
                m_IncludedIdentities.Clear();
        }
        /// <summary>
        /// Same as the network clear: the chosen domain list is emptied in place.
        /// </summary>
        public void ClearAllDomainFilters(FilterBeahviour a_eBehavior)
        {
            if (a_eBehavior == FilterBeahviour.Exclude)
                m_ExcludedDomains.Clear();
            else
                m_IncludedDomains.Clear();
        }
        /// <summary>
        /// Same as the network clear: the chosen group list is emptied in place.
        /// </summary>
        public void ClearAllGroupFilters(FilterBeahviour a_eBehavior)
        {
            if (a_eBehavior == FilterBeahviour.Exclude)
                m_ExcludedGroups.Clear();
            else
                m_IncludedGroups.Clear();
        }

        /// <summary>
        /// Check if the filters data is valid in order to save it.
        /// </summary>
        /// <returns>True if data is valid, false if data has something wrong in it.</returns>
        internal bool ValidateData()
        {
            // Both checks run even when the first fails, so a handler can receive two messages in
            // one call, with the duplicate-name message last.
            bool isValid = true;

            if (String.IsNullOrEmpty(Name))
            {
                if (OnNameValidityUpdate != null)
                    OnNameValidityUpdate("Name can not be empty");

                isValid = false;
            }

            // NameChanged is tested first so an unchanged name is not looked up in the stored
            // names, where it would match its own entry.
            if (NameChanged && FilterNameExists())
            {
                if (OnNameValidityUpdate != null)
                    OnNameValidityUpdate("Filter name already exists");

                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Check if we havn't tried to delete the general filter.
        /// </summary>
        /// <returns>True on success, false if the filter shouldn't be deleted.</returns>
        internal bool ProtectGeneralFilter()
        {
            bool isValid = true;

            // Exact, case-sensitive comparison: only "Global" is blocked, while "global" passes.
            // The refusal is reported through the name event.
            if (Name == "Global")
            {
                if (OnNameValidityUpdate != null)
                    OnNameValidityUpdate("Cannot delete global filter");

                isValid = false;
            }

            return isValid;
        }

        #region ICloneable

        /// <summary>
        /// Create a deep copy of this Filter model.
        /// </summary>
        /// <returns>A clone object of the current Filter model.</returns>
        public object Clone()
        {
            // New lists are filled with per-item clones, so editing the copy's filters cannot
            // touch this model's filters.
            IList<IdentityFilterModel> identityInclude = new BindingList<IdentityFilterModel>();
            IList<IdentityFilterModel> identityExclude = new BindingList<IdentityFilterModel>();

            IList<DomainFilterModel> domainInclude = new BindingList<DomainFilterModel>();
            IList<DomainFilterModel> domainExclude = new BindingList<DomainFilterModel>();

            IList<NetworkFilterModel> networkInclude = new BindingList<NetworkFilterModel>();
            IList<NetworkFilterModel> networkExclude = new BindingList<NetworkFilterModel>();

            IList<GroupFilterModel> groupInclude = new BindingList<GroupFilterModel>();
            IList<GroupFilterModel> groupExclude = new BindingList<GroupFilterModel>();

            //Copy members
            foreach (var filter in IncludedIdentities)
                identityInclude.Add((IdentityFilterModel)filter.Clone());
            foreach (var filter in ExcludedIdentities)
                identityExclude.Add((IdentityFilterModel)filter.Clone());

            foreach (var filter in IncludedDomains)
                domainInclude.Add((DomainFilterModel)filter.Clone());
            foreach (var filter in ExcludedDomains)
                domainExclude.Add((DomainFilterModel)filter.Clone());

            foreach (var filter in IncludedNetworks)
                networkInclude.Add((NetworkFilterModel)filter.Clone());
            foreach (var filter in ExcludedNetworks)
                networkExclude.Add((NetworkFilterModel)filter.Clone());

            foreach (var filter in IncludedGroups)
                groupInclude.Add((GroupFilterModel)filter.Clone());
            foreach (var filter in ExcludedGroups)
                groupExclude.Add((GroupFilterModel)filter.Clone());

            //Create new object
            return new FiltersModel((string) Id.Clone(), (string) Name.Clone(), (string) Comment.Clone(),
                                  identityInclude, identityExclude,
                                  domainInclude, domainExclude,
                                  networkInclude, networkExclude,
                                  groupInclude, groupExclude);
        }
        #endregion

        /// <summary>
        /// Looks up the current Name among all stored filter names. This filter's own stored name
        /// is included in that list, which is why ValidateData calls this only when NameChanged is
        /// true.
        /// </summary>
        private bool FilterNameExists()
        {
            return DataManipulator.Instance.getAllFiltersListNames().Contains(Name);
        }
    }
}
