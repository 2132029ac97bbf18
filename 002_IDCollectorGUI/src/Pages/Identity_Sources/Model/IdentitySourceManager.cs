/*
 * Defines two enumerations: identity source connection states from not connected through
 * connecting, and source types covering Active Directory, Cisco ISE, eDirectory and Syslog.
 */
using System.Security.Cryptography;
using System.Timers;
using IDCollectorGUI.Model;
using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Utils.Pipe;

namespace IDCollectorGUI.Pages.Identity_Sources.Model
{
    public enum IdentitySourceStatus
    {
        NOT_CONNECTED,
        PENDING,
        CONNECTED,
        CONNECTING
    } ;

    public enum IdentitySourceType
    {
        ActiveDirectory,
        CiscoISE,
        eDirectory,
        Syslog
    } ;
}
