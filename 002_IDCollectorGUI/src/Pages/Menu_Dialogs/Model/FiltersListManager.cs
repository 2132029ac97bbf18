/*
 * Keeps the filters list loaded through DataManipulator, plus two static maps from filter name to
 * id and from id back to name. Init must run before Instance is used, because Instance returns the
 * static field as it stands. Add, delete and edit change both the list and the maps, and then
 * SaveFiltersList writes the list and sends a reconfigure message to ENGINE over the pipe. The
 * pipe reply either raises OnFiltersListChange or reports the failure through OnPipeError and the
 * logger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Utils.Log;
using IDCollectorGUI.Utils.Pipe;

namespace IDCollectorGUI.Pages.Menu_Dialogs.Model
{
    public class FiltersListManager
    {
        /// <summary>
        /// Null until Init runs; each Init call replaces it with a new instance.
        /// </summary>
        private static FiltersListManager m_Instance = null;

        private IList<FiltersModel> m_FiltersList;
        private FiltersModel m_NewFilterModel;
        /// <summary>
        /// Static, so the static lookups work without the instance; every construction replaces
        /// both maps with new ones built from the reloaded list.
        /// </summary>
        private static Dictionary<string, string> m_FilterNameToId;
        private static Dictionary<string, string> m_FilterIdToName;

        public event EventHandler OnFiltersListChange;

        public event Action<string> OnPipeError;

        #region Public properties

        public IList<FiltersModel> FiltersList
        {
            get { return m_FiltersList; }
            set
            {
                m_FiltersList = value;
                // Only swaps the list and raises the change event; the name/id maps are not
                // rebuilt and nothing is saved.
                RaiseFiltersChangeEvent();
            }
        }

        public IList<string> FiltersListNames
        {
            get 
            {
                // Leaves out only the filter named exactly Global (ordinal, case-sensitive); for
                // example, names Global, A and B give [A, B].
                return FiltersList.Where(x => x.Name != "Global").Select(x => x.Name).ToList();
            }
        }

        public FiltersModel NewFilterModel
        {
            get
            {
                // Each read creates and stores a new FiltersModel, so the parameterless AddFilter
                // adds the object from the most recent read, and an earlier read's object is
                // dropped.
                m_NewFilterModel = new FiltersModel();
                return m_NewFilterModel;
            }
        }

        public Dictionary<string, string> FilterNameToId
        {
            get { return m_FilterNameToId; }
            set { m_FilterNameToId = value; }
        }

        public bool HasFiltersList
        {
            get
            {
                return !(FiltersList.Count == 0);
            }
        }

        #endregion
        
        #region Meyers Singletone

        public static FiltersListManager Instance
        {
            get
            {
                return m_Instance;
            }
        }

        private FiltersListManager()
        {
            // The list must be loaded before the maps are built from it and before the upgrade
            // check, which may append to it.
            m_FiltersList = DataManipulator.Instance.getFiltersList();
            m_FilterNameToId = new Dictionary<string, string>();
            m_FilterIdToName = new Dictionary<string, string>();
            CreateMapBetweenFilterNameAndId();
            // Runs after the maps exist, because it may call AddFilter, which writes to both maps
            // and saves.
            VerifyGeneralFilterUpgraded();
            RaiseFiltersChangeEvent();
        }

        public static void Init()
        {
            m_Instance = new FiltersListManager();
        }
        
        #endregion

        #region Public methods

        public static string GetFilterIdByName(string name)
        {
            // An unknown name gives an empty string rather than null or an exception; a null name
            // throws from ContainsKey.
            string filterId = "";
            if (m_FilterNameToId.ContainsKey(name))
            {
                filterId = m_FilterNameToId[name];
            }
            
            return filterId;
        }

        public static string GetFilterNameById(string id)
        {
            // An unknown id gives an empty string, as in GetFilterIdByName.
            string filterName = "";
            if (m_FilterIdToName.ContainsKey(id))
            {
                filterName = m_FilterIdToName[id];
            }

            return filterName;
        }

        internal void AddFilter()
        {
            // Adds the object produced by the latest NewFilterModel read.
            AddFilter(m_NewFilterModel);
        }

        internal void AddFilter(FiltersModel filterModel)
        {
            // The filter enters the list even when the map insert below is skipped for an empty or
            // duplicate name or id.
            FiltersList.Add(filterModel);
            AddFilterToMap(filterModel);
            // Every mutation ends by saving, which also sends the engine reconfigure message.
            SaveFiltersList();
        }

        internal void DeleteFilter(FiltersModel filter)
        {
            FiltersList.Remove(filter);
            RemoveFilterFromMap(filter);
            SaveFiltersList();
        }

        internal void EditFilter(FiltersModel oldFilter, FiltersModel newFilter)
        {
            // Edit is a remove then an add, so with a List<T> the new filter is appended instead
            // of taking the old one's position.
            FiltersList.Remove(oldFilter);
            // The old name and id are freed first, so an edit that keeps the same name or id still
            // gets into both maps.
            RemoveFilterFromMap(oldFilter);

            FiltersList.Add(newFilter);
            AddFilterToMap(newFilter);
            SaveFiltersList();
        }

        internal void SaveFiltersList()
        {
            DataManipulator.Instance.saveFiltersList(FiltersList);
            // The list is written first, then the engine is asked over the pipe to reload;
            // HandlePipeResult receives the outcome.
            IDCLibApi.Instance.SendMessage(new PipeMsg<bool>(
                "ENGINE",
                pipeData.pipeSignalMessageIDs.IDC_MSG_RECONF,
                HandlePipeResult)
                );
        }
        #endregion

        #region Private methods

        private void HandlePipeResult(PipeMsg msg, bool res, bool returnVal)
        {
            // Only a successful pipe exchange raises OnFiltersListChange; on failure the list is
            // already saved, but listeners get an error instead.
            if (res)
            {
                RaiseFiltersChangeEvent();
            }
            else
            {
                string sMessage = "Failed changing filters list";
                //raise failure event and log it
                Action<string> handler = OnPipeError;
                if (handler != null)
                {
                    handler(sMessage);
                }
                Logger.Instance.EnqueueMessage(ELoggerMessageType.ERROR, sMessage, ELoggingMethod.This);
            }
        }

        private void RaiseFiltersChangeEvent()
        {
            //raise the valid event
            EventHandler handler = this.OnFiltersListChange;
            if (handler != null)
            {
                // EventArgs is passed as null, so handlers must not dereference it.
                handler(this, null);
            }
        }

        private void AddFilterToMap(FiltersModel filter)
        {
            // Both maps are added to only when name and id are both non-empty and neither is
            // present yet, which keeps the two maps mirror images.
            if (IsFilterKeysValid(filter))
            {
                //add only if doesn't exist in the map
                if (!m_FilterNameToId.ContainsKey(filter.Name)
                    && !m_FilterIdToName.ContainsKey(filter.Id))
                {
                    m_FilterNameToId.Add(filter.Name, filter.Id);
                    m_FilterIdToName.Add(filter.Id, filter.Name);
                }
            }
        }

        private void RemoveFilterFromMap(FiltersModel filter)
        {
            if (IsFilterKeysValid(filter))
            {
                // Dictionary.Remove returns false instead of throwing when a key is absent.
                m_FilterNameToId.Remove(filter.Name);
                m_FilterIdToName.Remove(filter.Id);
            }
        }

        private void CreateMapBetweenFilterNameAndId()
        {
            foreach (FiltersModel filter in m_FiltersList)
            {
                if (IsFilterKeysValid(filter))
                {        
                    // Unlike AddFilterToMap, there is no duplicate check here, so a repeated name
                    // or id in the stored list throws ArgumentException.
                    m_FilterNameToId.Add(filter.Name, filter.Id);
                    m_FilterIdToName.Add(filter.Id, filter.Name);
                }
            }
        }

        private bool IsFilterKeysValid(FiltersModel filter)
        {
            // For example, name Global with an empty id is left out of both maps.
            return (!String.IsNullOrEmpty(filter.Name) && !String.IsNullOrEmpty(filter.Id));
        }

        /// <summary>
        /// A null or empty list-file path from DataManipulator means no list file exists yet; a
        /// Global filter is then added and the older filter files are removed.
        /// </summary>
        private void VerifyGeneralFilterUpgraded()
        {
            //checking that engine used to work with massive file so no filter list file exist
            if (String.IsNullOrEmpty(DataManipulator.Instance.getFiltersListFile()))
            {
                //add global filter to filter list
                FiltersModel filter = new FiltersModel("Global", "Global filter for all IDC received events");
                // AddFilter also saves, so the new list file is written before the old files are
                // removed.
                AddFilter(filter);
                
                //removing the older filters files
                IDCollectorGUI.Utils.Data.DataManipulator.Instance.removeOldFiltersFiles();
            }
        }
        
        #endregion
    }
}
