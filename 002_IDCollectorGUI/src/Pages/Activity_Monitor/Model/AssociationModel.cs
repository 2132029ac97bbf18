/*
 * A plain data record that pairs a username, machine and domain with a Unix timestamp, and shows
 * that timestamp as text through a shared helper.
 */
using IDCollectorGUI.Utils;

namespace IDCollectorGUI.Pages.Activity_Monitor.Model
{
    public class AssociationModel
    {
        private string m_sUsername = string.Empty;
        private string m_sMachine = string.Empty;
        private string m_sDomain = string.Empty;
        private uint m_iUnixTime = 0;  

        public string Username
        {
            get { return m_sUsername; }
            set { m_sUsername = value; }
        }

        public string Machine
        {
            get { return m_sMachine; }
            set { m_sMachine = value; }
        }

        public string Domain
        {
            get { return m_sDomain; }
            set { m_sDomain = value; }
        }

        public uint UnixTime
        {
            get { return m_iUnixTime; }
            set { m_iUnixTime = value; }
        }

        /// <summary>
        /// Computed on every read, not cached, so it always follows the current UnixTime value.
        /// </summary>
        public string TimeStr
        {
            get { return SharedUtils.UnixTimeAsString(m_iUnixTime);}
        }
    }
}
