/*
 * Backs adding or editing one Active Directory server entry. The constructor picks the mode: a
 * null server means a new, empty ADServerModel. Otherwise the given one is edited in place, and
 * its name and host are remembered so that unchanged values skip the duplicate checks.
 * ValidateServerDetails runs every rule and reports each failure through its field's event instead
 * of stopping at the first. The UPN flag is set only by retrieveUserPipeHandler, and while it is
 * set an IPv4 host is rejected; TestServer stores the entry and starts a credentials test whose
 * outcome comes back through OnTestCredentialsFinish.
 */
using System;
using System.Windows;
using System.Linq;
using IDCollectorGUI.Utils;
using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Utils.Pipe;
using NAC.IDCOLLECTOR.UI;


namespace IDCollectorGUI.Pages.Identity_Sources.Model
{
    /// <summary>
    /// This class handles business logic
    /// </summary>
    public class AddEditADModel
    {
        #region Events

        public event Action<object, string> OnServerNameValidityUpdate = delegate { };
        public event Action<object, string> OnServerIPValidityUpdate = delegate { };
        public event Action<object, string> OnServerDomainValidityUpdate = delegate { };

        public event Action<bool, string> OnTestCredentialsFinish = delegate { };
        public event Action<string> OnPipeError = delegate { };

        #endregion

        #region Members

        private ADServerModel m_ADServer;

        private bool m_bIsNewServer;

        private string m_sOldName = string.Empty;
        private string m_sOldIP = string.Empty;
        private bool m_bUPNCredentials = false;

        private IDCLibApi m_ServiceApi;

        #endregion

        #region Properties

        public ADServerModel ADServer
        {
            get { return m_ADServer; }
            set { m_ADServer = value; }
        }

        public bool IsNewServer
        {
            get { return m_bIsNewServer; }
            set { m_bIsNewServer = value; }
        }

        public string OldName
        {
            get { return m_sOldName; }
        }

        public bool NameChanged
        {
            // For a new server the old name is empty, so any non-empty name counts as changed and
            // gets the duplicate check.
            get { return m_sOldName.Equals(ADServer.Name) == false; }
        }

        public string OldIP
        {
            get{ return m_sOldIP; }
        }

        public bool IPChanged
        {
            get{ return m_sOldIP.Equals(ADServer.Host) == false; }
        }

        public bool IsUPNCredentials
        {
            get { return m_bUPNCredentials; }
        }
            
        #endregion

        #region Constructors

        public AddEditADModel(ADServerModel a_Server)
        {
            m_ServiceApi = IDCLibApi.Instance;
            m_bIsNewServer = (a_Server == null);

            if (IsNewServer)
            {
                m_ADServer = new ADServerModel();
            }
            else
            {
                m_ADServer = a_Server;

                m_sOldName = a_Server.Name;
                m_sOldIP = a_Server.Host;
            }

        }


        #endregion

        #region Methods

        #region Public/Internal

        /// <summary>
        /// Check name field content
        /// </summary>
        internal bool checkNameExist(string name)
        {
            try
            {
                // First throws when nothing matches, and the catch turns that, or any other
                // exception from the lookup, into false; the match uses case-sensitive Equals.
                var source = DataManipulator.Instance.getIdentitySourcesByType(IdentitySourceType.ActiveDirectory).First(x => x.Name.Equals(name));
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Check ip field content
        /// </summary>
        public bool checkIpExists(string ip)
        {
            try
            {
                // Unlike the name check, this searches the identity sources from
                // getIdentitySources(false), not only Active Directory ones, comparing Host.
                var source = DataManipulator.Instance.getIdentitySources(false).First(x => x.Host.Equals(ip));
            }
            catch
            {
                return false;
            }

            return true;
        }

        void TestCredentialsFinished(bool bSuccess, string sDescription)
        {
            if (OnTestCredentialsFinish != null)
            {
                OnTestCredentialsFinish(bSuccess, sDescription);
            }
        }

        /// <summary>
        /// Validates the required fields and handle UI events.
        /// The functions return false if NOT all fields are valid.
        /// TRUE will be returned otherwise.
        /// If called from Test* button a_bTest should be true
        /// </summary>
        /// <returns></returns>
        public bool ValidateServerDetails(bool a_bTest)
        {
            // Failures only clear ret and never return early, so every failing field gets its
            // message in one pass.
            bool ret = true;

            // check if server has a name
            if (string.IsNullOrEmpty(ADServer.Name) == true)
            {
                OnServerNameValidityUpdate(this, "Host name can not be empty");
                ret = false;
            }

            // Skipped when the name is unchanged, so editing a server without renaming it does not
            // find itself as a duplicate.
            if (NameChanged == true && this.checkNameExist(ADServer.Name) == true)
            {
                OnServerNameValidityUpdate(this, "Host name already exists");
                ret = false;
            }

            // check host configuration
            if (SharedUtils.VerifyHostname(ADServer.Host) == false)
            {
                OnServerIPValidityUpdate(this, "Please enter a valid host name or IP address");
                ret = false;
            }

            if (System.Uri.CheckHostName(ADServer.Host) == UriHostNameType.IPv4 && m_bUPNCredentials == true)
            {
                OnServerIPValidityUpdate(this, "When using User Principal Name (UPN) domain credentials, the host name must be configured");
                ret = false;
            }

            if (IPChanged == true && this.checkIpExists(ADServer.Host) == true)
            {
                // During a test run a host that already exists is tolerated; only a save rejects
                // it.
                if (!a_bTest)
                {
                    OnServerIPValidityUpdate(this, "Host already exists");
                    ret = false;
                }
            }

            // check if Domain is specified
            if (string.IsNullOrEmpty(ADServer.Domain))
            {
                OnServerDomainValidityUpdate(this, "Domain name can not be empty");
                ret = false;
            }

            return ret;
        }

        internal void retrieveUserPipeHandler(PipeMsg msg, bool res, string returnVal)
        {
            if (res == true)
            {
                if (string.IsNullOrEmpty(returnVal) == false)
                {
                    // The reply counts only if its parameter still equals the current domain, so
                    // an answer for a domain the user has since changed is ignored.
                    if ((msg as PipeMsgWithParam<string>).Param == ADServer.Domain)
                    {
                        // A username such as "user@corp" sets the flag; "user" clears it.
                        m_bUPNCredentials = returnVal.Contains('@');
                    }
                }
            }
            else
            {
                // On failure the flag keeps its previous value and only the error is reported.
                string sError = string.Format("Failed retrieving username for domain {0}", (msg as PipeMsgWithParam<string>).Param);

                if (OnPipeError != null)
                {
                    OnPipeError(sError);
                }
            }
        }

        #endregion

        #region Private

        internal void TestServer()
        {
            // The events-collector flag maps to 1 or 0 and is cast to EventsType; the entry is
            // stored before TestCredentials is called with 30000.
            DataManipulator.Instance.storeIdentitySourceInfo(ADServer.Domain, ADServer.Host, ADServer.Name, ADServer.Site, "AD", (EventsType)(ADServer.IsEventsCollector ? 1 : 0), string.Empty);

            DomainsManager.Instance.TestCredentials(30000, TestCredentialsFinished);
        }

        internal void DeleteTestADs()
        {
            // Only a pipe failure is reported by HandlePipeResult; the bool the service returns is
            // not checked.
            IDCLibApi.Instance.SendMessage(new PipeMsg<bool>("AD", pipeData.pipeSignalMessageIDs.IDC_MSG_CANCEL_CREDENTIALS_WIZARD, HandlePipeResult));
        }

        private void HandlePipeResult(PipeMsg msg, bool res, bool returnVal)
        {
            if (res == false)
            {
                if (OnPipeError != null)
                {
                    OnPipeError("Failed deleting test Active Directory server due to pipe error");
                }
            }
        }

        #endregion

        #endregion
    }
}
