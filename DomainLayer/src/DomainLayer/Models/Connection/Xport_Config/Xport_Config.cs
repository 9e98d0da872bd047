/*
 * Checks whether the module's setup output contains "Flow 01" and, if not, runs the menu
 * configuration sequence. The setup text is read through ConnectAndCommunicateSync_Xport on the
 * given port and kept in the public static response field. Xport_Configure is then called on port
 * 9999 whatever port was passed, using the caller's value and menu index.
 */
using DomainLayer.Models.Connection.TCP_SC;
using System;
using System.Net.Sockets;

namespace DomainLayer.Models.Connection.Xport_Config
{
    public static class Xport_Config
    {

        public static string response;
        private static string XON_XOFF_ENABLED = "Flow 01"; //20.09.2024
        private static string XON_XOFF_DISABLED = "Flow 00"; //20.09.2024
        public static void Xport_isXON_XOFF_enabled(string fullCommandValue, int fullCommandValue_index, string ip, int port)
        {
            try
            {
                TCPMasterNew tcpMaster = new TCPMasterNew();

                // response is shared static state and is overwritten by every call, so concurrent
                // calls see each other's text.
                response = tcpMaster.ConnectAndCommunicateSync_Xport(ip, port);

                if (!response.Contains(XON_XOFF_ENABLED)) //if Menuoption 1 doesnt contain "Flow 01"
                {
                    tcpMaster.Xport_Configure(ip, 9999, fullCommandValue, fullCommandValue_index);
                }
            }
            catch (SocketException socketEx)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
