/*
 * Enumerates connection states numbered from zero: not connected, pending, connected.
 */
namespace IDCollectorGUI.Utils.Data
{
    public enum connStat
    {
        NOT_CONNECTED = 0, PENDING, CONNECTED
    } ;
}
