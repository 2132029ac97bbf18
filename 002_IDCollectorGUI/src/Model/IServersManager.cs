/*
 * Declares a contract that reports a bool state change, signals server status updates, and exposes
 * connected, pending and disconnected server counts.
 */
using System;
using IDCollectorGUI.Pages.DirectorySync.Model;
using IDCollectorGUI.Pages.Identity_Sources.Model;

namespace IDCollectorGUI.Model
{
    interface IServersManager
    {
        event Action<bool> OnStateChange;
        event EventHandler OnServersStatesUpdate;

        int ConnectedServers { get; }
        int PendingServers { get; }
        int DisconnectedServers { get; }
    }
}
