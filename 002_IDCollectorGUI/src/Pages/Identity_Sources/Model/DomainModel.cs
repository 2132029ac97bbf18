/*
 * Holds a domain's name, user name, password and comment as plain get/set properties with no
 * validation; each starts as an empty string rather than null, though the setters accept any
 * value, null included.
 */
using Log = IDCollectorGUI.Utils.Log;
using IDC_MSG = IDCollectorGUI.Utils.Pipe.pipeData.pipeSignalMessageIDs;

namespace IDCollectorGUI.Pages.Identity_Sources.Model
{
    public class DomainModel
    {
        #region Members

        private string m_sName = string.Empty;
        private string m_sUsername = string.Empty;
        private string m_sPassword = string.Empty;
        private string m_sComment = string.Empty;

        #endregion

        #region Properties

        public string Name { set { m_sName = value; } get { return m_sName; } }
        public string Username { set { m_sUsername = value; } get { return m_sUsername; } }
        public string Password { set { m_sPassword = value; } get { return m_sPassword; } }
        public string Comment { set { m_sComment = value; } get { return m_sComment; } }

        #endregion

    }
}
