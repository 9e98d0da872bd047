/*
 * Client side of a TCP link to a device that exchanges text over one socket. The constructor fixes
 * the remote end point, a local end point and the socket with its timeouts. Client must then bind
 * and connect before Send, Receive or SendReceive are used, and Close ends the link. Outgoing text
 * is encoded as UTF-16, while incoming bytes are decoded with the system default code page.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Bediensoftware.Models.Connection.TCP_SC
{
    public class TCPMaster
    {
        public int RemotePortNum { get; set; }

        public IPAddress RemoteIpAdress { get; set; }

        private IPEndPoint RemoteEndPoint { get; set; }

        private IPEndPoint ClientEndPoint { get; set; }

        private Socket ClientSocket { get; set; }

        public int SendTimeout { get; set; } = 4500;

        public int ReceiveTimeout { get; set; } = 4500;

        public TCPMaster(IPAddress remoteIpAdress, int remotePortNum)
        {
            RemoteIpAdress = remoteIpAdress;
            RemotePortNum = remotePortNum;
            RemoteEndPoint = new IPEndPoint(RemoteIpAdress, RemotePortNum);
            // Port 0 lets the system choose the local port; the address is the first local IPv4
            // one, or any address with no network.
            ClientEndPoint = new IPEndPoint(LocalIPAddress() ?? IPAddress.Any, 0);
            ClientSocket = new Socket(SocketType.Stream, ProtocolType.Tcp);
            // The timeouts are copied to the socket only here, so changing SendTimeout or
            // ReceiveTimeout after construction has no effect on this socket.
            ClientSocket.SendTimeout = SendTimeout;
            ClientSocket.ReceiveTimeout = ReceiveTimeout;
        }

        public void Client()
        {
            try
            {
                ClientSocket.Bind(ClientEndPoint);

                IAsyncResult iresult = ClientSocket.BeginConnect(RemoteIpAdress, RemotePortNum, null, null);
                // The connect waits at most 100 ms, so a slower handshake counts as a failure.
                bool success = iresult.AsyncWaitHandle.WaitOne(100, true);

                if (success)
                    ClientSocket.EndConnect(iresult);

                if (!success)
                    throw new Exception("Could not connect to the device. The address is not available to the network. Either select a new device or check the physical connection");
            }
            catch (Exception e)
            {
                // Any failure, the bind included, closes the socket. A closed Socket cannot be
                // used again, so a retry needs a new TCPMaster.
                ClientSocket.Close();
                throw e;
            }
        }

        private void AvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
        {
        }


        public string Receive(int bufferSize)
        {
            byte[] responseData = new byte[bufferSize];
            // One Receive call returns what has arrived so far, up to bufferSize bytes, and only
            // those bytes are decoded. A longer reply may need further calls.
            int byteCount = ClientSocket.Receive(responseData);
            byte[] correctArray = new byte[byteCount];
            Array.Copy(responseData, correctArray, byteCount);
            return Encoding.Unicode.GetString(Encoding.Convert(Encoding.Default, Encoding.Unicode, correctArray));
        }

        public void Send(string messageToSend)
        {
            // UTF-16 uses two bytes per character, so "ab" goes out as 4 bytes.
            byte[] message = Encoding.Unicode.GetBytes(messageToSend);

            ClientSocket.Send(message);
        }

        public string SendReceive(string messageToSend, int bufferSize)
        {
            Send(messageToSend);
            // The fixed 1.5 s pause gives the device time to reply before the single Receive.
            Thread.Sleep(1500);
            return Receive(bufferSize);
        }

        public void Close()
        {
            ClientSocket.Close();
        }

        /// <summary>
        /// Returns null when no network is available, and also when the host entry has no IPv4
        /// address.
        /// </summary>
        private IPAddress LocalIPAddress()
        {
            if (!NetworkInterface.GetIsNetworkAvailable())
            {
                return null;
            }

            return Dns.GetHostEntry(Dns.GetHostName())
                      .AddressList
                      .FirstOrDefault(ip => ip.AddressFamily == AddressFamily.InterNetwork);
        }
    }
}
