using System.Collections.Generic;
using System.Linq;

namespace IDCollectorGUI.Pages.Identity_Sources.Model
{
    /// <summary>
    /// A syslog parser: its name and comment, the uid the service stores it under, and its
    /// sub-parsers in order.
    /// </summary>
    public class SyslogParserModel
    {
        public string Name { get; set; } = string.Empty;
        public string Comment { get; set; } = string.Empty;
        public uint Uid { get; set; }
        public List<SyslogSubParserModel> SubParsers { get; set; } = new List<SyslogSubParserModel>();

        /// <summary>A copy to edit, sub-parsers included, under the same uid.</summary>
        public SyslogParserModel Clone()
        {
            return new SyslogParserModel { Name = Name, Comment = Comment, Uid = Uid, SubParsers = SubParsers.Select(x => (SyslogSubParserModel)x.Clone()).ToList() };
        }
    }
}
