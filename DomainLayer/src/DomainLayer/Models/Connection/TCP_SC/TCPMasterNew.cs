using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DomainLayer.Models.Connection.TCP_SC
{
    public class TCPMasterNew
    {
        private static char[] trimmer = { '\r', '\n', '\0' };

        /// <summary>
        /// Sends each command with a carriage return in one connection, 25 ms apart so the device
        /// is not flooded.
        /// </summary>
        public void ConnectAndSendOnly(string deviceIP, int port, List<string> commandList)
        {
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    client.Connect(deviceIP, port);
                    NetworkStream stream = client.GetStream();

                    try
                    {
                        for (int i=0; i < commandList.Count; i++)
                        {
                            byte[] data = Encoding.ASCII.GetBytes(commandList[i] + "\r");
                            stream.Write(data, 0, data.Length);
                            Thread.Sleep(25); // Wait for 25 milliseconds before sending the next command
                        }
                    }
                    catch (Exception ex)
                    {
                        throw;
                    }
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
        /// <summary>
        /// Sends one command and returns the text of its reply line; replies containing "error"
        /// throw.
        /// </summary>
        public string ConnectAndCommunicateSync(string deviceIP, int port, string command, int byteCount, int timeoutMilliseconds)
        {
            string response = "";

            try
            {
                using (TcpClient client = new TcpClient())
                {
                    client.Connect(deviceIP, port);
                    Debug.WriteLine("Connection established with Xport at: " + deviceIP + " on Port: " + port);
                    
                    NetworkStream stream = client.GetStream();
                    try
                    {
                        byte[] data = Encoding.ASCII.GetBytes(command + "\r");
                        stream.Write(data, 0, data.Length);
                        Thread.Sleep(75); // Wait for the actuator response
                        // Large expected replies get an extra 750 ms so more of the data has
                        // arrived before reading.
                        if (byteCount > 2000)
                        {
                            //is big response, expecting more responses from multiple calls
                            Thread.Sleep(750);
                        }

                        response = ReceiveData(stream, command, byteCount, timeoutMilliseconds);

                    }
                    catch (Exception ex)
                    {
                        throw;
                    }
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
            
            return response;
        }

        /// <summary>
        /// Collects bytes until a carriage return, waiting for data until the timeout runs out.
        /// </summary>
        public string ReceiveData(NetworkStream stream, string command, int byteCount, int timeoutMilliseconds)
        {
            try
            {
                byte[] buffer = new byte[byteCount];  // Max buffer size
                int totalBytesRead = 0;

                // Stopwatch for tracking total time waiting for data
                Stopwatch stopwatch = Stopwatch.StartNew();

                // Loop to read until \r is found or until max byte count
                while (totalBytesRead < byteCount && stopwatch.ElapsedMilliseconds < timeoutMilliseconds)  // Add a timeout condition
                {
                    // Only try to read if there is data available
                    if (!stream.DataAvailable)
                    {
                        // Waits on an idle stream, so a reply arriving after the earlier sleep or
                        // in several parts is still read.
                        Thread.Sleep(10);
                        continue;
                    }

                    // Read the next byte from the stream
                    int bytesRead = stream.Read(buffer, totalBytesRead, byteCount - totalBytesRead);

                    if (bytesRead == 0) // If no more data is available, break out of the loop
                    {
                        break;
                    }

                    totalBytesRead += bytesRead;

                    // Search for the \r byte (13)
                    int endIndex = Array.IndexOf(buffer, (byte)13, 0, totalBytesRead);

                    // If we find the carriage return, process the data
                    if (endIndex != -1)
                    {
                        // Extract the full response, up to but not including \r
                        string fullResponse = Encoding.ASCII.GetString(buffer, 0, endIndex);

                        // Clean up any extra characters (like newlines)
                        fullResponse = fullResponse.Trim(trimmer);

                        // Matching ignores case, so any reply containing "error" anywhere fails
                        // the command.
                        if (fullResponse.ToLower().Contains("error"))
                        {
                            throw new Exception("Error in command execution.");
                        }

                        // Find the first comma and extract everything after it
                        int commaIndex = fullResponse.IndexOf(',');
                        // Drops a leading echo only when the comma comes after at least as many
                        // characters as the command has; "meas,12.3" for "meas" yields "12.3".
                        if (commaIndex != -1 && commaIndex >= command.Length)
                        {
                            fullResponse = fullResponse.Substring(commaIndex + 1); // Extract the data after the comma
                        }

                        // Return the processed data immediately after finding \r
                        return fullResponse;
                    }
                }

                // If timeout occurred, throw an exception
                if (stopwatch.ElapsedMilliseconds >= timeoutMilliseconds)
                {
                    // Reached when no carriage return arrived in time.
                    throw new TimeoutException("ReceiveData operation timed out.");
                }

                // If no data is found, return an empty string (no \r or max byteCount reached)
                return string.Empty;
            }
            catch (SocketException socketEx)
            {
                throw;
            }
            catch (IOException ioEx)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Opens the module's configuration session and returns the menu shown after pressing
        /// Enter; the greeting read first is discarded.
        /// </summary>
        public string ConnectAndCommunicateSync_Xport(string deviceIP, int port)
        {
            string response = "";
            // Each read waits up to 1 s for the module's output.
            int timeoutMilliseconds = 1000;
            int responseLimit_Long = 40960;
            int responseLimit_Short = 1000;

            try
            {
                using (TcpClient client = new TcpClient())
                {
                    client.Connect(deviceIP, port);
                    NetworkStream stream = client.GetStream();

                    Thread.Sleep(100);

                    try
                    {
                           
                        Thread.Sleep(50);
                        response = ReceiveData_Xport(stream, responseLimit_Short, timeoutMilliseconds);

                        //send enter
                        Thread.Sleep(50);
                        byte[] data = Encoding.ASCII.GetBytes("\r");
                        stream.Write(data, 0, data.Length);

                        Thread.Sleep(50);
                        response = ReceiveData_Xport(stream, responseLimit_Long, timeoutMilliseconds);

                     }
                    catch (Exception ex)
                    {
                        throw;
                    }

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
            
            return response;
        }

        /// <summary>
        /// Returns the result of the first Read only, up to byteCount bytes, waiting for it until the
        /// timeout runs out; longer output stays in the stream for the next read.
        /// </summary>
        public string ReceiveData_Xport(NetworkStream stream, int byteCount, int timeoutMilliseconds)
        {
            try
            {
                byte[] buffer = new byte[byteCount];  // Max buffer size
                int totalBytesRead = 0;
                Stopwatch stopwatch = Stopwatch.StartNew();

                // The loop returns after the first read, or ends on the timeout.
                while (totalBytesRead < byteCount && stopwatch.ElapsedMilliseconds < timeoutMilliseconds)  // Read what is currently available, up to max byte count
                {
                    if (!stream.DataAvailable) // Only try to read if there is data available
                    {
                        Thread.Sleep(10);
                        continue;
                    }

                    int bytesRead = stream.Read(buffer, totalBytesRead, byteCount - totalBytesRead);

                    if (bytesRead == 0) // If no more data is available, break out of the loop
                    {
                        break;
                    }

                    totalBytesRead += bytesRead;

                    // Convert all received bytes to a string
                    string fullResponse = Encoding.ASCII.GetString(buffer, 0, totalBytesRead);

                    return fullResponse;
                                        
                }
                
                return string.Empty; // return empty string if nothing found
            }
            catch (SocketException socketEx)
            {
                throw;
            }
            catch (IOException ioEx)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Walks the module's setup menu: Enter into setup, "1" for port 1, then answers 19
        /// prompts, typing fullCommandValue at the zero-based prompt fullCommandValue_index and
        /// accepting the rest with Enter, then "9".
        /// </summary>
        public void Xport_Configure(string ip, int port, string fullCommandValue, int fullCommandValue_index)
        {
            int timeoutMilliseconds = 1000;
            int responseLimit_Long = 40960;
            int responseLimit_MenuItem = 1000;

            try
            {
                using (TcpClient client = new TcpClient())
                {
                    client.Connect(ip, port);
                    NetworkStream stream = client.GetStream();

                    Thread.Sleep(100);
                    try
                    {
                        //long response with xport menu
                        Thread.Sleep(50); 
                        string response = ReceiveData_Xport(stream, responseLimit_MenuItem, timeoutMilliseconds);

                        //send enter
                        Thread.Sleep(50);
                        byte[] data = Encoding.ASCII.GetBytes("\r");
                        stream.Write(data, 0, data.Length);

                        //response with xport setup menu structure (OK)
                        Thread.Sleep(50);
                        response = ReceiveData_Xport(stream, responseLimit_Long, timeoutMilliseconds);

                        //select port 1 setup
                        data = Encoding.ASCII.GetBytes("1\r");
                        stream.Write(data, 0, data.Length);

                        //receive response with the items of the setup menu of port 1 (OK)
                        Thread.Sleep(50);
                        response = ReceiveData_Xport(stream, responseLimit_MenuItem, timeoutMilliseconds);

                        // Send a command for each of the 19 menu lines
                        for (int i = 0; i < 19; i++)
                        {
                            if (i == fullCommandValue_index)
                            {
                                data = Encoding.ASCII.GetBytes(fullCommandValue + "\r");
                                stream.Write(data, 0, data.Length);
                                Thread.Sleep(10);
                                response = ReceiveData_Xport(stream, responseLimit_MenuItem, timeoutMilliseconds);

                                Thread.Sleep(10);
                            }
                            else
                            {
                                data = Encoding.ASCII.GetBytes("\r");
                                stream.Write(data, 0, data.Length);
                                Thread.Sleep(10);
                                response = ReceiveData_Xport(stream, responseLimit_MenuItem, timeoutMilliseconds);

                                Thread.Sleep(10);
                            }
                            
                        }
                       
                        // Sent once all prompts are answered.
                        data = Encoding.ASCII.GetBytes("9\r");
                        stream.Write(data, 0, data.Length);
                        Thread.Sleep(10);

                        response = ReceiveData_Xport(stream, responseLimit_MenuItem, timeoutMilliseconds);


                        Thread.Sleep(10);
                        // Keeps the connection open 30 s after the last command; the caller blocks
                        // for that time.
                        Thread.Sleep(30000);
                    }
                    catch (Exception ex)
                    {
                        throw;
                    }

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
