using System;

namespace IDCollectorGUI.Utils.Data
{
    /// <summary>
    /// The engine's last reported state of one identity server (gateway): what was sent to it, when,
    /// and whether it is connected. IdentityServer holds the server's configuration.
    /// </summary>
    public class IdentityServerStats
    {
        public string m_sName;
        public string m_sIP;
        public uint m_uiLastEventDate;
        public uint m_uiLastFailEventDate;
        public uint m_uiLTotalAssociations;
        public uint m_uiLTotalAssociationsLastHour;
        public bool m_bConnected;
        public bool m_bShouldConnect;
        public string m_sErrDesc = string.Empty;
        public int m_iTransportErrorCode;
        public int m_iProtocolErrorCode;

        public IdentityServerStats(string sName, string sIP)
        {
            m_sName = sName;
            m_sIP = sIP;
        }

        public string getLastEventDateAsString()
        {
            return SharedUtils.UnixTimeAsString(m_uiLastEventDate);
        }

        /// <summary>
        /// A transport error hides the protocol error behind it.
        /// </summary>
        public int GetErrorCode()
        {
            return m_iTransportErrorCode != 0 ? m_iTransportErrorCode : m_iProtocolErrorCode;
        }
    }
}
