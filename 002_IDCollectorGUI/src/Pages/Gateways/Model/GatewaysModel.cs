/*
 * Keeps the gateway page's list of identity servers, loaded from the DataManipulator singleton,
 * along with the selected server, connected and disconnected counts, and an overall status flag.
 * Each change raises an event so views can refresh. Every listed server is subscribed for
 * enabled-flag changes, and each toggle becomes an enable or disable pipe message. Add, edit and
 * delete save through DataManipulator, update query pools, then notify the service over the
 * IDCLibApi pipe. HandlePipeResult turns failed replies into OnPipeError text. Read AddModel or
 * EditModel before SaveNewServer or SaveServerChanges, since those getters set the editor the save
 * methods use.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using IDCollectorGUI.Model;
using IDCollectorGUI.Pages.Gateways.View;
using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Utils.Pipe;
using System;
using IDCollectorGUI.Utils.Log;

namespace IDCollectorGUI.Pages.Gateways.Model
{
    public class GatewaysModel : IServersManager
    {
        #region Members

        /// <summary>
        /// Changed only through SetSelectedServer; the setter raises OnSelectedServerChange with
        /// null event args.
        /// </summary>
        private IdentityServerModel m_SelectedServer;
        private IDCollectorGUI.Utils.Pipe.IDCLibApi m_ServiceApi;
        private IList<IdentityServerModel> m_Servers;
        /// <summary>
        /// The editor from the last read of AddModel or EditModel. SaveNewServer and
        /// SaveServerChanges act on it, so while it is still null they throw
        /// NullReferenceException.
        /// </summary>
        private AddEditModel m_CurrentAddEditServerModel = null;
        private bool m_bGatewaysStatus = true;
        /// <summary>
        /// Together with ChangedEnabledServerName and ChangedEnabledNewValue, records the most
        /// recent enabled toggle. This value is a point one second after the toggle happened.
        /// </summary>
        private DateTimeOffset m_timeLimitChangeEnabled = DateTimeOffset.Now;

        public DateTimeOffset TimeLimitChangeEnabled
        {
            get { return m_timeLimitChangeEnabled; }
            private set { m_timeLimitChangeEnabled = value; }
        }

        private string m_sChangedEnabledServerName = "";

        public string ChangedEnabledServerName
        {
            get { return m_sChangedEnabledServerName; }
            private set { m_sChangedEnabledServerName = value; }
        }

        private bool m_bChangedEnabledNewValue = true;

        public bool ChangedEnabledNewValue
        {
            get { return m_bChangedEnabledNewValue; }
            private set { m_bChangedEnabledNewValue = value; }
        }

        #endregion

        #region Properties

        /// <summary>
        /// OnStateChange fires on every assignment, even when the value has not changed.
        /// </summary>
        public bool GatewaysStatus 
        {
            get 
            {
                return m_bGatewaysStatus;
            }

            private set
            {
                m_bGatewaysStatus = value;
                if (OnStateChange != null)
                    OnStateChange(value);
            }
        }

        public IdentityServerModel SelectedServer
        {
            get 
            {
                return m_SelectedServer;
            }
            private set
            {
                m_SelectedServer = value;
                if (OnSelectedServerChange != null)
                    OnSelectedServerChange(this, null);
            }
        }

        /// <summary>
        /// Assigning a new list raises OnServersListUpdate. Subscriptions on the servers in the
        /// list are handled separately by PopulateServers.
        /// </summary>
        public IList<IdentityServerModel> Servers
        {
            get
            {
                return m_Servers;
            }

            private set
            {
                m_Servers = value;
                if (OnServersListUpdate != null)
                    OnServersListUpdate(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Returns a new IDN editor on each read and, unlike AddModel, does not store it as the
        /// current editor.
        /// </summary>
        public AddEditIDNModel AddModelIDN
        {
            get
            {
                return new AddEditIDNModel(null);
            }
        }

        /// <summary>
        /// Each read creates a new gateway editor and makes it current, replacing any editor that
        /// was not saved.
        /// </summary>
        public AddEditGatewayModel AddModel
        {
            get
            {
                m_CurrentAddEditServerModel = new AddEditGatewayModel(null);
                return (AddEditGatewayModel)m_CurrentAddEditServerModel;
            }
        }

        /// <summary>
        /// Picks the editor from the runtime type of the selected server. An InfinityIdentity gets
        /// an IDN editor; any other server, or null, gets a gateway editor. The result becomes the
        /// current editor for SaveNewServer and SaveServerChanges.
        /// </summary>
        public AddEditModel EditModel
        {
            get
            {
                if(m_SelectedServer is InfinityIdentity)
                {
                    m_CurrentAddEditServerModel = new AddEditIDNModel(m_SelectedServer);
                }
                else
                {
                    m_CurrentAddEditServerModel = new AddEditGatewayModel(m_SelectedServer);
                }

                return m_CurrentAddEditServerModel;
            }
        }

        #endregion

        #region Events

        public event System.EventHandler OnSelectedServerChange;
        public event System.EventHandler OnServersListUpdate;
        public event System.Action<string> OnPipeError;

        #endregion
        
        #region Constructors

        /// <summary>
        /// Loads servers during construction, so handlers attached afterwards do not see events
        /// from this first load.
        /// </summary>
        public GatewaysModel()
        {
            m_ServiceApi = IDCollectorGUI.Utils.Pipe.IDCLibApi.Instance;
            PopulateServers();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// A null result from the data manager becomes an empty BindingList, so the Count and First
        /// calls later on stay valid.
        /// </summary>
        internal void PopulateServers()
        {
            string sprevServerModelName = SelectedServer!= null ? SelectedServer.Name : string.Empty;

            IList<IdentityServerModel> servers = DataManipulator.Instance.getIdentityServers();
            if (servers == null)
                servers = new BindingList<IdentityServerModel>();

            // Keeps the old list so its handlers are removed after the new list is subscribed.
            // Without this, servers that were replaced would still send enable and disable
            // messages.
            IList<IdentityServerModel> tempList = Servers;
            Servers = servers;

            listenToServersEnableChanges(Servers, true);
            listenToServersEnableChanges(tempList, false);

            if (string.IsNullOrEmpty(sprevServerModelName))
            {
                SetSelectedServer(sprevServerModelName);
            }
            
            // Counts and status are refreshed only here. They do not follow Connected changes made
            // after loading.
            UpdateServersCounts();
            UpdateGatewaysStatus();
        }

        /// <summary>
        /// The status is true when there are no servers or all of them are connected. First throws
        /// InvalidOperationException when no disconnected server exists, and the catch maps that to
        /// true. Example: [connected, disconnected] gives false; [connected, connected] gives true.
        /// </summary>
        private void UpdateGatewaysStatus()
        {
            if (Servers.Count == 0)
            {
                GatewaysStatus = true;
            }
            else
            {
                try
                {
                    IdentityServerModel firstConnected = Servers.First(x => x.Connected == false);
                    GatewaysStatus = false;
                }
                catch
                {
                    GatewaysStatus = true;
                }
            }
           
        }

        /// <summary>
        /// Raises OnServersStatesUpdate with null event args after both counts are set.
        /// </summary>
        private void UpdateServersCounts()
        {
            m_uiConnectedServers = Servers.Count(x => x.Connected == true);

            m_uiDisconnectedServers = Servers.Count(x => x.Connected == false);
            
            if(OnServersStatesUpdate != null )
            {
                OnServersStatesUpdate(this,null);
            }
        }

        /// <summary>
        /// A null list is ignored. This covers the first load, when no previous list exists to
        /// unsubscribe.
        /// </summary>
        private void listenToServersEnableChanges(IList<IdentityServerModel> a_IdentityServers , bool a_bShouldListen)
        {
            if(a_IdentityServers == null)
            {
                return;
            }
            foreach (IdentityServerModel ids in a_IdentityServers)
            {
                if (a_bShouldListen)
                {
                    ids.OnEnabledStateChange += server_OnEnabledStateChange;
                }
                else
                {
                    ids.OnEnabledStateChange -= server_OnEnabledStateChange;
                }
            }
        }

        /// <summary>
        /// Runs when a listed server's Enabled flag changes. It records the toggle, then sends
        /// IDC_MSG_ENABLE_PDP or IDC_MSG_DISABLE_PDP to match the new value, with the server name
        /// as the parameter.
        /// </summary>
        private void server_OnEnabledStateChange(object sender, EventArgs e)
        {
            IdentityServerModel serverModel = sender as IdentityServerModel;

            if(serverModel != null)
            {
                TimeLimitChangeEnabled = DateTimeOffset.Now.AddSeconds(1);
                ChangedEnabledServerName = serverModel.Name;
                ChangedEnabledNewValue = serverModel.Enabled;
                pipeData.pipeSignalMessageIDs msgTypeID = (serverModel.Enabled ? pipeData.pipeSignalMessageIDs.IDC_MSG_ENABLE_PDP
                    : pipeData.pipeSignalMessageIDs.IDC_MSG_DISABLE_PDP);
                
                IDCollectorGUI.Utils.Pipe.IDCLibApi.Instance.SendMessage(new PipeMsgWithParam<bool>("PDP", msgTypeID, serverModel.Name, HandlePipeResult));
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Matches by Name or DisplayName and takes the first hit. With no hit, First throws and
        /// the first server is chosen instead; with an empty list the selection becomes null.
        /// Example: "gw9" against [gwA, gwB] selects gwA.
        /// </summary>
        internal void SetSelectedServer(string sSelectedServer)
        {
            if (Servers.Count == 0)
            {
                SelectedServer = null;
            }
            else
            {
                try
                {
                    SelectedServer = Servers.First(x => x.Name == sSelectedServer || x.DisplayName == sSelectedServer);
                }
                catch
                {
                    SelectedServer = Servers[0];
                }
            }
        }

        /// <summary>
        /// Does nothing when DataManipulator knows no server by this name. Otherwise it updates the
        /// query pool with an empty pool value, then sends IDC_MSG_DELETE_PDP carrying the server
        /// name.
        /// </summary>
        internal void DeleteIdentityServer(string sServerName)
        {
            IdentityServerModel serverModel = DataManipulator.Instance.getIdentityServerByName(sServerName);
            if (serverModel == null)
                return;
            IDCollectorGUI.Pages.Menu_Dialogs.Model.QueryPoolsManager.Instance.AddGatewayToQP(serverModel.Name, String.Empty, null);

            var apiInst = IDCollectorGUI.Utils.Pipe.IDCLibApi.Instance;
            apiInst.SendMessage(new PipeMsgWithParam<bool>("PDP", pipeData.pipeSignalMessageIDs.IDC_MSG_DELETE_PDP, serverModel.Name, HandlePipeResult));
        }

        /// <summary>
        /// The cast throws InvalidCastException unless the editor holds an InfinityIdentity. The
        /// query pool entry uses the fixed name "Infinity Identity", the same name
        /// InfinityIdentity's constructor passes to its base.
        /// </summary>
        internal void SaveIdnServer(AddEditIDNModel idnModelEditor)
        {
            InfinityIdentity idn = (InfinityIdentity)idnModelEditor.IdentityServer;
            DataManipulator.Instance.SaveIdentityServerInfo(idn);
            IDCollectorGUI.Pages.Menu_Dialogs.Model.QueryPoolsManager.Instance.AddGatewayToQP("Infinity Identity", idn.QueryPool, null);

            IDCollectorGUI.Utils.Pipe.IDCLibApi.Instance.SendMessage(new PipeMsg<bool>("IDN", pipeData.pipeSignalMessageIDs.IDC_MSG_NEW_IDN, HandlePipeResult));
        }

        /// <summary>
        /// Chooses the save path by editor type: IDN editors go to SaveIdnServer, and every other
        /// editor is saved as a gateway with IDC_MSG_NEW_PDP.
        /// </summary>
        internal void SaveNewServer()
        {
            if (m_CurrentAddEditServerModel is AddEditIDNModel)
            {
                SaveIdnServer((AddEditIDNModel)m_CurrentAddEditServerModel);
            }
            else
            {
                DataManipulator.Instance.SaveIdentityServerInfo(m_CurrentAddEditServerModel.IdentityServer);
                IDCollectorGUI.Pages.Menu_Dialogs.Model.QueryPoolsManager.Instance.AddGatewayToQP(m_CurrentAddEditServerModel.IdentityServer.Name, m_CurrentAddEditServerModel.IdentityServer.QueryPool, null);

                IDCollectorGUI.Utils.Pipe.IDCLibApi.Instance.SendMessage(new PipeMsg<bool>("PDP", pipeData.pipeSignalMessageIDs.IDC_MSG_NEW_PDP, HandlePipeResult));
            }
        }

        /// <summary>
        /// Sends IDC_MSG_CANCEL_PDP_WIZARD with the literal "PDP" as its parameter.
        /// </summary>
        internal void RemoveTestServer()
        {
            IDCollectorGUI.Utils.Pipe.IDCLibApi.Instance.SendMessage(new PipeMsgWithParam<bool>("PDP", pipeData.pipeSignalMessageIDs.IDC_MSG_CANCEL_PDP_WIZARD, "PDP", HandlePipeResult));
        }

        /// <summary>
        /// Passes the editor's OldName both to the query pool update and as the pipe message
        /// parameter, rather than the server's current Name.
        /// </summary>
        internal void SaveServerChanges()
        {
            DataManipulator.Instance.SaveIdentityServerInfo(m_CurrentAddEditServerModel.IdentityServer);
            IDCollectorGUI.Pages.Menu_Dialogs.Model.QueryPoolsManager.Instance.AddGatewayToQP(m_CurrentAddEditServerModel.IdentityServer.Name, m_CurrentAddEditServerModel.IdentityServer.QueryPool, m_CurrentAddEditServerModel.OldName);

            IDCollectorGUI.Utils.Pipe.IDCLibApi.Instance.SendMessage(new PipeMsgWithParam<bool>("PDP", pipeData.pipeSignalMessageIDs.IDC_MSG_UPDATE_PDP, m_CurrentAddEditServerModel.OldName, HandlePipeResult));
        }
        /// <summary>
        /// Pipe reply callback that acts only when res is false. It builds "Failed " plus a phrase
        /// chosen by message ID. Example: a failed IDC_MSG_ENABLE_PDP for "gw1" gives "Failed
        /// changing gateway gw1 state". The casts to PipeMsgWithParam&lt;bool&gt; match how this
        /// class sends those IDs.
        /// </summary>
        private void HandlePipeResult(PipeMsg msg, bool res, bool returnVal)
        {
            if (!res)
            {
                string msgError = string.Empty;
                string msgType = string.Empty;
                switch (msg.Message)
                {
                    case (pipeData.pipeSignalMessageIDs.IDC_MSG_ENABLE_PDP):
                    case (pipeData.pipeSignalMessageIDs.IDC_MSG_DISABLE_PDP):
                        msgType = String.Format("changing gateway {0} state", (msg as PipeMsgWithParam<bool>).Param);
                        break;
                    case (pipeData.pipeSignalMessageIDs.IDC_MSG_DELETE_PDP):
                        msgType = String.Format("deleting gateway {0} state", (msg as PipeMsgWithParam<bool>).Param);
                        break;
                    case (pipeData.pipeSignalMessageIDs.IDC_MSG_NEW_PDP):
                        msgType = "adding new gateway";
                        break;
                    case pipeData.pipeSignalMessageIDs.IDC_MSG_CANCEL_PDP_WIZARD:
                        msgType = "deleting test gateway";
                        break;
                    case (pipeData.pipeSignalMessageIDs.IDC_MSG_UPDATE_PDP):
                        msgType = String.Format("editing gateway {0}", (msg as PipeMsgWithParam<bool>).Param);
                        break;
                    default:
                        msgType = "unexpectedly";
                        break;
                }

                msgError = String.Format("Failed {0}", msgType);
                if (OnPipeError != null)
                {
                    OnPipeError(msgError);
                    Utils.Log.Logger.Instance.EnqueueMessage(ELoggerMessageType.ERROR, msgError, ELoggingMethod.This);
                }
            }
        }

        #endregion

        #region IServersManager

        /// <summary>
        /// Set only by UpdateServersCounts and read through ConnectedServers and
        /// DisconnectedServers.
        /// </summary>
        private int m_uiConnectedServers = 0;
    
        private int m_uiDisconnectedServers = 0;

        public event Action<bool> OnStateChange;
        public event EventHandler OnServersStatesUpdate;
        public int ConnectedServers
        {
            get { return m_uiConnectedServers; }
        }

        public int PendingServers
        {
            get { return 0; } // no pending status on gateways
        }

        public int DisconnectedServers
        {
            get { return m_uiDisconnectedServers; }
        }

        #endregion
    }
}
