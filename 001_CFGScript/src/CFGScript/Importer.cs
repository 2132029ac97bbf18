using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Linq;
using NAC.MANAGEDWRAPPER;

// This class imports exported configuration file.
//
// Exported configuration file format:
// 1. key name - fw rule per line.
// 2. the imported file rules are copied to cfg file/s in ProgramData Folder.
// 3. all lines in rule are copied.
// 4. if file exists it will be overridden.

namespace CFGScript
{    
    /// <summary>
    /// Splits a file produced by Exporter back into separate .cfg files, rebuilding tab indentation
    /// from the nesting of brackets.
    /// </summary>
    public class Importer
    {
        public Result res;

        public Importer(string filename)
        {
            res = Result.NONE;
            initialize(filename);
        }

        private void initialize(string filename)
        {
            // Read the file line by line.
            using (StreamReader file = new StreamReader(filename))
            if (file != null)
            {
                String in_line;
                Boolean is_first_time_file = false;
                String key = "";
                List<String> lines = new List<string>();
                
                // current tab level
                int tabLevel = 0;

                while ((in_line = file.ReadLine()) != null)
                {
                    if (in_line.Length == 0)
                    {
                        continue;
                    }

                    // Lines starting with ')' or ':' belong to the current key's body. Any other
                    // line starts a new key.
                    if (in_line[0] != ')' && in_line[0] != ':')//if line is not property line, then it's a key.
                    {
                        // The flag skips writing on the first key, since no body has been
                        // collected yet.
                        if (is_first_time_file)
                        {
                            // create file with last key
                            createFile(key, lines);
                        }
                        is_first_time_file = true;
                        key = in_line;
                        lines.Clear();
                    }
                    else
                    {
                        // if file got first key, ": (" should be changed to "("
                        if (Enumerable.Count(lines) == 0)
                        {
                            // Only the first body line of a key loses two characters. For example,
                            // ": (" becomes "(".
                            in_line = in_line.Remove(0, 2);
                        }

                        // if in_line is ")", no tabs are to be added
                        if ((in_line[in_line.Length - 1] == ')') && (in_line.Length == 1))
                        {
                            tabLevel--;
                        }
                        
                        //add tabs if needed
                        for (int i = 0; i < tabLevel; i++)
                        {
                            in_line = "\t" + in_line;
                        }

                        // if in_line ends with "(", add 1 tab to next line
                        if (in_line[in_line.Length - 1] == '(')
                        {
                            // Lines after an opening "(" sit one level deeper. For example, "("
                            // then ":a" then ")" gives "(", "\ta", ")".
                            tabLevel++;
                        }

                        lines.Add(in_line + "\n");
                    }

                }
                // create file with last key
                createFile(key, lines);
                file.Close();

                res = Result.SUCCEEDED;
            }
            else
            {
                res = Result.FAILED;
            }
        }

        private void createFile(string filename, List<String> lines)
        {
            // Keys that are empty or not valid file names are dropped silently, so a key cannot
            // point the write outside the configuration folder by name alone.
            if (String.IsNullOrEmpty(filename) || filename.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                return;
            }

            // Bodies of two lines or fewer, such as "(" and ")" alone, are not written. Any
            // existing file of that name is kept.
            if (lines.Count > 2)
            {
                // The file is overwritten and written as ASCII.
                using (StreamWriter file = new StreamWriter(ResCFGWrapper.getProgramdataPath() + filename + ".cfg", false, System.Text.Encoding.ASCII))
                {
                    foreach (string line in lines)
                    {
                        file.Write(line);
                    }
                }
            }
        }
    }
}
