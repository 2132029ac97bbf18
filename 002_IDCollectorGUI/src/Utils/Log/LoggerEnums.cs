using System.Collections.Concurrent;
using System.Timers;

namespace IDCollectorGUI.Utils.Log
{
    public enum ELoggerMessageType
    {
        /// <summary>
        /// Severity levels for log messages, listed from lowest to highest.
        /// </summary>
        DEBUG, INFO, WARNING, ERROR, EXCEPTION
    } ;

    /// <summary>
    /// Describes the desired logging mechanism since in some cases
    /// the developer needs to log the caller of the logging method
    /// which by default will be the inner method itself
    /// </summary>
    public enum ELoggingMethod
    {
        /// <summary>
        /// Use the 'current' context of the code which invoked the logger
        /// i.e the current class and method
        /// </summary>
        This = 1,
        /// <summary>
        /// Use the 'caller of the caller' context of the code which 
        /// invoked the logger i.e the outside class and method
        /// </summary>
        Caller = 2,
        /// <summary>
        /// Use the 'caller's caller's context of the code which invoked the logger
        /// </summary>
        CallerOfCaller = 3

    }
}
