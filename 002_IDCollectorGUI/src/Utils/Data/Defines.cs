/*
 * Holds shared definitions; its nested enum tells syslog login events apart from logout events.
 */
using IDCollectorGUI.UI_Infrastructure;
using System.Windows.Forms;


namespace IDCollectorGUI.Utils.Data
{
    public class Defines
    {
        public Defines()
        {
        }
        public enum ESyslogEventType
        {
            IDC_SYSLOG_LOGIN_EVENT,
            IDC_SYSLOG_LOGOUT_EVENT
        }

    }
}
