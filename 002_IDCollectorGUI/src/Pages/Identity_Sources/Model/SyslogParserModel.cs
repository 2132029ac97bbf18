using System.Collections.Generic;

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
    }
}
