/*
 * Data holder for one identity source, bound to grids by property name. The Str properties turn
 * the Type and Status enums and the Unix-time DateLastEvent into display text. Only derived
 * classes can set Type.
 */
using IDCollectorGUI.Utils;

namespace IDCollectorGUI.Pages.Identity_Sources.Model
{
    /// <summary>
    /// One identity source as the Identity Sources page shows it: its configuration and the
    /// engine's last reported state. Every string starts as "" so that filters and lookups never
    /// meet a null.
    /// </summary>
    public class IdentitySourceModel
    {
        /// <summary>
        /// Host reads and writes this public field, so setting either one changes both.
        /// </summary>
        public string m_sHost = string.Empty;

        public string Name { get; set; } = string.Empty;
        public string Host { get { return m_sHost; } set { m_sHost = value; } }
        public string Site { get; set; } = string.Empty;
        public string Domain { get; set; } = string.Empty;
        public string Comment { get; set; } = string.Empty;
        /// <summary>
        /// The setter is protected, so a base instance keeps the enum's default value.
        /// </summary>
        public IdentitySourceType Type { get; protected set; }
        public IdentitySourceStatus Status { get; set; }
        public string ErrDesc { get; set; } = string.Empty;
        public uint ErrorCode { get; set; }
        public uint AssocsCount { get; set; }
        public uint AssocsLastHourCount { get; set; }
        public uint AssocsLastMinuteCount { get; set; }
        public uint DateLastEvent { get; set; }
        public bool ShouldConnect { get; set; }
        public bool Enabled { get; set; }

        public string TypeStr
        {
            get
            {
                switch (Type)
                {
                    case IdentitySourceType.ActiveDirectory: return "Active Directory";
                    case IdentitySourceType.CiscoISE: return "Cisco ISE";
                    case IdentitySourceType.eDirectory: return "eDirectory";
                    // Any type not listed, including values added later, is shown as "Syslog".
                    default: return "Syslog";
                }
            }
        }

        public string StatusStr
        {
            get
            {
                switch (Status)
                {
                    case IdentitySourceStatus.CONNECTED: return "Connected";
                    case IdentitySourceStatus.CONNECTING: return "Connecting";
                    case IdentitySourceStatus.PENDING: return "Pending";
                    // Any status not listed is shown as "Disconnected".
                    default: return "Disconnected";
                }
            }
        }

        public string DateLastEventStr
        {
            // DateLastEvent is treated as Unix time and formatted by SharedUtils.
            get { return SharedUtils.UnixTimeAsString(DateLastEvent); }
        }
    }
}
