// Part of the stand-in for the native configuration wrapper: the one place that names the files
// which the wrapper stand-in (ResCFGWrapper) and the service stand-in (stubs/IDCService) share.
// Configuration maps live in the configuration folder as set text (the .cfg files that Exporter
// names); what the service writes at run time lives in its Runtime/ subfolder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using NAC.NATIVEWRAPPER;

namespace NAC.MANAGEDWRAPPER
{
    public static class ConfigStore
    {
        /// <summary>Environment variable naming the configuration folder.</summary>
        public const string FolderVariable = "IDC_CONFIG_DIR";
        /// <summary>Environment variable naming the service stand-in's loopback port.</summary>
        public const string PortVariable = "IDC_SERVICE_PORT";
        public const int DefaultPort = 47811;

        // Configuration maps (exported and imported by CFGScript).
        public const string FiltersList = "FiltersList";
        public const string DomainControllers = "MapDomainControllers";
        public const string IdentityServers = "MapIdentityServers";
        public const string IseServers = "MapIseServers";
        public const string SyslogServers = "MapSyslogServers";
        public const string eDirectoryServers = "MapeDirectoryServers";
        public const string LoginEventSettings = "LoginEventSize";
        public const string LogonTypesFilters = "LogonTypesFilters";
        public const string SyslogParsers = "SyslogParsers";
        public const string DomainProfiles = "DomainControllersProfiles";
        public const string CloudSettings = "CloudSettings";
        // Other settings of the configuration folder.
        public const string Settings = "Settings";
        public const string ServiceDebugTopics = "ServiceDebugTopics";
        public const string DomainDictionaryAliases = "DomainDictionaryAliases";
        public const string PeriodicFetchDCsDomainsList = "PeriodicFetchDCsDomainsList";
        public static readonly string[] OldFilterFiles = { "ExcludedNetworks", "IncludedNetworks", "ExcludedIdentities",
            "IncludedIdentities", "ExcludedDomains", "IncludedDomains", "ExcludedGroups", "IncludedGroups" };
        /// <summary>Plain input of the logins the service stand-in collects: ip,user,machine,domain,unixtime a line.</summary>
        public const string LoginsInputFile = "logins.txt";

        // Run-time files in Runtime/, written by the service (except SourceInfo and FilterTest).
        public const string SourceInfo = "SourceInfo";
        public const string FilterTest = "FilterTest";
        public const string Heartbeat = "Heartbeat";
        public const string IdentityServersStats = "IdentityServersStats";
        public const string InfinityIdentityStats = "InfinityIdentityStats";
        public const string DSSStats = "DSSStats";
        public const string LoginEventsLogPrefix = "LoginEventsLog_";
        public const string ServicePid = "IDCService.pid";
        public static string EventQueriesStats(string prefix) { return "EventQueriesStats_" + prefix; }
        public static string FetchDCsResults(bool periodic) { return periodic ? "FetchDCsResultsPeriodic" : "FetchDCsResults"; }
        public static string FetchDCsReady(bool periodic) { return periodic ? "FetchDCsPeriodic.ready" : "FetchDCs.ready"; }
        public const string LoginEventsReady = "LoginEvents.ready";

        private static readonly object s_Lock = new object();

        /// <summary>The configuration folder, with a trailing separator; created when missing.</summary>
        public static string Folder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable(FolderVariable);
                if (string.IsNullOrEmpty(folder))
                    folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "WeldeVel", "IdentityCollector");
                folder = folder.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                Directory.CreateDirectory(folder);
                return folder;
            }
        }

        public static string RuntimeFolder { get { return SubFolder("Runtime"); } }

        public static string SubFolder(string name)
        {
            string folder = Folder + name + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static int Port
        {
            get
            {
                int port;
                return int.TryParse(Environment.GetEnvironmentVariable(PortVariable), out port) ? port : DefaultPort;
            }
        }

        public static string CfgPath(string name) { return Folder + name + ".cfg"; }
        public static string RuntimePath(string name) { return RuntimeFolder + name; }

        /// <summary>The file's text, or "" when it doesn't exist.</summary>
        public static string Read(string path)
        {
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    return File.Exists(path) ? File.ReadAllText(path) : "";
                }
                catch (IOException) when (attempt < 20)
                {
                    Thread.Sleep(25);
                }
            }
        }

        /// <summary>Replaces the file at once, so a reader sees the old or the new text, never a part.</summary>
        public static void Write(string path, string text)
        {
            lock (s_Lock)
            {
                string temp = path + "." + Guid.NewGuid().ToString("N") + ".tmp";
                File.WriteAllText(temp, text, new UTF8Encoding(false));
                if (File.Exists(path))
                    File.Replace(temp, path, null);
                else
                    File.Move(temp, path);
            }
        }

        public static void Delete(string path)
        {
            if (File.Exists(path))
                File.Delete(path);
        }

        /// <summary>The set stored at the path; an empty set when there is none.</summary>
        public static Fwset Load(string path)
        {
            return Fwset.Parse(Read(path)) ?? new Fwset("");
        }

        public static void Save(string path, Fwset set) { Write(path, set.ToString(Encoding.UTF8)); }

        /// <summary>A leaf value of a set file, or the default when the file or the key is missing.</summary>
        public static string GetValue(string path, string key, string defaultValue)
        {
            var leaf = Load(path).Get(key);
            return leaf == null ? defaultValue : leaf.Name;
        }

        public static void SetValue(string path, string key, string value)
        {
            lock (s_Lock)
            {
                Fwset set = Load(path);
                set.Set(key, new Fwset(value));
                Save(path, set);
            }
        }
    }
}
