/*
 * Resolves an IPv4 address to a hardware address through the Windows SendARP call and formats the
 * pair as text. GetPhysicalAddress packs both addresses into UInt32 values and returns a
 * PhysicalAddress, or null when SendARP returns nonzero. Conn holds one IP and MAC pair and prints
 * it as the IP followed by colon-separated hex bytes.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

namespace Bediensoftware.Models.Connection.UDP_SC
{
    public class Conn
    {
        public IPAddress ipAddress;
        public PhysicalAddress physicalAddress;
        public override string ToString()
        {
            byte[] b = physicalAddress.GetAddressBytes();
            string m = byte2Hex(b);
            return ipAddress.ToString() + " " + m;
        }
        private string byte2Hex(byte[] ba)
        {
            // BitConverter gives "00-1A-2B" for bytes 0x00, 0x1A, 0x2B, and the Replace turns this
            // into "00:1A:2B".
            string byteString = BitConverter.ToString(ba).Replace("-", ":");
            return byteString;
        }
    }
    class ARP
    {
        string src;
        string dest;
        string mac;
        public ARP(string src,string dest)
        {
            this.src = src;
            this.dest = dest;
        }
        [DllImport("Iphlpapi.dll", EntryPoint = "SendARP")]
        private static extern Int32 SendArp(UInt32 destIpAddress, UInt32 srcIpAddress, byte[] macAddress, ref int macAddressLength);
        public static PhysicalAddress GetPhysicalAddress(IPAddress senderAddress,IPAddress targetAddress)
        {
            // The six-byte buffer fits an Ethernet MAC. len passes the buffer size in, and SendARP
            // writes the returned length back through the ref.
            byte[] macAddr = new byte[6];
            Int32 len = macAddr.Length;
            // The four address bytes are read in memory order, so they keep the network order in
            // which GetAddressBytes returns them.
            UInt32 tgt = BitConverter.ToUInt32(targetAddress.GetAddressBytes(), 0);
            UInt32 snd = BitConverter.ToUInt32(senderAddress.GetAddressBytes(), 0);    
           
            if (SendArp(tgt, snd, macAddr, ref len) != 0)
            {
                return null;
            }
            else
            {
                return new PhysicalAddress(macAddr);
            }
            
        }
    }
}
