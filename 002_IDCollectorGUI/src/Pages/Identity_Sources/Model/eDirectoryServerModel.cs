/*
 * Holds the settings for an eDirectory identity source: LDAP port (389 by default), base DN, an
 * SSL flag, a trust flag, and two fingerprint and name pairs for a certificate, one current and
 * one new. Each property reads and writes its matching public field directly, with no checks.
 * HasNewCert is the only derived value. It compares the new pair against the current pair.
 */
namespace IDCollectorGUI.Pages.Identity_Sources.Model {
    public class eDirectoryServerModel : IdentitySourceModel {
        /// <summary>
        /// Nothing here changes the port when OverSSL is switched, so 389 stays unless the caller
        /// sets another port.
        /// </summary>
        public uint m_uiPort = 389;
        public string m_sBaseDN = string.Empty;
        public bool m_bOverSSL = false;
        public string m_sCertificateFP = string.Empty;
        public string m_sCertificateName = string.Empty;
        public string m_sNewCertificateFP = string.Empty;
        public string m_sNewCertificateName = string.Empty;
        public bool m_bTrusted = false;

        public eDirectoryServerModel() {
            // The constructor tags the model so shared IdentitySourceModel code can tell this
            // source kind apart.
            this.Type = IdentitySourceType.eDirectory;
        }

        public uint Port {
            get { return this.m_uiPort; }
            set { this.m_uiPort = value; }
        }

        public string BaseDN {
            get { return this.m_sBaseDN; }
            set { this.m_sBaseDN = value; }
        }

        public bool OverSSL {
            get { return this.m_bOverSSL; }
            set { this.m_bOverSSL = value; }
        }

        public string CertificateFP {
            get { return this.m_sCertificateFP; }
            set { this.m_sCertificateFP = value; }
        }

        public string CertificateName {
            get { return this.m_sCertificateName; }
            set { this.m_sCertificateName = value; }
        }
        public string NewCertificateFP {
            get { return this.m_sNewCertificateFP; }
            set { this.m_sNewCertificateFP = value; }
        }

        public string NewCertificateName {
            get { return this.m_sNewCertificateName; }
            set { this.m_sNewCertificateName = value; }
        }


        public bool Trusted {
            get { return this.m_bTrusted; }
            set { this.m_bTrusted = value; }
        }

        /// <summary>
        /// True only if both new values are non-empty and at least one of them differs from the
        /// current value. With current ("A","N"): new ("B","N") gives true, new ("A","N") gives
        /// false, and new ("B","") gives false.
        /// </summary>
        public bool HasNewCert {
            get { return (!string.IsNullOrEmpty(m_sNewCertificateFP) && !string.IsNullOrEmpty(m_sNewCertificateName) && (!this.m_sCertificateFP.Equals(this.m_sNewCertificateFP) || !this.m_sCertificateName.Equals(this.m_sNewCertificateName))); }
        }
    }
}
