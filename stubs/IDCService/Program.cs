// Stand-in for the Windows service IDCService. A console program that listens on
// 127.0.0.1:<ConfigStore.Port> and answers the messages that ServiceCommWrapper sends, one
// connection a message: the request is "<topic>\n<message id>\n<b|s>\n<param>", the reply "1"/"0"
// for a bool or the string itself. It contacts no other machine (see Service.cs).
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using NAC.MANAGEDWRAPPER;

namespace IDCService
{
    public static class Program
    {
        public static void Main()
        {
            var listener = new TcpListener(IPAddress.Loopback, ConfigStore.Port);
            listener.Start();
            ConfigStore.Write(ConfigStore.RuntimePath(ConfigStore.ServicePid), Process.GetCurrentProcess().Id.ToString());
            var service = new Service();
            new Thread(service.Run) { IsBackground = true }.Start();
            Console.WriteLine("IDCService stand-in listening on 127.0.0.1:" + ConfigStore.Port);
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    try
                    {
                        Serve(client, service);
                    }
                    catch (Exception e)
                    {
                        Console.Error.WriteLine(e);
                    }
                }
            }
        }

        private static void Serve(TcpClient client, Service service)
        {
            client.ReceiveTimeout = 10000;
            NetworkStream stream = client.GetStream();
            string[] request = new StreamReader(stream, Encoding.UTF8).ReadToEnd().Split(new[] { '\n' }, 4);
            int msgId;
            if (request.Length < 3 || !int.TryParse(request[1], out msgId))
                return;
            byte[] reply = Encoding.UTF8.GetBytes(service.Handle(request[0], msgId, request.Length > 3 ? request[3] : "") ?? "");
            stream.Write(reply, 0, reply.Length);
        }
    }
}
