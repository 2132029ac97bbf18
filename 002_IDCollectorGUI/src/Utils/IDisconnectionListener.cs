/*
 * Declares a callback contract with one parameterless method, ServiceDisconnected, for objects to
 * be notified of a disconnection.
 */
using System.IO.Pipes;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Dynamic;
using NAC.IDCOLLECTOR.UI;
using IDCollectorGUI.Utils;
using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Utils.Log;
using IDCollectorGUI.Pages;

namespace IDCollectorGUI.Utils
{
    public interface IDisconnectionListener
    {
        void ServiceDisconnected();
    }
}
