// Stand-in for the native configuration wrapper NAC.MANAGEDWRAPPER.ResCFGWrapper. Each map is kept
// as set text in the .cfg file that Exporter names for it; scalar settings are leaves of
// Settings.cfg (the login-event ones of LoginEventSize.cfg); what the service writes at run time
// (stats, heartbeat, login-event logs, fetch results, ready files) is read from ConfigStore's
// Runtime/ folder. Only the members that the program calls are here.
using System;
using System.IO;
using System.Linq;
using NAC.NATIVEWRAPPER;

namespace NAC.MANAGEDWRAPPER
{
    public static class ResCFGWrapper
    {
        private const string TestName = "__test_";

        #region Paths and names
        public static string getProgramdataPath() { return ConfigStore.Folder; }
        public static string getServiceDebugPath() { return ConfigStore.SubFolder("Logs"); }
        public static string getTestName() { return TestName; }
        public static string getLoginEventsReadyName() { return ConfigStore.RuntimePath(ConfigStore.LoginEventsReady); }
        public static string getFetchDCsReadyName(bool bPeriodic) { return ConfigStore.RuntimePath(ConfigStore.FetchDCsReady(bPeriodic)); }
        public static string getFetchDCsResults(bool bPeriodic) { return ConfigStore.Read(ConfigStore.RuntimePath(ConfigStore.FetchDCsResults(bPeriodic))); }
        #endregion

        #region Scalar settings
        private const string LoginEvents = ConfigStore.LoginEventSettings;

        /// <summary>A leaf of the settings file (Settings.cfg unless another is named), or the default.</summary>
        private static string Get(string key, string defaultValue, string file = ConfigStore.Settings) { return ConfigStore.GetValue(ConfigStore.CfgPath(file), key, defaultValue); }
        private static void Set(string key, object value, string file = ConfigStore.Settings) { ConfigStore.SetValue(ConfigStore.CfgPath(file), key, value.ToString()); }
        private static uint GetUInt(string key, uint defaultValue, string file = ConfigStore.Settings) { uint v; return uint.TryParse(Get(key, "", file), out v) ? v : defaultValue; }
        private static bool GetBool(string key, bool defaultValue, string file = ConfigStore.Settings) { bool v; return bool.TryParse(Get(key, "", file), out v) ? v : defaultValue; }

        public static uint getGUILoggerLevel() { return GetUInt("GUILoggerLevel", 2); }
        public static uint getGUILoggerMaxFileSize() { return GetUInt("GUILoggerMaxFileSize", 10240); }
        public static uint getGUILoggerMaxFilesNumber() { return GetUInt("GUILoggerMaxFilesNumber", 5); }
        public static uint getPipeTimeoutMs() { return GetUInt("PipeTimeoutMs", 0); }
        public static uint getFetchDCsTimeout() { return GetUInt("FetchDCsTimeout", 60); }
        public static bool getIsInfinityIdentityFeatureEnabled() { return GetBool("InfinityIdentityFeatureEnabled", false); }

        public static uint getAssociationTTLInMinutes() { return GetUInt("AssociationTTLInMinutes", 720); }
        public static void setAssociationTTLInMinutes(uint value) { Set("AssociationTTLInMinutes", value); }
        public static uint getEngineReportIntervalInSeconds() { return GetUInt("EngineReportIntervalInSeconds", 300); }
        public static void setEngineReportIntervalInSeconds(uint value) { Set("EngineReportIntervalInSeconds", value); }
        public static bool getExcludeMachines() { return GetBool("ExcludeMachines", false); }
        public static void setExcludeMachines(bool value) { Set("ExcludeMachines", value); }
        public static bool getExcludeMachinesAD() { return GetBool("ExcludeMachinesAD", false); }
        public static void setExcludeMachinesAD(bool value) { Set("ExcludeMachinesAD", value); }
        public static bool getExcludeMachinesISE() { return GetBool("ExcludeMachinesISE", false); }
        public static void setExcludeMachinesISE(bool value) { Set("ExcludeMachinesISE", value); }
        public static bool getExcludeMachinesSyslog() { return GetBool("ExcludeMachinesSyslog", false); }
        public static void setExcludeMachinesSyslog(bool value) { Set("ExcludeMachinesSyslog", value); }

        public static uint getLoginEventExpTimeInMinutes() { return GetUInt("ExpTimeInMinutes", 1440, LoginEvents); }
        public static void setLoginEventExpTimeInMinutes(uint value) { Set("ExpTimeInMinutes", value, LoginEvents); }
        public static uint getLoginEventCacheTTLInMinutes() { return GetUInt("CacheTTLInMinutes", 60, LoginEvents); }
        public static void setLoginEventCacheTTLInMinutes(uint value) { Set("CacheTTLInMinutes", value, LoginEvents); }
        public static uint getLoginEventFlushPeriodInMinutes() { return GetUInt("FlushPeriodInMinutes", 30, LoginEvents); }
        public static void setLoginEventFlushPeriodInMinutes(uint value) { Set("FlushPeriodInMinutes", value, LoginEvents); }
        public static uint getLoginEventMonitorTimeInMinutes() { return GetUInt("MonitorTimeInMinutes", 5, LoginEvents); }
        public static void setLoginEventMonitorTimeInMinutes(uint value) { Set("MonitorTimeInMinutes", value, LoginEvents); }
        public static bool getLoginEventIsOn() { return GetBool("IsOn", false, LoginEvents); }
        public static void setLoginEventIsOn(bool value) { Set("IsOn", value, LoginEvents); }
        public static bool getLoginEventIgnoreRevoked() { return GetBool("IgnoreRevoked", false, LoginEvents); }
        public static void setLoginEventIgnoreRevoked(bool value) { Set("IgnoreRevoked", value, LoginEvents); }

        public static uint getIseKeepaliveInMinutes() { return GetUInt("IseKeepaliveInMinutes", 10); }
        public static void setIseKeepaliveInMinutes(uint value) { Set("IseKeepaliveInMinutes", value); }
        public static bool getIseSendLdapGroups() { return GetBool("IseSendLdapGroups", false); }
        public static void setIseSendLdapGroups(bool value) { Set("IseSendLdapGroups", value); }
        public static bool getIseFilterEmptySecurityGroups() { return GetBool("IseFilterEmptySecurityGroups", false); }
        public static void setIseFilterEmptySecurityGroups(bool value) { Set("IseFilterEmptySecurityGroups", value); }
        public static uint getEdirQueryIntervalInSeconds() { return GetUInt("EdirQueryIntervalInSeconds", 1); }
        public static void setEdirQueryIntervalInSeconds(uint value) { Set("EdirQueryIntervalInSeconds", value); }
        public static uint getEdirInitFetchTimeFrameInMinutes() { return GetUInt("EdirInitFetchTimeFrameInMinutes", 15); }
        public static void setEdirInitFetchTimeFrameInMinutes(uint value) { Set("EdirInitFetchTimeFrameInMinutes", value); }

        public static bool getIdentityGroupsIsEnabled() { return GetBool("IdentityGroupsIsEnabled", true); }
        public static void setIdentityGroupsIsEnabled(bool value) { Set("IdentityGroupsIsEnabled", value); }
        public static bool getIdentityGroupsIsLdapMatchingRuleInChain() { return GetBool("IdentityGroupsIsLdapMatchingRuleInChain", false); }
        public static void setIdentityGroupsIsLdapMatchingRuleInChain(bool value) { Set("IdentityGroupsIsLdapMatchingRuleInChain", value); }
        public static uint getIdentityGroupsMaxLevels() { return GetUInt("IdentityGroupsMaxLevels", 5); }
        public static void setIdentityGroupsMaxLevels(uint value) { Set("IdentityGroupsMaxLevels", value); }
        public static uint getIdentityGroupsCacheTimeout() { return GetUInt("IdentityGroupsCacheTimeout", 60); }
        public static void setIdentityGroupsCacheTimeout(uint value) { Set("IdentityGroupsCacheTimeout", value); }
        public static uint getIdentityGroupsCacheMaxSize() { return GetUInt("IdentityGroupsCacheMaxSize", 10000); }
        public static void setIdentityGroupsCacheMaxSize(uint value) { Set("IdentityGroupsCacheMaxSize", value); }

        public static bool getIsPeriodicFetchDCsEnabled() { return GetBool("IsPeriodicFetchDCsEnabled", false); }
        public static void setIsPeriodicFetchDCsEnabled(bool value) { Set("IsPeriodicFetchDCsEnabled", value); }
        public static uint getPeriodicFetchDCsTimeInHours() { return GetUInt("PeriodicFetchDCsTimeInHours", 12); }
        public static void setPeriodicFetchDCsTimeInHours(uint value) { Set("PeriodicFetchDCsTimeInHours", value); }
        public static bool getIsPeriodicFetchDCsOverSSL() { return GetBool("IsPeriodicFetchDCsOverSSL", false); }
        public static void setIsPeriodicFetchDCsOverSSL(bool value) { Set("IsPeriodicFetchDCsOverSSL", value); }
        public static string getPeriodicFetchDCsIgnoreList() { return Get("PeriodicFetchDCsIgnoreList", ""); }
        public static void setPeriodicFetchDCsIgnoreList(string value) { Set("PeriodicFetchDCsIgnoreList", value ?? ""); }

        public static uint getInfinityIdentityLogLevel() { return GetUInt("InfinityIdentityLogLevel", 2); }
        public static void setInfinityIdentityLogLevel(uint value) { Set("InfinityIdentityLogLevel", value); }
        public static bool getIsDSSLDAPOverSSL() { return GetBool("IsDSSLDAPOverSSL", false); }
        public static void setIsDSSLDAPOverSSL(bool value) { Set("IsDSSLDAPOverSSL", value); }
        #endregion

        #region Heartbeat and run-time data written by the service
        public static uint getEngineLastHeartbeatTime()
        {
            uint time;
            return uint.TryParse(ConfigStore.Read(ConfigStore.RuntimePath(ConfigStore.Heartbeat)).Trim(), out time) ? time : 0;
        }

        public static string getEventQueriesStatsMap(string sPrefix) { return ReadRuntime(ConfigStore.EventQueriesStats(sPrefix)); }
        public static string getIdentityServersStatsMap() { return ReadRuntime(ConfigStore.IdentityServersStats); }
        public static string getInfinityIdentityStats() { return ReadRuntime(ConfigStore.InfinityIdentityStats); }
        public static string getDSSStats() { return ReadRuntime(ConfigStore.DSSStats); }

        public static uint getLoginEventsLogFilesCount()
        {
            return (uint)Directory.GetFiles(ConfigStore.RuntimeFolder, ConfigStore.LoginEventsLogPrefix + "*").Length;
        }

        public static string getLoginEventsLog(int fileIndex) { return ReadRuntime(ConfigStore.LoginEventsLogPrefix + fileIndex); }

        /// <summary>Leaves one record (obscured or plain set text) for the service's next message.</summary>
        public static void setSourceInfo(string sInfo) { ConfigStore.Write(ConfigStore.RuntimePath(ConfigStore.SourceInfo), sInfo); }

        public static string getFilterTest() { return ReadRuntime(ConfigStore.FilterTest); }
        public static void setFilterTest(string sFilters) { ConfigStore.Write(ConfigStore.RuntimePath(ConfigStore.FilterTest), sFilters); }

        private static string ReadRuntime(string name) { return ConfigStore.Read(ConfigStore.RuntimePath(name)); }
        #endregion

        #region Maps
        private static string ReadCfg(string name) { return ConfigStore.Read(ConfigStore.CfgPath(name)); }
        private static void WriteCfg(string name, string text) { ConfigStore.Write(ConfigStore.CfgPath(name), (text ?? "").Replace("\r\n", "\n")); }

        public static string getDomainControllers() { return ReadCfg(ConfigStore.DomainControllers); }
        public static string getIseServers() { return ReadCfg(ConfigStore.IseServers); }
        public static string geteDirecotryServers() { return ReadCfg(ConfigStore.eDirectoryServers); }
        public static string getSyslogServersMap() { return ReadCfg(ConfigStore.SyslogServers); }
        public static string getSyslogParsers() { return ReadCfg(ConfigStore.SyslogParsers); }
        public static string getIdentityServersMap() { return ReadCfg(ConfigStore.IdentityServers); }
        public static string getCloudSettings() { return ReadCfg(ConfigStore.CloudSettings); }
        public static string getDomainProfiles() { return ReadCfg(ConfigStore.DomainProfiles); }
        public static void setDomainProfiles(string sProfiles) { WriteCfg(ConfigStore.DomainProfiles, sProfiles); }
        public static string getFiltersList() { return ReadCfg(ConfigStore.FiltersList); }
        public static void setFiltersList(string sFilters) { WriteCfg(ConfigStore.FiltersList, sFilters); }
        public static string getLogonTypeFilter() { return ReadCfg(ConfigStore.LogonTypesFilters); }
        public static void setLogonTypeFilter(string sFilter) { WriteCfg(ConfigStore.LogonTypesFilters, sFilter); }
        public static string getServiceDebugTopics() { return ReadCfg(ConfigStore.ServiceDebugTopics); }
        public static void setServiceDebugTopics(string sTopics) { WriteCfg(ConfigStore.ServiceDebugTopics, sTopics); }
        public static string getPeriodicFetchDCsDomainsList() { return ReadCfg(ConfigStore.PeriodicFetchDCsDomainsList); }
        public static void setPeriodicFetchDCsDomainsList(string sDomains) { WriteCfg(ConfigStore.PeriodicFetchDCsDomainsList, sDomains); }

        public static string getExcludedNetworks() { return ReadCfg("ExcludedNetworks"); }
        public static string getIncludedNetworks() { return ReadCfg("IncludedNetworks"); }
        public static string getExcludedIdentities() { return ReadCfg("ExcludedIdentities"); }
        public static string getIncludedIdentities() { return ReadCfg("IncludedIdentities"); }
        public static string getExcludedDomains() { return ReadCfg("ExcludedDomains"); }
        public static string getIncludedDomains() { return ReadCfg("IncludedDomains"); }
        public static string getExcludedGroups() { return ReadCfg("ExcludedGroups"); }
        public static string getIncludedGroups() { return ReadCfg("IncludedGroups"); }

        /// <summary>Deletes the per-list filter files that the filters list replaced.</summary>
        public static void removeOldFiltersFiles()
        {
            foreach (string name in ConfigStore.OldFilterFiles)
                ConfigStore.Delete(ConfigStore.CfgPath(name));
        }

        /// <summary>Lines of "origin=translation", kept as one leaf each.</summary>
        public static string getDomainDictionaryAliases()
        {
            var set = ConfigStore.Load(ConfigStore.CfgPath(ConfigStore.DomainDictionaryAliases));
            return string.Join("\n", set.Children.Select(c => c.Value.Name));
        }

        public static void setDomainDictionaryAliases(string sAliases)
        {
            var set = new Fwset("");
            foreach (string line in (sAliases ?? "").Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries))
                set.Append("alias", new Fwset(line));
            ConfigStore.Save(ConfigStore.CfgPath(ConfigStore.DomainDictionaryAliases), set);
        }
        #endregion
    }
}
