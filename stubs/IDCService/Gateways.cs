// Stand-in for the Windows service IDCService: identity servers (PDP gateways), Infinity Identity
// (IDN), the cloud credentials and Directory Sync (DSS), and their stats rows. Gateways are kept in
// MapIdentityServers.cfg under the PDPParamsWrapper keys (ENABLED as "1"/"0", the form the GUI
// reads); IDN, the cloud credentials and the DSS servers in CloudSettings.cfg.
using System;
using System.Collections.Generic;
using System.Linq;
using MUtils;
using NAC.MANAGEDWRAPPER;
using NAC.NATIVEWRAPPER;
using P = NAC.MANAGEDWRAPPER.PDPParamsWrapper;

namespace IDCService
{
    public partial class Service
    {
        private const string IdnName = "Infinity Identity";
        private static readonly string[] PdpKeys = { P.PDP_PARAMS_SET_PDP_NAME, P.PDP_PARAMS_SET_PDP_ADDRESS, P.PDP_PARAMS_SET_PDP_FINGERPRINT,
            P.PDP_PARAMS_SET_PDP_URL, P.PDP_PARAMS_SET_PDP_PORT, P.PDP_PARAMS_SET_PDP_ENABLED, P.PDP_PARAMS_SET_PDP_TRUSTED, P.PDP_PARAMS_SET_SERVER_CN,
            P.PDP_PARAMS_SET_FILTER, P.PDP_PARAMS_SET_SHARED_SECRET, P.PDP_PARAMS_SET_COMMENT, P.PDP_PARAMS_SET_BC,
            P.PDP_PARAMS_SET_NEW_FINGERPRINT, P.PDP_PARAMS_SET_NEW_CN };

        private Fwset m_GatewayTestRow, m_IdnTestRow;
        private bool m_bDssConnected, m_bSyncRunning;
        private string m_sDssDesc = "";
        private DateTime m_LastFullSync = DateTime.MinValue;
        private readonly Dictionary<string, Fwset> m_DssRows = new Dictionary<string, Fwset>();

        #region Identity servers
        private static string Enabled(string value) { return value == "1" || value.Equals("True", StringComparison.OrdinalIgnoreCase) ? "1" : "0"; }

        /// <summary>
        /// A gateway record of setSourceInfo as the stored entry: every key present, ENABLED "1"/"0".
        /// An edit of the gateway named oldName that leaves the shared secret empty keeps its stored one.
        /// </summary>
        private static Fwset Gateway(Fwset record, string oldName)
        {
            var entry = new Fwset("");
            foreach (string key in PdpKeys)
                entry.Append(key, Leaf(V(record, key)));
            if (V(entry, P.PDP_PARAMS_SET_SHARED_SECRET) == "" && !string.IsNullOrEmpty(oldName))
            {
                Fwset stored = Items(Load(ConfigStore.IdentityServers)).FirstOrDefault(g => V(g, P.PDP_PARAMS_SET_PDP_NAME) == oldName);
                entry.Set(P.PDP_PARAMS_SET_SHARED_SECRET, Leaf(V(stored, P.PDP_PARAMS_SET_SHARED_SECRET)));
            }
            entry.Set(P.PDP_PARAMS_SET_PDP_ENABLED, Leaf(Enabled(V(record, P.PDP_PARAMS_SET_PDP_ENABLED))));
            foreach (string key in new[] { P.PDP_PARAMS_SET_PDP_TRUSTED, P.PDP_PARAMS_SET_BC })
            {
                if (V(entry, key) == "")
                    entry.Set(key, Leaf("False"));
            }
            return entry;
        }

        private static Fwset GatewayRow(string name, string address, string error, bool shouldConnect, string trusted, string date)
        {
            bool connected = error == "";
            return Make("Name", name, "Address", address, "DateLastSent", connected ? date : "0", "DateLastFail", connected ? "0" : date,
                "TotalAssociations", "0", "TotalAssociationsLastHour", "0", "IsConnected", B(connected), "ShouldConnect", B(shouldConnect),
                "ErrDesc", error, "TransportErrCode", "0", "ProtocolErrCode", "0", "Trusted", trusted);
        }

        /// <summary>Adds the record's gateway, or replaces the one named oldName.</summary>
        private bool SavePdp(string oldName)
        {
            Fwset entry = Gateway(Record(), oldName);
            string name = V(entry, P.PDP_PARAMS_SET_PDP_NAME);
            if (name == "" || name.StartsWith(Test))
                return false;
            Fwset map = Where(Load(ConfigStore.IdentityServers), g => V(g, P.PDP_PARAMS_SET_PDP_NAME) != name && V(g, P.PDP_PARAMS_SET_PDP_NAME) != oldName);
            map.Append("", entry);
            Save(ConfigStore.IdentityServers, map);
            Track("PDP", (oldName == null ? "Added identity server " : "Updated identity server ") + name);
            return true;
        }

        private bool DeletePdp(string name)
        {
            Save(ConfigStore.IdentityServers, Where(Load(ConfigStore.IdentityServers), g => V(g, P.PDP_PARAMS_SET_PDP_NAME) != name));
            if (name == IdnName)
            {
                Fwset cloud = Load(ConfigStore.CloudSettings);
                cloud.Remove("IDN");
                Save(ConfigStore.CloudSettings, cloud);
                m_IdnTestRow = null;
            }
            Track("PDP", "Deleted identity server " + name);
            return true;
        }

        private bool SetPdpEnabled(string name, bool enabled)
        {
            Fwset map = Load(ConfigStore.IdentityServers), cloud = Load(ConfigStore.CloudSettings);
            Fwset gateway = Items(map).FirstOrDefault(g => V(g, P.PDP_PARAMS_SET_PDP_NAME) == name);
            if (gateway != null)
            {
                gateway.Set(P.PDP_PARAMS_SET_PDP_ENABLED, Leaf(B(enabled)));
                Save(ConfigStore.IdentityServers, map);
            }
            else if (name == IdnName && cloud.Get("IDN") != null)
            {
                cloud.Get("IDN").Set(P.PDP_PARAMS_SET_PDP_ENABLED, Leaf(B(enabled)));
                Save(ConfigStore.CloudSettings, cloud);
            }
            else
            {
                return false;
            }
            Track("PDP", (enabled ? "Enabled identity server " : "Disabled identity server ") + name);
            return true;
        }

        /// <summary>
        /// Stores the record as the test gateway with a stats row dated now. It connects when the
        /// address is an IP, the certificate derived from the address is the trusted one, and a
        /// shared secret is given; a different stored fingerprint comes back as the new certificate.
        /// </summary>
        private bool TestPdp(string oldName)
        {
            Fwset entry = Gateway(Record(), oldName);
            string address = V(entry, P.PDP_PARAMS_SET_PDP_ADDRESS), fingerprint = Fingerprint(address), error = "";
            entry.Set(P.PDP_PARAMS_SET_PDP_NAME, Leaf(Test));
            if (!IsIP(address))
            {
                error = "Connection to gateway timed out";
            }
            else
            {
                if (V(entry, P.PDP_PARAMS_SET_PDP_FINGERPRINT) == "")
                {
                    entry.Set(P.PDP_PARAMS_SET_PDP_FINGERPRINT, Leaf(fingerprint));
                    entry.Set(P.PDP_PARAMS_SET_SERVER_CN, Leaf(CertName(address)));
                }
                else if (V(entry, P.PDP_PARAMS_SET_PDP_FINGERPRINT) != fingerprint)
                {
                    entry.Set(P.PDP_PARAMS_SET_NEW_FINGERPRINT, Leaf(fingerprint));
                    entry.Set(P.PDP_PARAMS_SET_NEW_CN, Leaf(CertName(address)));
                }
                if (V(entry, P.PDP_PARAMS_SET_NEW_FINGERPRINT) != "" || V(entry, P.PDP_PARAMS_SET_PDP_TRUSTED) != "True")
                    error = "Gateway certificate untrusted";
                else if (V(entry, P.PDP_PARAMS_SET_SHARED_SECRET) == "")
                    error = "Wrong Shared Secret";
            }
            Fwset map = Where(Load(ConfigStore.IdentityServers), g => V(g, P.PDP_PARAMS_SET_PDP_NAME) != Test);
            map.Append("", entry);
            Save(ConfigStore.IdentityServers, map);
            m_GatewayTestRow = GatewayRow(Test, address, error, true, V(entry, P.PDP_PARAMS_SET_PDP_TRUSTED), Now());
            return true;
        }

        /// <summary>Removes the test gateway ("PDP") or the Infinity Identity test row ("IDN").</summary>
        private bool CancelPdpWizard(string which)
        {
            if (which == "IDN")
            {
                m_IdnTestRow = null;
                return true;
            }
            if (which != "PDP")
                return false;
            Save(ConfigStore.IdentityServers, Where(Load(ConfigStore.IdentityServers), g => V(g, P.PDP_PARAMS_SET_PDP_NAME) != Test));
            m_GatewayTestRow = null;
            return true;
        }

        private bool NewIdn()
        {
            Fwset record = Record(), cloud = Load(ConfigStore.CloudSettings);
            cloud.Set("IDN", Make(P.PDP_PARAMS_SET_PDP_NAME, IdnName, P.PDP_PARAMS_SET_PDP_ENABLED, Enabled(V(record, P.PDP_PARAMS_SET_PDP_ENABLED)),
                P.PDP_PARAMS_SET_COMMENT, V(record, P.PDP_PARAMS_SET_COMMENT), P.PDP_PARAMS_SET_FILTER, V(record, P.PDP_PARAMS_SET_FILTER)));
            Save(ConfigStore.CloudSettings, cloud);
            Track("IDN", "Saved " + IdnName);
            return true;
        }
        #endregion

        #region Cloud and Directory Sync
        /// <summary>
        /// Why cloud credentials {accessKey?, clientId, url} can't connect, in the GUI's own words;
        /// "" when client id, key (given or stored) and a DNS url are there.
        /// </summary>
        private static string CloudError(IFwsetWrapper credentials)
        {
            string key = V(credentials, "accessKey");
            if (key == "")
                key = UnicodeHelperWrapper.ObscureUnobscureString(V(Load(ConfigStore.CloudSettings).Get("cloud_credentials"), "accessKey"));
            string clientId = V(credentials, "clientId"), url = V(credentials, "url");
            if (key == "")
                return "Please enter a valid Access Key";
            if (clientId == "" || clientId.Any(c => !char.IsLetterOrDigit(c) && c != '-'))
                return "Please enter a valid Client ID";
            if (Uri.CheckHostName(url) != UriHostNameType.Dns)
                return "Please enter a valid Url";
            return "";
        }

        private void SetDssState(string error)
        {
            m_bDssConnected = error == "";
            m_sDssDesc = error == "" ? "Connected" : error;
        }

        private void LoadCloudState()
        {
            Fwset cloud = Load(ConfigStore.CloudSettings);
            SetDssState(CloudError(Make("clientId", V(cloud.Get("cloud_credentials"), "clientId"), "url", V(cloud.Get("cloud_credentials"), "url"))));
            foreach (Fwset row in Items(ConfigStore.Load(ConfigStore.RuntimePath(ConfigStore.DSSStats)).Get("DSSStats")))
                m_DssRows[V(row, "dc_ip_address")] = row;
            ResetDssRows(cloud);
        }

        /// <summary>The rows of the configured servers: a server kept keeps its row, a new one is pending until the next tick syncs it.</summary>
        private void ResetDssRows(Fwset cloud)
        {
            var kept = new Dictionary<string, Fwset>(m_DssRows);
            m_DssRows.Clear();
            foreach (string host in Items(cloud.Get("DSS")).Select(s => V(s, "dc_ip_address")).Where(h => h != ""))
            {
                m_DssRows[host] = Make("dc_ip_address", host, "SyncedUsersLastSync", "0", "SyncedGroupsLastSync", "0", "SyncedComputersLastSync", "0",
                    "SyncedDeletedObjectsLastSync", "0", "SyncStatus", "Pending", "SyncDescription", "Waiting for synchronization", "LastSyncTime", "");
            }
            foreach (var row in kept.Where(r => m_DssRows.ContainsKey(r.Key)))
                m_DssRows[row.Key] = row.Value;
        }

        private bool TestIdn(string credentials)
        {
            Fwset set = Fwset.Parse(credentials) ?? new Fwset("");
            string error = CloudError(set);
            m_IdnTestRow = GatewayRow(Test + "IDN", V(set, "url"), error, true, "True", Now());
            if (error == "")
                m_IdnTestRow.Set("ErrDesc", Leaf("Connected"));
            return true;
        }

        private bool DssTest(string credentials)
        {
            string error = CloudError(Fwset.Parse(credentials));
            SetDssState(error);
            Track("DSS", error == "" ? "Connection test succeeded" : "Connection test failed: " + error, error == "" ? "Info" : "Critical");
            return true;
        }

        private bool CloudCredentialsSet(string credentials)
        {
            if (m_bSyncRunning)
                return false;
            Fwset set = Fwset.Parse(credentials) ?? new Fwset(""), cloud = Load(ConfigStore.CloudSettings);
            string key = V(set, "accessKey") != "" ? UnicodeHelperWrapper.ObscureUnobscureString(V(set, "accessKey"))
                : V(cloud.Get("cloud_credentials"), "accessKey");
            cloud.Set("cloud_credentials", Make("clientId", V(set, "clientId"), "url", V(set, "url"), "accessKey", key));
            Save(ConfigStore.CloudSettings, cloud);
            SetDssState(CloudError(set));
            Track("CLOUD", "Cloud credentials saved");
            return true;
        }

        /// <summary>Stores the Directory Sync servers ({DSS:[{dc_ip_address,domain,priority}]}), the new ones pending.</summary>
        private bool DssChangeServers(string servers)
        {
            Fwset set = Fwset.Parse(servers);
            if (set == null)
                return false;
            Fwset cloud = Load(ConfigStore.CloudSettings);
            cloud.Set("DSS", Where(set.Get("DSS") ?? set, s => true));
            Save(ConfigStore.CloudSettings, cloud);
            ResetDssRows(cloud);
            Track("DSS", "Directory Sync servers changed: " + string.Join(", ", m_DssRows.Keys));
            return true;
        }

        /// <summary>"4" none configured, "3" running, "2" under an hour since the last, else "1": the sync runs until the next tick.</summary>
        private string DssFullSync()
        {
            if (m_DssRows.Count == 0)
                return "4";
            if (m_bSyncRunning)
                return "3";
            if (DateTime.UtcNow - m_LastFullSync < TimeSpan.FromHours(1))
                return "2";
            m_bSyncRunning = true;
            m_LastFullSync = DateTime.UtcNow;
            foreach (Fwset row in m_DssRows.Values)
            {
                row.Set("SyncStatus", Leaf("Syncing"));
                row.Set("SyncDescription", Leaf("Full sync in progress"));
            }
            Track("DSS", "Full sync started");
            return "1";
        }

        private void FinishSync()
        {
            m_bSyncRunning = false;
            foreach (Fwset row in m_DssRows.Values.Where(r => V(r, "SyncStatus") != "Synced"))
            {
                row.Set("SyncStatus", Leaf("Synced"));
                row.Set("SyncDescription", Leaf("Full sync completed"));
                row.Set("LastSyncTime", Leaf(DateTime.Now.ToString()));
            }
            Track("DSS", "Full sync completed");
        }
        #endregion

        /// <summary>Stats rows of the gateways (enabled and trusted: connected), the test rows, Infinity Identity and Directory Sync.</summary>
        private void WriteGatewayStats()
        {
            var rows = new Fwset("");
            foreach (Fwset gateway in Items(Load(ConfigStore.IdentityServers)).Where(g => !V(g, P.PDP_PARAMS_SET_PDP_NAME).StartsWith(Test)))
            {
                bool enabled = V(gateway, P.PDP_PARAMS_SET_PDP_ENABLED) == "1";
                string error = !enabled ? "Disabled" : V(gateway, P.PDP_PARAMS_SET_PDP_TRUSTED) != "True" ? "Gateway certificate untrusted" : "";
                rows.Append("", GatewayRow(V(gateway, P.PDP_PARAMS_SET_PDP_NAME), V(gateway, P.PDP_PARAMS_SET_PDP_ADDRESS), error,
                    enabled, V(gateway, P.PDP_PARAMS_SET_PDP_TRUSTED), "0"));
            }
            foreach (Fwset row in new[] { m_GatewayTestRow, m_IdnTestRow }.Where(r => r != null))
                rows.Append("", row);
            SaveRuntime(ConfigStore.IdentityServersStats, rows);

            IFwsetWrapper idn = Load(ConfigStore.CloudSettings).Get("IDN");
            if (idn == null || idn.AttrCount == 0)
            {
                ConfigStore.Write(ConfigStore.RuntimePath(ConfigStore.InfinityIdentityStats), "");
            }
            else
            {
                bool enabled = V(idn, P.PDP_PARAMS_SET_PDP_ENABLED) == "1";
                Fwset stats = GatewayRow(IdnName, "", enabled ? "" : "Disabled", enabled, "True", "0");
                stats.Append("WarningMessage", Leaf(""));
                SaveRuntime(ConfigStore.InfinityIdentityStats, stats);
            }

            Fwset dss = Make("IsConnected", B(m_bDssConnected), "Desc", m_sDssDesc, "ErrCode", m_bDssConnected ? "0" : "1");
            var hosts = new Fwset("");
            foreach (var row in m_DssRows)
                hosts.Append(row.Key, row.Value);
            dss.Append("DSSStats", hosts);
            SaveRuntime(ConfigStore.DSSStats, dss);
        }
    }
}
