/*
 * Carries the settings of one Cisco ISE identity source: the client machine name, client and
 * server certificate paths and keys, a secondary node, and whether it is password based. Every
 * string field starts empty rather than null, and IsPassBased starts false.
 */
using System;

namespace IDCollectorGUI.Pages.Identity_Sources.Model
{
    public class ISEServerModel : IdentitySourceModel
    {
        private string m_sClientMachineName = string.Empty;
        private string m_sClientCertPath = string.Empty;
        private string m_sClientCertKey = string.Empty;
        private string m_sServerCertPath = string.Empty;
        private string m_sServerCertKey = string.Empty;
        private string m_sSecondaryNode = string.Empty;
        private bool m_bIsPassBased = false;

        public string ClientMachineName { get { return m_sClientMachineName; } set { m_sClientMachineName = value; } }
        public string ClientCertPath { get { return m_sClientCertPath; } set { m_sClientCertPath = value; } }
        public string ClientCertKey { get { return m_sClientCertKey; } set { m_sClientCertKey = value; } }
        public string ServerCertPath { get { return m_sServerCertPath; } set { m_sServerCertPath = value; } }
        public string ServerCertKey { get { return m_sServerCertKey; } set { m_sServerCertKey = value; } }
        public string SecondaryNode { get { return m_sSecondaryNode; } set { m_sSecondaryNode = value; } }
        public bool IsPassBased { get { return m_bIsPassBased; } set { m_bIsPassBased = value; } }

		public ISEServerModel()
			: base()
		{
			// This runs after the base constructor, so it overrides any type set there and marks
			// each new instance as CiscoISE.
			this.Type = IdentitySourceType.CiscoISE;
		}
    }
}
