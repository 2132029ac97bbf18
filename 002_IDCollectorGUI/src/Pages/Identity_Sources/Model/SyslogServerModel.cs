/*
 * Holds a syslog identity source's settings: a port that starts at SYSLOG_DEFAULT_PORT (514) and a
 * parser UID, with Type set to Syslog on construction.
 */
using System;

namespace IDCollectorGUI.Pages.Identity_Sources.Model
{
    public class SyslogServerModel : IdentitySourceModel
    {
        private uint m_ParserUid;
        public const uint SYSLOG_DEFAULT_PORT = 514;
        /// <summary>
        /// Public field behind Port, so writing either one changes the same value.
        /// </summary>
        public uint m_uiPort = SYSLOG_DEFAULT_PORT;

        public SyslogServerModel()
        {
            Type = IdentitySourceType.Syslog;
        }

        #region Get/Set

        public uint Port
        {
            get { return this.m_uiPort; }
            set { this.m_uiPort = value; }
        }

        public uint ParserUid
        {
            get { return this.m_ParserUid; }
            set { this.m_ParserUid = value; }
        }
        #endregion
    }
}
