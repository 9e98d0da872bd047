using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Bediensoftware.Models.Connection.UDP_SC;

/// <summary>
/// Finds modules by sending one UDP broadcast and collecting every endpoint that answers; call
/// StartDiscovery before getIP_MAC_List, and use a new instance for each scan because the socket is
/// closed at the end.
/// </summary>
public class XportDiscovery
{
    UdpClient udpClient;
    List<IPEndPoint> epList = new List<IPEndPoint>();
    public List<Conn> ipMac = new List<Conn>();
    string localIP_PC;
    Timer timer = null;
    public XportDiscovery()
    {
        udpClient = new UdpClient();
        udpClient.EnableBroadcast = true;
    }
    public void StartDiscovery()
    {
        //prepare broadcast message
        IPAddress broadcast = IPAddress.Broadcast;
        int port = 30718;
        byte[] bufferSend = new byte[]
        {
            0,1,0,0xF6
        };

        #region Dispose
        TimerCallback tcb = TimerCallback;
        IPEndPoint _ep = new IPEndPoint(broadcast, port);
        udpClient.Send(bufferSend, bufferSend.Length, _ep);
        // The receive loop below has no timeout of its own; it ends only when this one-shot timer
        // closes the socket after 100 ms, so modules answering later are not collected.
        timer = new Timer(tcb, null, TimeSpan.FromMilliseconds(100), TimeSpan.Zero);
        #endregion
        #region Try to Receive
        IPEndPoint remoteEP = new IPEndPoint(IPAddress.Any, port);
        while (true)
        {
            try
            {
                // Blocks until a reply arrives; closing the socket from the timer callback makes
                // this call, or the next one, throw, which is the loop's only exit.
                udpClient.Receive(ref remoteEP);
                // Each reply gets its own endpoint object because Receive replaces the reference,
                // so earlier list entries keep their addresses.
                epList.Add(remoteEP);
            }
            catch (SocketException)
            {
                break;
            }
            catch (ObjectDisposedException)
            {
                break;
            }
        }
        udpClient.Close();
        udpClient.Dispose();
        timer.Dispose();
        #endregion
    }

    /// <summary>
    /// Runs on a thread-pool thread while StartDiscovery is still blocked in Receive.
    /// </summary>
    private void TimerCallback(object state)
    {
        udpClient.Close();
        udpClient.Dispose();
        timer.Dispose();
    }

    /// <summary>
    /// Builds ipMac from the endpoints gathered by the last StartDiscovery and empties epList
    /// afterwards, so a second call without a new scan yields an empty list.
    /// </summary>
    public void getIP_MAC_List()
    {
        // Clear the list at the start to avoid stale data
        ipMac.Clear();

        // Get the local IP
        localIP_PC = GetHostIPv4();

        try
        {
            // Loop through each IPEndPoint in epList
            foreach (IPEndPoint ipEndPoint in epList)
            {
                // Extract the IP address from the IPEndPoint
                IPAddress targetIp = ipEndPoint.Address;

                // Create a new Conn object
                Conn newConn = new Conn();
                newConn.ipAddress = targetIp;

                // Perform ARP request to get the physical (MAC) address
                // physicalAddress is null when the ARP lookup fails, and Conn.ToString then throws
                // on that entry.
                newConn.physicalAddress = ARP.GetPhysicalAddress(IPAddress.Parse(localIP_PC), targetIp);

                // Add the new connection to the list
                ipMac.Add(newConn);
            }
            epList.Clear();
        }
        catch (Exception ex)
        {
        }
    }

    private string GetHostIPv4()
    {
        IPAddress localIP = IPAddress.Parse("127.0.0.1");
        IPAddress[] ipArray = Dns.GetHostEntry(IPAddress.Parse("127.0.0.1")).AddressList;
        foreach (IPAddress ip in ipArray)
        {
            if (ip.AddressFamily == AddressFamily.InterNetwork)
            {
                return ip.ToString();
            }
        }
        return localIP.ToString();
    }
}
