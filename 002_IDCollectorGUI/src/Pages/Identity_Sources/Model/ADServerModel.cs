/*
 * Active Directory identity source. The constructor fixes Type, and the class adds port, priority,
 * weight and events-collector settings.
 */
namespace IDCollectorGUI.Pages.Identity_Sources.Model
{
    /// <summary>
    /// An Active Directory domain controller.
    /// </summary>
    public class ADServerModel : IdentitySourceModel
    {
        public ADServerModel()
        {
            Type = IdentitySourceType.ActiveDirectory;
        }

        public uint Port { get; set; }
        public uint Priority { get; set; }
        public uint Weight { get; set; }
        public bool IsEventsCollector { get; set; }
    }
}
