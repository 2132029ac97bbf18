/*
 * An identity server model whose parameterised constructor fixes the base name to "Infinity
 * Identity". It adds a warning message and an error code, which start as an empty string and zero.
 */
using IDCollectorGUI.Utils;

namespace IDCollectorGUI.Pages.Gateways.Model
{
    public class InfinityIdentity : IdentityServerModel
    {
        public InfinityIdentity() : base ()
	    {
	    }

        public InfinityIdentity (string a_sQueryPool, bool a_bEnabled, string a_sComment, string a_sFilterName) : 
            base("Infinity Identity", a_sQueryPool, a_bEnabled, a_sComment, a_sFilterName)
        {
        }

        private string m_warningMessage = string.Empty;
        public string WarningMessage
        {
            get { return m_warningMessage; }
            set { m_warningMessage = value; }
        }

        private int m_errorCode = 0;
        public int ErrorCode
        {
            get { return m_errorCode; }
            set { m_errorCode = value; }
        }
    }
}
