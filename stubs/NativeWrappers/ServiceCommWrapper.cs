// Stand-in for the native pipe client NAC.MANAGEDWRAPPER.ServiceCommWrapper: it sends each message
// to the service stand-in (stubs/IDCService) over a loopback TCP connection instead of the
// IDCService named pipe. One connection a message: the request is
// "<topic>\n<message id>\n<b|s>\n<param>", the reply the bool ("1"/"0") or the string.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace NAC.MANAGEDWRAPPER
{
    public interface IManagedDisconnection
    {
        void disconnected();
    }

    public class ServiceCommWrapper
    {
        private IManagedDisconnection m_Listener;

        public void init_comm(IManagedDisconnection listener) { m_Listener = listener; }

        public string sendStrMessageWithParam(ref bool ok, string topic, int msgId, string param) { return Send(ref ok, topic, msgId, 's', param); }
        public string sendGeneralStrMessage(ref bool ok, string topic, int msgId) { return Send(ref ok, topic, msgId, 's', ""); }
        public bool sendMessageWithParam(ref bool ok, string topic, int msgId, string param) { return Send(ref ok, topic, msgId, 'b', param) == "1"; }
        public bool sendGeneralMessage(ref bool ok, string topic, int msgId) { return Send(ref ok, topic, msgId, 'b', "") == "1"; }

        private string Send(ref bool ok, string topic, int msgId, char replyType, string param)
        {
            try
            {
                using (var client = new TcpClient())
                {
                    client.Connect(IPAddress.Loopback, ConfigStore.Port);
                    client.ReceiveTimeout = 120000;
                    NetworkStream stream = client.GetStream();
                    byte[] request = Encoding.UTF8.GetBytes(topic + "\n" + msgId + "\n" + replyType + "\n" + (param ?? ""));
                    stream.Write(request, 0, request.Length);
                    client.Client.Shutdown(SocketShutdown.Send);
                    using (var reader = new StreamReader(stream, Encoding.UTF8))
                        return reader.ReadToEnd();
                }
            }
            catch (Exception)
            {
                ok = false;
                if (m_Listener != null)
                    m_Listener.disconnected();
                return replyType == 's' ? null : "0";
            }
        }
    }
}
