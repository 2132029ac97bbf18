using System;
using System.Collections.Generic;
using System.Linq;
using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Utils.Log;
using IDCollectorGUI.Utils.Pipe;

namespace IDCollectorGUI.Pages.DirectorySync.Model
{
    /// <summary>
    /// The directory sync servers as configured, with their sync state, and the overall state
    /// derived from them; sends the servers chosen in AddEditServerSync to the service.
    /// </summary>
    public class DirectorySyncPageModel
    {
        /// <summary>
        /// The overall state is the first of these that any server is in, so one busy server makes
        /// the whole sync busy; servers in none of them leave it UNKNOWN.
        /// </summary>
        private static readonly SyncStatus[] s_StatusPrecedence = { SyncStatus.SYNCING, SyncStatus.STOPPING, SyncStatus.PENDING,
            SyncStatus.STOPPED, SyncStatus.DISABLED, SyncStatus.SYNCED };

        public Dictionary<string, SortedList<int, IdentitySourceSyncModel>> Configuration { get; private set; }

        public SyncStatus SyncStatus { get; private set; }

        public event Action<string> OnPipeError;

        public DirectorySyncPageModel()
        {
            Refresh();
        }

        /// <summary>
        /// Reloads the servers and their stats, and derives the overall state: NOT_CONFIGURED
        /// without servers.
        /// </summary>
        public void Refresh()
        {
            Configuration = DataManipulator.Instance.getDirectorySyncConfiguration();
            List<SyncStatus> states = new List<SyncStatus>();
            foreach (IdentitySourceSyncModel server in Configuration.Values.SelectMany(x => x.Values))
            {
                SyncStatus state;
                if (Enum.TryParse(server.SyncStatus, true, out state))
                    states.Add(state);
            }
            SyncStatus = Configuration.Count == 0 ? SyncStatus.NOT_CONFIGURED : s_StatusPrecedence.FirstOrDefault(states.Contains);
        }

        public void ChangeServers(AddEditServerSyncModel a_Servers)
        {
            DataManipulator.Instance.setDSSLDAPOverSSL(a_Servers.IsLDAPOverSSL);
            IDCLibApi.Instance.SendMessage(new PipeMsgWithParam<bool>("DSS", pipeData.pipeSignalMessageIDs.IDC_MSG_DSS_CHANGE_SERVERS,
                DataManipulator.Instance.getDirectorySyncConfigurationSetString(a_Servers.DomainToidentitySources), HandlePipeResult));
        }

        private void HandlePipeResult(PipeMsg msg, bool res, bool returnVal)
        {
            if (!res)
            {
                Logger.Instance.EnqueueMessage(ELoggerMessageType.ERROR, "Failed changing the directory sync servers", ELoggingMethod.This);
                if (OnPipeError != null)
                    OnPipeError("Failed changing the directory sync servers");
            }
        }
    }
}
