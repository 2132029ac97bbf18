/*
 * Round-trip tests for DataManipulator.Instance: each test saves general settings, query pools or
 * filters, reads them back and compares them field by field. The instance is shared by every test
 * in the "Program" collection. So each test asserts only on what it saved itself, such as its own
 * pool and filter names. The last test also carries a saved query pool through Exporter and
 * Importer into a separate folder, using CFGScriptTests.InFolder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CFGScript;
using IDCollectorGUI.Pages.Advanced.Model;
using IDCollectorGUI.Pages.Menu_Dialogs.Model;
using IDCollectorGUI.Utils.Data;
using Xunit;

namespace IDCollector.Tests
{
    /// <summary>What DataManipulator saves through the configuration wrapper comes back the same.</summary>
    [Collection("Program")]
    public class DataManipulatorTests
    {
        static DataManipulatorTests() { TestEnvironment.Init(); }

        private static DataManipulator DM { get { return DataManipulator.Instance; } }

        [Fact]
        public void GeneralSettingsSavedAreLoadedBack()
        {
            // Loading first means the settings object starts from what is stored, and only the
            // fields assigned below differ from it.
            DM.loadGeneralSettings();
            GeneralSettings settings = DM.getGeneralSettings();
            settings.uiAssocTTL = 42;
            settings.m_bIgnoreMachines = true;
            settings.m_bIgnoreRDP = false;
            settings.m_listDebugTopics = new List<string> { "AD", "ISE" };
            settings.m_sDebugSeverity = "Critical";
            settings.domainDictionaryAliases = new List<string> { "corp=corp.example.com", "lab=lab.example.com" };
            // Only DcAddress of this entry is checked after the reload, so the domain string's
            // round trip is not asserted.
            settings.m_sPeriodicDcDiscoveryDomainsList = new List<FetchDCsDomainsModel> { new FetchDCsDomainsModel("corp.example.com", "10.1.1.1") };
            DM.saveGeneralSettings(settings);

            // Loads again after the save, then reads back every field that was changed.
            DM.loadGeneralSettings();
            GeneralSettings loaded = DM.getGeneralSettings();
            // The expected value is written 42u because uiAssocTTL is compared as an unsigned
            // number.
            Assert.Equal(42u, loaded.uiAssocTTL);
            Assert.True(loaded.m_bIgnoreMachines);
            Assert.False(loaded.m_bIgnoreRDP);
            Assert.Equal(new[] { "AD", "ISE" }, loaded.m_listDebugTopics);
            Assert.Equal("Critical", loaded.m_sDebugSeverity);
            Assert.Equal(settings.domainDictionaryAliases, loaded.domainDictionaryAliases);
            Assert.Equal("10.1.1.1", loaded.m_sPeriodicDcDiscoveryDomainsList.Single().DcAddress);
        }

        /// <summary>
        /// Sources go into a HashSet, so their order is not kept. Every pool gets the same single
        /// server, "gw 1".
        /// </summary>
        private static QueryPoolModel Pool(string name, params string[] sources)
        {
            return new QueryPoolModel(name, "comment of " + name, new HashSet<string>(sources), new HashSet<string> { "gw 1" });
        }

        [Fact]
        public void QueryPoolsSavedAreLoadedBack()
        {
            // "empty" has no sources at all, so the check at 311 also shows a pool with an empty
            // source set survives saving.
            DM.saveQueryPools(new List<QueryPoolModel> { Pool("pool one", "10.0.0.1", "dc2.corp"), Pool("empty") });

            IList<QueryPoolModel> pools = DM.getQueryPools();
            // Pool order is asserted as saved. Source order is not, which is why the sources are
            // sorted with OrderBy before comparing.
            Assert.Equal(new[] { "pool one", "empty" }, pools.Select(p => p.Name));
            Assert.Equal("comment of pool one", pools[0].Comment);
            Assert.Equal(new[] { "10.0.0.1", "dc2.corp" }, pools[0].QueryPoolSources.OrderBy(x => x));
            Assert.Equal(new[] { "gw 1" }, pools[1].QueryPoolServers);
        }

        [Fact]
        public void FiltersListSavedIsLoadedBack()
        {
            var filter = new FiltersModel { Name = "Filter A", Comment = "" };
            filter.ExcludedNetworks.Add(new NetworkFilterModel { Network = "10.0.0.0/8", Comment = "lab" });
            // The pattern contains parentheses, the same characters that wrap values in the .cfg
            // text, so this checks such a value comes back unchanged.
            filter.IncludedIdentities.Add(new IdentityFilterModel { Identity = "adm(in)?.*", IsRegex = true, Comment = "" });
            filter.ExcludedDomains.Add(new DomainFilterModel { Domain = "corp", Comment = "c" });
            filter.IncludedGroups.Add(new GroupFilterModel { Group = "Domain Admins", Comment = "" });
            DM.saveFiltersList(new List<FiltersModel> { filter });

            FiltersModel loaded = DM.getFiltersList().Single();
            // The Id is never assigned here yet must match after loading, so it is stored with the
            // filter rather than recreated.
            Assert.Equal(filter.Id, loaded.Id);
            Assert.Equal("Filter A", loaded.Name);
            Assert.Equal("10.0.0.0/8", loaded.ExcludedNetworks.Single().Network);
            Assert.Equal("adm(in)?.*", loaded.IncludedIdentities.Single().Identity);
            Assert.True(loaded.IncludedIdentities.Single().IsRegex);
            Assert.Equal("c", loaded.ExcludedDomains.Single().Comment);
            Assert.Equal("Domain Admins", loaded.IncludedGroups.Single().Group);
        }

        [Fact]
        public void ExportedThenImportedConfigurationGivesTheSameQueryPools()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".idc");
            DM.saveQueryPools(new List<QueryPoolModel> { Pool("exported", "10.9.9.9") });
            Assert.Equal(Result.SUCCEEDED, new Exporter(file).res);

            // Importing happens with the folder switched to a brand-new one, while the export was
            // written from the current folder.
            CFGScriptTests.InFolder(Path.Combine(TestEnvironment.ConfigFolder, "imported-" + Guid.NewGuid().ToString("N")), () =>
            {
                // The new folder must start with no pools. Otherwise the single pool found after
                // import could not be told apart from an existing one.
                Assert.Empty(DM.getQueryPools());
                Assert.Equal(Result.SUCCEEDED, new Importer(file).res);
                QueryPoolModel pool = DM.getQueryPools().Single();
                Assert.Equal("exported", pool.Name);
                Assert.Equal(new[] { "10.9.9.9" }, pool.QueryPoolSources);
            });
        }
    }
}
