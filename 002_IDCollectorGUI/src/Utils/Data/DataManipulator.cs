/*
 * Translates the collector's configuration and runtime statistics between the engine's
 * fwset-formatted strings and the UI's model objects, reading and writing those strings through
 * ResCFGWrapper. Reading follows one pattern: fetch a string, parse it with
 * FwsetHelper.LoadFromStr, walk the entries with GetIter and Next, and copy named attributes into
 * models. Writing builds nested sets with CreateFwset and Append, then hands their UTF-8 text to a
 * ResCFGWrapper setter. One shared DataManipulator instance caches domain controllers, domain
 * profiles, identity servers, server stats and event query stats. start() must run before the
 * methods that read m_sources or m_DomainProfiles. Query, filter and source getters re-read the
 * engine on every call and return new lists, and the GC.KeepAlive calls keep each wrapper object
 * reachable until after its last use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Management;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using IDCollectorGUI.Utils.Log;
using IDCollectorGUI.Pages;
using IDCollectorGUI.Pages.Identity_Sources.Model;
using IDCollectorGUI.Pages.Advanced.Model;
using IDCollectorGUI.Pages.DirectorySync.Model;
using IDCollectorGUI.Pages.Activity_Monitor.Model;
using IDCollectorGUI.Pages.Activity_Monitor;
using IDCollectorGUI.Pages.Gateways.Model;
using IDCollectorGUI.Pages.Menu_Dialogs.Model;
using MUtils;
using NAC.MANAGEDWRAPPER;
using NAC.IDCOLLECTOR.UI;

namespace IDCollectorGUI.Utils.Data {
    /// <summary>
    /// Singleton management class for manipulating and loading the engine data from/to the CFG-script and importing the C++ components -
    /// this class loads and saves identity servers, identity sources (Active Directory and Cisco ISE), gateways (IGs), identity filters,
    /// the general settings data and updates the engine with these values.
    /// </summary>
    sealed public class DataManipulator {
        /// <summary>
        /// Logon type number written as the "name" of the single entry built by setExcludeRDP and
        /// matched by getExcludeRDP; both methods must use the same value, or a saved RDP setting
        /// is not found when it is read back.
        /// </summary>
        const int RDPType = 10;
        /// <summary>
        /// Attribute key "name". Besides the logon type filter, it is reused as the name key for
        /// query pools, filter lists, syslog parsers, syslog servers and identity sources, so
        /// changing it changes the key in every one of those formats at once.
        /// </summary>
        private const string LOGONTYPENAME = "name";
        /// <summary>
        /// Attribute that holds the flag stored next to the logon type name in each logon type
        /// filter entry.
        /// </summary>
        private const string LOGONTYPEVAL = "val";
        /// <summary>
        /// Marker placed in front of identity, domain and group filter values that are regular
        /// expressions. For example, an identity filter saved as regexp:^svc_.* loads back with
        /// IsRegex true and Identity ^svc_.*.
        /// </summary>
        private const string REGEX_PREFIX = "regexp:";
        /// <summary>
        /// Token that SyslogQuouteReplace exchanges with a double quote, so stored parser fields
        /// carry no literal quote: a"b is stored as a'dq'b and turned back into a"b on load.
        /// </summary>
        private const string sQuouteReplacement = "'dq'";
        /// <summary>
        /// Volatile, so the unlocked read in Instance never sees a reference to a partly
        /// constructed object.
        /// </summary>
        private static volatile DataManipulator instance;
        /// <summary>
        /// Lock object that guards creation of the singleton; only Instance uses it.
        /// </summary>
        private static object syncRoot = new Object();
        /// <summary>
        /// Type tags passed to ResCFGWrapper.getEventQueriesStatsMap to select the stats of one
        /// source family. edirPrefix is also written as the TYPE of the sources stored by the
        /// eDirectory overload of storeIdentitySourceInfo.
        /// </summary>
        internal readonly static string isePrefix = "ISE";
        internal readonly static string adPrefix = "AD";
        internal readonly static string edirPrefix = "EDR";
        /// <summary>
        /// Keys are lower-cased domain names and each value is an ArrayList of DcWrapper;
        /// loadIdentityServers clears this table and rebuilds it from the engine strings.
        /// </summary>
        private Hashtable m_DomainControllersHash = null;    // the hash holds the specified domain controllers for each domain
        /// <summary>
        /// Built by loadDomainProfiles with DomainProfileCmp as the comparer, so profiles that the
        /// comparer treats as equal are kept only once. It stays null until start() or
        /// loadDomainProfiles runs, and the query pool lookups below depend on it.
        /// </summary>
        private HashSet<DomainProfile> m_DomainProfiles;
        /// <summary>
        /// Replaced by a new list on every LoadIdentityServers call, so a reference to the old list
        /// does not see later updates.
        /// </summary>
        private BindingList<IdentityServer> m_IdentityServersList; // the list will hold the last recieved identity servers status info from the engine
        /// <summary>
        /// Created empty in the constructor and replaced by each LoadIdentityServersStats call;
        /// getIdentityServersStatsList returns the replacement list, not one shared live list.
        /// </summary>
        private BindingList<IdentityServerStats> m_IdentityServersStatsList;// the list will hold the last recieved identity servers status info from the engine
        /// <summary>
        /// Filled only by LoastEventQueriesStats, which getTestEventQueryStatus calls before it
        /// reads this list.
        /// </summary>
        private BindingList<EventQueryRecord> m_EventQueriesList; // the list will hold the last recieved identity sources status info from the engine
        /// <summary>
        /// Source type prefixes whose event query stats LoastEventQueriesStats reads; start() fills
        /// it with adPrefix and then isePrefix.
        /// </summary>
        private List<String> m_sources;
        /// <summary>
        /// Holds the defaults set in the constructor until loadGeneralSettings replaces it with
        /// values read from the engine.
        /// </summary>
        private GeneralSettings m_settings = null; // general settings
        #region Singleton
        /// <summary>
        /// Creates the single instance on first use. The outer null check skips the lock once the
        /// instance exists. The inner check, made under the lock, stops two threads that both saw
        /// null from each building an instance.
        /// </summary>
        public static DataManipulator Instance {
            get {
                if (instance == null) {
                    // Support multi-threaded applications through 'Double checked locking' pattern which (once
                    // the instance exists) avoids locking each time the method is invoked
                    lock (syncRoot) {
                        if (instance == null)
                            instance = new DataManipulator();
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// Call this method before doing any other action, this method initialize all engine data
        /// </summary>
        public void start() {
            // m_sources must exist before any event query stats are read, because
            // LoastEventQueriesStats iterates it. start() does not call loadGeneralSettings, so
            // m_settings keeps its constructor defaults until that method is called separately.
            m_sources = new List<string>();
            m_sources.Add(adPrefix);
            m_sources.Add(isePrefix);
            // Rebuilds the domain controller table. The next call, LoadIdentityServers with a
            // capital L, is a different method: it fills m_IdentityServersList from the identity
            // servers map.
            loadIdentityServers();
            LoadIdentityServers();
            // Domain profiles load last. SetIdentityServerQueryPool and
            // GetIdentityServerQueryPoolByName iterate m_DomainProfiles and throw a
            // NullReferenceException if it was never loaded.
            loadDomainProfiles();
        }

        /// <summary>
        /// Storing the domain and comment in the CFG-script for specific domain
        /// </summary>
        /// <param name="sDomain">the domain name</param>
        /// <param name="sComment">the comment to save with the domain</param>
        public void storeCredentials(String sDomain, String sComment, int a) {
            // Builds a flat set with upper-case keys, lower-cases the domain, passes the UTF-8
            // text through UnicodeHelperWrapper.ObscureUnobscureString and hands the result to
            // ResCFGWrapper.setSourceInfo. Every storeCredentials and storeIdentitySourceInfo
            // overload follows this sequence with its own list of keys.
            IFwsetWrapper fwset = FwsetHelper.Instance.CreateFwset("");
            // The domain is lower-cased before it is stored, so "Corp.Example" and "corp.example"
            // are stored as the same value, "corp.example".
            fwset.Append("DOMAIN", FwsetHelper.Instance.CreateFwset(sDomain.ToLower()));
            fwset.Append("COMMENT", FwsetHelper.Instance.CreateFwset(sComment));
            String s = fwset.ToString(Encoding.UTF8);
            String res = UnicodeHelperWrapper.ObscureUnobscureString(s);

            ResCFGWrapper.setSourceInfo(res);
            // Keeps the set reachable until after setSourceInfo has been given its text.
            GC.KeepAlive(fwset);
        }

        public void storeCredentials(String sDomain, String sUsername, String sPassword, String sComment, int a, int b) {
            // Same sequence as the overload above, with USER and PASSWORD appended between DOMAIN
            // and COMMENT.
            IFwsetWrapper fwset = FwsetHelper.Instance.CreateFwset("");
            fwset.Append("DOMAIN", FwsetHelper.Instance.CreateFwset(sDomain.ToLower()));
            fwset.Append("USER", FwsetHelper.Instance.CreateFwset(sUsername));
            fwset.Append("PASSWORD", FwsetHelper.Instance.CreateFwset(sPassword));
            fwset.Append("COMMENT", FwsetHelper.Instance.CreateFwset(sComment));
            String s = fwset.ToString(Encoding.UTF8);
            String res = UnicodeHelperWrapper.ObscureUnobscureString(s);

            ResCFGWrapper.setSourceInfo(res);
            GC.KeepAlive(fwset);
        }

        /// <summary>
        /// Storing credentials (Identity Source credentials with the default port and without specific controller - for testing reasons)
        /// </summary>
        /// <param name="sDomain">the domain name</param>
        /// <param name="sAddress">Identity Source address</param>
        public void storeCredentials(String sDomain, String sAddress, bool bLDAPoverSSL = false) {
            // ADDRESS is appended before DOMAIN here. SSL is stored as the lower-case text "true"
            // or "false", and bLDAPoverSSL is false when the caller omits it.
            IFwsetWrapper fwset = FwsetHelper.Instance.CreateFwset("");
            fwset.Append("ADDRESS", FwsetHelper.Instance.CreateFwset(sAddress));
            fwset.Append("DOMAIN", FwsetHelper.Instance.CreateFwset(sDomain.ToLower()));
            fwset.Append("SSL", FwsetHelper.Instance.CreateFwset(bLDAPoverSSL ? "true" : "false"));

            String s = fwset.ToString(Encoding.UTF8);
            String res = UnicodeHelperWrapper.ObscureUnobscureString(s);
            ResCFGWrapper.setSourceInfo(res);
            GC.KeepAlive(fwset);
        }
        public void storeCredentials(String sDomain, String sUsername, String sPassword, String sAddress) {
            // Stores credentials together with an address and no comment; only the domain is
            // lower-cased, while user, password and address are stored as given.
            IFwsetWrapper fwset = FwsetHelper.Instance.CreateFwset("");
            fwset.Append("DOMAIN", FwsetHelper.Instance.CreateFwset(sDomain.ToLower()));
            fwset.Append("USER", FwsetHelper.Instance.CreateFwset(sUsername));
            fwset.Append("PASSWORD", FwsetHelper.Instance.CreateFwset(sPassword));
            fwset.Append("ADDRESS", FwsetHelper.Instance.CreateFwset(sAddress));
            String s = fwset.ToString(Encoding.UTF8);
            String res = UnicodeHelperWrapper.ObscureUnobscureString(s);

            ResCFGWrapper.setSourceInfo(res);
            GC.KeepAlive(fwset);
        }

        /// <summary>
        /// Storing Host Identity Source credentials (IP address, host name - and comments).
        /// </summary>
        /// <param name="sAddress">The IP address</param>
        /// <param name="sHostName">The host name</param>
        /// <param name="sComment">The comment for the host</param>
        public void storeIdentitySourceInfo(String sDomain, String sAddress, String sHostName, String sSiteName, String sType, EventsType eEventsType, String sComment) {
            IFwsetWrapper fwset = FwsetHelper.Instance.CreateFwset("");
            fwset.Append("DOMAIN", FwsetHelper.Instance.CreateFwset(sDomain.ToLower()));
            fwset.Append("ADDRESS", FwsetHelper.Instance.CreateFwset(sAddress));
            fwset.Append("NAME", FwsetHelper.Instance.CreateFwset(sHostName));
            fwset.Append("SITE", FwsetHelper.Instance.CreateFwset(sSiteName));
            fwset.Append("TYPE", FwsetHelper.Instance.CreateFwset(sType));
            fwset.Append("COMMENT", FwsetHelper.Instance.CreateFwset(sComment));
            // The enum is cast to int and written as decimal text, so a member whose value is 1 is
            // stored as "1".
            fwset.Append("EVENTS_TYPE", FwsetHelper.Instance.CreateFwset(((int)eEventsType).ToString()));

            String s = fwset.ToString(Encoding.UTF8);
            String res = UnicodeHelperWrapper.ObscureUnobscureString(s);
            ResCFGWrapper.setSourceInfo(res);
            GC.KeepAlive(fwset);
        }

        public void storeIdentitySourceInfo(String sDomain, String sUsername, String sPassword, String sAddress, String sAlternativeAddress,
                                            String sHostName, String sSiteName, String sServerCertPath, bool bIsPassBased,
                                            String sClientCertPath, String sClientSharedSecret, String sType, String sOldIpAddress, String sComment) {
            IFwsetWrapper fwset = FwsetHelper.Instance.CreateFwset("");
            fwset.Append("DOMAIN", FwsetHelper.Instance.CreateFwset(sDomain.ToLower()));
            fwset.Append("USER", FwsetHelper.Instance.CreateFwset(sUsername));
            fwset.Append("PASSWORD", FwsetHelper.Instance.CreateFwset(sPassword));
            // Unlike the other overloads, this one also lower-cases the primary, alternative and
            // old addresses, so "Host-A" is stored as "host-a".
            fwset.Append("ADDRESS", FwsetHelper.Instance.CreateFwset(sAddress.ToLower()));
            fwset.Append("ALTERNATIVE_ADDRESS", FwsetHelper.Instance.CreateFwset(sAlternativeAddress.ToLower()));
            // OLD_ADDRESS is filled from sOldIpAddress and lower-cased in the same way as the two
            // addresses above it.
            fwset.Append("OLD_ADDRESS", FwsetHelper.Instance.CreateFwset(sOldIpAddress.ToLower()));
            fwset.Append("NAME", FwsetHelper.Instance.CreateFwset(sHostName));
            fwset.Append("SITE", FwsetHelper.Instance.CreateFwset(sSiteName));
            fwset.Append("SERVER_CERT", FwsetHelper.Instance.CreateFwset(sServerCertPath));
            // The password-based flag is stored as "1" or "0", whereas the SSL and TRUSTED flags
            // in the other overloads use "true" or "false".
            fwset.Append("PASS_BASED_AUTH", FwsetHelper.Instance.CreateFwset((bIsPassBased ? "1" : "0")));
            fwset.Append("CLIENT_CERT", FwsetHelper.Instance.CreateFwset(sClientCertPath));
            fwset.Append("CLIENT_SECRET", FwsetHelper.Instance.CreateFwset(sClientSharedSecret));
            fwset.Append("TYPE", FwsetHelper.Instance.CreateFwset(sType));
            fwset.Append("COMMENT", FwsetHelper.Instance.CreateFwset(sComment));

            String s = fwset.ToString(Encoding.UTF8);
            String res = UnicodeHelperWrapper.ObscureUnobscureString(s);
            ResCFGWrapper.setSourceInfo(res);
            GC.KeepAlive(fwset);
        }
        public void storeIdentitySourceInfo(String sDomain, String sAddress, UInt32 uiPort,
                                            String sHostName, String sSiteName, bool bLDAPoverSSL,
                                            String sBaseDn, String sFingerprint, String sCertCN,
                                            bool bTrusted, String sComment) {
            // Describes an eDirectory source: TYPE is always edirPrefix, PORT is the decimal form
            // of uiPort, and SSL and TRUSTED are written as "true" or "false".
            IFwsetWrapper fwset = FwsetHelper.Instance.CreateFwset("");
            fwset.Append("DOMAIN", FwsetHelper.Instance.CreateFwset(sDomain.ToLower()));
            fwset.Append("ADDRESS", FwsetHelper.Instance.CreateFwset(sAddress));
            fwset.Append("PORT", FwsetHelper.Instance.CreateFwset(uiPort.ToString()));
            fwset.Append("SSL", FwsetHelper.Instance.CreateFwset((bLDAPoverSSL ? "true" : "false")));
            fwset.Append("NAME", FwsetHelper.Instance.CreateFwset(sHostName));
            fwset.Append("SITE", FwsetHelper.Instance.CreateFwset(sSiteName));
            fwset.Append("TYPE", FwsetHelper.Instance.CreateFwset(edirPrefix));
            fwset.Append("BASEDN", FwsetHelper.Instance.CreateFwset(sBaseDn));
            fwset.Append("FINGERPRINT", FwsetHelper.Instance.CreateFwset(sFingerprint));
            fwset.Append("CERTCN", FwsetHelper.Instance.CreateFwset(sCertCN));
            fwset.Append("TRUSTED", FwsetHelper.Instance.CreateFwset((bTrusted ? "true" : "false")));
            fwset.Append("COMMENT", FwsetHelper.Instance.CreateFwset(sComment));

            String s = fwset.ToString(Encoding.UTF8);
            String res = UnicodeHelperWrapper.ObscureUnobscureString(s);
            ResCFGWrapper.setSourceInfo(res);
        }

        /// <summary>
        /// Finds the identity server from the list, returns null if the identity server with this IP can't be found
        /// </summary>
        /// <param name="sIP">the IP to find th eidentity server for</param>
        /// <returns>IdentityServer - if the specified server was found, null otherwise</returns>
        public IdentityServer getRealIdentityServerByIP(String sIP) {
            // Refreshes m_IdentityServersList from the engine first, so the search runs on the
            // current map.
            LoadIdentityServers();
            foreach (IdentityServer identityServer in m_IdentityServersList) {
                // Entries named exactly like the test server are passed over, so a test entry with
                // the same IP is never returned. The first remaining entry whose IP string matches
                // exactly wins.
                if (!identityServer.m_sName.Equals(ResCFGWrapper.getTestName()) && identityServer.m_sIP == sIP)
                    return identityServer;
            }

            return null;
        }

        /// <summary>
        /// Finds the identity server stats from the list, returns null if the identity server can't be found
        /// </summary>
        /// <param name="sName">the identity server name to find</param>
        /// <returns>IdentityServerStats - if the specified server was found, null otherwise</returns>
        public IdentityServerStats getIdentityServersStatsByName(String sName) {
            IdentityServerStats identityServerStats = null;
            LoadIdentityServersStats();
            // The loop does not stop at a match, so when two entries share a name the later one is
            // returned; null is returned when no name matches.
            foreach (IdentityServerStats server in m_IdentityServersStatsList) {
                if (server.m_sName == sName) {
                    identityServerStats = server;
                }
            }

            return identityServerStats;
        }

        /// <summary>
        /// Gets the identity servers stats info
        /// </summary>
        /// <returns>BindingList<IdentityServerStats> - a list containing the stats of all the identity servers</returns>
        public BindingList<IdentityServerStats> getIdentityServersStatsList() {
            // Each call re-reads the stats and returns the new list, so a caller holding an older
            // list sees no update.
            LoadIdentityServersStats();
            return m_IdentityServersStatsList;
        }

        /// <summary>
        /// Gets the retrieved test event query info
        /// </summary>
        /// <param name="bSuccess"> boolean value, connection estblished or not</param>
        /// <param name="sDescription">a string describing the reason for failure to connec or null string upon success</param>
        /// <returns>true if the test event query was found, false otherwise</returns>
        public bool getTestEventQueryStatus(out bool bSuccess, out String sDescription) {
            // Both outputs are reset before the lookup, so on a false return they read false and
            // an empty string.
            bSuccess = false;
            sDescription = "";
            // Reloads the event query stats for every prefix in m_sources. If start() never ran,
            // m_sources is null: the loader's catch swallows the failure, the list stays empty,
            // and this method returns false.
            LoastEventQueriesStats();
            // check if testQuery was needed by UI
            foreach (EventQueryRecord eqRecord in m_EventQueriesList) {
                // Only the record named like the test source counts. bSuccess is true only for
                // connStat.CONNECTED; any other state reports false together with the record's
                // error text.
                if (eqRecord.m_sName == ResCFGWrapper.getTestName()) {
                    bSuccess = (eqRecord.m_bConnected == connStat.CONNECTED);
                    sDescription = eqRecord.m_sErrDesc;
                    return true;
                }
            }

            // query not found
            return false;
        }

        public bool getEdrFetchedCertificate(out string sCertificateCN, out string sCertificateFP)
        {
            sCertificateCN = string.Empty;
            sCertificateFP = string.Empty;

            // Reads the eDirectory sources fresh and looks for the one named exactly like the test
            // source, then returns the certificate recorded for it.
            var sources = getIdentitySourcesByType(IdentitySourceType.eDirectory);

            // getIdentitySourcesByType returns null when the source or stats strings fail to
            // parse, and that is reported as no certificate.
            if (sources == null)
            {
                return false;
            }

            eDirectoryServerModel eDirectory = null;
            try
            {
                // First throws when no source has the test name, and the catch turns that case
                // into a false return.
                eDirectory = sources.First(x => x.Name.Equals(ResCFGWrapper.getTestName())) as eDirectoryServerModel;
            }
            catch (Exception)
            {
                return false;
            }

            // Both the new fingerprint and the new certificate name must be non-empty. If only one
            // is set, the method still returns false and both outputs stay empty.
            if (!string.IsNullOrEmpty(eDirectory.NewCertificateFP) && !string.IsNullOrEmpty(eDirectory.NewCertificateName))
            {
                sCertificateCN = eDirectory.NewCertificateName;
                sCertificateFP = eDirectory.NewCertificateFP;

                return true;
            }

            return false;
        }

        public void SaveIdentityServerInfo(IdentityServer server) {
            // Writes an IdentityServer as a flat set keyed by the PDPParamsWrapper constants.
            // Unlike the storeCredentials family, the text goes to setSourceInfo without passing
            // through ObscureUnobscureString.
            IFwsetWrapper fwset = FwsetHelper.Instance.CreateFwset("");
            fwset.Append(PDPParamsWrapper.PDP_PARAMS_SET_PDP_NAME, FwsetHelper.Instance.CreateFwset(server.m_sName));
            fwset.Append(PDPParamsWrapper.PDP_PARAMS_SET_PDP_ADDRESS, FwsetHelper.Instance.CreateFwset(server.m_sIP));
            fwset.Append(PDPParamsWrapper.PDP_PARAMS_SET_PDP_FINGERPRINT, FwsetHelper.Instance.CreateFwset(server.m_sFingerprint));
            fwset.Append(PDPParamsWrapper.PDP_PARAMS_SET_PDP_URL, FwsetHelper.Instance.CreateFwset(server.m_sURL));
            // Port and flags go through Convert.ToString, so a bool becomes "True" or "False" and
            // a port of 443 becomes "443".
            fwset.Append(PDPParamsWrapper.PDP_PARAMS_SET_PDP_PORT, FwsetHelper.Instance.CreateFwset(Convert.ToString(server.m_uiPort)));
            fwset.Append(PDPParamsWrapper.PDP_PARAMS_SET_PDP_ENABLED, FwsetHelper.Instance.CreateFwset(Convert.ToString(server.m_bEnabled)));
            fwset.Append(PDPParamsWrapper.PDP_PARAMS_SET_PDP_TRUSTED, FwsetHelper.Instance.CreateFwset(Convert.ToString(server.m_bTrusted)));
            fwset.Append(PDPParamsWrapper.PDP_PARAMS_SET_SERVER_CN, FwsetHelper.Instance.CreateFwset(server.m_sCn));
            fwset.Append(PDPParamsWrapper.PDP_PARAMS_SET_FILTER, FwsetHelper.Instance.CreateFwset(server.m_sFilterId));
            // The shared secret is stored as Base64 of its UTF-8 bytes. For example, "ab" becomes
            // the bytes 0x61 0x62 and then "YWI=". A null secret makes GetBytes throw before
            // anything is stored.
            byte[] buff = System.Text.Encoding.UTF8.GetBytes(server.m_sSharedSecret);
            String tempSS = System.Convert.ToBase64String(buff);
            fwset.Append(PDPParamsWrapper.PDP_PARAMS_SET_SHARED_SECRET, FwsetHelper.Instance.CreateFwset(tempSS));

            String rest = fwset.ToString(Encoding.UTF8);
            ResCFGWrapper.setSourceInfo(rest);
            GC.KeepAlive(fwset);
        }

        internal void SaveIdentityServerInfo(InfinityIdentity InfinityIdentity) {
            // Stores the InfinityIdentity entry under a fixed name. Its filter is saved as the id
            // that FiltersListManager maps from the filter name, and no address, port or secret is
            // written for it.
            IFwsetWrapper fwset = FwsetHelper.Instance.CreateFwset("");
            fwset.Append(PDPParamsWrapper.PDP_PARAMS_SET_PDP_NAME, FwsetHelper.Instance.CreateFwset("Infinity Identity"));
            fwset.Append(PDPParamsWrapper.PDP_PARAMS_SET_PDP_ENABLED, FwsetHelper.Instance.CreateFwset(Convert.ToString(InfinityIdentity.Enabled)));
            fwset.Append(PDPParamsWrapper.PDP_PARAMS_SET_COMMENT, FwsetHelper.Instance.CreateFwset(InfinityIdentity.Comment));
            fwset.Append(PDPParamsWrapper.PDP_PARAMS_SET_FILTER, FwsetHelper.Instance.CreateFwset(FiltersListManager.GetFilterIdByName(InfinityIdentity.FilterName)));


            String rest = fwset.ToString(Encoding.UTF8);
            ResCFGWrapper.setSourceInfo(rest);
            GC.KeepAlive(fwset);
        }

        public void SetIdentityServerQueryPool(String sName, String sQueryPoolName) {
            // Sets the server's status to true in the profile named sQueryPoolName and to false in
            // every other profile, then writes all of m_DomainProfiles back. If no profile has
            // that name, every profile gets false.
            foreach (DomainProfile domainProfile in m_DomainProfiles) {
                if (domainProfile.Name == sQueryPoolName) {
                    domainProfile.UpdateIdentityServerStatus(sName, true);
                } else {
                    domainProfile.UpdateIdentityServerStatus(sName, false);
                }
            }

            // The profiles are persisted once, after the loop, so the stored string changes in a
            // single write.
            saveDomainProfiles();
        }

        public void SetIdentityServerQueryPool(String sName, String sOldName, String sQueryPoolName) {
            // Works on a fresh copy of the pools parsed from the engine, not on m_DomainProfiles,
            // so this overload leaves the cached profiles unchanged.
            IList<QueryPoolModel> queryPools = getQueryPools();

            if (queryPools == null)
                return;

            try {
                // First throws if no pool has the target name; the empty catch then skips the add,
                // but the removal loop below still runs. Example: a server renamed from "a" to "b"
                // and moved from pool P1 to pool P2 ends up with "b" in P2 and "a" removed from
                // both P2 and P1.
                QueryPoolModel queryPool = queryPools.First(x => x.Name.Equals(sQueryPoolName));
                queryPool.AddServer(sName);

                // remove the server from the old source
                if (!sName.Equals(sOldName)) {
                    queryPool.RemoveServer(sOldName);
                }
            } catch { }

            // Every other pool loses the old name. When the server was not renamed, the old name
            // is also its current name.
            foreach (QueryPoolModel queryPool in queryPools.Where(y => !y.Name.Equals(sQueryPoolName)).Select(y => y)) {
                queryPool.RemoveServer(sOldName);
            }

            // All pools are written back together, replacing the stored domain profile string.
            this.saveQueryPools(queryPools);
        }

        public String GetIdentityServerQueryPoolByName(String sName) {
            // Returns the name of the first cached profile whose status for sName is true, or an
            // empty string when no profile claims the server. If several profiles claim it,
            // HashSet enumeration order decides which one comes first.
            String sQueryPoolName = "";
            foreach (DomainProfile domainProfile in m_DomainProfiles) {
                if (domainProfile.GetIdentityServerStatusByName(sName)) {
                    sQueryPoolName = domainProfile.Name;
                    break;
                }
            }
            return sQueryPoolName;
        }
        #endregion


        /// <summary>
        /// constructor
        /// </summary>
        private DataManipulator() {
            // After construction only the controller table, the stats list and the default
            // settings exist; start() and the load methods create the profile set, the server
            // list, the event query list and m_sources later.
            m_DomainControllersHash = new Hashtable();
            m_IdentityServersStatsList = new BindingList<IdentityServerStats>();
            m_settings = new GeneralSettings();
        }

        #region Private Methods (Interact With CFG Script)
        /// <summary>
        /// method to retrieve the list of identity servers from the CFG-script
        /// </summary>
        public void loadIdentityServers() {
            // The table is cleared first, so a controller removed in the engine disappears instead
            // of staying over from an earlier load.
            m_DomainControllersHash.Clear();
            String sServers = ResCFGWrapper.getDomainControllers();
            // An empty string means no controllers of that kind are configured, so parsing is
            // skipped.
            if (sServers.Length > 0) {
                LoadServers(sServers);
            }

            // Servers from the second string go into the same table, after the domain controllers.
            sServers = ResCFGWrapper.getIseServers();
            if (sServers.Length > 0) {
                LoadIseServers(sServers);
            }
        }

        private void LoadServers(String sDomains) {
            // Expects a list of domain entries, each with a DomainName and a DomainControllers
            // list; the whole input string is logged at debug level before parsing.
            IFwsetWrapper domainsSet = FwsetHelper.Instance.LoadFromStr(sDomains);
            Logger.Instance.EnqueueMessage(ELoggerMessageType.DEBUG, "Domains string: " + sDomains, ELoggingMethod.This);

            IFwsetWrapperIterator iterDomains = domainsSet.GetIter();
            IFwsetWrapper domain;
            while ((domain = iterDomains.Next()) != null) {
                IFwsetWrapper domainName = domain.Get("DomainName");
                // A domain entry without DomainName is skipped together with all of its
                // controllers.
                if (domainName == null) {
                    continue;
                }
                // The domain key is lower-cased, so "Corp.Example" and "corp.example" share one
                // bucket.
                string sDomain = domainName.Name.ToLower();
                IFwsetWrapper controllers = domain.Get("DomainControllers");
                IFwsetWrapperIterator iterControllers = controllers.GetIter();
                IFwsetWrapper controller;
                while ((controller = iterControllers.Next()) != null) {
                    // A controller is kept only when its host, address, site, domain, port,
                    // priority, weight and server type are all present; if any one is missing,
                    // only that controller is skipped.
                    IFwsetWrapper dcHost = controller.Get(DcWrapper.EXTERNAL_SERVER_NAME);
                    if (dcHost == null) {
                        continue;
                    }
                    IFwsetWrapper dcAddress = controller.Get(DcWrapper.EXTERNAL_SERVER_ADDRESS);
                    if (dcAddress == null) {
                        continue;
                    }
                    IFwsetWrapper dcSite = controller.Get(DcWrapper.EXTERNAL_SERVER_SITE);
                    if (dcSite == null) {
                        continue;
                    }
                    IFwsetWrapper dcDomain = controller.Get(DcWrapper.DOMAIN_CONTROLLER_DOMAIN);
                    if (dcDomain == null) {
                        continue;
                    }
                    IFwsetWrapper dcPort = controller.Get(DcWrapper.DOMAIN_CONTROLLER_PORT);
                    if (dcPort == null) {
                        continue;
                    }
                    IFwsetWrapper dcPriority = controller.Get(DcWrapper.DOMAIN_CONTROLLER_PRIORITY);
                    if (dcPriority == null) {
                        continue;
                    }
                    IFwsetWrapper dcWeight = controller.Get(DcWrapper.DOMAIN_CONTROLLER_WEIGHT);
                    if (dcWeight == null) {
                        continue;
                    }
                    IFwsetWrapper serverType = controller.Get(DcWrapper.SERVER_TYPE);
                    if (serverType == null) {
                        continue;
                    }
                    IFwsetWrapper dcEvents = controller.Get(DcWrapper.DOMAIN_CONTROLLER_EVENTS_TYPE);
                    // The events type is optional and defaults to 0 when absent.
                    ushort uiEvents = (dcEvents == null) ? (ushort)0 : Convert.ToUInt16(dcEvents.Name);
                    // Port, priority and weight go through Convert.ToUInt16. Text above 65535
                    // throws OverflowException, non-numeric text throws FormatException, and
                    // neither is caught in this method.
                    DcWrapper dc = new DcWrapper(dcHost.Name,
                                                                                dcAddress.Name,
                                                                                dcDomain.Name,
                                                                                dcSite.Name,
                                                                                Convert.ToUInt16(dcPort.Name),
                                                                                Convert.ToUInt16(dcPriority.Name),
                                                                                Convert.ToUInt16(dcWeight.Name),
                                                                                serverType.Name,
                                                                                uiEvents);
                    // The bucket is created with the first accepted controller of a domain, so a
                    // domain whose controllers were all skipped gets no entry.
                    if (!m_DomainControllersHash.ContainsKey(sDomain)) {
                        ArrayList domainControllersArray = new ArrayList();
                        m_DomainControllersHash.Add(sDomain, domainControllersArray);
                    }
                    ((ArrayList)m_DomainControllersHash[dc.Domain.ToLower()]).Add(dc);
                    // Keeps each controller wrapper reachable until its values have been copied
                    // into the DcWrapper.
                    GC.KeepAlive(controller);
                }
                GC.KeepAlive(domain);
                GC.KeepAlive(iterControllers);
                GC.KeepAlive(domainName);
                GC.KeepAlive(controllers);
            }
            GC.KeepAlive(iterDomains);
            GC.KeepAlive(domainsSet);
        }

        /// <summary>
        /// method which parses the given ISE details string from the ResCFG-wrapper - sDomains is in the format of "IP1:URL1 IP2:URL2"
        /// </summary>
        /// <param name="sDomains">the IP:URL pair string</param>
        private void LoadIseServers(String sDomains) {
            // Uses the same domain entry layout as LoadServers but reads the set as given, without
            // lower-casing or skipping any domain entry.
            IFwsetWrapper domainsSet = FwsetHelper.Instance.LoadFromStr(sDomains);
            Logger.Instance.EnqueueMessage(ELoggerMessageType.DEBUG, "Domains string: " + sDomains, ELoggingMethod.This);

            IFwsetWrapperIterator iterDomains = domainsSet.GetIter();
            IFwsetWrapper domain;
            while ((domain = iterDomains.Next()) != null) {
                IFwsetWrapper domainName = domain.Get("DomainName");
                IFwsetWrapper controllers = domain.Get("DomainControllers");
                if (!m_DomainControllersHash.ContainsKey(domainName.Name)) {
                    ArrayList domainControllersArray = new ArrayList();
                    m_DomainControllersHash.Add(domainName.Name.ToLower(), domainControllersArray);
                }

                IFwsetWrapperIterator iterControllers = controllers.GetIter();
                IFwsetWrapper controller;
                while ((controller = iterControllers.Next()) != null) {
                    // A controller missing its host, address, site or server type is skipped.
                    IFwsetWrapper dcHost = controller.Get(DcWrapper.EXTERNAL_SERVER_NAME);
                    if (dcHost == null) {
                        continue;
                    }
                    IFwsetWrapper dcAddress = controller.Get(DcWrapper.EXTERNAL_SERVER_ADDRESS);
                    if (dcAddress == null) {
                        continue;
                    }
                    IFwsetWrapper dcSite = controller.Get(DcWrapper.EXTERNAL_SERVER_SITE);
                    if (dcSite == null) {
                        continue;
                    }
                    IFwsetWrapper serverType = controller.Get(DcWrapper.SERVER_TYPE);
                    if (serverType == null) {
                        continue;
                    }
                    // Built with the four-argument DcWrapper constructor, which takes no port,
                    // priority, weight or events type.
                    DcWrapper dc = new DcWrapper(dcHost.Name,
                                                                                dcAddress.Name,
                                                                                dcSite.Name,
                                                                                serverType.Name);
                    ((ArrayList)m_DomainControllersHash["ise-servers"]).Add(dc);
                    GC.KeepAlive(controller);
                }
                GC.KeepAlive(domain);
                GC.KeepAlive(iterControllers);
                GC.KeepAlive(domainName);
                GC.KeepAlive(controllers);
            }
            GC.KeepAlive(iterDomains);
            GC.KeepAlive(domainsSet);
        }

        public void loadDomainProfiles() {
            // Every call replaces the old set with a new one, so profiles removed in the engine do
            // not survive a reload.
            m_DomainProfiles = new HashSet<DomainProfile>(new DomainProfileCmp());
            String sDomainProfiles = ResCFGWrapper.getDomainProfiles();
            IFwsetWrapper profilesSet = FwsetHelper.Instance.LoadFromStr(sDomainProfiles);
            Logger.Instance.EnqueueMessage(ELoggerMessageType.DEBUG, "Domain profiles string: " + sDomainProfiles, ELoggingMethod.This);
            // When the string does not parse, the new empty set stays in place.
            if (profilesSet == null) {
                return;
            }

            IFwsetWrapperIterator iter = profilesSet.GetIter();

            IFwsetWrapper ac;
            while ((ac = iter.Next()) != null) {
                // Each entry is passed whole to DomainProfile, which reads its own fields. Add
                // ignores an entry that the comparer sees as a duplicate, so the first one is
                // kept.
                DomainProfile dominProf = new DomainProfile(ac);
                m_DomainProfiles.Add(dominProf);
                GC.KeepAlive(ac);
            }

            GC.KeepAlive(iter);
            GC.KeepAlive(profilesSet);
        }

        /// <summary>
        /// gets the general settings, can be called at any time
        /// </summary>
        /// <returns>the general settings</returns>
        public GeneralSettings getGeneralSettings() {
            // Returns the cached object itself, so changes a caller makes to it are visible to
            // later callers of this method.
            return m_settings;
        }

        /// <summary>
        /// saves the general settings to the CFG-script
        /// </summary>
        /// <param name="settings">the general settings to save</param>
        public void saveGeneralSettings(GeneralSettings settings) {
            // Pushes each setting to the engine through its own ResCFGWrapper setter, one call per
            // value, so a failure partway through leaves the earlier values already written.
            ResCFGWrapper.setAssociationTTLInMinutes(m_settings.uiAssocTTL);
            ResCFGWrapper.setEngineReportIntervalInSeconds(m_settings.uiReportDelay);
            ResCFGWrapper.setExcludeMachines(m_settings.m_bIgnoreMachines);
            ResCFGWrapper.setExcludeMachinesAD(m_settings.m_bIgnoreMachinesAD);
            ResCFGWrapper.setExcludeMachinesISE(m_settings.m_bIgnoreMachinesISE);
            ResCFGWrapper.setExcludeMachinesSyslog(m_settings.m_bIgnoreMachinesSyslog);
            // The RDP flag has no direct setter; setExcludeRDP wraps it in the logon type filter
            // set.
            setExcludeRDP(m_settings.m_bIgnoreRDP);
            ResCFGWrapper.setLoginEventExpTimeInMinutes(m_settings.uiLoginEventTTL);
            ResCFGWrapper.setLoginEventCacheTTLInMinutes(m_settings.uiLoginEventCache);
            ResCFGWrapper.setLoginEventFlushPeriodInMinutes(m_settings.uiLoginEventAutoFlashTTL);
            ResCFGWrapper.setLoginEventMonitorTimeInMinutes(m_settings.uiMonitorTime);
            ResCFGWrapper.setLoginEventIsOn(m_settings.m_bIsLoginEventOn);
            ResCFGWrapper.setLoginEventIgnoreRevoked(m_settings.m_bLoginEventIgnoreRevoked);
            // Debug logging is stored as one set: a DebugTopics list of Topic values and a
            // DebugSeverity subset holding Severity, which is the layout loadGeneralSettings reads
            // back.
            IFwsetWrapper logs = FwsetHelper.Instance.CreateFwset("");
            IFwsetWrapper topics = FwsetHelper.Instance.CreateFwset("");
            // Topics are appended in list order under the same key, "Topic".
            foreach (string topic in settings.m_listDebugTopics) {
                topics.Append("Topic", FwsetHelper.Instance.CreateFwset(topic));
            }
            IFwsetWrapper severity = FwsetHelper.Instance.CreateFwset("");
            severity.Append("Severity", FwsetHelper.Instance.CreateFwset(settings.m_sDebugSeverity));
            logs.Append("DebugTopics", topics);
            logs.Append("DebugSeverity", severity);
            String sTopicsString = logs.ToString(Encoding.UTF8);
            ResCFGWrapper.setServiceDebugTopics(sTopicsString);
            ResCFGWrapper.setIseKeepaliveInMinutes(m_settings.uiIseKeepalive);
            ResCFGWrapper.setIseSendLdapGroups(m_settings.m_bIseSendLdapGroups);
            ResCFGWrapper.setIseFilterEmptySecurityGroups(m_settings.m_bIseFilterEmptySecurityGroups);
            ResCFGWrapper.setEdirQueryIntervalInSeconds(m_settings.uiEdirLdapQueryInterval);
            ResCFGWrapper.setEdirInitFetchTimeFrameInMinutes(m_settings.uiEdirInitFetchTimeFrame);

            ResCFGWrapper.setIdentityGroupsIsEnabled(m_settings.m_bIdentityGroupsEnabled);
            ResCFGWrapper.setIdentityGroupsIsLdapMatchingRuleInChain(m_settings.m_bIdentityGroupsIsLdapMachingRuleInChain);
            ResCFGWrapper.setIdentityGroupsMaxLevels(m_settings.uiIdentityGroupsMaxLevels);
            ResCFGWrapper.setIdentityGroupsCacheTimeout(m_settings.uiIdentityGroupsCacheTTL);
            ResCFGWrapper.setIdentityGroupsCacheMaxSize(m_settings.uiIdentityGroupsCacheMaxSize);

            // The aliases are joined into one newline-separated string by DictionaryToString
            // before they are saved.
            saveDomainDictionaryAliases(settings.domainDictionaryAliases);

            ResCFGWrapper.setIsPeriodicFetchDCsEnabled(m_settings.m_bPeriodicDcDiscoveryEnabled);
            ResCFGWrapper.setPeriodicFetchDCsTimeInHours(m_settings.uiPeriodicDcDiscoveryTime);
            ResCFGWrapper.setIsPeriodicFetchDCsOverSSL(m_settings.m_bPeriodicDcDiscoveryOverSSL);
            // The domains list is serialized separately by SavePeriodicFetchDCsDomainsList, while
            // the ignore list is passed on as it is.
            SavePeriodicFetchDCsDomainsList(m_settings.m_sPeriodicDcDiscoveryDomainsList);
            ResCFGWrapper.setPeriodicFetchDCsIgnoreList(m_settings.m_sPeriodicDcDiscoveryIgnoreList);

            ResCFGWrapper.setInfinityIdentityLogLevel(m_settings.uiInfinityIdentityLogLevel);

            GC.KeepAlive(logs);
            GC.KeepAlive(topics);
            GC.KeepAlive(severity);
        }

        /// <summary>
        /// Method to load the engine initial general settings
        /// </summary>
        public void loadGeneralSettings() {
            // Starts from a new GeneralSettings, so a field not set below keeps its default
            // instead of an older loaded value.
            m_settings = new GeneralSettings();
            m_settings.uiAssocTTL = (uint)ResCFGWrapper.getAssociationTTLInMinutes();
            m_settings.uiReportDelay = (uint)ResCFGWrapper.getEngineReportIntervalInSeconds();
            m_settings.m_bIgnoreMachines = ResCFGWrapper.getExcludeMachines();
            m_settings.m_bIgnoreMachinesAD = ResCFGWrapper.getExcludeMachinesAD();
            m_settings.m_bIgnoreMachinesISE = ResCFGWrapper.getExcludeMachinesISE();
            m_settings.m_bIgnoreMachinesSyslog = ResCFGWrapper.getExcludeMachinesSyslog();
            // Upgrades the single exclude-machines flag. When it is on and none of the per-source
            // flags are, all three per-source flags are turned on, both in memory and in the
            // engine. Example: true, false, false, false becomes true, true, true, true; if any
            // per-source flag is already on, nothing changes.
            if (m_settings.m_bIgnoreMachines &&
                !m_settings.m_bIgnoreMachinesAD && !m_settings.m_bIgnoreMachinesISE &&
                !m_settings.m_bIgnoreMachinesSyslog) {
                m_settings.m_bIgnoreMachinesAD = true;
                m_settings.m_bIgnoreMachinesISE = true;
                m_settings.m_bIgnoreMachinesSyslog = true;
                ResCFGWrapper.setExcludeMachinesAD(true);
                ResCFGWrapper.setExcludeMachinesISE(true);
                ResCFGWrapper.setExcludeMachinesSyslog(true);
            }
            // Read through getExcludeRDP, which returns true when no RDP entry is stored.
            m_settings.m_bIgnoreRDP = getExcludeRDP();
            m_settings.uiLoginEventTTL = (uint)ResCFGWrapper.getLoginEventExpTimeInMinutes();
            m_settings.uiLoginEventCache = (uint)ResCFGWrapper.getLoginEventCacheTTLInMinutes();
            m_settings.uiLoginEventAutoFlashTTL = (uint)ResCFGWrapper.getLoginEventFlushPeriodInMinutes();
            m_settings.uiMonitorTime = (uint)ResCFGWrapper.getLoginEventMonitorTimeInMinutes();
            m_settings.m_bIsLoginEventOn = ResCFGWrapper.getLoginEventIsOn();
            m_settings.m_bLoginEventIgnoreRevoked = ResCFGWrapper.getLoginEventIgnoreRevoked();
            string sLogsString = ResCFGWrapper.getServiceDebugTopics();
            IFwsetWrapper logs = FwsetHelper.Instance.LoadFromStr(sLogsString);
            List<string> listDebugTopics = new List<string>();
            // These defaults apply when nothing is stored: the severity is "Important", and if the
            // whole debug set fails to parse, the topic list is the single entry "all".
            string sDebugSeverity = "Important";
            if (logs == null) {
                listDebugTopics.Add("all");

            } else {
                // A set that parses but has no DebugTopics gives an empty topic list, not "all".
                IFwsetWrapper topicsRes = logs.Get("DebugTopics");
                if (topicsRes != null) {
                    IFwsetWrapperIterator iterIps = topicsRes.GetIter();

                    IFwsetWrapper topic;
                    while ((topic = iterIps.Next()) != null) {
                        string sTopic = topic.Name;
                        listDebugTopics.Add(sTopic);
                        GC.KeepAlive(topic);
                    }
                    GC.KeepAlive(iterIps);
                }
                GC.KeepAlive(topicsRes);
                // The severity stays "Important" unless both DebugSeverity and its Severity child
                // exist.
                IFwsetWrapper severityRes = logs.Get("DebugSeverity");
                if (severityRes != null) {
                    IFwsetWrapper severityName = severityRes.Get("Severity");
                    if (severityName != null) {
                        sDebugSeverity = severityName.Name;
                    }
                }
                GC.KeepAlive(severityRes);
            }
            m_settings.m_listDebugTopics = listDebugTopics;
            m_settings.m_sDebugSeverity = sDebugSeverity;
            m_settings.uiIseKeepalive = ResCFGWrapper.getIseKeepaliveInMinutes();
            m_settings.m_bIseSendLdapGroups = ResCFGWrapper.getIseSendLdapGroups();
            m_settings.m_bIseFilterEmptySecurityGroups = ResCFGWrapper.getIseFilterEmptySecurityGroups();
            m_settings.uiEdirLdapQueryInterval = ResCFGWrapper.getEdirQueryIntervalInSeconds();
            m_settings.uiEdirInitFetchTimeFrame = ResCFGWrapper.getEdirInitFetchTimeFrameInMinutes();

            m_settings.m_bIdentityGroupsEnabled = ResCFGWrapper.getIdentityGroupsIsEnabled();
            m_settings.m_bIdentityGroupsIsLdapMachingRuleInChain = ResCFGWrapper.getIdentityGroupsIsLdapMatchingRuleInChain();
            m_settings.uiIdentityGroupsMaxLevels = ResCFGWrapper.getIdentityGroupsMaxLevels();
            m_settings.uiIdentityGroupsCacheTTL = (uint)ResCFGWrapper.getIdentityGroupsCacheTimeout();
            m_settings.uiIdentityGroupsCacheMaxSize = ResCFGWrapper.getIdentityGroupsCacheMaxSize();

            // ParseAliasMap splits the alias string into lines; an empty string gives an empty
            // list.
            m_settings.domainDictionaryAliases = ParseAliasMap(ResCFGWrapper.getDomainDictionaryAliases());

            m_settings.m_bPeriodicDcDiscoveryEnabled = ResCFGWrapper.getIsPeriodicFetchDCsEnabled();
            m_settings.uiPeriodicDcDiscoveryTime = ResCFGWrapper.getPeriodicFetchDCsTimeInHours();
            m_settings.m_bPeriodicDcDiscoveryOverSSL = ResCFGWrapper.getIsPeriodicFetchDCsOverSSL();
            // GetPeriodicFetchDCsDomainsList parses the stored domains into models.
            m_settings.m_sPeriodicDcDiscoveryDomainsList = GetPeriodicFetchDCsDomainsList();
            m_settings.m_sPeriodicDcDiscoveryIgnoreList = ResCFGWrapper.getPeriodicFetchDCsIgnoreList();

            m_settings.uiInfinityIdentityLogLevel = (uint)ResCFGWrapper.getInfinityIdentityLogLevel();

            GC.KeepAlive(logs);
        }

        private void setExcludeRDP(bool ignore_RDP) {
            // Writes a set holding one unnamed entry, {name: RDPType, val: flag}, where the flag
            // is bool.ToString, so "True" or "False". The new string replaces whatever logon type
            // filter was stored before.
            IFwsetWrapper logonTypeFilterSet = FwsetHelper.Instance.CreateFwset("");
            logonTypeFilterSet.Append(LOGONTYPENAME, FwsetHelper.Instance.CreateFwset(RDPType + ""));
            logonTypeFilterSet.Append(LOGONTYPEVAL, FwsetHelper.Instance.CreateFwset(ignore_RDP.ToString()));
            IFwsetWrapper fwset = FwsetHelper.Instance.CreateFwset("");
            fwset.Append("", logonTypeFilterSet);
            String s = fwset.ToString(Encoding.UTF8);
            ResCFGWrapper.setLogonTypeFilter(s);
            GC.KeepAlive(logonTypeFilterSet);
            GC.KeepAlive(fwset);
        }

        private bool getExcludeRDP() {

            // Scans the logon type entries for the first one whose name parses to RDPType and
            // returns its val through Convert.ToBoolean, which accepts "True" or "False" in any
            // case. If no entry matches, or the string does not parse, the result is true, so RDP
            // is excluded by default.
            String s = ResCFGWrapper.getLogonTypeFilter();
            IFwsetWrapper wrapper = FwsetHelper.Instance.LoadFromStr(s);
            if (wrapper != null) {
                IFwsetWrapperIterator iter = wrapper.GetIter();

                IFwsetWrapper ac;
                while ((ac = iter.Next()) != null) {
                    if (Convert.ToInt16(ac.Get(LOGONTYPENAME).Name) == RDPType) {
                        return Convert.ToBoolean(ac.Get(LOGONTYPEVAL).Name);
                    }
                }
                GC.KeepAlive(iter);
                GC.KeepAlive(ac);
            }
            GC.KeepAlive(wrapper);
            return true;
        }

        /// <summary>
        /// gets the filters, can be called at any time
        /// </summary>
        /// <param name="a_ExcludeNetworks">excluded networks list (out)</param>
        /// <param name="a_IncludeNetworks">included networks list (out)</param>
        /// <param name="a_ExcludeIdentities">excluded identities list (out)</param>
        /// <param name="a_IncludedIdentities">included identities list (out)</param>
        /// <param name="a_ExcludedDomains">excluded domains list (out)</param>
        /// <param name="a_IncludedDomains">included domains list (out)</param>
        public void GetFilters(out BindingList<NetworkFilterModel> a_ExcludeNetworks,
                                out BindingList<NetworkFilterModel> a_IncludeNetworks,
                                out BindingList<IdentityFilterModel> a_ExcludeIdentities,
                                out BindingList<IdentityFilterModel> a_IncludedIdentities,
                                out BindingList<DomainFilterModel> a_ExcludedDomains,
                                out BindingList<DomainFilterModel> a_IncludedDomains,
                                out BindingList<GroupFilterModel> a_ExcludedGroups,
                                out BindingList<GroupFilterModel> a_IncludedGroups) {
            // Each list comes from its own engine getter, is parsed by the matching get*Filters
            // helper, and is then copied into a new BindingList for binding.
            a_ExcludeNetworks = new BindingList<NetworkFilterModel>(getNetworkFilters(ResCFGWrapper.getExcludedNetworks()));
            a_IncludeNetworks = new BindingList<NetworkFilterModel>(getNetworkFilters(ResCFGWrapper.getIncludedNetworks()));
            a_ExcludeIdentities = new BindingList<IdentityFilterModel>(getIdentityFilters(ResCFGWrapper.getExcludedIdentities()));
            a_IncludedIdentities = new BindingList<IdentityFilterModel>(getIdentityFilters(ResCFGWrapper.getIncludedIdentities()));
            a_ExcludedDomains = new BindingList<DomainFilterModel>(getDomainFilters(ResCFGWrapper.getExcludedDomains()));
            a_IncludedDomains = new BindingList<DomainFilterModel>(getDomainFilters(ResCFGWrapper.getIncludedDomains()));
            a_ExcludedGroups = new BindingList<GroupFilterModel>(getGroupFilters(ResCFGWrapper.getExcludedGroups()));
            a_IncludedGroups = new BindingList<GroupFilterModel>(getGroupFilters(ResCFGWrapper.getIncludedGroups()));
        }

        public void GetFiltersFromFilterSet(ref IFwsetWrapper filterSet,
                                ref IList<NetworkFilterModel> a_ExcludedNetworks,
                                ref IList<NetworkFilterModel> a_IncludedNetworks,
                                ref IList<IdentityFilterModel> a_ExcludeIdentities,
                                ref IList<IdentityFilterModel> a_IncludedIdentities,
                                ref IList<DomainFilterModel> a_ExcludedDomains,
                                ref IList<DomainFilterModel> a_IncludedDomains,
                                ref IList<GroupFilterModel> a_ExcludedGroups,
                                ref IList<GroupFilterModel> a_IncludedGroups) {
            IFwsetWrapper filtersLine;

            // Each ref list is replaced only when its key is present in filterSet; otherwise the
            // caller's list is left as passed. This is how getFiltersList ends up with empty lists
            // for missing sections.
            filtersLine = filterSet.Get("excluded_identities");
            if (filtersLine != null) {
                // The subset is turned back into text and parsed again by the same helper used for
                // the engine strings, so both paths share one parser.
                a_ExcludeIdentities = getIdentityFilters(filtersLine.ToString(Encoding.UTF8));
            }

            filtersLine = filterSet.Get("included_identities");
            if (filtersLine != null) {
                a_IncludedIdentities = getIdentityFilters(filtersLine.ToString(Encoding.UTF8));
            }

            filtersLine = filterSet.Get("excluded_domains");
            if (filtersLine != null) {
                a_ExcludedDomains = getDomainFilters(filtersLine.ToString(Encoding.UTF8));
            }

            filtersLine = filterSet.Get("included_domains");
            if (filtersLine != null) {
                a_IncludedDomains = getDomainFilters(filtersLine.ToString(Encoding.UTF8));
            }

            filtersLine = filterSet.Get("excluded_networks");
            if (filtersLine != null) {
                a_ExcludedNetworks = getNetworkFilters(filtersLine.ToString(Encoding.UTF8));
            }

            filtersLine = filterSet.Get("included_networks");
            if (filtersLine != null) {
                a_IncludedNetworks = getNetworkFilters(filtersLine.ToString(Encoding.UTF8));
            }

            filtersLine = filterSet.Get("excluded_groups");
            if (filtersLine != null) {
                a_ExcludedGroups = getGroupFilters(filtersLine.ToString(Encoding.UTF8));
            }

            filtersLine = filterSet.Get("included_groups");
            if (filtersLine != null) {
                a_IncludedGroups = getGroupFilters(filtersLine.ToString(Encoding.UTF8));
            }

            GC.KeepAlive(filtersLine);
        }

        private IList<NetworkFilterModel> getNetworkFilters(String a_sSetString) {
            // Every entry must carry both network and comment; a missing one makes .Name throw a
            // NullReferenceException that this helper does not catch. A string that does not parse
            // gives an empty list.
            BindingList<NetworkFilterModel> l_oFilters = new BindingList<NetworkFilterModel>();
            IFwsetWrapper l_oFiltersSet = FwsetHelper.Instance.LoadFromStr(a_sSetString);
            if (l_oFiltersSet != null) {
                IFwsetWrapperIterator iter = l_oFiltersSet.GetIter();
                IFwsetWrapper set;
                while ((set = iter.Next()) != null) {
                    IFwsetWrapper networkRes = set.Get("network");
                    IFwsetWrapper commentRes = set.Get("comment");
                    String sNetwork = networkRes.Name;
                    String sComment = commentRes.Name;

                    l_oFilters.Add(new NetworkFilterModel { Network = sNetwork, Comment = sComment });
                    GC.KeepAlive(networkRes);
                    GC.KeepAlive(commentRes);
                    GC.KeepAlive(set);
                }
                GC.KeepAlive(iter);
            }
            GC.KeepAlive(l_oFiltersSet);
            return l_oFilters;
        }

        private IList<IdentityFilterModel> getIdentityFilters(String a_sSetString) {
            BindingList<IdentityFilterModel> l_oFilters = new BindingList<IdentityFilterModel>();
            IFwsetWrapper l_oFiltersSet = FwsetHelper.Instance.LoadFromStr(a_sSetString);
            if (l_oFiltersSet != null) {
                IFwsetWrapperIterator iter = l_oFiltersSet.GetIter();
                IFwsetWrapper set;
                while ((set = iter.Next()) != null) {
                    IFwsetWrapper identityRes = set.Get("identity");
                    IFwsetWrapper commentRes = set.Get("comment");
                    // The regex flag comes from the stored prefix, and Replace removes the prefix:
                    // "regexp:admin" loads as Identity "admin" with IsRegex true, while "admin"
                    // loads unchanged with IsRegex false.
                    bool bIsRegex = identityRes.Name.StartsWith(REGEX_PREFIX);
                    String sIdentity = identityRes.Name.Replace(REGEX_PREFIX, string.Empty);
                    String sComment = commentRes.Name;
                    l_oFilters.Add(new IdentityFilterModel { Identity = sIdentity, IsRegex = bIsRegex, Comment = sComment });
                    GC.KeepAlive(set);
                    GC.KeepAlive(identityRes);
                    GC.KeepAlive(commentRes);
                }
                GC.KeepAlive(iter);
            }
            GC.KeepAlive(l_oFiltersSet);
            return l_oFilters;
        }

        private IList<GroupFilterModel> getGroupFilters(String a_sSetString) {
            BindingList<GroupFilterModel> l_oFilters = new BindingList<GroupFilterModel>();
            IFwsetWrapper l_oFiltersSet = FwsetHelper.Instance.LoadFromStr(a_sSetString);
            if (l_oFiltersSet != null) {
                IFwsetWrapperIterator iter = l_oFiltersSet.GetIter();
                IFwsetWrapper set;
                while ((set = iter.Next()) != null) {
                    IFwsetWrapper groupRes = set.Get("group");
                    IFwsetWrapper commentRes = set.Get("comment");
                    // Parsed like identity filters, reading the group key instead: "regexp:^ops"
                    // gives Group "^ops" with IsRegex true.
                    bool bIsRegex = groupRes.Name.StartsWith(REGEX_PREFIX);
                    String sGroup = groupRes.Name.Replace(REGEX_PREFIX, string.Empty);
                    String sComment = commentRes.Name;
                    l_oFilters.Add(new GroupFilterModel { Group = sGroup, IsRegex = bIsRegex, Comment = sComment });
                    GC.KeepAlive(set);
                    GC.KeepAlive(groupRes);
                    GC.KeepAlive(commentRes);
                }
                GC.KeepAlive(iter);
            }
            GC.KeepAlive(l_oFiltersSet);
            return l_oFilters;
        }

        private IList<DomainFilterModel> getDomainFilters(String a_sSetString) {
            BindingList<DomainFilterModel> l_oFilters = new BindingList<DomainFilterModel>();
            IFwsetWrapper l_oFiltersSet = FwsetHelper.Instance.LoadFromStr(a_sSetString);
            if (l_oFiltersSet != null) {
                IFwsetWrapperIterator iter = l_oFiltersSet.GetIter();
                IFwsetWrapper set;
                while ((set = iter.Next()) != null) {
                    IFwsetWrapper domainRes = set.Get("domain");
                    IFwsetWrapper commentRes = set.Get("comment");
                    // Parsed like identity filters, reading the domain key and stripping the same
                    // prefix.
                    bool bIsRegex = domainRes.Name.StartsWith(REGEX_PREFIX);
                    String sDomain = domainRes.Name.Replace(REGEX_PREFIX, string.Empty);
                    String sComment = commentRes.Name;
                    l_oFilters.Add(new DomainFilterModel { Domain = sDomain, IsRegex = bIsRegex, Comment = sComment });
                    GC.KeepAlive(set);
                    GC.KeepAlive(domainRes);
                    GC.KeepAlive(commentRes);
                }
                GC.KeepAlive(iter);
            }
            GC.KeepAlive(l_oFiltersSet);
            return l_oFilters;
        }

        public IList<Tuple<string, string>> getTestFilters() {
            // Returns one (filter, result) pair for each stored entry, in stored order, or null
            // when the string does not parse; the raw string is logged at debug level.
            List<Tuple<string, string>> testFilters = new List<Tuple<string, string>>();
            String filters = ResCFGWrapper.getFilterTest();
            string testFilter = "";
            string testResult = "";
            if (testFilters.Any())
                testFilters.Clear();
            IFwsetWrapper wrapper = FwsetHelper.Instance.LoadFromStr(filters);
            Logger.Instance.EnqueueMessage(ELoggerMessageType.DEBUG, "Test filters string: " + filters, ELoggingMethod.This);
            if (wrapper == null)
                return null;

            IFwsetWrapperIterator iter = wrapper.GetIter();
            IFwsetWrapper ac;
            while ((ac = iter.Next()) != null) {
                if (ac == null)
                    return null;
                IFwsetWrapper filterRes = ac.Get("test_filter");
                if (filterRes != null)
                    testFilter = filterRes.GetName(Encoding.UTF8);
                IFwsetWrapper resultRes = ac.Get("test_result");
                if (resultRes != null)
                    testResult = resultRes.GetName(Encoding.UTF8);
                testFilters.Add(Tuple.Create(testFilter, testResult));
                GC.KeepAlive(ac);
                GC.KeepAlive(filterRes);
                GC.KeepAlive(resultRes);
            }
            GC.KeepAlive(iter);
            GC.KeepAlive(wrapper);
            return testFilters;
        }

        public void saveTestFilters(IList<string> a_Filters) {
            // Stores each filter with an empty test_result, in the layout getTestFilters reads;
            // the new string replaces the whole stored list.
            IFwsetWrapper global = FwsetHelper.Instance.CreateFwset("");
            foreach (string filter in a_Filters) {
                IFwsetWrapper filterSet = FwsetHelper.Instance.CreateFwset("");
                filterSet.Append("test_filter", FwsetHelper.Instance.CreateFwset(filter));
                filterSet.Append("test_result", FwsetHelper.Instance.CreateFwset(""));
                global.Append("", filterSet);
            }

            String test_string = global.ToString(Encoding.UTF8);
            Logger.Instance.EnqueueMessage(ELoggerMessageType.DEBUG, "Test filters string: " + test_string, ELoggingMethod.This);
            ResCFGWrapper.setFilterTest(test_string);
            GC.KeepAlive(global);
        }

        private void saveDomainProfiles() {
            // Serializes each cached profile with its own ToSet and writes the combined string
            // through setDomainProfiles, the same string that getQueryPools parses.
            IFwsetWrapper fwset = FwsetHelper.Instance.CreateFwset("");
            foreach (DomainProfile domainProfile in m_DomainProfiles) {
                fwset.Append("", domainProfile.ToSet());
            }

            string sDomainProfiles = fwset.ToString(Encoding.UTF8);
            ResCFGWrapper.setDomainProfiles(sDomainProfiles);
            GC.KeepAlive(fwset);
        }

        /// <summary>
        /// gets the list of query pools, can be called at any time
        /// </summary>
        /// <returns>the list of query pools</returns>
        public IList<QueryPoolModel> getQueryPools() {
            // Parses the domain profile string into QueryPoolModel objects. Each pool holds its
            // name, its comment, a set of source addresses from domain_controllers and a set of
            // server names from identity_servers.
            BindingList<QueryPoolModel> queryPools = new BindingList<QueryPoolModel>();

            String sQueryPools = ResCFGWrapper.getDomainProfiles();

            IFwsetWrapper poolsSet = FwsetHelper.Instance.LoadFromStr(sQueryPools);

            Logger.Instance.EnqueueMessage(ELoggerMessageType.DEBUG, "Query pools string: " + sQueryPools, ELoggingMethod.This);
            // A string that does not parse gives an empty list, never null.
            if (poolsSet == null) {
                return queryPools;
            }

            IFwsetWrapperIterator iter = poolsSet.GetIter();

            IFwsetWrapper poolWrapper;
            while ((poolWrapper = iter.Next()) != null) {
                String name = String.Empty;
                String comment = String.Empty;
                HashSet<String> sources = new HashSet<String>();
                HashSet<String> servers = new HashSet<String>();

                if (poolWrapper == null) {
                    return queryPools;
                }
                IFwsetWrapper nameObj = poolWrapper.Get(LOGONTYPENAME);
                if (nameObj != null) {
                    name = nameObj.GetName(Encoding.UTF8);
                }
                IFwsetWrapper commentObj = poolWrapper.Get("comment");
                if (commentObj != null) {
                    comment = commentObj.GetName(Encoding.UTF8);
                }
                IFwsetWrapper sourcesSet = poolWrapper.Get("domain_controllers");
                // A pool without domain_controllers, or one later found without identity_servers,
                // ends the whole parse and returns only the pools read before it.
                if (sourcesSet == null) {
                    return queryPools;
                }
                IFwsetWrapperIterator sourcesIter = sourcesSet.GetIter();
                IFwsetWrapper sourceWrapper;
                while ((sourceWrapper = sourcesIter.Next()) != null) {
                    IFwsetWrapper addressObj = sourceWrapper.Get("Address");
                    String address = addressObj.Name;
                    // The HashSet drops repeated addresses, so a source listed twice in one pool
                    // appears once.
                    sources.Add(address);
                    GC.KeepAlive(sourceWrapper);
                    GC.KeepAlive(addressObj);
                }
                GC.KeepAlive(sourcesIter);
                GC.KeepAlive(sourcesSet);
                GC.KeepAlive(commentObj);
                GC.KeepAlive(nameObj);

                IFwsetWrapper names = poolWrapper.Get("identity_servers");
                if (names == null) {
                    return queryPools;
                }
                IFwsetWrapperIterator iterName = names.GetIter();
                IFwsetWrapper nameWrapper;
                while ((nameWrapper = iterName.Next()) != null) {
                    IFwsetWrapper nameObject = nameWrapper.Get("Name");
                    String nameString = nameObject.Name;
                    servers.Add(nameString);
                    GC.KeepAlive(nameObject);
                    GC.KeepAlive(nameWrapper);
                }
                queryPools.Add(new QueryPoolModel(name, comment, sources, servers));

                GC.KeepAlive(iterName);
                GC.KeepAlive(names);
                GC.KeepAlive(poolWrapper);
            }
            GC.KeepAlive(iter);
            GC.KeepAlive(poolsSet);
            return queryPools;
        }

        public List<string> getQueryPoolsNames() {
            IList<QueryPoolModel> queryPools = this.getQueryPools();
            // The names keep the order in which the pools were parsed.
            return queryPools != null ? queryPools.Select(x => x.Name).ToList() : new List<string>();
        }

        /// <summary>
        /// saves the query pools to the CFG-script
        /// </summary>
        /// <param name="a_QueryPools">the pools to save</param>
        public void saveQueryPools(IList<QueryPoolModel> a_QueryPools) {

            // Writes each pool with its name and comment, a domain_controllers list of {Address}
            // entries from QueryPoolSources, and an identity_servers list of {Name} entries from
            // QueryPoolServers, which mirrors what getQueryPools reads. The whole list replaces
            // the stored string, so a pool left out of a_QueryPools is dropped.
            IFwsetWrapper queryPools = FwsetHelper.Instance.CreateFwset("");
            foreach (QueryPoolModel i_QueryPool in a_QueryPools) {
                IFwsetWrapper CurPool = FwsetHelper.Instance.CreateFwset("");
                IFwsetWrapper identityServers = FwsetHelper.Instance.CreateFwset("");
                foreach (String garbage in i_QueryPool.QueryPoolSources) {
                    IFwsetWrapper identityServer = FwsetHelper.Instance.CreateFwset("");
                    IFwsetWrapper input = FwsetHelper.Instance.CreateFwset(garbage);
                    // Set gives the fresh entry a single Address attribute.
                    identityServer.Set("Address", input);
                    identityServers.Append("", identityServer);
                    GC.KeepAlive(identityServer);
                    GC.KeepAlive(input);
                }
                GC.KeepAlive(CurPool);
                GC.KeepAlive(identityServers);

                IFwsetWrapper sources = FwsetHelper.Instance.CreateFwset("");
                foreach (String poolSousce in i_QueryPool.QueryPoolServers) {
                    IFwsetWrapper source = FwsetHelper.Instance.CreateFwset("");
                    IFwsetWrapper input = FwsetHelper.Instance.CreateFwset(poolSousce);
                    source.Set("Name", input);
                    sources.Append("", source);
                    GC.KeepAlive(source);
                    GC.KeepAlive(input);
                }

                GC.KeepAlive(sources);

                CurPool.Append(LOGONTYPENAME, FwsetHelper.Instance.CreateFwset(i_QueryPool.Name));
                CurPool.Append("comment", FwsetHelper.Instance.CreateFwset(i_QueryPool.Comment));
                CurPool.Append("domain_controllers", identityServers);
                CurPool.Append("identity_servers", sources);
                queryPools.Append("", CurPool);
            }


            String i_sDomainProfile = queryPools.ToString(Encoding.UTF8);
            ResCFGWrapper.setDomainProfiles(i_sDomainProfile);

            GC.KeepAlive(queryPools);
        }

        /// <summary>
        /// gets the list of filters, can be called at any time
        /// </summary>
        /// <returns>the list of filters</returns>
        public IList<FiltersModel> getFiltersList() {
            // Parses the stored filter list into FiltersModel objects; a string that does not
            // parse gives an empty list, never null.
            BindingList<FiltersModel> filterList = new BindingList<FiltersModel>();

            String sFiltersList = ResCFGWrapper.getFiltersList();

            IFwsetWrapper filtersSet = FwsetHelper.Instance.LoadFromStr(sFiltersList);

            Logger.Instance.EnqueueMessage(ELoggerMessageType.DEBUG, "Filters List string: " + sFiltersList, ELoggingMethod.This);
            if (filtersSet == null) {
                return filterList;
            }

            IFwsetWrapperIterator iter = filtersSet.GetIter();

            IFwsetWrapper filterWrapper;
            while ((filterWrapper = iter.Next()) != null) {
                String sId = String.Empty;
                String sName = String.Empty;
                String sComment = String.Empty;
                IList<NetworkFilterModel> l_oExcludedNetworks = new BindingList<NetworkFilterModel>();
                IList<NetworkFilterModel> l_oIncludedNetworks = new BindingList<NetworkFilterModel>();
                IList<IdentityFilterModel> l_oExcludedIdentities = new BindingList<IdentityFilterModel>();
                IList<IdentityFilterModel> l_oIncludedIdentities = new BindingList<IdentityFilterModel>();
                IList<DomainFilterModel> l_oExcludedDomain = new BindingList<DomainFilterModel>();
                IList<DomainFilterModel> l_oIncludedDomains = new BindingList<DomainFilterModel>();
                IList<GroupFilterModel> l_oExcludedGroups = new BindingList<GroupFilterModel>();
                IList<GroupFilterModel> l_oIncludedGroups = new BindingList<GroupFilterModel>();

                if (filterWrapper == null) {
                    return filterList;
                }
                IFwsetWrapper idObj = filterWrapper.Get("id");
                if (idObj != null) {
                    sId = idObj.GetName(Encoding.UTF8);
                }
                IFwsetWrapper nameObj = filterWrapper.Get(LOGONTYPENAME);
                if (nameObj != null) {
                    sName = nameObj.GetName(Encoding.UTF8);
                }
                IFwsetWrapper commentObj = filterWrapper.Get("comment");
                if (commentObj != null) {
                    sComment = commentObj.GetName(Encoding.UTF8);
                }

                // The filter entry itself serves as the filter set, so its excluded_ and included_
                // keys sit next to id, name and comment. Sections missing from the entry keep the
                // empty lists created above.
                GetFiltersFromFilterSet(ref filterWrapper, ref l_oExcludedNetworks, ref l_oIncludedNetworks, ref l_oExcludedIdentities, ref l_oIncludedIdentities,
                                            ref l_oExcludedDomain, ref l_oIncludedDomains, ref l_oExcludedGroups, ref l_oIncludedGroups);

                // FiltersModel takes the included lists before the excluded ones, the reverse of
                // the argument order passed to GetFiltersFromFilterSet just above.
                filterList.Add(new FiltersModel(sId, sName, sComment,
                                                l_oIncludedIdentities, l_oExcludedIdentities,
                                                l_oIncludedDomains, l_oExcludedDomain,
                                                l_oIncludedNetworks, l_oExcludedNetworks,
                                                l_oIncludedGroups, l_oExcludedGroups));

                GC.KeepAlive(commentObj);
                GC.KeepAlive(nameObj);
                GC.KeepAlive(idObj);
                GC.KeepAlive(filterWrapper);
            }
            GC.KeepAlive(iter);
            GC.KeepAlive(filtersSet);

            return filterList;
        }

        public List<string> getAllFiltersListNames() {
            IList<FiltersModel> filters = this.getFiltersList();
            return filters != null ? filters.Select(x => x.Name).ToList() : new List<string>();
        }

        public List<string> getFiltersListNames() {
            IList<FiltersModel> filters = this.getFiltersList();
            // The entry named exactly "Global" is left out here, whereas getAllFiltersListNames
            // keeps it.
            return filters != null ? filters.Where(x => x.Name != "Global").Select(x => x.Name).ToList() : new List<string>();
        }

        /// <summary>
        /// saves the filters to the CFG-script
        /// </summary>
        /// <param name="a_FiltersList">the list of filters to save</param>
        public void saveFiltersList(IList<FiltersModel> a_FiltersList) {
            // Writes each filter with its id, name and comment plus all eight sub-lists, empty
            // ones included, so GetFiltersFromFilterSet finds every key on reload. The new string
            // replaces the stored list.
            IFwsetWrapper filters = FwsetHelper.Instance.CreateFwset("");
            foreach (FiltersModel filterModel in a_FiltersList) {
                IFwsetWrapper curFilter = FwsetHelper.Instance.CreateFwset("");
                curFilter.Append("id", FwsetHelper.Instance.CreateFwset(filterModel.Id));
                curFilter.Append(LOGONTYPENAME, FwsetHelper.Instance.CreateFwset(filterModel.Name));
                curFilter.Append("comment", FwsetHelper.Instance.CreateFwset(filterModel.Comment));

                addIdentityFiltersToFilterSet(filterModel, ref curFilter);
                addDomainFiltersToFilterSet(filterModel, ref curFilter);
                addNetworkFiltersToFilterSet(filterModel, ref curFilter);
                addGroupFiltersToFilterSet(filterModel, ref curFilter);

                filters.Append("", curFilter);

                GC.KeepAlive(curFilter);
            }
            String filtersString = filters.ToString(Encoding.UTF8);

            ResCFGWrapper.setFiltersList(filtersString);
            GC.KeepAlive(filters);
        }

        private static void addGroupFiltersToFilterSet(FiltersModel filter, ref IFwsetWrapper filterSet) {
            // Excluded entries go under excluded_groups and included entries under
            // included_groups; a new subset is created for the second list so the two lists never
            // share a set.
            IFwsetWrapper subFilters = FwsetHelper.Instance.CreateFwset("");
            foreach (GroupFilterModel excludedSubFilter in filter.ExcludedGroups) {
                GroupFilterModel subFilter = excludedSubFilter;
                addGroupFilterToFilterSet(ref subFilters, subFilter);
            }
            filterSet.Append("excluded_groups", subFilters);

            subFilters = FwsetHelper.Instance.CreateFwset("");
            foreach (GroupFilterModel includedSubFilter in filter.IncludedGroups) {
                GroupFilterModel subFilter = includedSubFilter;
                addGroupFilterToFilterSet(ref subFilters, subFilter);
            }
            filterSet.Append("included_groups", subFilters);

            GC.KeepAlive(subFilters);
        }

        private static void addNetworkFiltersToFilterSet(FiltersModel filter, ref IFwsetWrapper filterSet) {
            // Same two-list layout as the group lists, under excluded_networks and
            // included_networks.
            IFwsetWrapper subFilters = FwsetHelper.Instance.CreateFwset("");
            foreach (NetworkFilterModel excludedSubFilter in filter.ExcludedNetworks) {
                NetworkFilterModel subFilter = excludedSubFilter;
                addNetworkFilterToFilterSet(ref subFilters, subFilter);
            }
            filterSet.Append("excluded_networks", subFilters);

            subFilters = FwsetHelper.Instance.CreateFwset("");
            foreach (NetworkFilterModel includedSubFilter in filter.IncludedNetworks) {
                NetworkFilterModel subFilter = includedSubFilter;
                addNetworkFilterToFilterSet(ref subFilters, subFilter);
            }
            filterSet.Append("included_networks", subFilters);

            GC.KeepAlive(subFilters);
        }

        private static void addDomainFiltersToFilterSet(FiltersModel filter, ref IFwsetWrapper filterSet) {
            // Same two-list layout as the group lists, under excluded_domains and
            // included_domains.
            IFwsetWrapper subFilters = FwsetHelper.Instance.CreateFwset("");
            foreach (DomainFilterModel excludedSubFilter in filter.ExcludedDomains) {
                DomainFilterModel subFilter = excludedSubFilter;
                addDomainFilterToFilterSet(ref subFilters, subFilter);
            }
            filterSet.Append("excluded_domains", subFilters);

            subFilters = FwsetHelper.Instance.CreateFwset("");
            foreach (DomainFilterModel includedSubFilter in filter.IncludedDomains) {
                DomainFilterModel subFilter = includedSubFilter;
                addDomainFilterToFilterSet(ref subFilters, subFilter);
            }
            filterSet.Append("included_domains", subFilters);

            GC.KeepAlive(subFilters);
        }

        private static void addIdentityFiltersToFilterSet(FiltersModel filter, ref IFwsetWrapper filterSet) {
            // Same two-list layout as the group lists, under excluded_identities and
            // included_identities.
            IFwsetWrapper subFilters = FwsetHelper.Instance.CreateFwset("");
            foreach (IdentityFilterModel excludedSubFilter in filter.ExcludedIdentities) {
                IdentityFilterModel subFilter = excludedSubFilter;
                addIdentityFilterToFilterSet(ref subFilters, subFilter);
            }
            filterSet.Append("excluded_identities", subFilters);

            subFilters = FwsetHelper.Instance.CreateFwset("");
            foreach (IdentityFilterModel includedSubFilter in filter.IncludedIdentities) {
                IdentityFilterModel subFilter = includedSubFilter;
                addIdentityFilterToFilterSet(ref subFilters, subFilter);
            }
            filterSet.Append("included_identities", subFilters);

            GC.KeepAlive(subFilters);
        }

        private static void addNetworkFilterToFilterSet(ref IFwsetWrapper subFiltersSet, NetworkFilterModel subFilter) {
            IFwsetWrapper networkFilterSet = FwsetHelper.Instance.CreateFwset("");
            // Network filters have no regex flag, so the value is written exactly as given.
            networkFilterSet.Append("network", FwsetHelper.Instance.CreateFwset(subFilter.Network));
            networkFilterSet.Append("comment", FwsetHelper.Instance.CreateFwset(subFilter.Comment));
            subFiltersSet.Append("", networkFilterSet);
            GC.KeepAlive(networkFilterSet);
        }

        private static void addGroupFilterToFilterSet(ref IFwsetWrapper subFiltersSet, GroupFilterModel subFilter) {
            IFwsetWrapper identityFilterSet = FwsetHelper.Instance.CreateFwset("");
            // A regex group is stored with the prefix: IsRegex true with Group "^ops" gives
            // "regexp:^ops", which getGroupFilters reads back unchanged.
            identityFilterSet.Append("group", FwsetHelper.Instance.CreateFwset(subFilter.IsRegex ? REGEX_PREFIX + subFilter.Group : subFilter.Group));
            identityFilterSet.Append("comment", FwsetHelper.Instance.CreateFwset(subFilter.Comment));
            subFiltersSet.Append("", identityFilterSet);
            GC.KeepAlive(identityFilterSet);
        }

        private static void addDomainFilterToFilterSet(ref IFwsetWrapper subFiltersSet, DomainFilterModel subFilter) {
            IFwsetWrapper domainFilterSet = FwsetHelper.Instance.CreateFwset("");
            // Same prefix rule as the group filters, applied to the domain value.
            domainFilterSet.Append("domain", FwsetHelper.Instance.CreateFwset(subFilter.IsRegex ? REGEX_PREFIX + subFilter.Domain : subFilter.Domain));
            domainFilterSet.Append("comment", FwsetHelper.Instance.CreateFwset(subFilter.Comment));
            subFiltersSet.Append("", domainFilterSet);
            GC.KeepAlive(domainFilterSet);
        }

        private static void addIdentityFilterToFilterSet(ref IFwsetWrapper subFiltersSet, IdentityFilterModel subFilter) {
            IFwsetWrapper identityFilterSet = FwsetHelper.Instance.CreateFwset("");
            // Same prefix rule as the group filters, applied to the identity value.
            identityFilterSet.Append("identity", FwsetHelper.Instance.CreateFwset(subFilter.IsRegex ? REGEX_PREFIX + subFilter.Identity : subFilter.Identity));
            identityFilterSet.Append("comment", FwsetHelper.Instance.CreateFwset(subFilter.Comment));
            subFiltersSet.Append("", identityFilterSet);
            GC.KeepAlive(identityFilterSet);
        }

        public String getFiltersListFile() {
            // Returns the raw stored filters string without parsing it.
            return ResCFGWrapper.getFiltersList();
        }

        public void removeOldFiltersFiles() {
            NAC.MANAGEDWRAPPER.ResCFGWrapper.removeOldFiltersFiles();
        }

        private void LoadIdentityServersStats() {
            try {
                // The stats list is replaced before parsing, so a failure leaves it empty or
                // partly filled, never holding old data.
                m_IdentityServersStatsList = new BindingList<IdentityServerStats>();
                String sStatesList = ResCFGWrapper.getIdentityServersStatsMap();
                IFwsetWrapper set = FwsetHelper.Instance.LoadFromStr(sStatesList);
                Logger.Instance.EnqueueMessage(ELoggerMessageType.DEBUG, "Identity Servers Stats string: " + sStatesList, ELoggingMethod.This);
                if (set == null) {
                    return;
                }
                IFwsetWrapperIterator iter = set.GetIter();
                IFwsetWrapper serverRes;
                while ((serverRes = iter.Next()) != null) {
                    try {
                        IFwsetWrapper nameRes = serverRes.Get("Name");
                        IFwsetWrapper ipRes = serverRes.Get("Address");
                        IFwsetWrapper dateLastSentRes = serverRes.Get("DateLastSent");
                        IFwsetWrapper dateLastFailRes = serverRes.Get("DateLastFail");
                        IFwsetWrapper totalAssocsRes = serverRes.Get("TotalAssociations");
                        IFwsetWrapper totalAssocsLastHourRes = serverRes.Get("TotalAssociationsLastHour");
                        IFwsetWrapper isConnectedRes = serverRes.Get("IsConnected");
                        IFwsetWrapper shouldConnectRes = serverRes.Get("ShouldConnect");
                        IFwsetWrapper errDescRes = serverRes.Get("ErrDesc");
                        IFwsetWrapper transportCodeRes = serverRes.Get("TransportErrCode");
                        IFwsetWrapper protocolErrCodeRes = serverRes.Get("ProtocolErrCode");
                        IFwsetWrapper trusted = serverRes.Get("Trusted");
                        // All twelve keys must be present; an entry missing any one of them is
                        // skipped without notice.
                        if (nameRes == null || ipRes == null || dateLastSentRes == null || dateLastFailRes == null ||
                            totalAssocsRes == null || totalAssocsLastHourRes == null || isConnectedRes == null ||
                            shouldConnectRes == null || errDescRes == null || transportCodeRes == null ||
                            protocolErrCodeRes == null || trusted == null) {
                            continue;
                        }

                        IdentityServerStats stat = new IdentityServerStats(nameRes.Name, "");
                        stat.m_sIP = ipRes.Name;
                        stat.m_uiLastEventDate = Convert.ToUInt32(dateLastSentRes.Name);
                        stat.m_uiLastFailEventDate = Convert.ToUInt32(dateLastFailRes.Name);
                        stat.m_uiLTotalAssociations = Convert.ToUInt32(totalAssocsRes.Name);
                        stat.m_uiLTotalAssociationsLastHour = Convert.ToUInt32(totalAssocsLastHourRes.Name);
                        // The flags are stored as integers: "0" becomes false and any other number
                        // becomes true.
                        stat.m_bConnected = Convert.ToBoolean(Convert.ToInt32(isConnectedRes.Name));
                        stat.m_bShouldConnect = Convert.ToBoolean(Convert.ToInt32(shouldConnectRes.Name));
                        stat.m_sErrDesc = errDescRes.Name;
                        stat.m_iTransportErrorCode = Convert.ToInt32(transportCodeRes.Name);
                        stat.m_iProtocolErrorCode = Convert.ToInt32(protocolErrCodeRes.Name);
                        m_IdentityServersStatsList.Add(stat);
                    } catch (System.Exception) {
                        continue;
                    }
                    GC.KeepAlive(serverRes);
                }
                GC.KeepAlive(set);
                GC.KeepAlive(iter);
            } catch {
            }
        }

        private void LoadIdentityServers() {
            try {
                // Rebuilds m_IdentityServersList. A malformed entry is reported in a MessageBox
                // while the rest still load, and a failure outside the loop is swallowed, leaving
                // whatever was loaded so far.
                m_IdentityServersList = new BindingList<IdentityServer>();
                String sStatesList = ResCFGWrapper.getIdentityServersMap();
                IFwsetWrapper wrapperSet = FwsetHelper.Instance.LoadFromStr(sStatesList);
                Logger.Instance.EnqueueMessage(ELoggerMessageType.DEBUG, "Identity Servers String: " + sStatesList, ELoggingMethod.This);
                if (wrapperSet == null) {
                    return;
                }
                IFwsetWrapperIterator iter = wrapperSet.GetIter();
                IFwsetWrapper wrapper;
                while ((wrapper = iter.Next()) != null) {
                    try {
                        IFwsetWrapper ipRes = wrapper.Get(PDPParamsWrapper.PDP_PARAMS_SET_PDP_ADDRESS);
                        IFwsetWrapper nameRes = wrapper.Get(PDPParamsWrapper.PDP_PARAMS_SET_PDP_NAME);
                        IFwsetWrapper urlRes = wrapper.Get(PDPParamsWrapper.PDP_PARAMS_SET_PDP_URL);
                        IFwsetWrapper fingerprintRes = wrapper.Get(PDPParamsWrapper.PDP_PARAMS_SET_PDP_FINGERPRINT);
                        IFwsetWrapper portRes = wrapper.Get(PDPParamsWrapper.PDP_PARAMS_SET_PDP_PORT);
                        IFwsetWrapper cnRes = wrapper.Get(PDPParamsWrapper.PDP_PARAMS_SET_SERVER_CN);
                        IFwsetWrapper trustedRes = wrapper.Get(PDPParamsWrapper.PDP_PARAMS_SET_PDP_TRUSTED);
                        // Trust counts only for the exact text "True"; "true" or "1" both read as
                        // untrusted.
                        bool trusted = trustedRes != null && trustedRes.Name == "True";
                        IFwsetWrapper newfingerprintRes = wrapper.Get(PDPParamsWrapper.PDP_PARAMS_SET_NEW_FINGERPRINT);
                        IFwsetWrapper newCnRes = wrapper.Get(PDPParamsWrapper.PDP_PARAMS_SET_NEW_CN);
                        IFwsetWrapper filterRes = wrapper.Get(PDPParamsWrapper.PDP_PARAMS_SET_FILTER);
                        // The new fingerprint and new CN are optional and default to an empty
                        // string; the other keys are required, and a missing one lands in the
                        // MessageBox catch.
                        IdentityServer ids = new IdentityServer(nameRes.Name, ipRes.Name, fingerprintRes.Name,
                                                                urlRes.Name, Convert.ToUInt32(portRes.Name), trusted,
                                                                cnRes.Name, (newfingerprintRes == null) ? "" : newfingerprintRes.Name, (newCnRes == null) ? "" : newCnRes.Name, filterRes.Name);

                        m_IdentityServersList.Add(ids);
                    } catch (System.Exception e) {
                        MessageBox.Show(e.Message);
                    }
                    GC.KeepAlive(wrapper);
                }
                GC.KeepAlive(iter);
                GC.KeepAlive(wrapperSet);
            } catch {
            }
        }

        private void LoastEventQueriesStats() {
            try {
                // Gathers the event query records of every prefix in m_sources into one new list
                // and tags each record with its prefix in m_sType.
                m_EventQueriesList = new BindingList<EventQueryRecord>();

                foreach (String source in m_sources) {
                    String sStatesList = ResCFGWrapper.getEventQueriesStatsMap(source);
                    IFwsetWrapper wrapperSet = FwsetHelper.Instance.LoadFromStr(sStatesList);
                    Logger.Instance.EnqueueMessage(ELoggerMessageType.DEBUG, "ADs stats string: " + wrapperSet, ELoggingMethod.This);
                    if (wrapperSet == null) {
                        // A null stats set is skipped, and the next prefix in m_sources is still
                        // read on that call.
                        continue;
                    }
                    IFwsetWrapperIterator iter = wrapperSet.GetIter();
                    IFwsetWrapper wrapper;
                    while ((wrapper = iter.Next()) != null) {
                        try {
                            IFwsetWrapper nameRes = wrapper.Get("Name");
                            IFwsetWrapper ipRes = wrapper.Get("Address");
                            IFwsetWrapper retrievedAssocsRes = wrapper.Get("RetrievedAssociations");
                            IFwsetWrapper retrievedAssocsLastHourRes = wrapper.Get("RetrievedAssociationsLastHour");
                            IFwsetWrapper retrievedAssocsLastMinuteRes = wrapper.Get("RetrievedAssociationsLastMinute");
                            IFwsetWrapper dateRetrievedLastEventRes = wrapper.Get("DateRetrievedLastEvent");
                            IFwsetWrapper shouldConnectRes = wrapper.Get("ShouldConnect");
                            IFwsetWrapper isConnectedRes = wrapper.Get("IsConnected");
                            IFwsetWrapper errDescRes = wrapper.Get("ErrDesc");
                            IFwsetWrapper errCodeRes = wrapper.Get("ErrCode");

                            if (nameRes == null || ipRes == null ||
                                retrievedAssocsRes == null || retrievedAssocsLastHourRes == null ||
                                retrievedAssocsLastMinuteRes == null || dateRetrievedLastEventRes == null ||
                                shouldConnectRes == null || isConnectedRes == null ||
                                errDescRes == null || errCodeRes == null) {
                                // A missing field is turned into an exception, so the shared catch
                                // below skips the entry in the same way as a malformed number.
                                throw new Exception("a field is null");
                            }
                            // create the event query record
                            EventQueryRecord stat = new EventQueryRecord(nameRes.Name, ipRes.Name, "", "");
                            // set the event query record fields
                            stat.m_uiDateLastEvent = Convert.ToUInt32(dateRetrievedLastEventRes.Name);
                            stat.m_uiAssocsCount = Convert.ToUInt32(retrievedAssocsRes.Name);
                            stat.m_uiAssocsLastHourCount = Convert.ToUInt32(retrievedAssocsLastHourRes.Name);
                            stat.m_uiAssocsLastMinuteCount = Convert.ToUInt32(retrievedAssocsLastMinuteRes.Name);
                            // ShouldConnect is numeric, with any nonzero value meaning true;
                            // IsConnected is cast straight to the connStat enum.
                            stat.m_bShouldConnect = Convert.ToBoolean(Convert.ToUInt32(shouldConnectRes.Name));
                            stat.m_bConnected = (connStat)Convert.ToInt32(isConnectedRes.Name);
                            stat.m_sErrDesc = errDescRes.Name;
                            stat.m_uiErrorCode = Convert.ToUInt32(errCodeRes.Name);
                            stat.m_sType = source;

                            // add to the event queries list
                            m_EventQueriesList.Add(stat);
                            GC.KeepAlive(wrapper);
                        } catch (Exception) {
                            continue;
                        }
                    }
                    GC.KeepAlive(wrapperSet);
                    GC.KeepAlive(iter);
                }
            } catch {
            }
        }

        private InfinityIdentity createInfinityIdentityFromSet(IFwsetWrapper setInfinityIdentity) {
            // Returns null for a missing or empty set. Enabled counts only for the exact text "1",
            // and FiltersListManager turns the stored filter id back into a name.
            if (setInfinityIdentity == null || setInfinityIdentity.AttrCount == 0)
                return null;

            string sEnabled = setInfinityIdentity.Get(PDPParamsWrapper.PDP_PARAMS_SET_PDP_ENABLED).Name;
            bool bIsEnabled = sEnabled != null && sEnabled.Equals("1");
            string sComment = setInfinityIdentity.Get(PDPParamsWrapper.PDP_PARAMS_SET_COMMENT).Name;
            string sFilterName = FiltersListManager.GetFilterNameById(setInfinityIdentity.Get(PDPParamsWrapper.PDP_PARAMS_SET_FILTER).Name);

            // The query pool is looked up through Instance, which is this same object, using the
            // entry's fixed name.
            return new InfinityIdentity(DataManipulator.Instance.GetIdentityServerQueryPoolByName("Infinity Identity"),
                bIsEnabled,
                sComment,
                sFilterName);
        }

        internal CloudTestResult getInfinityIdentityConnectionStatusForTest() {
            // Reads the stats of the entry named "__test_IDN". No entry, an empty error text or
            // the text "Connecting" all mean the test has no result yet, and each gives null.
            IdentityServerStats idtResult = getIdentityServersStatsByName("__test_IDN");
            if (idtResult != null) {
                if (string.IsNullOrEmpty(idtResult.m_sErrDesc) || idtResult.m_sErrDesc.Equals("Connecting"))
                    return null;

                return new CloudTestResult((idtResult.m_bConnected) ? TestStatus.SUCCESS : TestStatus.FAILURE, idtResult.m_sErrDesc, idtResult.GetErrorCode());
            }
            return null;
        }

        internal CloudTestResult getInfinityIdentityConnectionStatus() {
            // Parses the live stats. It returns null when the string is empty or when IsConnected
            // or ErrDesc is missing; success requires IsConnected to be exactly "1".
            String sStats = ResCFGWrapper.getInfinityIdentityStats();
            Logger.Instance.EnqueueMessage(ELoggerMessageType.DEBUG, "Identity and Trust Stats String: " + sStats, ELoggingMethod.This);
            if (String.IsNullOrEmpty(sStats))
                return null;
            IFwsetWrapper wrapper = FwsetHelper.Instance.LoadFromStr(sStats);
            IFwsetWrapper connectedRes = wrapper.Get("IsConnected");
            IFwsetWrapper errdescRes = wrapper.Get("ErrDesc");
            IFwsetWrapper transportErrCodeRes = wrapper.Get("TransportErrCode");
            if (connectedRes == null || errdescRes == null)
                return null;

            // TransportErrCode is converted without a null check, so the stats string must include
            // it.
            CloudTestResult res = new CloudTestResult((connectedRes.Name == "1") ? TestStatus.SUCCESS : TestStatus.FAILURE, errdescRes.Name, Convert.ToInt32(transportErrCodeRes.Name));
            GC.KeepAlive(wrapper);
            GC.KeepAlive(connectedRes);
            GC.KeepAlive(errdescRes);
            GC.KeepAlive(transportErrCodeRes);

            return res;
        }

        public bool getIsInfinityIdentityEnabled() {
            return NAC.MANAGEDWRAPPER.ResCFGWrapper.getIsInfinityIdentityFeatureEnabled();
        }

        /// <summary>
        /// gets the list of all identity servers, can be called at any time
        /// </summary>
        /// <returns>the list of identity servers</returns>
        public IList<IdentityServerModel> getAllIdentityServers() {
            // Reloads the domain profiles first, because each server's QueryPool is looked up from
            // them below.
            loadDomainProfiles();
            BindingList<IdentityServerModel> servers = new BindingList<IdentityServerModel>();
            //Get Infinity Identity and add it to result
            addInfinityIdentity(servers);

            // The stats are refreshed once and matched to servers by name; a server without stats
            // keeps the defaults of IdentityServerModel.
            BindingList<IdentityServerStats> serversInfoStatsList = getIdentityServersStatsList();
            try {
                String identityServersStr = ResCFGWrapper.getIdentityServersMap();
                Logger.Instance.EnqueueMessage(ELoggerMessageType.DEBUG, "Identity Servers String: " + identityServersStr, ELoggingMethod.This);
                IFwsetWrapper identityServersSet = FwsetHelper.Instance.LoadFromStr(identityServersStr);
                // Returns null, not an empty list, when the map does not parse; getIdentityServers
                // and getTestIdentityServer handle that case with their own catch.
                if (identityServersSet == null) {
                    return null;
                }
                IFwsetWrapperIterator iter = identityServersSet.GetIter();
                IFwsetWrapper identityServerSet;
                while ((identityServerSet = iter.Next()) != null) {
                    try {
                        IdentityServerModel identityServer = createIdentityServerFromSet(identityServerSet);
                        identityServer.QueryPool = GetIdentityServerQueryPoolByName(identityServer.Name);
                        try {
                            // First throws when no stats entry carries the name, and the empty
                            // catch leaves that server without stats.
                            IdentityServerStats serverInfoStats = serversInfoStatsList.First(x => x.m_sName.Equals(identityServer.Name));
                            mergeIdentityServerInfoWithStats(identityServer, serverInfoStats);
                        } catch { }

                        servers.Add(identityServer);
                    } catch (Exception e) {
                        // A malformed server is reported in a MessageBox and skipped, and the
                        // remaining servers still load.
                        MessageBox.Show("getAllIdentityServers: " + e.Message);
                    }
                    GC.KeepAlive(identityServerSet);
                    GC.KeepAlive(identityServersSet);
                }

                GC.KeepAlive(identityServersSet);
                GC.KeepAlive(iter);
            } catch {
                return null;
            }

            assignIdenetityServersQueryPools(servers);
            return servers;
        }

        private void addInfinityIdentity(BindingList<IdentityServerModel> l_IdentityServers) {
            // Adds the InfinityIdentity entry only when the cloud settings hold a non-empty IDN
            // subset and its stats string also parses; if either is missing, nothing is inserted.
            String identityServersStr = NAC.MANAGEDWRAPPER.ResCFGWrapper.getCloudSettings();
            Logger.Instance.EnqueueMessage(ELoggerMessageType.DEBUG, "Identity and Trust Configuration String: " + identityServersStr, ELoggingMethod.This);
            if (string.IsNullOrEmpty(identityServersStr))
                return;
            IFwsetWrapper identityServerSet = FwsetHelper.Instance.LoadFromStr(identityServersStr);
            if (identityServerSet == null || identityServerSet.AttrCount == 0) {
                return;
            }
            IFwsetWrapper idnSet = identityServerSet.Get("IDN");
            if (idnSet == null || idnSet.AttrCount == 0) {
                return;
            }
            InfinityIdentity infinityIdentity = createInfinityIdentityFromSet(idnSet);
            GC.KeepAlive(identityServerSet);
            GC.KeepAlive(idnSet);
            if (infinityIdentity == null) {
                return;
            }

            infinityIdentity.QueryPool = GetIdentityServerQueryPoolByName(infinityIdentity.Name);

            String sStatesList = NAC.MANAGEDWRAPPER.ResCFGWrapper.getInfinityIdentityStats();
            Logger.Instance.EnqueueMessage(ELoggerMessageType.DEBUG, "Identity and Trust Stats String: " + sStatesList, ELoggingMethod.This);
            if (string.IsNullOrEmpty(sStatesList))
                return;
            IFwsetWrapper set = FwsetHelper.Instance.LoadFromStr(sStatesList);
            if (set == null || set.AttrCount == 0)
                return;
            IFwsetWrapper dateLastSent = set.Get("DateLastSent");
            IFwsetWrapper dateLastFail = set.Get("DateLastFail");
            IFwsetWrapper totalAssocs = set.Get("TotalAssociations");
            IFwsetWrapper totalAssocsLastHour = set.Get("TotalAssociationsLastHour");
            IFwsetWrapper isConnected = set.Get("IsConnected");
            IFwsetWrapper shouldConnect = set.Get("ShouldConnect");
            IFwsetWrapper errDesc = set.Get("ErrDesc");
            IFwsetWrapper transportErrCode = set.Get("TransportErrCode");
            IFwsetWrapper protocolErrCode = set.Get("ProtocolErrCode");
            IFwsetWrapper warningMessage = set.Get("WarningMessage");
            GC.KeepAlive(set);

            IdentityServerStats stat = new IdentityServerStats("Infinity Identity", "");
            stat.m_uiLastEventDate = Convert.ToUInt32(dateLastSent.Name);
            stat.m_uiLastFailEventDate = Convert.ToUInt32(dateLastFail.Name);
            stat.m_uiLTotalAssociations = Convert.ToUInt32(totalAssocs.Name);
            stat.m_uiLTotalAssociationsLastHour = Convert.ToUInt32(totalAssocsLastHour.Name);
            stat.m_bConnected = Convert.ToBoolean(Convert.ToInt32(isConnected.Name));
            stat.m_bShouldConnect = Convert.ToBoolean(Convert.ToInt32(shouldConnect.Name));
            stat.m_sErrDesc = errDesc.Name;
            stat.m_iTransportErrorCode = Convert.ToInt32(transportErrCode.Name);
            stat.m_iProtocolErrorCode = Convert.ToInt32(protocolErrCode.Name);

            infinityIdentity.TotalEvents = stat.m_uiLTotalAssociations;
            infinityIdentity.TotalEventsLastHour = stat.m_uiLTotalAssociationsLastHour;
            infinityIdentity.LastEventDate = stat.m_uiLastEventDate;
            infinityIdentity.LastFailEventDate = stat.m_uiLastFailEventDate;
            infinityIdentity.LastSent = stat.getLastEventDateAsString();
            infinityIdentity.Connected = stat.m_bConnected;
            infinityIdentity.WarningMessage = warningMessage.Name;
            // The transport code takes precedence. For example, transport 0 and protocol 7 gives
            // 7, while transport 3 and protocol 7 gives 3.
            infinityIdentity.ErrorCode = stat.m_iTransportErrorCode != 0 ? stat.m_iTransportErrorCode : stat.m_iProtocolErrorCode;

            // Builds the state text. When disconnected, it is the error text, plus the code in
            // parentheses unless the code is 0 or less, 1000 or 150. When connected, it is the
            // warning message if there is one, otherwise "Connected". Example: error "Timeout"
            // with code 7 on a disabled entry gives "Timeout (7), disabled".
            if (!infinityIdentity.Connected) {
                infinityIdentity.StateDescription = stat.m_sErrDesc;
                if (infinityIdentity.ErrorCode > 0 && infinityIdentity.ErrorCode != 1000 && infinityIdentity.ErrorCode != 150) {
                    infinityIdentity.StateDescription += " (" + infinityIdentity.ErrorCode + ")";
                }
            } else if (!string.IsNullOrEmpty(warningMessage.Name)) {
                infinityIdentity.StateDescription = warningMessage.Name;
            } else {
                infinityIdentity.StateDescription = "Connected";
            }
            infinityIdentity.StateDescription += infinityIdentity.Enabled ? "" : ", disabled";

            // Inserted at index 0, so it comes before the servers read from the identity servers
            // map.
            l_IdentityServers.Insert(0, infinityIdentity);
        }

        private void addIdentityServer(BindingList<IdentityServerModel> l_IdentityServers, BindingList<IdentityServerStats> l_identityServersStats, IdentityServerModel server) {
            // Sets the server's pool from the cached profiles, merges its stats by name when an
            // entry exists, and appends it; without stats, the stats fields are left untouched.
            server.QueryPool = GetIdentityServerQueryPoolByName(server.Name);
            try {
                IdentityServerStats serverInfoStats = l_identityServersStats.First(x => x.m_sName.Equals(server.Name));
                mergeIdentityServerInfoWithStats(server, serverInfoStats);
            } catch { }
            l_IdentityServers.Add(server);
        }

        /// <summary>
        /// gets the list of identity servers, can be called at any time
        /// </summary>
        /// <returns>the list of identity servers</returns>
        public IList<IdentityServerModel> getIdentityServers() {
            IList<IdentityServerModel> identityServers;
            try {
                // Drops every server whose name starts with the test name. If
                // getAllIdentityServers returns null, Where throws and the catch returns an empty
                // list instead.
                identityServers = getAllIdentityServers().Where(x => !x.Name.StartsWith(ResCFGWrapper.getTestName())).ToList();                    
            } catch {
                identityServers = new List<IdentityServerModel>();
            }

            return identityServers;
        }

        /// <summary>
        /// Gets the identity server used for test
        /// </summary>
        /// <returns>The Test Identity Server</returns>
        public IdentityServerModel getTestIdentityServer() {
            IdentityServerModel testServer;
            try {
                // Returns the first server whose name starts with the test name; no such server,
                // or a null list, gives null.
                testServer = (getAllIdentityServers().Where(x => x.Name.StartsWith(ResCFGWrapper.getTestName()))).First();
            } catch {
                testServer = null;
            }

            return testServer;
        }

        private IdentityServerModel createIdentityServerFromSet(IFwsetWrapper a_IdentityServerSet) {
            // Every key except the new fingerprint and the new CN is required; a missing one makes
            // .Name throw, and getAllIdentityServers reports and skips that server.
            String sAddress = a_IdentityServerSet.Get(PDPParamsWrapper.PDP_PARAMS_SET_PDP_ADDRESS).Name;
            String sName = a_IdentityServerSet.Get(PDPParamsWrapper.PDP_PARAMS_SET_PDP_NAME).Name;
            String sUrl = a_IdentityServerSet.Get(PDPParamsWrapper.PDP_PARAMS_SET_PDP_URL).Name;
            String sFingerprint = a_IdentityServerSet.Get(PDPParamsWrapper.PDP_PARAMS_SET_PDP_FINGERPRINT).Name;
            UInt32 uiPort = Convert.ToUInt32(a_IdentityServerSet.Get(PDPParamsWrapper.PDP_PARAMS_SET_PDP_PORT).Name);
            String sServerCn = a_IdentityServerSet.Get(PDPParamsWrapper.PDP_PARAMS_SET_SERVER_CN).Name;
            String sTrusted = a_IdentityServerSet.Get(PDPParamsWrapper.PDP_PARAMS_SET_PDP_TRUSTED).Name;
            // Trusted and BC count only for the exact text "True", while Enabled below counts only
            // for the exact text "1".
            Boolean bTrusted = (sTrusted != null) && (sTrusted.Equals("True"));
            IFwsetWrapper newCertFPRes = a_IdentityServerSet.Get(PDPParamsWrapper.PDP_PARAMS_SET_NEW_FINGERPRINT);
            IFwsetWrapper newCertCNRes = a_IdentityServerSet.Get(PDPParamsWrapper.PDP_PARAMS_SET_NEW_CN);
            string sEnabled = a_IdentityServerSet.Get(PDPParamsWrapper.PDP_PARAMS_SET_PDP_ENABLED).Name;
            bool bIsEnabled = sEnabled != null && sEnabled.Equals("1");
            String sComment = a_IdentityServerSet.Get(PDPParamsWrapper.PDP_PARAMS_SET_COMMENT).Name;
            String sBC = a_IdentityServerSet.Get(PDPParamsWrapper.PDP_PARAMS_SET_BC).Name;
            bool bBC = (sBC != null) && (sBC.Equals("True"));
            String sFilterName = FiltersListManager.GetFilterNameById(a_IdentityServerSet.Get(PDPParamsWrapper.PDP_PARAMS_SET_FILTER).Name);

            IdentityServerModel identityServer = new IdentityServerModel(sName, sAddress,
                                        sUrl, sFingerprint, sServerCn,
                                        uiPort, bTrusted,
                                        (newCertFPRes == null) ? "" : newCertFPRes.Name, (newCertCNRes == null) ? "" : newCertCNRes.Name,
                                        GetIdentityServerQueryPoolByName(sName), bIsEnabled, sComment, bBC, sFilterName);
            return identityServer;


        }

        private void mergeIdentityServerInfoWithStats(IdentityServerModel a_IdentityServer, IdentityServerStats a_IdentityServerStats) {
            // Copies the counters and dates, then builds the state text. A connected server gives
            // "Connected", with ", disabled" appended when the server is disabled. Otherwise the
            // four listed error texts are shown as they are, and any other text is replaced by one
            // fixed error message.
            if (a_IdentityServer == null || a_IdentityServerStats == null)
                return;
            a_IdentityServer.TotalEvents = a_IdentityServerStats.m_uiLTotalAssociations;
            a_IdentityServer.TotalEventsLastHour = a_IdentityServerStats.m_uiLTotalAssociationsLastHour;
            a_IdentityServer.LastEventDate = a_IdentityServerStats.m_uiLastEventDate;
            a_IdentityServer.LastFailEventDate = a_IdentityServerStats.m_uiLastFailEventDate;
            a_IdentityServer.LastSent = a_IdentityServerStats.getLastEventDateAsString();
            a_IdentityServer.Connected = a_IdentityServerStats.m_bConnected;
            if (a_IdentityServerStats.m_bConnected) {
                a_IdentityServer.StateDescription = "Connected";
                a_IdentityServer.StateDescription += a_IdentityServer.Enabled ? "" : ", disabled";
            } else {
                if (a_IdentityServerStats.m_sErrDesc.Equals("Gateway certificate untrusted") ||
                    a_IdentityServerStats.m_sErrDesc.Equals("Connection to gateway timed out") ||
                    a_IdentityServerStats.m_sErrDesc.Equals("Connecting") ||
                    a_IdentityServerStats.m_sErrDesc.Equals("Wrong Shared Secret")) {

                    a_IdentityServer.StateDescription = a_IdentityServerStats.m_sErrDesc;
                } else {
                    a_IdentityServer.StateDescription = "Error: refer to sk113021";
                }

            }


        }

        private void assignIdenetityServersQueryPools(IList<IdentityServerModel> a_IdentityServers) {
            try {
                IFwsetWrapper filtersSet = FwsetHelper.Instance.LoadFromStr(NAC.MANAGEDWRAPPER.ResCFGWrapper.getDomainProfiles());
                IFwsetWrapperIterator iter = filtersSet.GetIter();
                GC.KeepAlive(filtersSet);
                GC.KeepAlive(iter);
            } catch { }
        }

        /// <summary>
        /// gets the specified identity server, returns null of the specified name was not found - can be called at any time
        /// </summary>
        /// <param name="a_sName">the name of the server to get</param>
        /// <returns>the identity server</returns>
        public IdentityServerModel getIdentityServerByName(String a_sName) {
            // Searches only non-test servers, because getIdentityServers filters test servers out,
            // and returns null when no name matches exactly.
            IList<IdentityServerModel> identityServers = getIdentityServers();
            try {
                return identityServers.Where(x => x.Name == a_sName).First();
            } catch {
                return null;
            }
        }

        /// <summary>
        /// saves the identity server to the CFG-script
        /// </summary>
        /// <param name="server">the server to save</param>
        public void SaveIdentityServerInfo(IdentityServerModel server) {
            // Writes the same PDPParamsWrapper keys as the IdentityServer overload, plus comment,
            // BC and the filter id looked up from FilterName. An exception raised while building
            // the set is shown in a MessageBox, and setSourceInfo is then not reached.
            IFwsetWrapper fwset = FwsetHelper.Instance.CreateFwset("");
            try {
                fwset.Append(PDPParamsWrapper.PDP_PARAMS_SET_PDP_NAME, FwsetHelper.Instance.CreateFwset(server.Name));
                fwset.Append(PDPParamsWrapper.PDP_PARAMS_SET_PDP_ADDRESS, FwsetHelper.Instance.CreateFwset(server.IPAddress));
                fwset.Append(PDPParamsWrapper.PDP_PARAMS_SET_PDP_FINGERPRINT, FwsetHelper.Instance.CreateFwset(server.CertificateFP));
                fwset.Append(PDPParamsWrapper.PDP_PARAMS_SET_PDP_URL, FwsetHelper.Instance.CreateFwset(server.URL));
                fwset.Append(PDPParamsWrapper.PDP_PARAMS_SET_PDP_PORT, FwsetHelper.Instance.CreateFwset(Convert.ToString(server.Port)));
                fwset.Append(PDPParamsWrapper.PDP_PARAMS_SET_PDP_ENABLED, FwsetHelper.Instance.CreateFwset(Convert.ToString(server.Enabled)));
                fwset.Append(PDPParamsWrapper.PDP_PARAMS_SET_PDP_TRUSTED, FwsetHelper.Instance.CreateFwset(Convert.ToString(server.IsServerTrusted)));
                fwset.Append(PDPParamsWrapper.PDP_PARAMS_SET_SERVER_CN, FwsetHelper.Instance.CreateFwset(server.CertificateName));
                fwset.Append(PDPParamsWrapper.PDP_PARAMS_SET_COMMENT, FwsetHelper.Instance.CreateFwset(Convert.ToString(server.Comment)));
                fwset.Append(PDPParamsWrapper.PDP_PARAMS_SET_BC, FwsetHelper.Instance.CreateFwset(Convert.ToString(server.BC)));
                fwset.Append(PDPParamsWrapper.PDP_PARAMS_SET_FILTER, FwsetHelper.Instance.CreateFwset(Convert.ToString(FiltersListManager.GetFilterIdByName(server.FilterName))));
                
                // Same Base64 encoding of the UTF-8 secret as the IdentityServer overload, so "ab"
                // is stored as "YWI=".
                byte[] buff = System.Text.Encoding.UTF8.GetBytes(server.SharedSecret);
                String tempSS = System.Convert.ToBase64String(buff);
                fwset.Append(PDPParamsWrapper.PDP_PARAMS_SET_SHARED_SECRET, FwsetHelper.Instance.CreateFwset(tempSS));
                
                String rest = fwset.ToString(Encoding.UTF8);
                ResCFGWrapper.setSourceInfo(rest);
            } catch (Exception e) {
                MessageBox.Show("SaveIdentityServerInfo: " + e.Message);
            }
            GC.KeepAlive(fwset);
        }

        public IList<IdentitySourceModel> getIdentitySourcesByType(IdentitySourceType a_eType) {
            // Reads the configured sources of one type, then overlays their runtime stats. Only
            // ActiveDirectory, CiscoISE and eDirectory have a configuration string here; any other
            // type, including Syslog, returns null immediately.
            BindingList<IdentitySourceModel> sources = new BindingList<IdentitySourceModel>();

            String domainsStr;
            switch (a_eType) {
                case IdentitySourceType.ActiveDirectory:
                    domainsStr = ResCFGWrapper.getDomainControllers();
                    break;
                case IdentitySourceType.CiscoISE:
                    domainsStr = ResCFGWrapper.getIseServers();
                    break;
                case IdentitySourceType.eDirectory:
                    domainsStr = ResCFGWrapper.geteDirecotryServers();
                    break;
                default:
                    return null;
            }

            // Any failure outside the per-controller catch, such as a string that does not parse,
            // makes the whole call return null.
            try {
                IFwsetWrapper domainsSet = FwsetHelper.Instance.LoadFromStr(domainsStr);
                Logger.Instance.EnqueueMessage(ELoggerMessageType.DEBUG, "Domains String: " + domainsStr, ELoggingMethod.This);

                IFwsetWrapperIterator iterDomains = domainsSet.GetIter();
                IFwsetWrapper domain;
                while ((domain = iterDomains.Next()) != null) {
                    IFwsetWrapper domainName = domain.Get("DomainName");
                    IFwsetWrapper controllers = domain.Get("DomainControllers");
                    IFwsetWrapperIterator iterControllers = controllers.GetIter();
                    IFwsetWrapper controller;
                    while ((controller = iterControllers.Next()) != null) {
                        try {
                            // The display name of each source is stored under the "name" key.
                            IFwsetWrapper logon = controller.Get(LOGONTYPENAME);

                            IFwsetWrapper address = controller.Get("address");

                            IFwsetWrapper site = controller.Get("site");

                            IFwsetWrapper comment = controller.Get("comment");
                            // The comment is optional and defaults to an empty string.
                            String s_Comment = comment != null ? comment.Name : String.Empty;

                            switch (a_eType) {
                                case IdentitySourceType.ActiveDirectory:
                                    IFwsetWrapper domainRes = controller.Get("domain");
                                    IFwsetWrapper eventsTypeRes = controller.Get("eventsType");
                                    IFwsetWrapper portRes = controller.Get("port");
                                    IFwsetWrapper priorityRes = controller.Get("priority");
                                    IFwsetWrapper weightRes = controller.Get("weight");
                                    // IsEventsCollector is true only when eventsType is exactly 1;
                                    // port, priority and weight must parse as unsigned numbers.
                                    sources.Add(new ADServerModel {
                                        Name = logon.Name,
                                        Host = address.Name,
                                        Site = site.Name,
                                        Domain = domainRes.Name,
                                        Port = Convert.ToUInt32(portRes.Name),
                                        Priority = Convert.ToUInt32(priorityRes.Name),
                                        Weight = Convert.ToUInt32(weightRes.Name),
                                        IsEventsCollector = Convert.ToUInt32(eventsTypeRes.Name) == 1,
                                        Comment = s_Comment
                                    });
                                    break;
                                case IdentitySourceType.CiscoISE:
                                    IFwsetWrapper clientName = controller.Get("username");
                                    IFwsetWrapper serverCertificate = controller.Get("truststoreFilename");
                                    IFwsetWrapper clientCertificate = controller.Get("KeystoreFilename");
                                    IFwsetWrapper alternative_host = controller.Get("alternative_address");
                                    IFwsetWrapper passBased = controller.Get("passBasedAuth");
                                    // IsPassBased accepts "true" in any case or "1", and a missing
                                    // passBasedAuth means false; the other keys read in this
                                    // branch are required.
                                    sources.Add(new ISEServerModel {
                                        Name = logon.Name,
                                        Host = address.Name,
                                        SecondaryNode = alternative_host.Name,
                                        Site = site.Name,
                                        ClientMachineName = clientName.Name,
                                        ClientCertPath = clientCertificate.Name,
                                        ServerCertPath = serverCertificate.Name,
                                        Comment = s_Comment,
                                        IsPassBased = passBased != null && (passBased.Name.ToLower().Equals("true") || passBased.Name.Equals("1"))
                                    });
                                    break;
                                case IdentitySourceType.Syslog:
                                    portRes = controller.Get("port");
                                    IFwsetWrapper parserRes = controller.Get("parser");

                                    sources.Add(new SyslogServerModel
                                    {
                                        Name = logon.Name,
                                        Host = address.Name,
                                        Comment = s_Comment,
                                        Site = site.Name,
                                        Port = UInt32.Parse(portRes.Name),
                                        ParserUid = UInt32.Parse(parserRes.Name)
                                    });
                                    break;
                                case IdentitySourceType.eDirectory:
                                    IFwsetWrapper sslRes = controller.Get("ssl");
                                    IFwsetWrapper baseDnRes = controller.Get("baseDn");
                                    IFwsetWrapper fingerpintRes = controller.Get("fingerprint");
                                    IFwsetWrapper certCNRes = controller.Get("certCN");
                                    IFwsetWrapper newfingerpintRes = controller.Get("new_fingerprint");
                                    IFwsetWrapper newCertCNRes = controller.Get("new_certCN");
                                    IFwsetWrapper trustedRes = controller.Get("trusted");
                                    domainRes = controller.Get("domain");
                                    portRes = controller.Get("port");
                                    // OverSSL and Trusted accept "true" in any case or "1", and
                                    // both default to false when the key is absent.
                                    sources.Add(new eDirectoryServerModel
                                    {
                                        Name = logon.Name,
                                        Host = address.Name,
                                        Site = site.Name,
                                        Comment = comment.Name,
                                        OverSSL = (sslRes != null && (sslRes.Name.ToLower().Equals("true") || sslRes.Name.Equals("1"))),
                                        BaseDN = baseDnRes.Name,
                                        CertificateFP = fingerpintRes.Name,
                                        CertificateName = certCNRes.Name,
                                        NewCertificateFP = newfingerpintRes.Name,
                                        NewCertificateName = newCertCNRes.Name,
                                        Trusted = (trustedRes != null && (trustedRes.Name.ToLower().Equals("true") || trustedRes.Name.Equals("1"))),
                                        Domain = domainRes.Name,
                                        Port = UInt32.Parse(portRes.Name)
                                    });
                                    break;
                                default:
                                    return null;
                            }
                        } catch (Exception e) {
                            // A malformed controller is reported in a MessageBox and skipped, and
                            // the rest of the sources still load.
                            MessageBox.Show("getIdentitySourcesByType: " + e.Message);
                        }

                        GC.KeepAlive(controller);
                    }
                    GC.KeepAlive(domainName);
                    GC.KeepAlive(controllers);
                    GC.KeepAlive(iterControllers);
                    GC.KeepAlive(domain);
                }

                String sStatesList;
                // Stats are read for the same type, selected by its prefix.
                switch (a_eType) {
                    case IdentitySourceType.ActiveDirectory:
                        sStatesList = ResCFGWrapper.getEventQueriesStatsMap(adPrefix);
                        break;
                    case IdentitySourceType.CiscoISE:
                        sStatesList = ResCFGWrapper.getEventQueriesStatsMap(isePrefix);
                        break;
                    case IdentitySourceType.eDirectory:
                        sStatesList = ResCFGWrapper.getEventQueriesStatsMap(edirPrefix);
                        break;
                    default:
                        return null;
                }
                IFwsetWrapper set = FwsetHelper.Instance.LoadFromStr(sStatesList);
                Logger.Instance.EnqueueMessage(ELoggerMessageType.DEBUG, "Identity Sources stats string: " + sStatesList, ELoggingMethod.This);
                IFwsetWrapperIterator iter = set.GetIter();
                IFwsetWrapper wrapper;
                while ((wrapper = iter.Next()) != null) {
                    IFwsetWrapper nameRes = wrapper.Get("Name");
                    // Stats whose name starts with the test name are ignored, so they never reach
                    // the models of the configured sources.
                    if (nameRes.Name.StartsWith(ResCFGWrapper.getTestName()))
                        continue;

                    IFwsetWrapper setAddress = wrapper.Get("Address");

                    IdentitySourceModel identitySourceModel = null;
                    try {
                        // Stats are matched to a source by exact address. Stats whose address
                        // matches no configured source are skipped, and when two sources share an
                        // address only the first one receives them.
                        identitySourceModel = sources.First(x => x.Host.Equals(setAddress.Name));
                    } catch {
                        continue;
                    }

                    IFwsetWrapper retrievedAssocsRes = wrapper.Get("RetrievedAssociations");
                    IFwsetWrapper retrievedAssocsLastHourRes = wrapper.Get("RetrievedAssociationsLastHour");
                    IFwsetWrapper retrievedAssocsLastMinuteRes = wrapper.Get("RetrievedAssociationsLastMinute");
                    IFwsetWrapper dateRetrievedLastEventRes = wrapper.Get("DateRetrievedLastEvent");
                    IFwsetWrapper shouldConnectRes = wrapper.Get("ShouldConnect");
                    IFwsetWrapper isConnectedRes = wrapper.Get("IsConnected");
                    IFwsetWrapper errDescRes = wrapper.Get("ErrDesc");
                    IFwsetWrapper errCodeRes = wrapper.Get("ErrCode");

                    identitySourceModel.AssocsCount = Convert.ToUInt32(retrievedAssocsRes.Name);
                    identitySourceModel.AssocsLastHourCount = Convert.ToUInt32(retrievedAssocsLastHourRes.Name);
                    identitySourceModel.AssocsLastMinuteCount = Convert.ToUInt32(retrievedAssocsLastMinuteRes.Name);
                    identitySourceModel.DateLastEvent = Convert.ToUInt32(dateRetrievedLastEventRes.Name);
                    identitySourceModel.ShouldConnect = Convert.ToUInt32(shouldConnectRes.Name) == 1;
                    identitySourceModel.ErrDesc = errDescRes.Name;
                    // ErrCode is optional and defaults to 0.
                    identitySourceModel.ErrorCode = errCodeRes != null ? Convert.ToUInt32(errCodeRes.Name) : 0;
                    IdentitySourceStatus status = (IdentitySourceStatus)Convert.ToUInt32(isConnectedRes.Name);

                    // For AD server models, any state other than CONNECTED is recomputed:
                    // NOT_CONNECTED when the engine should connect and reports an error text other
                    // than "Connecting", and PENDING otherwise. Other types keep the engine's
                    // state. Example: ShouldConnect 1 with ErrDesc "Connecting" gives PENDING.
                    if (identitySourceModel is ADServerModel && status != IdentitySourceStatus.CONNECTED) {
                        if (identitySourceModel.ShouldConnect && !string.IsNullOrEmpty(identitySourceModel.ErrDesc) && !identitySourceModel.ErrDesc.Equals("Connecting")) {
                            identitySourceModel.Status = IdentitySourceStatus.NOT_CONNECTED;
                        } else {
                            identitySourceModel.Status = IdentitySourceStatus.PENDING;
                        }
                    } else {
                        identitySourceModel.Status = status;
                    }

                    GC.KeepAlive(wrapper);

                }
                GC.KeepAlive(set);
                GC.KeepAlive(iter);
                GC.KeepAlive(domainsSet);
                GC.KeepAlive(iterDomains);
            } catch { return null; }

            return sources;
        }

        public IList<IdentitySourceModel> getIdentitySources() {
            IList<IdentitySourceModel> sources = new BindingList<IdentitySourceModel>();
            // Each type is read independently, and a type whose read returns null is treated as
            // empty, so one failing type does not hide the others.
            IList<IdentitySourceModel> adDCs = getIdentitySourcesByType(IdentitySourceType.ActiveDirectory);
            IList<IdentitySourceModel> iseServers = getIdentitySourcesByType(IdentitySourceType.CiscoISE);
            IList<IdentitySourceModel> eDirectoryServers = getIdentitySourcesByType(IdentitySourceType.eDirectory);
            IList<IdentitySourceModel> syslogServers;
            try {
                syslogServers = GetSyslogServers();
            } catch {
                syslogServers = null;
            }

            // The result lists AD sources first, then ISE, eDirectory and syslog sources.
            sources = sources.Concat(adDCs ?? Enumerable.Empty<IdentitySourceModel>())
                            .Concat(iseServers ?? Enumerable.Empty<IdentitySourceModel>())
                            .Concat(eDirectoryServers ?? Enumerable.Empty<IdentitySourceModel>())
                            .Concat(syslogServers ?? Enumerable.Empty<IdentitySourceModel>()).ToList();

            return sources;
        }

        public IList<IdentitySourceModel> getIdentitySources(bool a_bTestSources) {
            IList<IdentitySourceModel> l_oSources;

            try {
                // Keeps sources whose name starts with the test name when a_bTestSources is true,
                // and the other sources when it is false. The anonymous projection assigns x.Name,
                // so every kept source has each occurrence of the test name removed from its Name
                // as a side effect.
                l_oSources = getIdentitySources().Where(x => a_bTestSources == x.Name.StartsWith(ResCFGWrapper.getTestName())).Select(x => new { x, name = x.Name = x.Name.Replace(ResCFGWrapper.getTestName(), "") }).Select(a => a.x).ToList();
            } catch {
                l_oSources = new BindingList<IdentitySourceModel>();
            }

            return l_oSources;
        }

        public IList<IdentitySourceModel> getIdentitySourcesByDomain(String a_sDomain, Boolean a_bTestDCs) {
            try {
                IList<IdentitySourceModel> ds = getIdentitySources(a_bTestDCs);
                // Matches the domain exactly and case-sensitively; any exception makes the call
                // return null.
                return ds.Where(x => x.Domain.Equals(a_sDomain)).ToList();
            } catch {
                return null;
            }
        }

        public IList<DomainModel> getDomains() {
            BindingList<DomainModel> domains = new BindingList<DomainModel>();
            try {
                // Lists the domain entries of the controller string with their Name and Comment.
                // Any failure ends the loop, and the domains collected so far are returned,
                // possibly none.
                IFwsetWrapper domainsSet = FwsetHelper.Instance.LoadFromStr(ResCFGWrapper.getDomainControllers());
                Logger.Instance.EnqueueMessage(ELoggerMessageType.DEBUG, "DCs string: " + ResCFGWrapper.getDomainControllers(), ELoggingMethod.This);

                IFwsetWrapperIterator iterDomains = domainsSet.GetIter();
                IFwsetWrapper domain;
                while ((domain = iterDomains.Next()) != null) {
                    IFwsetWrapper domainName = domain.Get("DomainName");
                    IFwsetWrapper comment = domain.Get("Comment");
                    domains.Add(new DomainModel { Name = domainName.Name, Comment = comment.Name });
                    GC.KeepAlive(comment);
                    GC.KeepAlive(domainName);
                    GC.KeepAlive(domain);
                }
                GC.KeepAlive(domainsSet);
                GC.KeepAlive(iterDomains);
            } catch {
            }

            return domains;
        }

        public IList<String> getDomainNames() {
            try {
                return getDomains().Select(x => x.Name).ToList();
            } catch {
                return null;
            }
        }

        public DomainModel getDomainByName(String a_sName) {
            try {
                IList<DomainModel> domains = getDomains();
                // Matches the name exactly and case-sensitively; null is returned when no domain
                // matches.
                return domains.Where(x => x.Name.Equals(a_sName)).First();
            } catch {
                return null;
            }
        }

        public IList<AssociationsHolderModel> getAssociationHoldersList() {
            IList<AssociationsHolderModel> associationHolders = new BindingList<AssociationsHolderModel>();
            // Reads every login events log file by index, from 0 to the count minus one, and
            // appends their holders in file order; with a count of 3, files 0, 1 and 2 are read.
            // An IP that appears in two files gives two holders.
            int filesNumber = (int)ResCFGWrapper.getLoginEventsLogFilesCount();
            for (int i = 0; i < filesNumber; i++) {
                associationHolders = associationHolders.Concat(getFileAssociationHoldersList(i)).ToList();
            }
            return associationHolders;
        }

        public IList<AssociationsHolderModel> getFileAssociationHoldersList(int fileNum) {
            BindingList<AssociationsHolderModel> associationHolders = new BindingList<AssociationsHolderModel>();
            String associationsString = ResCFGWrapper.getLoginEventsLog(fileNum);
            // A blank file, a string that does not parse, or a missing iterator each return an
            // empty list.
            if (String.IsNullOrWhiteSpace(associationsString))
                return associationHolders;

            IFwsetWrapper associationsSet = FwsetHelper.Instance.LoadFromStr(associationsString);
            if (associationsSet == null)
                return associationHolders;

            IFwsetWrapperIterator iter = associationsSet.GetIter();
            if (iter == null)
                return associationHolders;

            IFwsetWrapper associationSet;
            while ((associationSet = iter.Next()) != null) {
                AssociationsHolderModel associationHolder = new AssociationsHolderModel();
                IFwsetWrapper ipRes = associationSet.Get("IP");
                // Entries without an IP or without Events are skipped, and a holder is kept only
                // when at least one of its associations parsed.
                if (ipRes == null || String.IsNullOrWhiteSpace(ipRes.Name))
                    continue;
                associationHolder.IP = ipRes.Name;
                IFwsetWrapper assocsResult = associationSet.Get("Events");
                if (assocsResult == null)
                    continue;
                associationHolder.Associations = getAssociationsForIP(assocsResult);

                if (associationHolder.Associations.Count > 0)
                    associationHolders.Add(associationHolder);

                GC.KeepAlive(associationSet);
            }
            GC.KeepAlive(iter);
            GC.KeepAlive(iter);
            GC.KeepAlive(associationsSet);

            return associationHolders;
        }

        private IList<AssociationModel> getAssociationsForIP(IFwsetWrapper setEvents) {
            BindingList<AssociationModel> associations = new BindingList<AssociationModel>();

            IFwsetWrapperIterator iter = setEvents.GetIter();
            IFwsetWrapper eventSet;
            while ((eventSet = iter.Next()) != null) {
                AssociationModel association = new AssociationModel();
                IFwsetWrapper nameRes = eventSet.Get("Name");
                IFwsetWrapper typeRes = eventSet.Get("Type");
                IFwsetWrapper domainRes = eventSet.Get("Domain");
                IFwsetWrapper timeRes = eventSet.Get("Time");
                // An event needs Name, Type, Domain and a Time that parses as an unsigned number;
                // any other event is skipped rather than failing the whole IP.
                if (nameRes == null || typeRes == null || domainRes == null || timeRes == null)
                    continue;

                uint timestamp;
                if (!UInt32.TryParse(timeRes.Name, out timestamp))
                    continue;
                association.Domain = domainRes.Name;
                association.UnixTime = timestamp;
                // The type "Machine" fills Machine; any other type value is taken as a user name.
                if (typeRes.Name.Equals("Machine"))
                    association.Machine = nameRes.Name;
                else
                    association.Username = nameRes.Name;
                associations.Add(association);
                GC.KeepAlive(eventSet);
            }
            GC.KeepAlive(iter);
            return associations;
        }

        public IList<IdentitySourceModel> GetSyslogServers() {
            List<IdentitySourceModel> l_oSyslogServers = new List<IdentitySourceModel>();
            String sSyslogServers = ResCFGWrapper.getSyslogServersMap();
            // An empty map returns null, which getIdentitySources treats as no syslog sources.
            if (sSyslogServers.Length == 0) return null;
            IFwsetWrapper oSyslogServers = FwsetHelper.Instance.LoadFromStr(sSyslogServers);
            IFwsetWrapperIterator iter = oSyslogServers.GetIter();
            IFwsetWrapper oSyslogServer;
            while ((oSyslogServer = iter.Next()) != null) {
                IFwsetWrapper logonRes = oSyslogServer.Get(LOGONTYPENAME);
                IFwsetWrapper addressRes = oSyslogServer.Get("address");
                IFwsetWrapper siteRes = oSyslogServer.Get("site");
                IFwsetWrapper commentRes = oSyslogServer.Get("comment");
                IFwsetWrapper portRes = oSyslogServer.Get("port");
                IFwsetWrapper parserRes = oSyslogServer.Get("parser");

                // All six keys are required, and port and parser must parse with UInt32.Parse.
                l_oSyslogServers.Add(new SyslogServerModel {
                    Name = logonRes.Name,
                    Comment = commentRes.Name,
                    Host = addressRes.Name,
                    Port = UInt32.Parse(portRes.Name),
                    Site = siteRes.Name,
                    ParserUid = UInt32.Parse(parserRes.Name)
                });

                GC.KeepAlive(logonRes);
                GC.KeepAlive(addressRes);
                GC.KeepAlive(siteRes);
                GC.KeepAlive(commentRes);
                GC.KeepAlive(portRes);
                GC.KeepAlive(parserRes);
            }
            GC.KeepAlive(oSyslogServer);
            GC.KeepAlive(iter);
            GC.KeepAlive(oSyslogServers);

            // Stats from the SYSLOG map are merged only after every server is built, because
            // RetrieveSourcesStats matches them by address against the finished list.
            RetrieveSourcesStats(l_oSyslogServers, ResCFGWrapper.getEventQueriesStatsMap("SYSLOG"));

            return l_oSyslogServers;
        }

        private void RetrieveSourcesStats(IList<IdentitySourceModel> sources, String statsPath) {
            // Overlays runtime stats onto the sources matched by exact address, ignoring entries
            // whose name starts with the test name and entries whose address matches no source.
            IFwsetWrapper oSyslogServers = FwsetHelper.Instance.LoadFromStr(statsPath);
            IFwsetWrapperIterator iter = oSyslogServers.GetIter();
            IFwsetWrapper oSyslogServer;
            while ((oSyslogServer = iter.Next()) != null) {

                IFwsetWrapper nameRes = oSyslogServer.Get("Name");
                if (nameRes.Name.StartsWith(ResCFGWrapper.getTestName()))
                    continue;


                IFwsetWrapper setAddress = oSyslogServer.Get("Address");

                IdentitySourceModel identitySourceModel = null;
                try {
                    identitySourceModel = sources.First(x => x.Host.Equals(setAddress.Name));
                } catch {
                    continue;
                }

                IFwsetWrapper retrievedAssocsRes = oSyslogServer.Get("RetrievedAssociations");
                IFwsetWrapper retrievedAssocsLastHourRes = oSyslogServer.Get("RetrievedAssociationsLastHour");
                IFwsetWrapper retrievedAssocsLastMinuteRes = oSyslogServer.Get("RetrievedAssociationsLastMinute");
                IFwsetWrapper dateRetrievedLastEventRes = oSyslogServer.Get("DateRetrievedLastEvent");
                IFwsetWrapper shouldConnectRes = oSyslogServer.Get("ShouldConnect");
                IFwsetWrapper isConnectedRes = oSyslogServer.Get("IsConnected");
                IFwsetWrapper errDescRes = oSyslogServer.Get("ErrDesc");
                IFwsetWrapper errCodeRes = oSyslogServer.Get("ErrCode");

                identitySourceModel.AssocsCount = Convert.ToUInt32(retrievedAssocsRes.Name);
                identitySourceModel.AssocsLastHourCount = Convert.ToUInt32(retrievedAssocsLastHourRes.Name);
                identitySourceModel.AssocsLastMinuteCount = Convert.ToUInt32(retrievedAssocsLastMinuteRes.Name);
                identitySourceModel.DateLastEvent = Convert.ToUInt32(dateRetrievedLastEventRes.Name);
                identitySourceModel.ShouldConnect = Convert.ToUInt32(shouldConnectRes.Name) == 1;
                identitySourceModel.ErrDesc = errDescRes.Name;
                identitySourceModel.ErrorCode = errCodeRes != null ? Convert.ToUInt32(errCodeRes.Name) : 0;
                // A raw state of 2 maps to CONNECTED; otherwise the same rule as for AD sources
                // chooses NOT_CONNECTED or PENDING, so the raw value itself is never copied
                // across.
                if (Convert.ToUInt32(isConnectedRes.Name) == 2)
                    identitySourceModel.Status = IdentitySourceStatus.CONNECTED;
                else if (identitySourceModel.ShouldConnect && !string.IsNullOrEmpty(identitySourceModel.ErrDesc) && !identitySourceModel.ErrDesc.Equals("Connecting"))
                    identitySourceModel.Status = IdentitySourceStatus.NOT_CONNECTED;
                else
                    identitySourceModel.Status = IdentitySourceStatus.PENDING;

                GC.KeepAlive(nameRes);
                GC.KeepAlive(setAddress);
                GC.KeepAlive(retrievedAssocsRes);
                GC.KeepAlive(retrievedAssocsLastHourRes);
                GC.KeepAlive(retrievedAssocsLastMinuteRes);
                GC.KeepAlive(dateRetrievedLastEventRes);
                GC.KeepAlive(shouldConnectRes);
                GC.KeepAlive(isConnectedRes);
                GC.KeepAlive(errDescRes);
                GC.KeepAlive(errCodeRes);

            }
            GC.KeepAlive(oSyslogServer);
            GC.KeepAlive(iter);
            GC.KeepAlive(oSyslogServers);
        }

        internal static string SyslogQuouteReplace(string str) {
            // Converts in whichever direction applies. A string containing a double quote has
            // every quote replaced by the token; otherwise, a string containing the token has it
            // turned back into quotes. A string holding both has only its quotes converted,
            // because the first branch wins.
            if (str.Contains('"'))
                return str.Replace("\"", sQuouteReplacement);
            else if (str.Contains(sQuouteReplacement))
                return str.Replace(sQuouteReplacement, "\"");
            else
                return str;
        }

        internal ObservableCollection<SyslogParserModel> GetSyslogParsers() {
            // Parses every stored parser with its list of sub-parsers and undoes the quote
            // replacement on each text field; a string that does not parse gives an empty
            // collection.
            ObservableCollection<SyslogParserModel> result = new ObservableCollection<SyslogParserModel>();
            string s = ResCFGWrapper.getSyslogParsers();
            IFwsetWrapper set = FwsetHelper.Instance.LoadFromStr(s);
            if (set == null)
                return result;
            IFwsetWrapperIterator iter = set.GetIter();
            IFwsetWrapper subSet;
            while ((subSet = iter.Next()) != null) {
                IFwsetWrapper loginNameRes = subSet.Get(LOGONTYPENAME);
                IFwsetWrapper commentRes = subSet.Get("comment");
                IFwsetWrapper parsersRes = subSet.Get("parsers");
                List<SyslogSubParserModel> l_oSubParsers = new List<SyslogSubParserModel>();
                IFwsetWrapperIterator iterParsers = parsersRes.GetIter();
                IFwsetWrapper iterParser;
                while ((iterParser = iterParsers.Next()) != null) {
                    IFwsetWrapper delimiterRes = iterParser.Get("delimiter");
                    IFwsetWrapper loginNameSubRes = iterParser.Get("loginName");
                    IFwsetWrapper usernamePrefixRes = iterParser.Get("usernamePrefix");
                    IFwsetWrapper usernameRes = iterParser.Get("username");
                    IFwsetWrapper machinePrefixRes = iterParser.Get("machinePrefix");
                    IFwsetWrapper machineRes = iterParser.Get("machine");
                    IFwsetWrapper domainPrefixRes = iterParser.Get("domainPrefix");
                    IFwsetWrapper domainRes = iterParser.Get("domain");
                    IFwsetWrapper addressPrefixRes = iterParser.Get("addressPrefix");
                    IFwsetWrapper addressRes = iterParser.Get("address");
                    IFwsetWrapper domainMadatoryRes = iterParser.Get("domainMandatory");
                    IFwsetWrapper regexpRes = iterParser.Get("isRegex");
                    IFwsetWrapper typeRes = iterParser.Get("type");

                    // DomainManadatory and IsRegex accept "true" in any case. The type must parse
                    // as an unsigned number and is mapped onto ESyslogEventType with
                    // Enum.ToObject, which also accepts values that have no named member.
                    l_oSubParsers.Add(new SyslogSubParserModel {
                        Delimiter = SyslogQuouteReplace(delimiterRes.Name),
                        LoginName = SyslogQuouteReplace(loginNameSubRes.Name),
                        UsernamePrefix = SyslogQuouteReplace(usernamePrefixRes.Name),
                        Username = SyslogQuouteReplace(usernameRes.Name),
                        MachinePrefix = SyslogQuouteReplace(machinePrefixRes.Name),
                        Machine = SyslogQuouteReplace(machineRes.Name),
                        DomainPrefix = SyslogQuouteReplace(domainPrefixRes.Name),
                        Domain = SyslogQuouteReplace(domainRes.Name),
                        AddressPrefix = SyslogQuouteReplace(addressPrefixRes.Name),
                        Address = SyslogQuouteReplace(addressRes.Name),
                        DomainManadatory = (domainMadatoryRes.Name.ToLower().Equals("true")) ? true : false,
                        IsRegex = (regexpRes.Name.ToLower().Equals("true")) ? true : false,
                        EventType = (Defines.ESyslogEventType)Enum.ToObject(typeof(Defines.ESyslogEventType), UInt32.Parse(typeRes.Name))
                    });
                    GC.KeepAlive(delimiterRes);
                    GC.KeepAlive(loginNameSubRes);
                    GC.KeepAlive(usernamePrefixRes);
                    GC.KeepAlive(usernameRes);
                    GC.KeepAlive(machinePrefixRes);
                    GC.KeepAlive(machineRes);
                    GC.KeepAlive(domainPrefixRes);
                    GC.KeepAlive(domainRes);
                    GC.KeepAlive(addressPrefixRes);
                    GC.KeepAlive(addressRes);
                    GC.KeepAlive(domainMadatoryRes);
                    GC.KeepAlive(regexpRes);
                }

                // Uid is parsed from iter.Name, not from an attribute inside subSet, so that name
                // must be numeric.
                result.Add(new SyslogParserModel {
                    Name = loginNameRes.Name,
                    Comment = commentRes.Name,
                    Uid = UInt32.Parse(iter.Name),
                    SubParsers = l_oSubParsers
                });
                GC.KeepAlive(loginNameRes);
                GC.KeepAlive(commentRes);
                GC.KeepAlive(parsersRes);
                GC.KeepAlive(iterParsers);
                GC.KeepAlive(iterParser);
            }
            GC.KeepAlive(set);
            GC.KeepAlive(iter);
            GC.KeepAlive(subSet);
            return result;
        }

        public void StoreSyslogParser(SyslogParserModel parser) {
            // Writes one parser with its sub-parsers and stores the text through setSourceInfo
            // without ObscureUnobscureString. Text fields go through SyslogQuouteReplace, so
            // quotes are stored as the token. The bools are written with ToString, as "True" or
            // "False", which GetSyslogParsers reads back case-insensitively.
            IFwsetWrapper wrapper = FwsetHelper.Instance.CreateFwset("");
            wrapper.Append(LOGONTYPENAME, FwsetHelper.Instance.CreateFwset(parser.Name));
            wrapper.Append("comment", FwsetHelper.Instance.CreateFwset(parser.Comment));
            IFwsetWrapper subs = FwsetHelper.Instance.CreateFwset("");
            foreach (var sub in parser.SubParsers) {
                IFwsetWrapper subWrapper = FwsetHelper.Instance.CreateFwset("");
                subWrapper.Append("delimiter", FwsetHelper.Instance.CreateFwset(SyslogQuouteReplace(sub.Delimiter)));
                subWrapper.Append("loginName", FwsetHelper.Instance.CreateFwset(SyslogQuouteReplace(sub.LoginName)));
                subWrapper.Append("isRegex", FwsetHelper.Instance.CreateFwset(SyslogQuouteReplace(sub.IsRegex.ToString())));
                subWrapper.Append("usernamePrefix", FwsetHelper.Instance.CreateFwset(SyslogQuouteReplace(sub.UsernamePrefix)));
                subWrapper.Append("username", FwsetHelper.Instance.CreateFwset(SyslogQuouteReplace(sub.Username)));
                subWrapper.Append("machinePrefix", FwsetHelper.Instance.CreateFwset(SyslogQuouteReplace(sub.MachinePrefix)));
                subWrapper.Append("machine", FwsetHelper.Instance.CreateFwset(SyslogQuouteReplace(sub.Machine)));
                subWrapper.Append("domainPrefix", FwsetHelper.Instance.CreateFwset(SyslogQuouteReplace(sub.DomainPrefix)));
                subWrapper.Append("domain", FwsetHelper.Instance.CreateFwset(SyslogQuouteReplace(sub.Domain)));
                subWrapper.Append("addressPrefix", FwsetHelper.Instance.CreateFwset(SyslogQuouteReplace(sub.AddressPrefix)));
                subWrapper.Append("address", FwsetHelper.Instance.CreateFwset(SyslogQuouteReplace(sub.Address)));
                subWrapper.Append("domainMandatory", FwsetHelper.Instance.CreateFwset(sub.DomainManadatory.ToString()));
                subWrapper.Append("type", FwsetHelper.Instance.CreateFwset(((uint)sub.EventType).ToString()));
                subs.Append("", subWrapper);

            }
            wrapper.Append("parsers", subs);
            String s = wrapper.ToString(Encoding.UTF8);

            ResCFGWrapper.setSourceInfo(s);
            GC.KeepAlive(subs);
            GC.KeepAlive(wrapper);
        }

        internal void StoreSyslogServer(SyslogServerModel syslogServerModel) {
            // Stores a syslog server as a flat set with upper-case keys, with the port and parser
            // uid as decimal text, and obscures the text like the identity source methods do
            // before calling setSourceInfo.
            IFwsetWrapper fwset = FwsetHelper.Instance.CreateFwset("");
            fwset.Append("NAME", FwsetHelper.Instance.CreateFwset(syslogServerModel.Name));
            fwset.Append("ADDRESS", FwsetHelper.Instance.CreateFwset(syslogServerModel.Host));
            fwset.Append("SITE", FwsetHelper.Instance.CreateFwset(syslogServerModel.Site));
            fwset.Append("COMMENT", FwsetHelper.Instance.CreateFwset(syslogServerModel.Comment));
            fwset.Append("PORT", FwsetHelper.Instance.CreateFwset(syslogServerModel.Port.ToString()));
            fwset.Append("PARSER", FwsetHelper.Instance.CreateFwset(syslogServerModel.ParserUid.ToString()));

            String s = fwset.ToString(Encoding.UTF8);
            String res = UnicodeHelperWrapper.ObscureUnobscureString(s);
            ResCFGWrapper.setSourceInfo(res);
            GC.KeepAlive(fwset);
        }   

        public void saveDomainDictionaryAliases(System.Collections.Generic.List<string> domainDictionaryAliases) {
            // Stores the alias list as one string with one alias per line.
            ResCFGWrapper.setDomainDictionaryAliases(DictionaryToString(domainDictionaryAliases));
        }

        internal System.Collections.Generic.List<string> ParseAliasMap(string sDomainDictionaryAliases) {
            // Only the empty string short-cuts to an empty list. Any other text is split on CRLF,
            // CR or LF with empty pieces kept, so "a\r\nb\n" gives "a", "b" and "".
            if (sDomainDictionaryAliases != null && sDomainDictionaryAliases.Equals("")) {
                return (new System.Collections.Generic.List<string>());
            }

            System.Collections.Generic.List<string> result = sDomainDictionaryAliases.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None).ToList();
            return result;
        }

        internal string DictionaryToString(System.Collections.Generic.List<string> dictionary) {
            // Joins the aliases with Environment.NewLine, which ParseAliasMap splits again; "a"
            // and "b" become "a", a newline and "b", which read back as the same two items.
            string str = string.Join(Environment.NewLine, dictionary.ToArray());
            return str;
        }

        public void SavePeriodicFetchDCsDomainsList(IList<FetchDCsDomainsModel> a_DomainsList) {
            // Each model becomes an entry with domain and dc_ip_address, and the new list replaces
            // the stored one.
            IFwsetWrapper DomainsList = FwsetHelper.Instance.CreateFwset("");
            foreach (FetchDCsDomainsModel curDomain in a_DomainsList) {
                IFwsetWrapper DomainCurObj = FwsetHelper.Instance.CreateFwset("");
                DomainCurObj.Append("domain", FwsetHelper.Instance.CreateFwset(curDomain.Domain));
                DomainCurObj.Append("dc_ip_address", FwsetHelper.Instance.CreateFwset(curDomain.DcAddress));
                DomainsList.Append("", DomainCurObj);
                GC.KeepAlive(DomainCurObj);
            }
            string periodicFetchDCsDomainsListString = DomainsList.ToString(Encoding.UTF8);
            ResCFGWrapper.setPeriodicFetchDCsDomainsList(periodicFetchDCsDomainsListString);
            GC.KeepAlive(DomainsList);
        }

        public IList<FetchDCsDomainsModel> GetPeriodicFetchDCsDomainsList() {
            IList<FetchDCsDomainsModel> l_oDomains = new BindingList<FetchDCsDomainsModel>();
            String sDomains = ResCFGWrapper.getPeriodicFetchDCsDomainsList();
            // An empty stored string gives an empty list without parsing; both keys are required
            // in every entry.
            if (sDomains.Length == 0) return l_oDomains;
            IFwsetWrapper oDomains = FwsetHelper.Instance.LoadFromStr(sDomains);
            IFwsetWrapperIterator iter = oDomains.GetIter();
            IFwsetWrapper oDomain;
            while ((oDomain = iter.Next()) != null) {
                IFwsetWrapper domainRes = oDomain.Get("domain");
                IFwsetWrapper ipAddressRes = oDomain.Get("dc_ip_address");
                l_oDomains.Add(new FetchDCsDomainsModel(domainRes.Name, ipAddressRes.Name));
                GC.KeepAlive(domainRes);
                GC.KeepAlive(ipAddressRes);
            }
            GC.KeepAlive(oDomain);
            GC.KeepAlive(iter);
            GC.KeepAlive(oDomains);

            return l_oDomains;
        }

        public CloudConfiguration getCloudCredentials() {
            // Reads clientId and url from the cloud_credentials subset; a string that does not
            // parse, or a missing or empty subset, gives a default CloudConfiguration. The access
            // key is returned empty, and getStringCloudCredentialsInfo writes it only when
            // credentialsChanged is true.
            String sIdentityServersList = ResCFGWrapper.getCloudSettings();
            IFwsetWrapper wrapperSet = FwsetHelper.Instance.LoadFromStr(sIdentityServersList);
            if (wrapperSet == null || wrapperSet.AttrCount == 0) {
                return new CloudConfiguration();
            }
            IFwsetWrapper setIdsProxCloudCred = wrapperSet.Get("cloud_credentials");
            if (setIdsProxCloudCred == null || setIdsProxCloudCred.AttrCount == 0) {
                return new CloudConfiguration();
            }

            String sAccessKey = "";
            String sClientId = setIdsProxCloudCred.Get("clientId").Name;
            String sApiUrl = setIdsProxCloudCred.Get("url").Name;

            GC.KeepAlive(wrapperSet);
            GC.KeepAlive(setIdsProxCloudCred);
            return new CloudConfiguration(sAccessKey, sClientId, sApiUrl);
        }

        public string getDirectorySyncConfigurationSetString(Dictionary<String, SortedList<int, IdentitySourceSyncModel>> domainToidentitySources) {
            // Builds the text of a set holding a DSS list with one entry per source, without
            // storing it: the host as dc_ip_address, the dictionary key as domain and the priority
            // as text. Two sources of one domain with priorities 1 and 2 give two entries, in
            // ascending priority order as the SortedList holds them.
            IFwsetWrapper DSSSet = FwsetHelper.Instance.CreateFwset("");

            foreach (KeyValuePair<String, SortedList<int, IdentitySourceSyncModel>> dssPair in domainToidentitySources) {
                foreach (KeyValuePair<int, IdentitySourceSyncModel> identitySource in dssPair.Value) {
                    IFwsetWrapper identitySourceSet = FwsetHelper.Instance.CreateFwset("");

                    identitySourceSet.Append("dc_ip_address", FwsetHelper.Instance.CreateFwset(identitySource.Value.Host));
                    identitySourceSet.Append("domain", FwsetHelper.Instance.CreateFwset(dssPair.Key));
                    identitySourceSet.Append("priority", FwsetHelper.Instance.CreateFwset(Convert.ToString(identitySource.Value.Priority)));

                    DSSSet.Append("", identitySourceSet);
                    GC.KeepAlive(identitySourceSet);
                }
            }
            // CreateFwset with no argument builds the outer set, and Set places the list under the
            // single key DSS.
            IFwsetWrapper identityServersSet = FwsetHelper.Instance.CreateFwset();
            identityServersSet.Set("DSS", DSSSet);

            String rest = identityServersSet.ToString(Encoding.UTF8);
            GC.KeepAlive(DSSSet);
            GC.KeepAlive(identityServersSet);

            return rest;
        }

        public Dictionary<String, SortedList<int, IdentitySourceSyncModel>> getDirectorySyncConfiguration() {
            // Reads the DSS list from the cloud settings and the DSSStats subset from the stats
            // string; if either string or either subset is missing, the result is an empty
            // dictionary.
            Dictionary<String, SortedList<int, IdentitySourceSyncModel>> domainToDirectorySyncs = new Dictionary<string, SortedList<int, IdentitySourceSyncModel>>();
            String sIdentityServersList = NAC.MANAGEDWRAPPER.ResCFGWrapper.getCloudSettings();
            String sStatesList = NAC.MANAGEDWRAPPER.ResCFGWrapper.getDSSStats();
            IFwsetWrapper wrapperSet = FwsetHelper.Instance.LoadFromStr(sIdentityServersList);
            IFwsetWrapper statsSet = FwsetHelper.Instance.LoadFromStr(sStatesList);
            if (wrapperSet == null || statsSet == null) {
                return domainToDirectorySyncs;
            }
            IFwsetWrapper setDssStats = statsSet.Get("DSSStats");
            IFwsetWrapper setDSS = wrapperSet.Get("DSS");
            if (setDssStats == null || setDSS == null) {
                return domainToDirectorySyncs;
            }


            IFwsetWrapperIterator iterDSS = setDSS.GetIter();
            IFwsetWrapper setIdentitySource;
            while ((setIdentitySource = iterDSS.Next()) != null) {
                try {
                    IdentitySourceSyncModel identitySource = createIdentitySourceSyncFromSet(setIdentitySource);
                    // Stats are found by using the source's host as the key inside DSSStats. A
                    // missing entry gives null stats, and the merge then leaves the model's stats
                    // fields unchanged.
                    IdentitySourceSyncStats identitySourceStats = createIdentitySourceSyncStatsFromSet(setDssStats.Get(identitySource.Host));
                    mergeIdentitySourceSyncWithStats(identitySource, identitySourceStats);
                    SortedList<int, IdentitySourceSyncModel> orderedIdentitySourcesByPriority;
                    if (domainToDirectorySyncs.TryGetValue(identitySource.DomainName, out orderedIdentitySourcesByPriority)) {
                        // SortedList.Add throws on a repeated priority, so a second source with
                        // the same priority in one domain is logged as an error and dropped, while
                        // the first one stays.
                        orderedIdentitySourcesByPriority.Add(identitySource.Priority, identitySource);
                    } else {
                        orderedIdentitySourcesByPriority = new SortedList<int, IdentitySourceSyncModel>();
                        orderedIdentitySourcesByPriority.Add(identitySource.Priority, identitySource);
                        domainToDirectorySyncs.Add(identitySource.DomainName, orderedIdentitySourcesByPriority);
                    }
                } catch {
                    Logger.Instance.EnqueueMessage(ELoggerMessageType.ERROR, "Error getting DSS configuration", ELoggingMethod.This);
                }

                GC.KeepAlive(setIdentitySource);
            }

            GC.KeepAlive(wrapperSet);
            GC.KeepAlive(iterDSS);
            GC.KeepAlive(statsSet);
            GC.KeepAlive(setDssStats);
            GC.KeepAlive(setDSS);

            return domainToDirectorySyncs;
        }

        private IdentitySourceSyncModel createIdentitySourceSyncFromSet(IFwsetWrapper setIdentitySourceSync) {
            if (setIdentitySourceSync == null) {
                return null;
            }

            String sHost = setIdentitySourceSync.Get("dc_ip_address").Name;
            String sDomainName = setIdentitySourceSync.Get("domain").Name;
            // The priority must parse as an int. The description and the last two constructor
            // values are fixed here, and the stats are merged later.
            int iPriority = Convert.ToInt32(setIdentitySourceSync.Get("priority").Name);

            IdentitySourceSyncModel identitySourceSync = new IdentitySourceSyncModel(sDomainName, sHost, iPriority, "Backup server", "", "");
            return identitySourceSync;
        }

        private IdentitySourceSyncStats createIdentitySourceSyncStatsFromSet(IFwsetWrapper setIdentitySourceSyncStats) {
            if (setIdentitySourceSyncStats == null) {
                return null;
            }
            String sHostStats = setIdentitySourceSyncStats.Get("dc_ip_address").Name;
            // Every stats key is required; the three counters must parse as int, while deleted
            // objects, status, description and time stay as text.
            int iTotalUsers = Convert.ToInt32(setIdentitySourceSyncStats.Get("SyncedUsersLastSync").Name);
            int iTotalGroups = Convert.ToInt32(setIdentitySourceSyncStats.Get("SyncedGroupsLastSync").Name);
            int iTotalComputers = Convert.ToInt32(setIdentitySourceSyncStats.Get("SyncedComputersLastSync").Name);
            String sTotalDeleted = setIdentitySourceSyncStats.Get("SyncedDeletedObjectsLastSync").Name;
            String sSyncStatus = setIdentitySourceSyncStats.Get("SyncStatus").Name;
            String sSyncDesc = setIdentitySourceSyncStats.Get("SyncDescription").Name;
            String sLastSyncTime = setIdentitySourceSyncStats.Get("LastSyncTime").Name;

            IdentitySourceSyncStats identitySourceSyncStats = new IdentitySourceSyncStats(sHostStats, iTotalUsers, iTotalGroups,
                                                                iTotalComputers, sTotalDeleted, sSyncStatus, sSyncDesc,
                                                                sLastSyncTime);
            return identitySourceSyncStats;
        }

        private void mergeIdentitySourceSyncWithStats(IdentitySourceSyncModel identitySourceSync, IdentitySourceSyncStats identitySourceStats) {
            if (identitySourceSync == null || identitySourceStats == null)
                return;
            identitySourceSync.TotalUsers = identitySourceStats.UsersLastSync;
            identitySourceSync.TotalGroups = identitySourceStats.GroupsLastSync;
            identitySourceSync.TotalComputers = identitySourceStats.ComputersLastSync;
            identitySourceSync.TotalDeleted = identitySourceStats.DeletedObjectsLastSync;
            identitySourceSync.SyncStatus = identitySourceStats.SyncStatus;
            identitySourceSync.SyncDescription = identitySourceStats.SyncDescription;
            identitySourceSync.LastSyncTime = identitySourceStats.LastSyncTime;
        }

        internal CloudTestResult getDSSConnectionStatus() {
            // All three keys, IsConnected, Desc and ErrCode, must exist or the result is null;
            // success requires IsConnected to be exactly "1".
            String sStats = ResCFGWrapper.getDSSStats();
            Logger.Instance.EnqueueMessage(ELoggerMessageType.DEBUG, "DSS Stats String: " + sStats, ELoggingMethod.This);
            if (String.IsNullOrEmpty(sStats))
                return null;
            IFwsetWrapper wrapper = FwsetHelper.Instance.LoadFromStr(sStats);
            IFwsetWrapper connectedRes = wrapper.Get("IsConnected");
            IFwsetWrapper errdescRes = wrapper.Get("Desc");
            IFwsetWrapper transportErrCodeRes = wrapper.Get("ErrCode");
            if (connectedRes == null || errdescRes == null || transportErrCodeRes == null)
                return null;

            CloudTestResult res = new CloudTestResult((connectedRes.Name == "1") ? TestStatus.SUCCESS : TestStatus.FAILURE, errdescRes.Name, Convert.ToInt32(transportErrCodeRes.Name));
            GC.KeepAlive(wrapper);
            GC.KeepAlive(connectedRes);
            GC.KeepAlive(errdescRes);
            GC.KeepAlive(transportErrCodeRes);

            return res;
        }

        internal string getStringCloudCredentialsInfo(CloudConfiguration cloudConfiguration, bool credentialsChanged) {
            IFwsetWrapper setAuthCred = FwsetHelper.Instance.CreateFwset("");
            // accessKey is included only when credentialsChanged is true, so an unchanged key is
            // not sent, while clientId and url are always present. The method returns the text
            // without storing it.
            if (credentialsChanged) {
                setAuthCred.Append("accessKey", FwsetHelper.Instance.CreateFwset(cloudConfiguration.AccessKey));
            }
            setAuthCred.Append("clientId", FwsetHelper.Instance.CreateFwset(cloudConfiguration.ClientId));
            setAuthCred.Append("url", FwsetHelper.Instance.CreateFwset(cloudConfiguration.Url));

            String sCloudCredentialsStr = setAuthCred.ToString(Encoding.UTF8);
            GC.KeepAlive(setAuthCred);

            return sCloudCredentialsStr;
        }

        internal void setDSSLDAPOverSSL(bool isLDAPOverSSL) {
            ResCFGWrapper.setIsDSSLDAPOverSSL(isLDAPOverSSL);
        }

        internal bool isDSSLDAPOverSSL() {
            return ResCFGWrapper.getIsDSSLDAPOverSSL();
        }
        #endregion
    }
}
