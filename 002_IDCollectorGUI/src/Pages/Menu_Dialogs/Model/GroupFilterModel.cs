/*
 * A group filter entry, holding a group text, a flag that says whether to treat that text as a
 * regular expression, and a comment. It also offers a static check that a pattern compiles, and a
 * clone that copies the strings.
 */
using System;
using System.Text.RegularExpressions;

namespace IDCollectorGUI.Pages.Menu_Dialogs.Model
{
    public class GroupFilterModel : ICloneable
    {

        public bool IsRegex
        {
            get { return m_bRegex; }
            set { m_bRegex = value; }
        }

        private bool m_bRegex = false;

        public string Group
        {
            get { return m_sGroup; }
            set { m_sGroup = value; }
        }

        private string m_sGroup = string.Empty;

        public string Comment
        {
            get { return m_sComment; }
            set { m_sComment = value; }
        }

        private string m_sComment = string.Empty;

        /// <summary>
        /// Returns false when building or running the Regex throws for any reason, including a null
        /// pattern or invalid syntax. Example: "[a-" returns false, while "adm.*" returns true.
        /// </summary>
        public static bool ValidateRegex(string a_sGroup)
        {
            try
            {
                var regex = new Regex(a_sGroup);
                regex.Match("");

            }
            catch(Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// string.Copy throws ArgumentNullException, so Clone fails if Group or Comment has been
        /// set to null.
        /// </summary>
        public object Clone()
        {
            return new GroupFilterModel()
            {
                Group = string.Copy(Group),
                Comment = string.Copy(Comment),
                IsRegex = IsRegex
            };
        }
    }
}
