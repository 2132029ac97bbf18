/*
 * Writes a fixed set of configuration files from the ProgramData folder into one export file, in
 * the form Importer reads back. The constructor builds the name list and exports at once. Each
 * existing file becomes a section: its name on one line, then its lines with indentation stripped
 * and the first line replaced by ": (". Names with no file are skipped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NAC.MANAGEDWRAPPER;

namespace CFGScript
{
    public class Exporter
    {
        public Result res;
        public List<string> filenames;
        

        public Exporter(string filename)
        {
            res = Result.NONE;

            initialize();
            saveConfiguration(filename);
        }

        private void initialize()
        {
            // List order sets the section order in the export.
            filenames = new List<string>();
            filenames.Add("FiltersList");
            filenames.Add("MapDomainControllers");
            filenames.Add("MapIdentityServers");
            filenames.Add("MapIseServers");
            filenames.Add("MapSyslogServers");
            filenames.Add("MapeDirectoryServers");
            filenames.Add("LoginEventSize");
            filenames.Add("LogonTypesFilters");
            filenames.Add("SyslogParsers");
            filenames.Add("DomainControllersProfiles");
            filenames.Add("CloudSettings");
        }

        public void saveConfiguration(string filename)
        {
            StreamWriter sw = new StreamWriter(filename);
            
            foreach (string filenam in filenames)
            {
                // The source folder is the configuration folder that Importer and ConfigKeeper use.
                String tempFilename = ResCFGWrapper.getProgramdataPath() + filenam + ".cfg";
                
                if (File.Exists(tempFilename))
                {
                    sw.WriteLine(filenam);
                    StreamReader sr = new StreamReader(tempFilename);
                    Boolean firstRow = true;
                    string line = sr.ReadLine();
                    while (line != null)
                    {
                        if (firstRow)
                        {
                            // The file's own first line is dropped; Importer strips the first two
                            // characters of a section's first line, so ": (" becomes "(" again.
                            line = ": (";
                            firstRow = false;
                        }
                        else
                        {
                            // Importer rebuilds tabs from parenthesis nesting, so leading
                            // whitespace is not kept.
                            line = line.TrimStart();
                        }
                        sw.Write(line + "\n");
                        line = sr.ReadLine();
                    }
                    sr.Close();
                }
            }

            if (res == Result.NONE)
            {
                res = Result.SUCCEEDED;
            }

            sw.Close();
        }
    }
}
