/*
 * Tests that the configuration folder survives a round trip through the CFGScript Exporter and
 * Importer and through ConfigKeeper's backup and restore. Each test points
 * ConfigStore.FolderVariable at a fresh folder through InFolder, writes .cfg files under
 * ResCFGWrapper.getProgramdataPath(), runs the operation and compares the file text exactly. The
 * class belongs to the "Program" collection, so xUnit never runs it in parallel with other classes
 * of that collection. This matters because the folder is chosen by a process-wide environment
 * variable.
 */
using System;
using System.IO;
using CFGScript;
using NAC.MANAGEDWRAPPER;
using Xunit;

namespace IDCollector.Tests
{
    /// <summary>Export, import, backup and restore of the configuration folder (001_CFGScript).</summary>
    [Collection("Program")]
    public class CFGScriptTests
    {
        static CFGScriptTests() { TestEnvironment.Init(); }

        /// <summary>
        /// Runs action with the configuration folder switched to folder, and always puts back the
        /// previous value, even when an assertion in the action throws. If the variable was unset,
        /// previous is null, and setting null removes the variable again. DataManipulatorTests uses
        /// it as well.
        /// </summary>
        internal static void InFolder(string folder, Action action)
        {
            string previous = Environment.GetEnvironmentVariable(ConfigStore.FolderVariable);
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable(ConfigStore.FolderVariable, folder);
            try { action(); }
            finally { Environment.SetEnvironmentVariable(ConfigStore.FolderVariable, previous); }
        }

        /// <summary>
        /// Each call gives a new folder under TestEnvironment.ConfigFolder, so no test sees files
        /// left by another.
        /// </summary>
        private static string NewFolder() { return Path.Combine(TestEnvironment.ConfigFolder, "cfg-" + Guid.NewGuid().ToString("N")); }

        [Fact]
        public void ExportThenImportIntoAnEmptyFolderGivesBackTheSameFiles()
        {
            string source = NewFolder(), target = NewFolder(), file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".idc");
            // The records are tab-indented nested parentheses, and the assertions below compare
            // exact text, so export and import must keep this layout character for character.
            string profiles = "(\n\t: (\n\t\t:name (pool1)\n\t\t:domain_controllers (\n\t\t\t: (\n\t\t\t\t:Address (10.0.0.1)\n\t\t\t)\n\t\t)\n\t)\n)\n";
            string logon = "(\n\t: (\n\t\t:name (10)\n\t\t:val (True)\n\t)\n)\n";
            InFolder(source, () =>
            {
                File.WriteAllText(ResCFGWrapper.getProgramdataPath() + "DomainControllersProfiles.cfg", profiles);
                File.WriteAllText(ResCFGWrapper.getProgramdataPath() + "LogonTypesFilters.cfg", logon);
                // The content is valid but the file must not reach the target. This shows that
                // export does not take every .cfg file in the folder.
                File.WriteAllText(ResCFGWrapper.getProgramdataPath() + "NotExported.cfg", logon);
                Assert.Equal(Result.SUCCEEDED, new Exporter(file).res);
            });
            InFolder(target, () => Assert.Equal(Result.SUCCEEDED, new Importer(file).res));

            Assert.Equal(profiles, File.ReadAllText(Path.Combine(target, "DomainControllersProfiles.cfg")));
            Assert.Equal(logon, File.ReadAllText(Path.Combine(target, "LogonTypesFilters.cfg")));
            Assert.False(File.Exists(Path.Combine(target, "NotExported.cfg")));
        }

        [Fact]
        public void ImporterDropsInvalidKeysShortBodiesAndBlankLines()
        {
            string target = NewFolder(), file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".idc");
            // The file is a key line followed by its body, repeated. "bad/../Key" has path
            // characters in its key. "Short" has nothing between ": (" and ")". Good's body comes
            // back with ": (" written as "(", its blank line dropped and ":a (1)" indented by a
            // tab.
            File.WriteAllText(file, "bad/../Key\n: (\n:a (1)\n)\nShort\n: (\n)\n\nGood\n: (\n\n:a (1)\n)\n");
            InFolder(target, () => Assert.Equal(Result.SUCCEEDED, new Importer(file).res));

            // Only Good.cfg exists afterwards: the bad key, the empty-bodied Short and the blank
            // line made no file.
            Assert.Equal(new[] { "Good.cfg" }, Array.ConvertAll(Directory.GetFiles(target), Path.GetFileName));
            Assert.Equal("(\n\t:a (1)\n)\n", File.ReadAllText(Path.Combine(target, "Good.cfg")));
        }

        [Fact]
        public void BackupThenChangeThenRestoreGivesBackTheBackedUpFile()
        {
            string path = ResCFGWrapper.getProgramdataPath() + "FiltersList.cfg";
            File.WriteAllText(path, "(\n\t:a (before)\n)\n");
            Assert.True(ConfigKeeper.Backup());
            File.WriteAllText(path, "(\n\t:a (after)\n)\n");

            // Restore must overwrite the file changed after the backup, not only add files that
            // are missing.
            Assert.True(ConfigKeeper.Restore());
            Assert.Equal("(\n\t:a (before)\n)\n", File.ReadAllText(path));
        }
    }
}
