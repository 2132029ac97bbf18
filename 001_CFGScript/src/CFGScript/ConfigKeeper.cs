using System;
using System.Linq;
using System.IO;
using NAC.MANAGEDWRAPPER;

namespace CFGScript
{
    /// <summary>
    /// This class implements backup and restore for the configuration folder.
    /// </summary>
    public static class ConfigKeeper
    {
        const string OLD_CONFIG_FOLDER = "OLD_CONFIG";

        /// <summary>
        /// The name is appended without a separator, so this path is expected to end in a directory
        /// separator.
        /// </summary>
        private static string m_sConfigFolder = ResCFGWrapper.getProgramdataPath();

        private static string m_sOldConfigFolder = ResCFGWrapper.getProgramdataPath() + OLD_CONFIG_FOLDER;

        /// <summary>
        /// Save the current configuration in a temp folder
        /// </summary>
        /// <returns>true if backup succeed, otherwise false</returns>
        public static Boolean Backup()
        {           
            // Copies into OLD_CONFIG and overwrites files of the same name. Files already in the
            // backup that no longer exist in the source stay there.
            return CopyFolderFiles(m_sConfigFolder, m_sOldConfigFolder);
        }

        /// <summary>
        /// Load the configuration from a temp folder
        /// </summary>
        /// <returns>true if restore succeed, otherwise false</returns>
        public static Boolean Restore()
        {            
            return CopyFolderFiles(m_sOldConfigFolder, m_sConfigFolder);
        }
        

        /// <summary>
        /// Copies only top-level files, overwriting targets. It returns false only when the source
        /// folder is missing, and the target folder is created even then. Copy errors propagate as
        /// exceptions.
        /// </summary>
        private static Boolean CopyFolderFiles(String sourcePath, String targetPath)
        {
            String sfileName = String.Empty;
            String destFile = String.Empty;

            if (!Directory.Exists(targetPath))
            {
                Directory.CreateDirectory(targetPath);
            }
            if (Directory.Exists(sourcePath))
            {
                String[] files = Directory.GetFiles(sourcePath);

                foreach (String s in files)
                {
                    sfileName = Path.GetFileName(s);
                    destFile = Path.Combine(targetPath, sfileName);
                    File.Copy(s, destFile, true);
                }
            }
            else
            {
                return false;
            }

            return true;
        }
    }
}
