/*
 * Holds general settings as a plain set of public get/set properties with no logic of its own, so
 * callers read and assign them directly. The constructor gives the debug topic list and the
 * severity string non-null starting values and sets the boolean flags, while every UInt32 setting
 * starts at zero.
 */
using IDCollectorGUI.Pages.Advanced.Model;
using System;
using System.Collections.Generic;

namespace IDCollectorGUI.Utils.Data
{
    public class GeneralSettings
    {
        public UInt32 uiAssocTTL { get; set; }
        public UInt32 uiReportDelay { get; set; }
        public List<string> m_listDebugTopics { get; set; }
        public string m_sDebugSeverity { get; set; }
        public bool m_bIgnoreMachines { get; set; }
        public bool m_bIgnoreMachinesAD { get; set; }
        public bool m_bIgnoreMachinesISE { get; set; }
        public bool m_bIgnoreMachinesSyslog { get; set; }
        public bool m_bIgnoreRDP { get; set; }
        public UInt32 uiIseKeepalive { get; set; }
        public bool m_bIseSendLdapGroups { get; set; }
        public bool m_bIseFilterEmptySecurityGroups { get; set; }
        public bool m_bIdentityGroupsEnabled { get; set; }
        public bool m_bIdentityGroupsIsLdapMachingRuleInChain { get; set; }
        public UInt32 uiIdentityGroupsMaxLevels { get; set; }
        public UInt32 uiIdentityGroupsCacheTTL { get; set; }
        public UInt32 uiIdentityGroupsCacheMaxSize { get; set; }
        public UInt32 uiLoginEventTTL { get; set; }
        public UInt32 uiLoginEventCache { get; set; }
        public UInt32 uiLoginEventAutoFlashTTL { get; set; }
        public UInt32 uiMonitorTime { get; set; }
        public bool m_bIsLoginEventOn { get; set; }
        public bool m_bLoginEventIgnoreRevoked { get; set; }
        public UInt32 uiEdirLdapQueryInterval { get; set; }
        public UInt32 uiEdirInitFetchTimeFrame { get; set; }
        /// <summary>
        /// The constructor does not set this list, so it stays null until assigned, and code that
        /// enumerates it must check for null first.
        /// </summary>
        public List<string> domainDictionaryAliases { get; set; }
        public bool m_bPeriodicDcDiscoveryEnabled { get; set; }
        public bool m_bPeriodicDcDiscoveryOverSSL { get; set; }
        public UInt32 uiPeriodicDcDiscoveryTime { get; set; }
        /// <summary>
        /// Also left null by the constructor, unlike the debug severity string.
        /// </summary>
        public string m_sPeriodicDcDiscoveryIgnoreList { get; set; }
        /// <summary>
        /// Despite the m_s prefix this holds a list of FetchDCsDomainsModel entries, not a string,
        /// and it also starts null.
        /// </summary>
        public IList<FetchDCsDomainsModel> m_sPeriodicDcDiscoveryDomainsList { get; set; }
        public UInt32 uiInfinityIdentityLogLevel { get; set; }

        public GeneralSettings()
        {
            // Starting with an empty list lets callers add or enumerate topics without a null
            // check.
            m_listDebugTopics = new List<String>();
            m_sDebugSeverity = "";
            m_bIgnoreMachines = false;
            m_bIgnoreMachinesAD = false;
            m_bIgnoreMachinesISE = false;
            m_bIgnoreMachinesSyslog = false;
            m_bIseSendLdapGroups = false;
            m_bIseFilterEmptySecurityGroups = false;
            // This is the only flag that starts true; every other flag set here starts false.
            m_bIgnoreRDP = true;
            m_bIsLoginEventOn = false;
            m_bLoginEventIgnoreRevoked = false;
        }
    }
}
