using System;
using System.Xml.Serialization;
using IDCollectorGUI.Utils;

namespace IDCollectorGUI.Model
{
    /// <summary>
    /// Enum ImportConfigStatus
    /// </summary>
    public enum ImportConfigStatus
    {
        /// <summary>
        /// The none
        /// </summary>
        None,
        /// <summary>
        /// The started
        /// </summary>
        Started,
        /// <summary>
        /// The in progress
        /// </summary>
        InProgress,
        /// <summary>
        /// The succcess
        /// </summary>
        Succcess,
        /// <summary>
        /// The failure
        /// </summary>
        Failure
    }

}
