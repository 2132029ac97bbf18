/*
 * Enumerates event source kinds, including Security, ForwardedEvents and a combined Both value.
 */
namespace NAC.IDCOLLECTOR.UI
{
    public enum EventsType
    {
        Security,
        ForwardedEvents,
        Both,
        IseServerEvent,
        eDirectoryEvent
    }
}
