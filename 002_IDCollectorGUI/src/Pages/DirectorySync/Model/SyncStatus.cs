/*
 * Enumerates sync states: UNKNOWN, PENDING, SYNCING, SYNCED, STOPPING and STOPPED, plus DISABLED
 * and NOT_CONFIGURED for sources outside normal syncing.
 */
using System.IO.Pipes;
using IDCollectorGUI.Utils.Log;
using IDCollectorGUI.Utils;
using IDCollectorGUI.Utils.Pipe;
using IDCollectorGUI.Utils.Data;

namespace IDCollectorGUI.Pages.DirectorySync.Model
{
    public enum SyncStatus
    {
        UNKNOWN,
        PENDING,
        SYNCING,
        SYNCED,
        STOPPING,
        STOPPED,
        DISABLED,
        NOT_CONFIGURED
    } ;
}
