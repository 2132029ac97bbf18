using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Utils.Pipe;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace IDCollectorGUI.Pages.DirectorySync.Model
{
    /// <summary>
    /// Keeps the user's directory sync choice: per domain, checked servers keyed by priority,
    /// compared with the current configuration.
    /// </summary>
    public class AddEditServerSyncModel
    {
        private Dictionary<string, SortedList<int, IdentitySourceSyncModel>> m_domainToidentitySources;
        private Dictionary<string, SortedList<int, IdentitySourceSyncModel>> m_currentConfiguration;
        private bool m_isLDAPOverSSL;
        private IDCLibApi m_ServiceApi;

        public Dictionary<string, SortedList<int, IdentitySourceSyncModel>> DomainToidentitySources
        {
            get { return m_domainToidentitySources; }
            private set { m_domainToidentitySources = value; }
        }

        public Dictionary<string, SortedList<int, IdentitySourceSyncModel>> CurrentConfiguration
        {
            get { return m_currentConfiguration; }
            private set { m_currentConfiguration = value; }
        }

        public bool IsLDAPOverSSL
        {
            get { return m_isLDAPOverSSL; }
            set { m_isLDAPOverSSL = value; }
        }


        public AddEditServerSyncModel(Dictionary<string, SortedList<int, IdentitySourceSyncModel>> currentConfiguration)
        {
            m_ServiceApi = IDCLibApi.Instance;
            m_domainToidentitySources = new Dictionary<string, SortedList<int, IdentitySourceSyncModel>>();
            m_isLDAPOverSSL = DataManipulator.Instance.isDSSLDAPOverSSL();
            m_currentConfiguration = currentConfiguration;
        }

        //Save all the user selections in this sipmle data structure.
        public void setNewConfiguration(TreeNodeCollection treeNode)
        {
            // The selection is rebuilt from scratch on each call; earlier additions are lost.
            m_domainToidentitySources = new Dictionary<string, SortedList<int, IdentitySourceSyncModel>>();
            foreach (TreeNode domainTree in treeNode)
            {
                for (int i = 0; i < domainTree.Nodes.Count; ++i)
                {
                    TreeNode serverNode = domainTree.Nodes[i];
                    //Save only the checked servers
                    if (serverNode.Checked)
                    {
                        // The priority is the server's position under its domain node, so node
                        // order decides which is master (0). Unchecked nodes still use up
                        // positions, so priorities can have gaps.
                        addOrUpdateSource(serverNode.Name, serverNode.Parent.Name, i); 
                    }
                     
                }
            }
        }

        public void addOrUpdateSource(string ipAddress, string domain, int priority)
        {

            SortedList<int, IdentitySourceSyncModel> arrayOfSources;

            //Check if domain exist if so add the server 
            if (m_domainToidentitySources.TryGetValue(domain, out arrayOfSources))
            {
                //Check if exist if not add new record
                IdentitySourceSyncModel identitySource = getIdentitySource(arrayOfSources, ipAddress);
                if (identitySource == null) //It's a new record
                {
                    //Priority = 0 mans it's master and 1 could mean that there is just one slave and 2 it's a second slave
                    arrayOfSources.Add(priority, new IdentitySourceSyncModel(domain, ipAddress, priority, "Backup server", "", ""));
                    
                }
                else //Update the old recoed
                {
                    // Only the stored Priority changes; the SortedList key keeps the old value, so
                    // key and Priority can drift apart.
                    identitySource.Priority = priority;
                }
            }
            //The domain not exist - create the domain and add the server to it.
            else
            {
                arrayOfSources = new SortedList<int, IdentitySourceSyncModel>();
                //Priority = 0 mans it's master and 1 could mean that there is just one slave and 2 it's a second slave
                arrayOfSources.Add(priority, new IdentitySourceSyncModel(domain, ipAddress, priority, "Backup server", "", ""));
                m_domainToidentitySources.Add(domain, arrayOfSources);
            }
        }

        /// <summary>
        /// Remove identity source from sync block - getting called when selection change from check to uncheck
        /// </summary>
        /// <param name="identitySourceToRemove">Server ip to remove</param>
        /// <param name="domain">The domain the server belong to</param>
        public void removeSource(string identitySourceToRemove, string domain)
        {
            SortedList<int, IdentitySourceSyncModel> arrayOfSources;
            if (m_domainToidentitySources.TryGetValue(domain, out arrayOfSources))
            {
                //Find the server in this domain
                IdentitySourceSyncModel identitySource = getIdentitySource(arrayOfSources, identitySourceToRemove);
                //Found it in the list - remove it
                if (identitySource != null)
                {
                    // Removal goes by the Priority property, which after an update may not match
                    // the key the entry is stored under.
                    arrayOfSources.Remove(identitySource.Priority);
                }
            }
        }

        public void clearNewConfiguration()
        {
            m_domainToidentitySources.Clear();
        }

        public void getDiffDomainBetweenCurrentAndNew(out List<string> addedDomains, out List<string> removedDomains)
        {
            // Only domain names are compared; server changes inside a shared domain are not
            // reported here.
            addedDomains = DomainToidentitySources.Keys.Except(CurrentConfiguration.Keys).ToList();
            removedDomains = CurrentConfiguration.Keys.Except(DomainToidentitySources.Keys).ToList();
        }

        private IdentitySourceSyncModel getIdentitySource(SortedList<int, IdentitySourceSyncModel> arrayOfSources, string ipAddress)
        {
            // Linear search by host; the first match wins.
            for (int i = 0; i < arrayOfSources.Values.Count; ++i)
            {
                if (arrayOfSources.Values[i].Host == ipAddress)
                {
                    return arrayOfSources.Values[i];
                }
            }
            return null;
        }
    }
}
