/*
 * Keeps the GUI's list of identity sources (Active Directory, ISE, Syslog, eDirectory) and sends
 * add, edit and delete requests for them to the service over a pipe. Each add or edit first stores
 * the source's settings through DataManipulator, then sends a topic-tagged pipe message whose
 * callback turns failures into OnPipeError or OnSourceDeleteFailure text. The Add/Edit model
 * properties create a fresh dialog model and remember it, and the matching Add/Edit method later
 * reads that remembered model. PopulateServers reloads the list, recounts statuses and restores
 * the selection. A FileSystemWatcher picks up periodic domain-controller fetch results and hands
 * them to the auto-add model on request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceProcess;
using System.Windows.Forms;
using IDCollectorGUI.Utils.Log;
using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Utils.Pipe;
using System.IO;
using NAC.MANAGEDWRAPPER;
using NAC.IDCOLLECTOR.UI;

namespace IDCollectorGUI.Pages.Identity_Sources.Model
{
    public class IdentitySourcesModel : IDCollectorGUI.Model.IServersManager, IForestProvider
    {
        /// <summary>
        /// Topic strings tag outgoing pipe messages, and the result handlers compare against them
        /// to choose failure text; eDirectory add/edit uses DataManipulator.edirPrefix instead of
        /// EDR_TOPIC.
        /// </summary>
        private const string AD_TOPIC = "AD";
        private const string ISE_TOPIC = "ISE";
        private const string SYSLOG_TOPIC = "SYSLOG";
        private const string EDR_TOPIC = "EDR";

        private IdentitySourceModel m_SelectedServer;
        private IDCLibApi m_ServiceApi;
        private IList<IdentitySourceModel> m_Servers;
        private AddEditISEModel m_CurrentAddEditISEModel;
        private AddEditSyslogServerModel m_CurrentAddEditSyslogModel;
        private AddEditADModel m_CurrentAddEditADModel;
        private AddADsAutoModel m_CurrentAddAutoADModel;
        private AddEditeDirectoryModel m_CurrentAddEditeDirectoryModel;
                
        private bool m_bIdentitySourcesStatus = true;
        public bool IdentitySourcesStatus
        {
            get
            {
                return m_bIdentitySourcesStatus;
            }
            // Raises OnStateChange on every assignment, even when the value is unchanged.
            private set
            {
                m_bIdentitySourcesStatus = value;
                if (OnStateChange != null)
                {
                    OnStateChange(value);
                }
            }
        }

        public IdentitySourceModel SelectedServer
        {
            get
            {
                return m_SelectedServer;
            }
            // Raises OnSelectedServerChange with null event args on every assignment, including
            // assigning null.
            private set
            {
                m_SelectedServer = value;
                if (OnSelectedServerChange != null)
                {
                    OnSelectedServerChange(this, null);
                }
            }
        }

        public IList<IdentitySourceModel> Servers
        {
            get
            {
                return m_Servers;
            }
            // Replacing the list raises OnServersListUpdate; callers then get the counts and
            // status from PopulateServers, not from this setter.
            private set
            {
                m_Servers = value;
                if (OnServersListUpdate != null)
                {
                    OnServersListUpdate(this, EventArgs.Empty);
                }
            }
        }

        public AddEditeDirectoryModel AddeDirectoryModel
        {
            get
            {
                // Each read builds a new model, so reading the property twice discards whatever
                // was entered in the first model.
                m_CurrentAddEditeDirectoryModel = new AddEditeDirectoryModel(null);
                return m_CurrentAddEditeDirectoryModel;
            }
        }

        public AddEditeDirectoryModel EditeDirectoryModel
        {
            get
            {
                // The cast throws InvalidCastException if the selected source is not an eDirectory
                // server; a null selection is passed through as null. The other Edit* properties
                // follow the same rule for their own types.
                m_CurrentAddEditeDirectoryModel = new AddEditeDirectoryModel((eDirectoryServerModel)SelectedServer);
                return m_CurrentAddEditeDirectoryModel;
            }
        }

        public AddEditISEModel AddISEModel
        {
            get
            {
                m_CurrentAddEditISEModel = new AddEditISEModel(null);
                return m_CurrentAddEditISEModel;
            }
        }

        public AddEditISEModel EditISEModel
        {
            get
            {
                m_CurrentAddEditISEModel = new AddEditISEModel((ISEServerModel)SelectedServer);
                return m_CurrentAddEditISEModel;
            }
        }

        public AddEditSyslogServerModel EditSyslogModel
        {
            get
            {
                m_CurrentAddEditSyslogModel = new AddEditSyslogServerModel((SyslogServerModel)SelectedServer);
                return m_CurrentAddEditSyslogModel;
            }
        }

        public AddEditADModel AddADModel
        {
            get
            {
                m_CurrentAddEditADModel = new AddEditADModel(null);
                return m_CurrentAddEditADModel;
            }
        }

        public AddEditADModel EditADModel
        {
            get
            {
                m_CurrentAddEditADModel = new AddEditADModel((ADServerModel)SelectedServer);
                return m_CurrentAddEditADModel;
            }
        }

        public AddADsAutoModel AddADAutoModel
        {
            get
            {
                // Creates an empty auto-add model; fetched results reach it only through a later
                // UpdateAddADAutoModel call.
                m_CurrentAddAutoADModel = new AddADsAutoModel();
                return m_CurrentAddAutoADModel;
            }
        }

        public event EventHandler OnSelectedServerChange;
        public event EventHandler OnServersListUpdate;
        public event EventHandler OnIgnoredDCsListChange;
        /// <summary>
        /// Receives the delete message's parameter (a host, or "host,port" for Syslog) when the
        /// service reports the delete did not succeed.
        /// </summary>
        public event Action<string> OnSourceDeleteFailure;
        /// <summary>
        /// Receives a ready-to-show failure text built by HandlePipeResult or
        /// HandleDeletePipeResult.
        /// </summary>
        public event Action<string> OnPipeError;

        public IdentitySourcesModel()
        {
            // The API instance must be set before PopulateServers, and the server list must exist
            // before the watcher can raise fetch events that read DataManipulator.
            m_ServiceApi = IDCLibApi.Instance;

            PopulateServers();
            InitFSWatcher();
        }

        #region Servers Counts
        private int m_uiConnectedServers = 0;
        private int m_uiPendingServers = 0;
        private int m_uiDisconnectedServers = 0;

        /// <summary>
        /// Counts each status separately; a source whose status is none of the three counted values
        /// adds to no count. Example: statuses CONNECTED, CONNECTED, PENDING give 2, 1 and 0.
        /// </summary>
        private void UpdateServersCounts()
        {
            m_uiConnectedServers = Servers.Count(x => x.Status == IdentitySourceStatus.CONNECTED);
            m_uiPendingServers = Servers.Count(x => x.Status == IdentitySourceStatus.PENDING);
            m_uiDisconnectedServers = Servers.Count(x => x.Status == IdentitySourceStatus.NOT_CONNECTED);

            if (OnServersStatesUpdate != null)
            {
                OnServersStatesUpdate(this, null);
            }
        }
        #endregion

        internal void PopulateServers()
        {
            // The host of the previous selection is taken before the list is replaced, since the
            // new list holds new objects.
            String selectedIP = SelectedServer == null ? String.Empty : SelectedServer.Host;

            Servers = DataManipulator.Instance.getIdentitySources(false);
            UpdateServersCounts();

            if (!String.IsNullOrEmpty(selectedIP))
            {
                // SelectedServer still refers to the old object here, so its Host is the value
                // saved above; if that host is no longer present, SetSelectedServer falls back to
                // the first server.
                SetSelectedServer(SelectedServer.Host);
            }

            UpdateSourcesStatus();
        }

        /// <summary>
        /// Status is true when there are no sources or none is NOT_CONNECTED, and false as soon as
        /// one is NOT_CONNECTED.
        /// </summary>
        private void UpdateSourcesStatus()
        {
            if (Servers.Count == 0)
            {
                IdentitySourcesStatus = true;
                return;
            }

            try 
            {
                // First throws InvalidOperationException when no element matches, and the catch
                // block treats that as "all connected".
                Servers.First(x => x.Status == IdentitySourceStatus.NOT_CONNECTED);
                IdentitySourcesStatus = false;
            }
            catch 
            {
                IdentitySourcesStatus = true;
            }            
        }

        /// <summary>
        /// Selects the first source with a matching host; when none matches, the first source in
        /// the list is chosen, or null when the list is empty.
        /// </summary>
        internal void SetSelectedServer(string sSelectedServerIP)
        {
            try
            {
                SelectedServer = Servers.First(x => x.Host == sSelectedServerIP);
            }
            catch
            {
                if (Servers.Count == 0)
                {
                    SelectedServer = null;
                    return;
                }
                SelectedServer = Servers[0];
            }
        }

        /// <summary>
        /// res false means the pipe call itself failed and the text names the operation; res true
        /// with returnVal false means the service refused the delete, reported through
        /// OnSourceDeleteFailure.
        /// </summary>
        private void HandleDeletePipeResult(PipeMsg msg, bool res, bool returnVal)
        {
            if (res == false)
            {
                String sDeleteFailureInfo = String.Empty;
                String sMsg = String.Empty;
                switch (msg.Message)
                {
                    case pipeData.pipeSignalMessageIDs.IDC_MSG_DELETE_DC: sMsg = "deleting Active Directory server"; break;
                    case pipeData.pipeSignalMessageIDs.IDC_MSG_DELETE_DOMAIN:
                        // DELETE_DOMAIN names the ISE or eDirectory server by the message's
                        // parameter; the cast is valid because DeleteSelectedIdentitySource always
                        // sends a parameterised message.
                        if (msg.Topic.Equals(ISE_TOPIC))
                            sMsg = String.Format("deleting ISE Server {0}", ((PipeMsgWithParam<bool>)msg).Param);
                        else
                            sMsg = String.Format("deleting eDirectory Server {0}", ((PipeMsgWithParam<bool>)msg).Param);
                        break;
                    default: sMsg = "unexpectedly"; break;
                }
                // Example: a failed DELETE_DC gives "Failed deleting Active Directory server".
                sDeleteFailureInfo = String.Format("Failed {0}", sMsg);

                if (OnPipeError != null)
                {
                    OnPipeError(sDeleteFailureInfo);
                    // The error is logged inside the subscriber check, so nothing is logged when
                    // no handler is attached.
                    Logger.Instance.EnqueueMessage(ELoggerMessageType.ERROR, sDeleteFailureInfo, ELoggingMethod.This);
                }
            }
            else if (returnVal == false)
            {
                if (OnSourceDeleteFailure != null)
                {
                    OnSourceDeleteFailure(((PipeMsgWithParam<bool>) msg).Param );
                }
            }
        }
        
        /// <summary>
        /// Builds "Failed " plus an operation description when res is false; when res is true only
        /// a refused ADD_MANUAL produces a message.
        /// </summary>
        private void HandlePipeResult(PipeMsg msg, bool res, bool returnVal)
        {
            if (res == false)
            {
                String sSaveFailureInfo = String.Empty;
                String sMsg = String.Empty;
                switch (msg.Message)
                {
                    case pipeData.pipeSignalMessageIDs.IDC_MSG_ADD_MANUAL:
                        // AD add sends an empty parameter and AD edit sends the old IP, so the
                        // parameter tells add from edit. Example: parameter "dc1" gives "Failed
                        // editing dc1 Identity Source".
                        if (msg.Topic.Equals(AD_TOPIC))
                        {
                            var param = (PipeMsgWithParam<bool>)msg;
                            if (String.IsNullOrEmpty(param.Param))                            
                                sMsg = "adding new Active Directory server";                           
                            else
                                sMsg = String.Format("editing {0} Identity Source", param.Param);
                        }
                        else if (msg.Topic.Equals(ISE_TOPIC))
                            sMsg = "Adding / Editing ISE Server";
                        else if (msg.Topic.Equals(SYSLOG_TOPIC))
                            sMsg = "Adding / Editing Syslog Server";
                        else
                        {
                            // Any other ADD_MANUAL topic is the eDirectory prefix, whose messages
                            // always carry a parameter: empty for add, the old IP for edit.
                            var param = (PipeMsgWithParam<bool>)msg;
                            if (String.IsNullOrEmpty(param.Param))
                                sMsg = "Adding eDirectory Server";
                            else
                                sMsg = "Editing eDirectory Server";
                        }
                        break;
                    case pipeData.pipeSignalMessageIDs.IDC_MSG_APPROVE_DCS: sMsg = "adding fetched AD servers"; break;
                    case pipeData.pipeSignalMessageIDs.IDC_MSG_CANCEL_CREDENTIALS_WIZARD:
                        // CANCEL_CREDENTIALS_WIZARD comes from DeleteTestADs on the AD topic or
                        // from DeleteFetchedEDRs on the eDirectory prefix.
                        if (msg.Topic.Equals(AD_TOPIC))
                            sMsg = "deleting test Active Directory server";
                        else
                            sMsg = "deleting fetch certificate eDirectory server";
                        break;
                    default: sMsg = "unexpectedly"; break;
                }
                sSaveFailureInfo = String.Format("Failed {0}", sMsg);                
                
                if (OnPipeError != null)
                {
                    OnPipeError(sSaveFailureInfo);
                    Logger.Instance.EnqueueMessage(ELoggerMessageType.ERROR, sSaveFailureInfo, ELoggingMethod.This);
                }                
            }
            else
            {
                // res is true but the service returned false for an add or edit; the message text
                // states that the server is tied to a query pool or directory sync.
                if (returnVal == false && msg.Message == pipeData.pipeSignalMessageIDs.IDC_MSG_ADD_MANUAL)
                {
                    if (OnPipeError != null)
                        OnPipeError("Can not edit server associated" + Environment.NewLine + "with a query pool/directory-sync");
                }
            }
        }

        /// <summary>
        /// Sends the ISE settings from the model handed out by AddISEModel, always passing both
        /// keys, then notifies the service with a parameterless ADD_MANUAL message.
        /// </summary>
        internal void AddISE()
        {
            DataManipulator.Instance.storeIdentitySourceInfo(
                "ISE-Servers", 
                m_CurrentAddEditISEModel.ISEServer.ClientMachineName,
                m_CurrentAddEditISEModel.ISEServer.ServerCertKey,
                m_CurrentAddEditISEModel.ISEServer.Host,
                m_CurrentAddEditISEModel.ISEServer.SecondaryNode,
                m_CurrentAddEditISEModel.ISEServer.Name,
                m_CurrentAddEditISEModel.ISEServer.Site,
                m_CurrentAddEditISEModel.ISEServer.ServerCertPath,
                m_CurrentAddEditISEModel.ISEServer.IsPassBased,
                m_CurrentAddEditISEModel.ISEServer.ClientCertPath,
                m_CurrentAddEditISEModel.ISEServer.ClientCertKey,
                ISE_TOPIC,
                "0.0.0.0",
                m_CurrentAddEditISEModel.ISEServer.Comment);

            IDCLibApi.Instance.SendMessage(new PipeMsg<bool>(ISE_TOPIC, pipeData.pipeSignalMessageIDs.IDC_MSG_ADD_MANUAL, HandlePipeResult));
        }

        internal void EditISE()
        {
            // Keys are passed only when the edit dialog marks them changed; otherwise an empty
            // string is stored in their place.
            DataManipulator.Instance.storeIdentitySourceInfo(
                "ISE-Servers",
                m_CurrentAddEditISEModel.ISEServer.ClientMachineName,
                m_CurrentAddEditISEModel.ServerKeyChanged ? m_CurrentAddEditISEModel.ISEServer.ServerCertKey : string.Empty,
                m_CurrentAddEditISEModel.ISEServer.Host,
                m_CurrentAddEditISEModel.ISEServer.SecondaryNode,
                m_CurrentAddEditISEModel.ISEServer.Name,
                m_CurrentAddEditISEModel.ISEServer.Site,
                m_CurrentAddEditISEModel.ISEServer.ServerCertPath,
                m_CurrentAddEditISEModel.ISEServer.IsPassBased,
                m_CurrentAddEditISEModel.ISEServer.ClientCertPath,
                m_CurrentAddEditISEModel.ClientKeyChanged ? m_CurrentAddEditISEModel.ISEServer.ClientCertKey : string.Empty,
                ISE_TOPIC,
                m_CurrentAddEditISEModel.OldAddress,
                m_CurrentAddEditISEModel.ISEServer.Comment);
                        
            IDCLibApi.Instance.SendMessage(new PipeMsg<bool>(ISE_TOPIC, pipeData.pipeSignalMessageIDs.IDC_MSG_ADD_MANUAL, HandlePipeResult));
        }

        internal void AddAD()
        {
            // Add and edit store identical fields; only the pipe parameter differs.
            // Event-collector servers are stored with ForwardedEvents and all others with
            // Security.
            DataManipulator.Instance.storeIdentitySourceInfo(
                m_CurrentAddEditADModel.ADServer.Domain,
                m_CurrentAddEditADModel.ADServer.Host,
                m_CurrentAddEditADModel.ADServer.Name,
                m_CurrentAddEditADModel.ADServer.Site,
                AD_TOPIC,
                m_CurrentAddEditADModel.ADServer.IsEventsCollector ? EventsType.ForwardedEvents : EventsType.Security,
                m_CurrentAddEditADModel.ADServer.Comment);

            IDCLibApi.Instance.SendMessage(new PipeMsgWithParam<bool>(AD_TOPIC, pipeData.pipeSignalMessageIDs.IDC_MSG_ADD_MANUAL, "", HandlePipeResult));
        }
        
        internal void EditAD()
        {
            DataManipulator.Instance.storeIdentitySourceInfo(
                m_CurrentAddEditADModel.ADServer.Domain,
                m_CurrentAddEditADModel.ADServer.Host,
                m_CurrentAddEditADModel.ADServer.Name,
                m_CurrentAddEditADModel.ADServer.Site,
                AD_TOPIC,
                m_CurrentAddEditADModel.ADServer.IsEventsCollector ? EventsType.ForwardedEvents : EventsType.Security,
                m_CurrentAddEditADModel.ADServer.Comment);

            // The old IP as parameter marks this as an edit for both the service and
            // HandlePipeResult.
            IDCLibApi.Instance.SendMessage(new PipeMsgWithParam<bool>(AD_TOPIC, pipeData.pipeSignalMessageIDs.IDC_MSG_ADD_MANUAL, m_CurrentAddEditADModel.OldIP, HandlePipeResult));
        }

        internal void AddeDirectory()
        {
            // Settings are stored before the message is sent, so the service can read them when it
            // handles ADD_MANUAL.
            storeeDirectoryData();

            IDCLibApi.Instance.SendMessage(new PipeMsgWithParam<bool>(
                DataManipulator.edirPrefix,
                pipeData.pipeSignalMessageIDs.IDC_MSG_ADD_MANUAL,
                string.Empty,  
                HandlePipeResult));
        }

        internal void EditeDirectory()
        {
            storeeDirectoryData();

            IDCLibApi.Instance.SendMessage(new PipeMsgWithParam<bool>(
                DataManipulator.edirPrefix,
                pipeData.pipeSignalMessageIDs.IDC_MSG_ADD_MANUAL,
                m_CurrentAddEditeDirectoryModel.OldIP,
                HandlePipeResult));
        }

        /// <summary>
        /// Requires a selected server; a null selection throws, and a type not listed in the switch
        /// sends nothing.
        /// </summary>
        internal void DeleteSelectedIdentitySource()
        {
            switch (SelectedServer.Type)
            {
                case IdentitySourceType.ActiveDirectory:
                    IDCLibApi.Instance.SendMessage(new PipeMsgWithParam<bool>(AD_TOPIC, pipeData.pipeSignalMessageIDs.IDC_MSG_DELETE_DC, SelectedServer.Host, HandleDeletePipeResult));
                    break;
                case IdentitySourceType.CiscoISE:
                    IDCLibApi.Instance.SendMessage(new PipeMsgWithParam<bool>(ISE_TOPIC, pipeData.pipeSignalMessageIDs.IDC_MSG_DELETE_DOMAIN, SelectedServer.Host, HandleDeletePipeResult));
                    break;
                case IdentitySourceType.Syslog:
                    IDCLibApi.Instance.SendMessage(new PipeMsgWithParam<bool>(SYSLOG_TOPIC, pipeData.pipeSignalMessageIDs.IDC_MSG_DELETE_DC, 
                        String.Format("{0},{1}", SelectedServer.Host, ((SyslogServerModel)SelectedServer).Port), 
                        HandleDeletePipeResult));
                    break;
                case IdentitySourceType.eDirectory:
                    IDCLibApi.Instance.SendMessage(new PipeMsgWithParam<bool>(EDR_TOPIC, pipeData.pipeSignalMessageIDs.IDC_MSG_DELETE_DC, SelectedServer.Host, HandleDeletePipeResult));
                    break;
            }
        }

        /// <summary>
        /// Sends nothing when no fetch results were handed to the auto model; otherwise it joins
        /// the hosts of enabled fetched servers with commas. Example: h1 and h2 enabled and h3
        /// disabled give "h1,h2"; if none is enabled an empty string is still sent.
        /// </summary>
        internal void AddFetchedADs(bool bIsPeriodic)
        {
            if (m_CurrentAddAutoADModel.FetchedDCs == null)
            {
                return;
            }

            String sISToAdd = String.Empty;

            foreach (var server in m_CurrentAddAutoADModel.FetchedDCs)
            {
                if (server.Enabled)
                {
                    if (!sISToAdd.Equals(String.Empty))
                    {
                        sISToAdd += ",";
                    }
                    sISToAdd += server.Host;
                }
            }

            IDCLibApi.Instance.SendMessage(new PipeMsgWithParam<bool>(AD_TOPIC, pipeData.pipeSignalMessageIDs.IDC_MSG_APPROVE_DCS, sISToAdd, HandlePipeResult));
        }

        /// <summary>
        /// Asks the service to remove the test Active Directory server created while checking
        /// credentials.
        /// </summary>
        internal void DeleteTestADs()
        {
            IDCLibApi.Instance.SendMessage(new PipeMsg<bool>(AD_TOPIC, pipeData.pipeSignalMessageIDs.IDC_MSG_CANCEL_CREDENTIALS_WIZARD, HandlePipeResult));
        }

        /// <summary>
        /// The old IP and port identify the entry being replaced, in the same "host,port" form that
        /// the Syslog delete uses.
        /// </summary>
        internal void EditSyslog()
        {
            DataManipulator.Instance.StoreSyslogServer(m_CurrentAddEditSyslogModel.SyslogServer);

            IDCLibApi.Instance.SendMessage(new PipeMsgWithParam<bool>(SYSLOG_TOPIC, pipeData.pipeSignalMessageIDs.IDC_MSG_ADD_MANUAL, 
                String.Format("{0},{1}", m_CurrentAddEditSyslogModel.OldIP, m_CurrentAddEditSyslogModel.OldPort), HandlePipeResult));
        }

        /// <summary>
        /// Uses the model passed in rather than a remembered dialog model, and sends no parameter,
        /// so a failure is reported with the generic ISE/Syslog text.
        /// </summary>
        internal void AddSyslogServer(SyslogServerModel syslogServerModel)
        {
            DataManipulator.Instance.StoreSyslogServer(syslogServerModel);
            IDCLibApi.Instance.SendMessage(new PipeMsg<bool>(SYSLOG_TOPIC, pipeData.pipeSignalMessageIDs.IDC_MSG_ADD_MANUAL, HandlePipeResult));
        }

        /// <summary>
        /// Groups sources by type name, then domain, then site. Example: two AD sources in domain d
        /// and site s1 plus one ISE source give {AD: {d: {s1: [2 items]}}, ISE: {...}}. A null
        /// domain or site makes ToDictionary throw ArgumentNullException.
        /// </summary>
        public Dictionary<string, Dictionary<string, Dictionary<string, List<IdentitySourceModel>>>> getIdentitySourcesForest()
        {
            return Servers.GroupBy(x => x.TypeStr).ToDictionary(y => y.Key, y => y.GroupBy(z => z.Domain).ToDictionary(t => t.Key, t => t.GroupBy(v => v.Site).ToDictionary(w => w.Key, w => w.ToList())));
        }
        
        public event Action<bool> OnStateChange;
        public event EventHandler OnServersStatesUpdate;

        public int ConnectedServers
        {
            get
            {
                return m_uiConnectedServers;
            }
        }

        public int PendingServers
        {
            get
            {
                return m_uiPendingServers;
            }
        }
        public int DisconnectedServers
        {
            get
            {
                return m_uiDisconnectedServers;
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so the path is set when
        /// InitFSWatcher uses it.
        /// </summary>
        private string m_sFetchFileName = ResCFGWrapper.getFetchDCsReadyName(true);
        private FileSystemWatcher m_FileSystemWatcher;
        private IList<IdentitySourceModel> m_FetchedDCs;
        public event Action<object, bool> OnPeriodicFetchStatusUpdate;
        /// <summary>
        /// Last periodic fetch details read in the watcher handler, copied to the auto-add model by
        /// UpdateAddADAutoModel.
        /// </summary>
        private string m_sFetchDetails = null;

        /// <summary>
        /// Sends the cancel-wizard message on the eDirectory prefix, clearing the fetch-certificate
        /// state there.
        /// </summary>
        internal void DeleteFetchedEDRs()
        {
            IDCLibApi.Instance.SendMessage(new PipeMsg<bool>(DataManipulator.edirPrefix, pipeData.pipeSignalMessageIDs.IDC_MSG_CANCEL_CREDENTIALS_WIZARD, HandlePipeResult));
        }

        /// <summary>
        /// Stores the settings of the model handed out by AddeDirectoryModel or
        /// EditeDirectoryModel; used by both add and edit.
        /// </summary>
        private void storeeDirectoryData()
        {
            eDirectoryServerModel edirModel = m_CurrentAddEditeDirectoryModel.eDirectoryServer;

            DataManipulator.Instance.storeIdentitySourceInfo(
                edirModel.Domain,
                edirModel.Host,
                edirModel.Port,
                edirModel.Name,
                edirModel.Site,
                edirModel.OverSSL,
                edirModel.BaseDN,
                edirModel.CertificateFP,
                edirModel.CertificateName,
                edirModel.Trusted, 
                edirModel.Comment);
        }

        #region Filesystem events
        private void InitFSWatcher()
        {
            // Watches only the single ready-file name in its directory and reacts only to its
            // deletion.
            m_FileSystemWatcher = new FileSystemWatcher(Path.GetDirectoryName(m_sFetchFileName), Path.GetFileName(m_sFetchFileName));
            m_FileSystemWatcher.Deleted += new FileSystemEventHandler(m_FileSystemWatcher_Deleted);
            m_FileSystemWatcher.EnableRaisingEvents = true;
        }

        /// <summary>
        /// FileSystemWatcher raises events on a thread-pool thread, so this handler and
        /// OnPeriodicFetchStatusUpdate subscribers run off the UI thread.
        /// </summary>
        private void m_FileSystemWatcher_Deleted(object sender, FileSystemEventArgs e)
        {
            string ignoreList = ResCFGWrapper.getPeriodicFetchDCsIgnoreList();

            bool bUID = false;
            m_sFetchDetails = ResCFGWrapper.getFetchDCsResults(true);

            // Missing details are logged but processing continues with the fetched server list.
            if (m_sFetchDetails.Length <= 0)
            {
                Logger.Instance.EnqueueMessage(ELoggerMessageType.ERROR, String.Format("Missing periodic fetch process details"), ELoggingMethod.This);
            }

            // The ignore list may be separated by commas, semicolons or whitespace; empty entries
            // are dropped. Example: "a, b;;c" gives a, b and c.
            string[] ignoredHosts = ignoreList.Split(new[] { ',', ';', ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            // The projection sets each fetched source's Enabled as a side effect: false when its
            // host is in the ignore list, true otherwise. The anonymous type is discarded and the
            // sources themselves are kept.
            m_FetchedDCs = DataManipulator.Instance.getIdentitySources(true).Select(x => new { x, Enabled = (x.Enabled = !ignoredHosts.Contains(x.Host)) }).Select(a => a.x).ToList<IdentitySourceModel>();
            foreach (IdentitySourceModel model in m_FetchedDCs)
            {
                if (model.Enabled == true)
                {
                    bUID = true;
                    break;
                }
            }
            // Subscribers are notified only when at least one fetched server is not ignored;
            // otherwise the results are stored without notice.
            if (bUID == true)
            {
                if (OnPeriodicFetchStatusUpdate != null)
                {
                    OnPeriodicFetchStatusUpdate(this, true);
                }
            }
        }

        /// <summary>
        /// Does nothing until AddADAutoModel has been read; call it after that read, since each
        /// read creates a new model without fetch data.
        /// </summary>
        public void UpdateAddADAutoModel()
        {
            if (m_CurrentAddAutoADModel == null)
            {
                return;
            }
            m_CurrentAddAutoADModel.FetchDetails = m_sFetchDetails;
            m_CurrentAddAutoADModel.FetchedDCs = m_FetchedDCs;
        }

        #endregion
    }
}
