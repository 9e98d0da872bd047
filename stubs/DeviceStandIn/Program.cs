// Stand-in for a device: the Ethernet module with the piezo controller behind it, one process per
// device, run with mono:  DeviceStandIn.exe ADDRESS DESC SERIAL [--no-port23]
// It answers the discovery datagram on UDP 30718 from ADDRESS, the controller's commands on TCP 23
// (left closed with --no-port23) and the module's setup dialogue on TCP 9999. It prints "ready"
// once it listens. What it stores lasts as long as the process runs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

static class DeviceStandIn
{
    static readonly object sync = new object();

    // The controller's parameters; "meas" answers the current "set" value.
    static readonly Dictionary<string, string> parameters = new Dictionary<string, string>
    {
        { "desc", "" }, { "acserno", "" }, { "sr", "80000" }, { "setlpon", "0" }, { "setlpf", "1000" },
        { "kp", "0" }, { "ki", "0" }, { "kd", "0" }, { "notchf", "1000" }, { "notchb", "100" }, { "notchon", "0" },
        { "poslpon", "0" }, { "poslpf", "1000" }, { "modsrc", "0" }, { "cl", "0" }, { "pcf", "0.000,0.000,0.000" },
        { "s", "0" }, { "set", "0.000" }, { "setst", "0" }, { "meas", "" }, { "monsrc", "0" }, { "pcf_v", "0.000" }, { "pcf_a", "0.000" },
    };

    // The module's channel 1 settings, in the order the setup dialogue asks for them; the third
    // (index 2) is the flow control.
    static readonly string[] channelPrompts =
    {
        "Baudrate", "I/F Mode", "Flow", "Port No", "ConnectMode", "Remote IP Address", "Remote Port",
        "DisConnMode", "FlushMode", "DisConnTime", "SendChar 1", "SendChar 2", "Pack Control", "Modem Mode",
        "Auto increment source port", "Telnet Mode", "Terminal Name", "Port Password", "Email on connect",
    };
    static string[] storedChannel = { "9600", "4C", "00", "10001", "C0", "0.0.0.0", "0", "00", "00", "00:00", "00", "00", "00", "00", "N", "N", "", "N", "N" };

    const string menu = "Change Setup:\r\n  0 Server\r\n  1 Channel 1\r\n  8 Exit without save\r\n  9 Save and exit\r\nYour choice ? ";

    static void Main(string[] args)
    {
        IPAddress address = IPAddress.Parse(args[0]);
        parameters["desc"] = args[1];
        parameters["acserno"] = args[2];

        UdpClient discovery = new UdpClient();
        discovery.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
        discovery.Client.Bind(new IPEndPoint(IPAddress.Any, 30718));
        UdpClient answer = new UdpClient(new IPEndPoint(address, 0));
        new Thread(() => AnswerDiscovery(discovery, answer)).Start();

        if (!(args.Length > 3 && args[3] == "--no-port23"))
            Listen(address, 23, ServeCommands);
        Listen(address, 9999, ServeSetup);
        Console.WriteLine("ready");
    }

    static void AnswerDiscovery(UdpClient discovery, UdpClient answer)
    {
        while (true)
        {
            IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
            byte[] query = discovery.Receive(ref sender);
            if (query.Length >= 4 && query[0] == 0 && query[1] == 1 && query[2] == 0 && query[3] == 0xF6)
                answer.Send(new byte[] { 0, 1, 0, 0xF7 }, 4, sender);
        }
    }

    static void Listen(IPAddress address, int port, Action<NetworkStream> serve)
    {
        TcpListener listener = new TcpListener(address, port);
        listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
        listener.Start();
        new Thread(() =>
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() =>
                {
                    using (client)
                    {
                        try { serve(client.GetStream()); }
                        catch (IOException) { }
                    }
                }).Start();
            }
        }).Start();
    }

    /// <summary>
    /// The lines the peer sends, each ended by CR; line feeds are dropped.
    /// </summary>
    static IEnumerable<string> Lines(NetworkStream stream)
    {
        StringBuilder line = new StringBuilder();
        byte[] buffer = new byte[4096];
        int count;
        while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
        {
            foreach (char c in Encoding.ASCII.GetString(buffer, 0, count))
            {
                if (c == '\r')
                {
                    yield return line.ToString();
                    line.Clear();
                }
                else if (c != '\n')
                    line.Append(c);
            }
        }
    }

    static void Write(NetworkStream stream, string text)
    {
        byte[] data = Encoding.ASCII.GetBytes(text);
        stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// "name" asks for a value, "name,value[,value...]" sets it without an answer.
    /// </summary>
    static void ServeCommands(NetworkStream stream)
    {
        foreach (string line in Lines(stream))
        {
            string[] parts = line.Split(new[] { ',' }, 2);
            string name = parts[0].Trim();
            string reply = null;
            lock (sync)
            {
                if (!parameters.ContainsKey(name))
                    reply = "error: unknown command " + name;
                else if (parts.Length == 1)
                    reply = name + "," + (name == "meas" ? parameters["set"] : parameters[name]);
                else
                    parameters[name] = parts[1];
            }
            if (reply != null)
                Write(stream, reply + "\r\n");
        }
    }

    /// <summary>
    /// Greeting, then on Enter the settings and the menu: 1 asks the channel settings one by one
    /// (an empty answer keeps a value), 9 stores them and closes, 8 closes without storing.
    /// </summary>
    static void ServeSetup(NetworkStream stream)
    {
        Write(stream, "Press Enter for Setup Mode\r\n");
        string[] channel;
        lock (sync)
            channel = (string[])storedChannel.Clone();
        IEnumerator<string> lines = Lines(stream).GetEnumerator();
        if (!lines.MoveNext())
            return;
        Write(stream, "*** Channel 1\r\nBaudrate " + channel[0] + ", I/F Mode " + channel[1] + ", Flow " + channel[2] + "\r\nPort " + channel[3] + "\r\n\r\n" + menu);
        while (lines.MoveNext())
        {
            switch (lines.Current.Trim())
            {
                case "1":
                    for (int i = 0; i < channelPrompts.Length; i++)
                    {
                        Write(stream, channelPrompts[i] + " (" + channel[i] + ") ? ");
                        if (!lines.MoveNext())
                            return;
                        string value = lines.Current.Trim();
                        if (value.Length > 0)
                            channel[i] = i == 2 ? value.PadLeft(2, '0') : value;
                    }
                    Write(stream, "\r\n" + menu);
                    break;
                case "8":
                    Write(stream, "Exiting without save !\r\n");
                    return;
                case "9":
                    lock (sync)
                        storedChannel = channel;
                    Write(stream, "Parameters stored ...\r\n");
                    return;
                default:
                    Write(stream, menu);
                    break;
            }
        }
    }
}
