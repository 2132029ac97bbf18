/*
 * Holds the settings and runtime status of one identity server as plain mutable properties. It
 * keeps two certificate slots: the current fingerprint and name, and a pending new pair. Only the
 * Enabled setter has a side effect, raising OnEnabledStateChange; the constructors write fields
 * directly, so they raise nothing. UpdateTrustInfo refreshes the trust fields from another
 * instance. UpdateCertificateToNew promotes the pending certificate to current, after which
 * HasNewCert reports false.
 */
using System;


namespace IDCollectorGUI.Pages.Gateways.Model
{
    public class IdentityServerModel
    {
        // Identifying properties for each Infinity Server
        private String m_sName = String.Empty;
        private String m_sIP = String.Empty;
        private string m_sQueryPool = String.Empty;
        private string m_sFilterName = String.Empty;

        private String m_sSharedSecret = String.Empty;
        private String m_sComment = String.Empty;

        private string m_sCertificateFP = String.Empty;
        private string m_sCertificateName = String.Empty;
        private string m_sNewCertificateFP = String.Empty;
        private string m_sNewCertificateName = String.Empty;
        private bool m_bIsServerTrusted = false;

        private uint m_uiTotalEvents = 0;
        private uint m_uiTotalEventsLastHour = 0;
        private uint m_sLastEventDate = 0;
        private bool m_bBC = false;
        private string m_sLastSent = String.Empty;
        private uint m_uiLastFailEventDate = 0;
        private String m_sStateDescription = String.Empty;
        private bool m_bConnected = false;

        private bool m_bEnabled = true;

        /// <summary>
        /// These defaults survive only the parameterless constructor: the full constructor
        /// overwrites URL and port with its arguments, and the short constructor sets URL to empty
        /// and port to 0.
        /// </summary>
        private String m_sURL = "/_IA_MU_Agent/ccc";
        private uint m_uiPort = 443;

        private int m_iTimeSentTest = 0;

        /// <summary>
        /// Backing delegate for OnEnabledStateChange; it is null while no handler is attached,
        /// which is why the Enabled setter checks it before invoking.
        /// </summary>
        private EventHandler m_enabledStateChanged;
        public event EventHandler OnEnabledStateChange
        {
            add { m_enabledStateChanged += value; }
            remove { m_enabledStateChanged -= value; }
        }

        public string Name
        {
            get { return m_sName; }
            set
            {
                m_sName = value;
            }
        }
        public string DisplayName
        {
            // One specific stored name is shown under a different label; any other name is
            // returned unchanged.
            get
            {
                return m_sName == "Infinity Identity" ? "Identity and Trust" : m_sName;
            }
        }
        public String IPAddress
        {
            get { return m_sIP; }
            set { m_sIP = value; }
        }
        public String QueryPool
        {
            get { return m_sQueryPool; }
            set { m_sQueryPool = value; }
        }
        public String FilterName
        {
            get { return m_sFilterName; }
            set { m_sFilterName = value; }
        }
        public String SharedSecret
        {
            get { return m_sSharedSecret; }
            set { m_sSharedSecret = value; }
        }
        public String Comment
        {
            get { return m_sComment; }
            set { m_sComment = value; }
        }
        public String CertificateFP
        {
            get { return m_sCertificateFP; }
            set { m_sCertificateFP = value;}
        }
        public String CertificateName
        {
            get { return m_sCertificateName; }
            set { m_sCertificateName = value; }
        }
        public String NewCertificateFP
        {
            get { return m_sNewCertificateFP; }
            set { m_sNewCertificateFP = value; }
        }
        public String NewCertificateName
        {
            get { return m_sNewCertificateName; }
            set { m_sNewCertificateName = value; }
        }
        public bool IsServerTrusted
        {
            get { return m_bIsServerTrusted; }
            set { m_bIsServerTrusted = value; }
        }
        public uint TotalEvents
        {
            get { return m_uiTotalEvents; }
            set { m_uiTotalEvents = value; }
        }
        public uint TotalEventsLastHour
        {
            get { return m_uiTotalEventsLastHour; }
            set { m_uiTotalEventsLastHour = value; }
        }
        public uint LastEventDate
        {
            get { return m_sLastEventDate; }
            set { m_sLastEventDate = value; }
        }
        public bool BC
        {
            get { return m_bBC; }
            set { m_bBC = value; }
        }
        public string LastSent
        {
            get { return m_sLastSent; }
            set { m_sLastSent = value; }
        }
        public uint LastFailEventDate
        {
            get { return m_uiLastFailEventDate; }
            set { m_uiLastFailEventDate = value; }
        }
        public String StateDescription
        {
            get { return m_sStateDescription; }
            set { m_sStateDescription = value; }
        }
        public bool Connected
        {
            get { return m_bConnected; }
            set { m_bConnected = value; }
        }
        public bool Enabled
        {
            get { return m_bEnabled; }
            set
            {
                // The event fires on every assignment, even when the value does not change, and
                // null is passed as the EventArgs, so handlers must not dereference e.
                m_bEnabled = value;
                if (this.m_enabledStateChanged != null) this.m_enabledStateChanged(this, null);
            }
        }
        public string URL
        {
            get { return m_sURL; }
            set { m_sURL = value; }
        }
        public uint Port
        {
            get { return m_uiPort; }
            set { m_uiPort = value; }
        }
        public int TimeSentTest
        {
            get { return m_iTimeSentTest; }
            set { m_iTimeSentTest = value; }
        }

        public IdentityServerModel()
        {
        }

        /// <summary>
        /// Statistics and runtime fields (counters, dates, state, Connected, SharedSecret) keep
        /// their field defaults. Enabled is written to the field, so no change event fires during
        /// construction.
        /// </summary>
        public IdentityServerModel(string a_sName, string a_sIPAddress, string a_sURL, string a_sCertificateFP, string a_sCertificateName, uint a_uiPort, bool a_bIsServerTrusted, string a_sNewCertificateFP, string a_sNewCertificateName, string a_sQueryPool, bool a_bEnabled, string a_sComment, bool a_bBC, string a_sFilterName)
        {
            m_sName = a_sName;
            m_sIP = a_sIPAddress;
            m_sURL = a_sURL;
            m_sCertificateFP = a_sCertificateFP;
            m_sCertificateName = a_sCertificateName;
            m_sNewCertificateFP = a_sNewCertificateFP;
            m_sNewCertificateName = a_sNewCertificateName;
            m_uiPort = a_uiPort;
            m_bIsServerTrusted = a_bIsServerTrusted;
            m_sQueryPool = a_sQueryPool;
            m_sFilterName = a_sFilterName;
            m_bEnabled = a_bEnabled;
            m_sComment = a_sComment;
            m_bBC = a_bBC;
        }

        /// <summary>
        /// For an entry with no network endpoint: address, URL and certificate fields are blanked,
        /// port becomes 0 instead of the 443 default, and trust and BC are false.
        /// </summary>
        public IdentityServerModel(string a_sName, string a_sQueryPool, bool a_bEnabled, string a_sComment, string a_sFilterName)
        {
            m_sName = a_sName;
            m_sIP = "";
            m_sURL = "";
            m_sCertificateFP = "";
            m_sCertificateName = "";
            m_sNewCertificateFP = "";
            m_sNewCertificateName = "";
            m_uiPort = 0;
            m_bIsServerTrusted = false;
            m_sQueryPool = a_sQueryPool;
            m_sFilterName = a_sFilterName;
            m_bEnabled = a_bEnabled;
            m_sComment = a_sComment;
            m_bBC = false;
        }

        public bool HasNewCert
        {
            // True when either pending value is set, and a null in either field also counts, since
            // null differs from String.Empty. Example: NewCertificateFP "" with NewCertificateName
            // "x" gives true.
            get { return m_sNewCertificateFP != String.Empty || m_sNewCertificateName != string.Empty; }
        }

        /// <summary>
        /// Copies only the four certificate fields and IsServerTrusted; fromDB must not be null.
        /// Name, address, pool, filter, comment and statistics are left as they are, so local edits
        /// to those survive the refresh.
        /// </summary>
        public void UpdateTrustInfo(IdentityServerModel fromDB)
        {
            CertificateFP = fromDB.CertificateFP;
            CertificateName = fromDB.CertificateName;
            NewCertificateName = fromDB.NewCertificateName;
            NewCertificateFP = fromDB.NewCertificateFP;
            IsServerTrusted = fromDB.IsServerTrusted;
        }
        /// <summary>
        /// The current slot must be filled before the pending one is cleared; reversing the steps
        /// would leave both slots empty. IsServerTrusted is not changed here.
        /// </summary>
        public void UpdateCertificateToNew()
        {
            CertificateFP = NewCertificateFP;
            CertificateName = NewCertificateName;
            NewCertificateFP = string.Empty;
            NewCertificateName = string.Empty;
        }
    }
}
