/*
 * Holds the state for adding or editing a syslog server. The constructor treats a null server as
 * new and creates an empty one. Otherwise it edits the given object in place and keeps its name,
 * host and port so later checks can tell what changed. ValidateServerDetails runs each field check
 * and raises the matching event for every failure. It also compares against the servers
 * DataManipulator holds, to reject a duplicate name or host/port pair.
 */
using IDCollectorGUI.Utils;
using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Utils.Log;
using IDCollectorGUI.Utils.Pipe;
using System;
using System.Linq;
using IDC_MSG = IDCollectorGUI.Utils.Pipe.pipeData.pipeSignalMessageIDs;


namespace IDCollectorGUI.Pages.Identity_Sources.Model
{
    public class AddEditSyslogServerModel
    {

        private SyslogServerModel m_SyslogServer;
        private bool m_bIsNewServer = true;
        private string m_sOldName = string.Empty;
        private string m_sOldIP = string.Empty;
        private uint m_iOldPort;
        private IDCLibApi m_ServiceApi;

        #region Properties

        public SyslogServerModel SyslogServer { get { return m_SyslogServer; } set { m_SyslogServer = value; } }
        public bool IsNewServer { get { return m_bIsNewServer; } set { m_bIsNewServer = value; } }

        public string OldName { get { return m_sOldName; } }
        /// <summary>
        /// Ordinal comparison with the stored name, so a case-only rename counts as changed; for a
        /// new server the stored name is empty, so any non-empty name counts as changed.
        /// </summary>
        public bool NameChanged { get { return !m_sOldName.Equals(SyslogServer.Name); } }

        public string OldIP { get { return m_sOldIP; } }
        public uint OldPort { get { return m_iOldPort; } }
        public bool IPChanged { get { return !m_sOldIP.Equals(SyslogServer.Host); } }

        public event Action<string> OnServerNameValidityUpdate;
        public event Action<string> OnServerIPPortValidityUpdate;
        public event Action<string> OnServerIPValidityUpdate;
        public event Action<string> OnServerPortValidityUpdate;
        public event Action<string> OnParserValidityUpdate;
        public event Action<string> OnPipeError;

        #endregion



        public AddEditSyslogServerModel(SyslogServerModel a_Server)
        {
            m_ServiceApi = IDCLibApi.Instance;
            m_bIsNewServer = (a_Server == null);

            if (IsNewServer)
            {
                m_SyslogServer = new SyslogServerModel();
            }
            else
            {
                m_SyslogServer = a_Server;
                m_sOldName = a_Server.Name;
                m_sOldIP = a_Server.Host;
                m_iOldPort = a_Server.Port;
            }
        }

        /// <summary>
        /// First throws when no server matches, and the catch turns that, or any other exception,
        /// into false, so true means a server with exactly this name is stored.
        /// </summary>
        internal bool checkNameExist()
        {
            try
            {
                var SyslogServerObjects = DataManipulator.Instance.GetSyslogServers();
                SyslogServerObjects.First(x => x.Name.Equals(SyslogServer.Name));
                return true;
            }
            catch
            {
                return false;
            }


        }
        /// <summary>
        /// Same First/catch pattern as checkNameExist; the cast assumes every stored entry is a
        /// SyslogServerModel, and a failed cast also ends up as false.
        /// </summary>
        public bool checkIPPortExists()
        {
            try
            {
                var SyslogServerObjects = DataManipulator.Instance.GetSyslogServers();
                SyslogServerObjects.First(x => x.Host.Equals(SyslogServer.Host) && ((SyslogServerModel)x).Port == SyslogServer.Port);
                return true;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Validates all input fields are valid and call Action for each Err message to display
        /// </summary>
        public bool ValidateServerDetails(bool a_bTest)
        {
            bool bRes = true;
            if (string.IsNullOrEmpty(SyslogServer.Name))
            {
                if (OnServerNameValidityUpdate != null)
                {
                    OnServerNameValidityUpdate("Name can not be empty");
                }
                bRes = false;
            }
            // The duplicate-name check runs when the name differs from the stored one, which for a
            // new server (stored name empty) is any name.
            if(NameChanged && checkNameExist())

            {
                if (OnServerNameValidityUpdate != null)
                {
                    OnServerNameValidityUpdate("A server with the same name already exists");
                }
                bRes = false;
            }

            // The host must pass SharedUtils.VerifyIP; unlike the Active Directory model, host
            // names are not checked for here.
            if (!SharedUtils.VerifyIP(SyslogServer.Host))
            {
                if (OnServerIPValidityUpdate != null)
                {
                    OnServerIPValidityUpdate("Please enter a valid IP address");
                }
                bRes = false;
            }
            // Ports above 65535, e.g. 70000, are rejected.
            if (SyslogServer.Port > 65535 || SyslogServer.Port < 0)
            {
                if (OnServerPortValidityUpdate != null)
                {
                    OnServerPortValidityUpdate("Please enter a valid Port");
                }
                bRes = false;
            }
            if( checkIPPortExists() && (IsNewServer || (!IsNewServer && (!OldIP.Equals(SyslogServer.Host) || OldPort != SyslogServer.Port))))

            {
                if (OnServerIPPortValidityUpdate != null)
                {
                    OnServerIPPortValidityUpdate("A server with the same IP and Port already exists");
                }
                bRes = false;
            }
            // A ParserUid of 0 means no parser has been selected.
            if (SyslogServer.ParserUid == 0)
            {
                if (OnParserValidityUpdate != null)
                {
                    OnParserValidityUpdate("A parser must be selected");
                }
                bRes = false;
            }
            return bRes;
        }





        private void HandlePipeResult(PipeMsg msg, bool res, bool returnVal)
        {
            if (!res)
            {
                if (OnPipeError != null)
                {
                }
            }
        }
    }
}
