// Replacement for UDPHelper of the laser maker's comm library Obvevia_DLL (not served): the UDP
// link to the laser.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Obvevia_DLL
{
    public static class UDPHelper
    {
        private static UdpClient udpClient;
        private static IPEndPoint laserEndPoint;

        /// <summary>
        /// Raised on the receiving thread with each datagram that comes in.
        /// </summary>
        public static event Action<byte[]> DataReceived;

        /// <summary>
        /// Opens a socket on a free local port for the laser at ip and port, and starts receiving.
        /// </summary>
        public static void Open(string ip, int port)
        {
            laserEndPoint = new IPEndPoint(IPAddress.Parse(ip), port);
            udpClient = new UdpClient(0);
            Thread receiveThread = new Thread(ReceiveWorkThread);
            receiveThread.IsBackground = true;
            receiveThread.Start();
        }

        public static void Send(byte[] buff)
        {
            udpClient.Send(buff, buff.Length, laserEndPoint);
        }

        private static void ReceiveWorkThread()
        {
            while (true)
            {
                IPEndPoint remote = null;
                byte[] buff;
                try
                {
                    buff = udpClient.Receive(ref remote);
                }
                catch (SocketException)
                {
                    // A port-unreachable report while the laser is off; keep listening.
                    continue;
                }
                DataReceived?.Invoke(buff);
            }
        }
    }
}
