/*
 * Two plain data holders describe a directory identity source for sync display.
 * IdentitySourceSyncModel keys a source by domain and host, and holds a priority, a status, a
 * description, a last-sync time and totals for users, groups, computers and deleted objects.
 * IdentitySourceSyncStats carries the same per-host counts and status, without a domain or
 * priority. Both keep each value in a private backing field behind a property, with no validation
 * and no shared state.
 */
namespace IDCollectorGUI.Pages.DirectorySync.Model
{
    public class IdentitySourceSyncModel
    {
        /// <summary>
        /// Only domain, host and priority are required. Status defaults to "Backup server", and
        /// description and last-sync time default to empty strings. The totals are not set here, so
        /// the int totals start at 0 and TotalDeleted starts as null.
        /// </summary>
        public IdentitySourceSyncModel(string domain, string ipAddress, int priority, string syncStatus = "Backup server", string syncDescription = "", string lastSyncTime = "")
        {
            DomainName = domain;
            Host = ipAddress;
            Priority = priority;
            SyncStatus = syncStatus;
            SyncDescription = syncDescription;
            LastSyncTime = lastSyncTime;
        }

        private int m_usersLastSync;
        /// <summary>
        /// DomainName and Host have private setters, so after construction they keep the values
        /// passed in.
        /// </summary>
        public string DomainName
        {
            get { return m_domainName; }
            private set { m_domainName = value; }
        }
        private int m_groupsLastSync;
        private string m_deletedObjectsLastSync;
        private int m_computersLastSync;

        private int m_priority;
        private string m_host;
        private string m_domainName;
        private string m_syncStatus;
        private string m_description;
        private string m_lastSyncTime;

        public string Host
        {
            get { return m_host; }
            private set { m_host = value; }
        }


        public int Priority
        {
            get { return m_priority; }
            set { m_priority = value; }
        }
        /// <summary>
        /// The totals are plain get/set wrappers with no range check, so negative counts are
        /// accepted as they are.
        /// </summary>
        public int TotalUsers
        {
            get { return m_usersLastSync; }
            set { m_usersLastSync = value; }
        }
        public int TotalGroups
        {
            get { return m_groupsLastSync; }
            set { m_groupsLastSync = value; }
        }
        public int TotalComputers
        {
            get { return m_computersLastSync; }
            set { m_computersLastSync = value; }
        }
        /// <summary>
        /// Unlike the other totals this is a string, so any text can be stored, and it reads null
        /// until it is assigned.
        /// </summary>
        public string TotalDeleted
        {
            get { return m_deletedObjectsLastSync; }
            set { m_deletedObjectsLastSync = value; }
        }

        public string SyncDescription
        {
            get { return m_description; }
            set { m_description = value; }
        }
        public string SyncStatus
        {
            get { return m_syncStatus; }
            set { m_syncStatus = value; }
        }

        public string LastSyncTime
        {
            get { return m_lastSyncTime; }
            set { m_lastSyncTime = value; }
        }

    }

    public class IdentitySourceSyncStats
    {
        /// <summary>
        /// Unlike the model, all counts are required here. Status defaults to "PENDING",
        /// description to "NO", and last-sync time to an empty string.
        /// </summary>
        public IdentitySourceSyncStats(string ipAddress, int usersLastSync, int groupsLastSync, int computersLastSync, string deletedObjectsLastSync, string syncStatus = "PENDING", string syncDescription = "NO", string lastSyncTime = "")
        {
            m_host = ipAddress;
            m_usersLastSync = usersLastSync;
            m_groupsLastSync = groupsLastSync;
            m_computersLastSync = computersLastSync;
            m_deletedObjectsLastSync = deletedObjectsLastSync;
            m_syncStatus = syncStatus;
            m_description = syncDescription;
            m_lastSyncTime = lastSyncTime;
        }

        private string m_host;
 
        private int m_usersLastSync;
        private int m_groupsLastSync;
        private string m_deletedObjectsLastSync;
        private int m_computersLastSync;

        private string m_syncStatus;
        private string m_description;
        private string m_lastSyncTime;

        /// <summary>
        /// The private setter means Host is fixed to the constructor's ipAddress unless code inside
        /// the class changes it.
        /// </summary>
        public string Host
        {
            get { return m_host; }
            private set { m_host = value; }
        }

        public int UsersLastSync
        {
            get { return m_usersLastSync; }
            set { m_usersLastSync = value; }
        }

        public int GroupsLastSync
        {
            get { return m_groupsLastSync; }
            set { m_groupsLastSync = value; }
        }

        public int ComputersLastSync
        {
            get { return m_computersLastSync; }
            set { m_computersLastSync = value; }
        }

        public string DeletedObjectsLastSync
        {
            get { return m_deletedObjectsLastSync; }
            set { m_deletedObjectsLastSync = value; }
        }
        public string SyncDescription
        {
            get { return m_description; }
            set { m_description = value; }
        }
        public string SyncStatus
        {
            get { return m_syncStatus; }
            set { m_syncStatus = value; }
        }

        public string LastSyncTime
        {
            get { return m_lastSyncTime; }
            set { m_lastSyncTime = value; }
        }

    }
}
