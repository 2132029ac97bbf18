/*
 * A plain data record for one identity server, holding its address, port, certificate fingerprint
 * and CN, any new fingerprint and CN, trust and enabled flags, a filter id and a shared secret.
 * One constructor takes the shared secret and clears the new values. Another takes new values and
 * leaves the secret at its empty default. A copy constructor duplicates every field. Equals
 * compares most fields but skips the secret and m_timeSentTest.
 */
namespace IDCollectorGUI.Utils.Data {
  
	public class IdentityServer {

		public string m_sName;
		public string m_sIP;
		public string m_sFingerprint;
		public string m_sURL;
		public string m_sCn;
		public string m_sNewFP;
		public string m_sNewCN;
		public string m_sFilterId;

		/// <summary>
		/// The initializer matters for the second constructor, which never assigns the secret, so
		/// the field is empty there rather than null.
		/// </summary>
		public string m_sSharedSecret = string.Empty;
		public uint m_uiPort;
		public bool m_bTrusted;
		public bool m_bEnabled;
		public int m_timeSentTest;

		public IdentityServer(string Name, string IP, string SharedSecret, string Fingerprint, string URL, uint Port, bool Trusted, string Cn, string FilterId) {
			this.m_sName = Name;
			this.m_sIP = IP;
			this.m_sSharedSecret = SharedSecret;
			this.m_sFingerprint = Fingerprint;
			this.m_sURL = URL;
			this.m_uiPort = Port;
			this.m_bTrusted = Trusted;
			this.m_sCn = Cn;
			// A new server starts disabled, has no new certificate values and has m_timeSentTest
			// set to zero.
			this.m_bEnabled = false;
			this.m_sNewFP = "";
			this.m_sNewCN = "";
			this.m_timeSentTest = 0;
			this.m_sFilterId = FilterId;
		}

		/// <summary>
		/// Used when new FP and CN values are already known. The shared secret keeps its empty
		/// default.
		/// </summary>
		public IdentityServer(string Name, string IP, string Fingerprint, string URL, uint Port, bool Trusted, string Cn, string newFp, string newCn, string FilterId) {
			this.m_sName = Name;
			this.m_sIP = IP;
			this.m_sFingerprint = Fingerprint;
			this.m_sURL = URL;
			this.m_uiPort = Port;
			this.m_bTrusted = Trusted;
			this.m_sCn = Cn;
			this.m_bEnabled = false;
			this.m_sNewFP = newFp;
			this.m_sNewCN = newCn;
			this.m_timeSentTest = 0;
			this.m_sFilterId = FilterId;
		}

		/// <summary>
		/// All fields are strings, numbers or booleans, so the copy is independent of the source.
		/// </summary>
		public IdentityServer(IdentityServer other) {
			this.m_sName = other.m_sName;
			this.m_sIP = other.m_sIP;
			this.m_sSharedSecret = other.m_sSharedSecret;
			this.m_sFingerprint = other.m_sFingerprint;
			this.m_sURL = other.m_sURL;
			this.m_uiPort = other.m_uiPort;
			this.m_bTrusted = other.m_bTrusted;
			this.m_sCn = other.m_sCn;
			this.m_bEnabled = other.m_bEnabled;
			this.m_sNewFP = other.m_sNewFP;
			this.m_sNewCN = other.m_sNewCN;
			this.m_timeSentTest = other.m_timeSentTest;
			this.m_sFilterId = other.m_sFilterId;
		}


		/// <summary>
		/// Overloads Equals and does not override object.Equals, so collections that use default
		/// equality won't call it. String == compares by value. Two servers that differ only in
		/// shared secret or m_timeSentTest count as equal.
		/// </summary>
		public bool Equals(IdentityServer other) {
			return (	m_sName == other.m_sName &&
				m_sIP == other.m_sIP &&
				m_sFingerprint == other.m_sFingerprint &&
				m_sURL == other.m_sURL &&
				m_sCn == other.m_sCn &&
				m_sNewFP == other.m_sNewFP &&
				m_sNewCN == other.m_sNewCN &&
				m_uiPort.Equals(other.m_uiPort) &&
				m_bTrusted.Equals(other.m_bTrusted) &&
				m_bEnabled.Equals(other.m_bEnabled) &&
				m_sFilterId == other.m_sFilterId
				);
		}

	}
}
