// Stand-in for the Windows service IDCService: domains and identity sources (Active Directory,
// ISE, eDirectory, syslog), domain-controller discovery, syslog parsers, the logins it collects and
// filter tests. AD, ISE and eDirectory maps hold domain groups
// {DomainName, Comment, DomainControllers:[...]}; the syslog map is a plain list.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using MUtils;
using NAC.MANAGEDWRAPPER;
using NAC.NATIVEWRAPPER;

namespace IDCService
{
    public partial class Service
    {
        private static readonly string[] Sources = { "AD", "ISE", "EDR", "SYSLOG" };
        private Fwset m_AdTestRow;   // the AD stats row of the last credentials test

        #region Maps
        private static string MapOf(string topic)
        {
            switch (topic)
            {
                case "ISE": return ConfigStore.IseServers;
                case "EDR": return ConfigStore.eDirectoryServers;
                case "SYSLOG": return ConfigStore.SyslogServers;
                default: return ConfigStore.DomainControllers;
            }
        }

        private static IEnumerable<Fwset> SourcesOf(string topic)
        {
            Fwset map = Load(MapOf(topic));
            return topic == "SYSLOG" ? Items(map) : Items(map).SelectMany(g => Items(g.Get("DomainControllers")));
        }

        private static bool IsTest(Fwset source) { return V(source, "name").StartsWith(Test); }

        private static Fwset FindGroup(Fwset map, string domain)
        {
            return domain == "" ? null : Items(map).FirstOrDefault(g => Same(V(g, "DomainName"), domain));
        }

        private static Fwset GroupFor(Fwset map, string domain)
        {
            Fwset group = FindGroup(map, domain);
            if (group == null)
            {
                group = Make("DomainName", domain, "Comment", "");
                group.Append("DomainControllers", new Fwset(""));
                map.Append("", group);
            }
            return group;
        }

        private static Fwset Controllers(Fwset group)
        {
            Fwset controllers = (Fwset)group.Get("DomainControllers");
            if (controllers == null)
                group.Append("DomainControllers", controllers = new Fwset(""));
            return controllers;
        }

        private static void RemoveDcs(Fwset map, Func<Fwset, bool> match)
        {
            foreach (Fwset group in Items(map))
                group.Set("DomainControllers", Where(group.Get("DomainControllers"), dc => !match(dc)));
        }

        /// <summary>Saves a source map; ISE and eDirectory groups left without servers are dropped (AD groups are the domains).</summary>
        private static void SaveSources(string topic, Fwset map)
        {
            if (topic == "ISE" || topic == "EDR")
                map = Where(map, g => Items(g.Get("DomainControllers")).Any());
            Save(MapOf(topic), map);
        }

        private static bool UsedByPool(string address)
        {
            return Items(Load(ConfigStore.DomainProfiles)).Any(pool => Items(pool.Get("domain_controllers")).Any(dc => Same(V(dc, "Address"), address)));
        }

        private static bool UsedByDirectorySync(string address)
        {
            return Items(Load(ConfigStore.CloudSettings).Get("DSS")).Any(s => Same(V(s, "dc_ip_address"), address));
        }

        private static Fwset AdEntry(string name, string address, string site, string comment, string domain, string port, string eventsType)
        {
            var entry = Make(DcWrapper.EXTERNAL_SERVER_NAME, name, DcWrapper.EXTERNAL_SERVER_ADDRESS, address, DcWrapper.EXTERNAL_SERVER_SITE, site,
                "comment", comment, DcWrapper.DOMAIN_CONTROLLER_DOMAIN, domain, DcWrapper.DOMAIN_CONTROLLER_PORT, port,
                DcWrapper.DOMAIN_CONTROLLER_PRIORITY, "0", DcWrapper.DOMAIN_CONTROLLER_WEIGHT, "100", DcWrapper.SERVER_TYPE, "AD");
            entry.Append(DcWrapper.DOMAIN_CONTROLLER_EVENTS_TYPE, Leaf(eventsType == "1" ? "1" : "0"));
            return entry;
        }

        /// <summary>A source record of setSourceInfo as the map entry that DataManipulator reads.</summary>
        private static Fwset SourceEntry(string topic, Fwset r)
        {
            switch (topic)
            {
                case "ISE":
                    return Make("name", V(r, "NAME"), "address", V(r, "ADDRESS"), "site", V(r, "SITE"), "comment", V(r, "COMMENT"),
                        "username", V(r, "USER"), "truststoreFilename", V(r, "SERVER_CERT"), "KeystoreFilename", V(r, "CLIENT_CERT"),
                        "alternative_address", V(r, "ALTERNATIVE_ADDRESS"), "passBasedAuth", V(r, "PASS_BASED_AUTH"), DcWrapper.SERVER_TYPE, "ISE");
                case "EDR":
                    return Make("name", V(r, "NAME"), "address", V(r, "ADDRESS"), "site", V(r, "SITE"), "comment", V(r, "COMMENT"),
                        "ssl", V(r, "SSL"), "baseDn", V(r, "BASEDN"), "fingerprint", V(r, "FINGERPRINT"), "certCN", V(r, "CERTCN"),
                        "new_fingerprint", "", "new_certCN", "", "trusted", V(r, "TRUSTED"), "domain", V(r, "DOMAIN"), "port", V(r, "PORT"));
                case "SYSLOG":
                    return Make("name", V(r, "NAME"), "address", V(r, "ADDRESS"), "site", V(r, "SITE"), "comment", V(r, "COMMENT"),
                        "port", V(r, "PORT"), "parser", V(r, "PARSER"));
                default:
                    return AdEntry(V(r, "NAME"), V(r, "ADDRESS"), V(r, "SITE"), V(r, "COMMENT"), V(r, "DOMAIN"), "389", V(r, "EVENTS_TYPE"));
            }
        }
        #endregion

        #region Domains and credentials
        private bool AddDomain()
        {
            Fwset record = Record();
            string domain = V(record, "DOMAIN");
            if (domain == "")
                return false;
            Fwset map = Load(ConfigStore.DomainControllers);
            bool added = FindGroup(map, domain) == null;
            Fwset group = GroupFor(map, domain);
            group.Set("Comment", Leaf(V(record, "COMMENT")));
            if (record.Get("USER") != null)
            {
                group.Set("User", Leaf(V(record, "USER")));
                group.Set("Password", Leaf(UnicodeHelperWrapper.ObscureUnobscureString(V(record, "PASSWORD"))));
            }
            Save(ConfigStore.DomainControllers, map);
            Track("AD", (added ? "Added domain " : "Updated domain ") + domain);
            return true;
        }

        private bool DeleteDomain(string domain)
        {
            Fwset map = Load(ConfigStore.DomainControllers);
            Fwset group = FindGroup(map, domain);
            if (group == null)
                return true;
            if (Items(group.Get("DomainControllers")).Any(dc => !IsTest(dc)))
                return false;
            Save(ConfigStore.DomainControllers, Where(map, g => g != group));
            Track("AD", "Deleted domain " + domain);
            return true;
        }

        /// <summary>
        /// The AD test row: connected when domain, user, password (from the record or stored with
        /// the domain) and a well-formed address are given.
        /// </summary>
        private bool TestCredentials()
        {
            Fwset record = Record();
            string domain = V(record, "DOMAIN"), address = V(record, "ADDRESS"), user = V(record, "USER"), password = V(record, "PASSWORD");
            Fwset group = FindGroup(Load(ConfigStore.DomainControllers), domain);
            if (record.Get("USER") == null && group != null)
            {
                user = V(group, "User");
                password = UnicodeHelperWrapper.ObscureUnobscureString(V(group, "Password"));
            }
            string error = domain == "" ? "Domain name can not be empty"
                : !WellFormedHost(address) ? "Unable to connect: Domain controller host name or IP address is not valid"
                : user == "" ? "Username can not be empty"
                : password == "" ? "Password can not be empty" : "";
            m_AdTestRow = SourceRow(Test, address, error);
            return true;
        }

        private bool CancelWizard(string topic)
        {
            if (topic != "AD" && topic != "EDR")
                return false;
            Fwset map = Load(MapOf(topic));
            RemoveDcs(map, IsTest);
            SaveSources(topic, map);
            if (topic == "AD")
                m_AdTestRow = null;
            return true;
        }
        #endregion

        #region Domain-controller discovery
        /// <summary>Puts a discovered controller into its domain under the test name, replacing an earlier one.</summary>
        private static void AddDiscovered(Fwset group, string address, bool ssl)
        {
            Fwset controllers = Where(group.Get("DomainControllers"), dc => !(IsTest(dc) && Same(V(dc, "address"), address)));
            controllers.Append("", AdEntry(Test + address, address, "", "", V(group, "DomainName"), ssl ? "636" : "389", "0"));
            group.Set("DomainControllers", controllers);
        }

        private bool FetchDomainControllers()
        {
            Fwset record = Record();
            string domain = V(record, "DOMAIN"), address = V(record, "ADDRESS"), results;
            Fwset map = Load(ConfigStore.DomainControllers);
            Fwset group = FindGroup(map, domain);
            if (group == null)
                results = "Domain " + domain + " is not configured0";
            else if (!WellFormedHost(address))
                results = "Unable to connect: Domain controller host name or IP address is not valid0";
            else
            {
                AddDiscovered(group, address, V(record, "SSL") == "true");
                Save(ConfigStore.DomainControllers, map);
                results = "Found domain controller " + address + " in domain " + domain + "1";
            }
            ConfigStore.Write(ConfigStore.RuntimePath(ConfigStore.FetchDCsResults(false)), results);
            SignalReady(ResCFGWrapper.getFetchDCsReadyName(false));
            return true;
        }

        /// <summary>Makes the fetched controllers with these addresses real members of their domains.</summary>
        private bool ApproveDcs(string hosts)
        {
            var approved = hosts.Split(',').Select(h => h.Trim()).Where(h => h != "").ToList();
            Fwset map = Load(ConfigStore.DomainControllers);
            Func<Fwset, bool> isApproved = dc => approved.Any(h => Same(h, V(dc, "address")));
            RemoveDcs(map, dc => !IsTest(dc) && isApproved(dc));
            foreach (Fwset dc in Items(map).SelectMany(g => Items(g.Get("DomainControllers"))).Where(dc => IsTest(dc) && isApproved(dc)))
                dc.Set(DcWrapper.EXTERNAL_SERVER_NAME, Leaf(V(dc, DcWrapper.EXTERNAL_SERVER_NAME).Substring(Test.Length)));
            Save(ConfigStore.DomainControllers, map);
            Track("AD", "Added fetched domain controllers " + string.Join(", ", approved));
            return true;
        }

        private void Reconf()
        {
            Track("ENGINE", "Configuration reloaded");
            m_NextPeriodicFetch = DateTime.MaxValue;
            if (ResCFGWrapper.getIsPeriodicFetchDCsEnabled())
                PeriodicDiscovery();
        }

        /// <summary>The periodic list's controllers not yet configured become periodic results; runs again in N hours.</summary>
        private void PeriodicDiscovery()
        {
            m_NextPeriodicFetch = DateTime.MaxValue;
            if (!ResCFGWrapper.getIsPeriodicFetchDCsEnabled())
                return;
            m_NextPeriodicFetch = DateTime.UtcNow.AddHours(Math.Max(1u, ResCFGWrapper.getPeriodicFetchDCsTimeInHours()));
            Fwset map = Load(ConfigStore.DomainControllers);
            var found = new List<string>();
            foreach (Fwset item in Items(Load(ConfigStore.PeriodicFetchDCsDomainsList)))
            {
                string domain = V(item, "domain"), address = V(item, "dc_ip_address");
                Fwset group = FindGroup(map, domain);
                if (group == null || !WellFormedHost(address) || Items(group.Get("DomainControllers")).Any(dc => !IsTest(dc) && Same(V(dc, "address"), address)))
                    continue;
                AddDiscovered(group, address, ResCFGWrapper.getIsPeriodicFetchDCsOverSSL());
                found.Add(address + " (" + domain + ")");
            }
            Save(ConfigStore.DomainControllers, map);
            string results = found.Count == 0 ? "No new domain controllers found" : "New domain controllers found: " + string.Join(", ", found);
            ConfigStore.Write(ConfigStore.RuntimePath(ConfigStore.FetchDCsResults(true)), results);
            SignalReady(ResCFGWrapper.getFetchDCsReadyName(true));
            Track("AD", "Periodic discovery: " + results);
        }
        #endregion

        #region Identity sources
        /// <summary>
        /// Adds the record's source, or replaces the one with the old key (AD/eDirectory: the
        /// param; ISE: the record's OLD_ADDRESS, "0.0.0.0" for an add; syslog: "host,port").
        /// </summary>
        private bool AddManual(string topic, string oldKey)
        {
            Fwset r = Record();
            string address = V(r, "ADDRESS"), port = V(r, "PORT"), oldAddress = oldKey, oldPort = "";
            if (topic == "ISE")
                oldAddress = V(r, "OLD_ADDRESS") == "0.0.0.0" ? "" : V(r, "OLD_ADDRESS");
            if (topic == "SYSLOG")
            {
                string[] key = oldKey.Split(',');
                oldAddress = key[0];
                oldPort = key.Length > 1 ? key[1] : "";
            }
            if (!WellFormedHost(address) || (topic != "SYSLOG" && V(r, "DOMAIN") == ""))
                return false;
            if (oldAddress != "" && !Same(oldAddress, address) && (UsedByPool(oldAddress) || UsedByDirectorySync(oldAddress)))
                return false;
            Func<Fwset, bool> replaced = s => !IsTest(s) && (topic == "SYSLOG"
                ? (Same(V(s, "address"), address) && V(s, "port") == port) || (Same(V(s, "address"), oldAddress) && V(s, "port") == oldPort)
                : Same(V(s, "address"), address) || Same(V(s, "address"), oldAddress));
            Fwset map = Load(MapOf(topic));
            if (topic == "SYSLOG")
            {
                map = Where(map, s => !replaced(s));
                map.Append("", SourceEntry(topic, r));
            }
            else
            {
                RemoveDcs(map, replaced);
                Controllers(GroupFor(map, V(r, "DOMAIN"))).Append("", SourceEntry(topic, r));
            }
            SaveSources(topic, map);
            Track(topic, (oldAddress == "" ? "Added identity source " : "Updated identity source ") + address);
            return true;
        }

        /// <summary>Removes a source (by host, syslog by "host,port"), refusing while a query pool uses it.</summary>
        private bool DeleteSource(string topic, string key)
        {
            string[] parts = key.Split(',');
            string address = parts[0], port = topic == "SYSLOG" && parts.Length > 1 ? parts[1] : null;
            if (!Sources.Contains(topic) || UsedByPool(address))
                return false;
            Func<Fwset, bool> match = s => Same(V(s, "address"), address) && (port == null || V(s, "port") == port);
            Fwset map = Load(MapOf(topic));
            if (topic == "SYSLOG")
                map = Where(map, s => !match(s));
            else
                RemoveDcs(map, match);
            SaveSources(topic, map);
            Track(topic, "Deleted identity source " + key);
            return true;
        }

        /// <summary>The eDirectory test entry, carrying a certificate derived from the address as the new one.</summary>
        private bool FetchCertInfo()
        {
            Fwset r = Record();
            string address = V(r, "ADDRESS");
            Fwset map = Load(ConfigStore.eDirectoryServers);
            RemoveDcs(map, IsTest);
            if (WellFormedHost(address) && V(r, "DOMAIN") != "")
            {
                Fwset entry = SourceEntry("EDR", r);
                entry.Set("name", Leaf(Test));
                entry.Set("new_fingerprint", Leaf(Fingerprint(address)));
                entry.Set("new_certCN", Leaf(CertName(address)));
                Controllers(GroupFor(map, V(r, "DOMAIN"))).Append("", entry);
            }
            SaveSources("EDR", map);
            return true;
        }
        #endregion

        #region Logins
        /// <summary>The input file as it stood at the last Clear: those logins are not collected again.</summary>
        private static string ClearedLogins { get { return ConfigStore.RuntimePath("LoginsCleared"); } }

        /// <summary>Writes the collected logins (the input file past the cleared part) grouped by IP, then signals the ready file.</summary>
        private void FlushLogins()
        {
            var log = new Fwset("");
            var byIp = new Dictionary<string, Fwset>();
            string input = ConfigStore.Read(ConfigStore.Folder + ConfigStore.LoginsInputFile), cleared = ConfigStore.Read(ClearedLogins);
            foreach (string line in (input.StartsWith(cleared, StringComparison.Ordinal) ? input.Substring(cleared.Length) : input).Split('\n'))
            {
                string[] f = line.Split(',').Select(x => x.Trim()).ToArray();
                uint time;
                if (f.Length < 5 || f[0] == "" || !uint.TryParse(f[4], out time))
                    continue;
                Fwset events;
                if (!byIp.TryGetValue(f[0], out events))
                {
                    Fwset holder = Make("IP", f[0]);
                    holder.Append("Events", byIp[f[0]] = events = new Fwset(""));
                    log.Append("", holder);
                }
                if (f[1] != "")
                    events.Append("", Make("Name", f[1], "Type", "User", "Domain", f[3], "Time", f[4]));
                if (f[2] != "")
                    events.Append("", Make("Name", f[2], "Type", "Machine", "Domain", f[3], "Time", f[4]));
            }
            SaveRuntime(ConfigStore.LoginEventsLogPrefix + "0", log);
            SignalReady(ResCFGWrapper.getLoginEventsReadyName());
            Track("ENGINE", "Login events written for " + byIp.Count + " addresses");
        }

        private void ClearLogins()
        {
            foreach (string file in Directory.GetFiles(ConfigStore.RuntimeFolder, ConfigStore.LoginEventsLogPrefix + "*").Where(f => !f.EndsWith(".tmp")))
                ConfigStore.Write(file, "");
            ConfigStore.Write(ClearedLogins, ConfigStore.Read(ConfigStore.Folder + ConfigStore.LoginsInputFile));
            Track("ENGINE", "Login events cleared");
        }
        #endregion

        #region Syslog parsers
        private static readonly string[] ParserFields = { "delimiter", "loginName", "usernamePrefix", "username", "machinePrefix", "machine",
            "domainPrefix", "domain", "addressPrefix", "address" };

        /// <summary>A sub-parser field with the GUI's quote encoding ('dq') undone.</summary>
        private static string Field(Fwset sub, string key) { return V(sub, key).Replace("'dq'", "\""); }

        /// <summary>The sub-parser's regex fields that don't compile, lower-cased as the GUI names them.</summary>
        private static List<string> InvalidFields(Fwset sub)
        {
            return ParserFields.Where(f => (f != "loginName" || V(sub, "isRegex") == "True") && !Compiles(Field(sub, f)))
                .Select(f => f.ToLowerInvariant()).ToList();
        }

        private bool AddParser(string uid)
        {
            Fwset parser = Record();
            if (V(parser, "name") == "")
                return false;
            Fwset map = Load(ConfigStore.SyslogParsers);
            if (uid == "")
            {
                uint max = map.Children.Select(c => { uint u; return uint.TryParse(c.Key, out u) ? u : 0; }).DefaultIfEmpty(0u).Max();
                uid = (max + 1).ToString();
            }
            map.Set(uid, parser);
            Save(ConfigStore.SyslogParsers, map);
            Track("SYSLOG", "Saved syslog parser " + V(parser, "name"));
            return true;
        }

        private bool DeleteParser(string uid)
        {
            if (SourcesOf("SYSLOG").Any(s => V(s, "parser") == uid))
                return false;
            Fwset map = Load(ConfigStore.SyslogParsers);
            string name = V(map.Get(uid), "name");
            map.Remove(uid);
            Save(ConfigStore.SyslogParsers, map);
            Track("SYSLOG", "Deleted syslog parser " + name);
            return true;
        }

        /// <summary>"" when every regex field compiles, else each sub-parser's invalid fields (space-separated), ';' between sub-parsers.</summary>
        private string CheckParser()
        {
            var invalid = Items(Record().Get("parsers")).Select(s => string.Join(" ", InvalidFields(s))).ToList();
            return invalid.All(s => s == "") ? "" : string.Join(";", invalid);
        }

        /// <summary>
        /// Applies sub-parser "index" of the record to the sample: "0" and the invalid fields, or
        /// "1" and "field=value" for each value the prefix and pattern capture.
        /// </summary>
        private string VerifyParser(string param)
        {
            Fwset parser = Record();
            int comma = param.IndexOf(','), index;
            if (comma < 0 || !int.TryParse(param.Substring(0, comma), out index))
                return "";
            Fwset sub = Items(parser.Get("parsers")).ElementAtOrDefault(index);
            if (sub == null)
                return "";
            List<string> invalid = InvalidFields(sub);
            if (invalid.Count > 0)
                return "0" + string.Join(",", invalid);
            string sample = param.Substring(comma + 1).Replace("'dq'", "\""), subject = Field(sub, "loginName");
            if (subject != "" && !(V(sub, "isRegex") == "True" ? Regex.IsMatch(sample, subject) : sample.Contains(subject)))
                return "1";
            var matches = new List<string>();
            foreach (string field in new[] { "username", "machine", "address", "domain" })
            {
                if (Field(sub, field) == "")
                    continue;
                Match m = Regex.Match(sample, Field(sub, field + "Prefix") + Field(sub, field));
                if (m.Success && m.Groups.Count > 1)
                    matches.Add(field + "=" + m.Groups[1].Value.Replace("\"", "'dq'"));
            }
            return "1" + string.Join(",", matches);
        }
        #endregion

        #region Filters
        /// <summary>Each test_result is "passed" when the filter is non-empty and its regexp compiles.</summary>
        private bool FilterTest()
        {
            string path = ConfigStore.RuntimePath(ConfigStore.FilterTest);
            var results = new Fwset("");
            foreach (Fwset test in Items(ConfigStore.Load(path)))
            {
                string filter = V(test, "test_filter"), pattern = filter.StartsWith("regexp:") ? filter.Substring(7) : filter;
                results.Append("", Make("test_filter", filter, "test_result", filter != "" && Compiles(pattern) ? "passed" : "failed"));
            }
            ConfigStore.Save(path, results);
            return true;
        }
        #endregion
    }
}
