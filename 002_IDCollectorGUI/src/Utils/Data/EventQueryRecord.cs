/*
 * A plain data holder. The constructor fills only the four strings; the counters, the error code
 * and the flags keep their defaults (0, false, default(connStat)) until a caller assigns them.
 */
namespace IDCollectorGUI.Utils.Data
{
    /// <summary>
    /// The engine's last reported state of one identity source's event query.
    /// </summary>
    public class EventQueryRecord
    {
        public string m_sName;
        public string m_sIP;
        public string m_sErrDesc;
        public string m_sType;
        public uint m_uiDateLastEvent;
        public uint m_uiAssocsCount;
        public uint m_uiAssocsLastHourCount;
        public uint m_uiAssocsLastMinuteCount;
        public uint m_uiErrorCode;
        public bool m_bShouldConnect;
        /// <summary>
        /// This field holds a connStat value, not a bool, so it can hold states other than true or
        /// false.
        /// </summary>
        public connStat m_bConnected;

        public EventQueryRecord(string sName, string sIP, string sErrDesc, string sType)
        {
            m_sName = sName;
            m_sIP = sIP;
            m_sErrDesc = sErrDesc;
            m_sType = sType;
        }
    }
}
