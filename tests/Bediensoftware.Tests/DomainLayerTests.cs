using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Bediensoftware.Models.Connection.ComPort;
using Bediensoftware.Models.Connection.TCP_SC;
using DomainLayer.Models.Algorithms;
using DomainLayer.Models.Connection.TCP_SC;
using DomainLayer.Models.Device;
using Xunit;

namespace Bediensoftware.Tests
{
    /// <summary>
    /// The DomainLayer library's own calls, as a caller uses them beside the screens.
    /// </summary>
    public class DomainLayerTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so every test gets its own
        /// empty temporary folder.
        /// </summary>
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

        [Fact]
        public void ComPortMasterListsTheHubsOfTheDeviceTree_AndAFurtherCallListsThemAgainWithoutDuplicates()
        {
            // Two of the fake devices have class 09 and the mouse has class 00. The expected
            // listing below holds only the two class 09 entries.
            foreach (var (name, deviceClass, vendor, product, description) in new[] { ("usb1", "09", "1d6b", "0002", "xHCI Host Controller"), ("1-1", "09", "05e3", "0610", "USB2.0 Hub"), ("1-2", "00", "046d", "c077", "USB Optical Mouse") })
            {
                string device = Directory.CreateDirectory(Path.Combine(folder, name)).FullName;
                File.WriteAllText(Path.Combine(device, "bDeviceClass"), deviceClass + "\n");
                File.WriteAllText(Path.Combine(device, "idVendor"), vendor + "\n");
                File.WriteAllText(Path.Combine(device, "idProduct"), product + "\n");
                File.WriteAllText(Path.Combine(device, "product"), description + "\n");
            }
            // This directory has no attribute files, and the expected listing leaves it out.
            Directory.CreateDirectory(Path.Combine(folder, "1-0:1.0"));
            // The test relies on ComPortMaster reading the tree root from this variable.
            Environment.SetEnvironmentVariable("USB_DEVICE_TREE", folder);
            try
            {
                ComPortMaster master = new ComPortMaster();
                // Each ID is built from the upper-cased vendor and product plus the directory
                // name, for example 05e3, 0610 and 1-1 give USB\VID_05E3&PID_0610\1-1. The entries
                // are ordered with 1-1 before usb1.
                Assert.Equal(new[] { @"USB\VID_05E3&PID_0610\1-1", @"USB\VID_1D6B&PID_0002\usb1" }, master.Devices.Select(d => d.DeviceID));
                Assert.Equal(master.Devices.Select(d => d.DeviceID), master.Devices.Select(d => d.PnpDeviceID));
                Assert.Equal(new[] { "USB2.0 Hub", "xHCI Host Controller" }, master.Devices.Select(d => d.Description));
                // A further listing call still gives two entries, so the devices already found are
                // not added a second time.
                Assert.Equal(2, master.GetUSBDevices().Count);
            }
            finally
            {
                // The variable is cleared in finally, so later tests do not see the fake tree even
                // when an assertion fails.
                Environment.SetEnvironmentVariable("USB_DEVICE_TREE", null);
            }
        }

        [Fact]
        public void ExporterReadsBackItsParameters_AndWritesItsTables()
        {
            string parameters = Path.Combine(folder, "params.txt");
            var saved = new Dictionary<string, string> { { "desc", "PSH8" }, { "kp", "0.5" }, { "pcf_s", "1" } };
            ControllerParamsExporter.save_ControllerParams(saved, parameters);
            // The dictionary read back must equal the one that was saved, keys and values alike.
            Assert.Equal(saved, ControllerParamsExporter.read_ControllerParams(parameters));

            string setPoints = Path.Combine(folder, "setpoints.txt");
            ControllerParamsExporter.save_SetPoints(new List<double> { 3, 4 }, new List<double> { 0, 1 }, new List<double> { 1.5, 2 }, new List<double> { 0, 1 }, setPoints);
            // The file starts with the UTF-16 little-endian byte-order mark, as written with
            // Encoding.Unicode.
            Assert.Equal(new byte[] { 0xFF, 0xFE }, File.ReadAllBytes(setPoints).Take(2));
            // Each row holds a time, an input and an output, so the input 1.5 and the output 3
            // share the row for time 0.
            Assert.Equal(new[] { "time[ms]\tInput\tOutput[um]", "0\t1.5\t3", "1\t2\t4" }, File.ReadAllLines(setPoints, Encoding.Unicode));

            string resonance = Path.Combine(folder, "resonance.txt");
            ControllerParamsExporter.save_ResonancePoints(new List<double> { 0.25 }, new List<double> { 100 }, resonance);
            // The frequency is written first in each row, even though it is passed as the second
            // list.
            Assert.Equal(new[] { "Frequency[Hz]\tMeasured[um]", "100\t0.25" }, File.ReadAllLines(resonance, Encoding.Unicode));

            string list = Path.Combine(folder, "list.txt");
            // The list is separated by commas with or without spaces and ends with a line break,
            // and all three numbers are still read.
            File.WriteAllText(list, "1.5, 2,3\r\n");
            Assert.Equal(new List<double> { 1.5, 2, 3 }, ControllerParamsExporter.load_SetPoints(list));
        }

        [Fact]
        public void ExporterErrors_EmptySetPointsFileIsWrapped_BadLinesSkipped_LastRepeatedKeyKept()
        {
            string empty = Path.Combine(folder, "empty.txt");
            File.WriteAllText(empty, "");
            // An empty file makes the loader throw a plain Exception, not a subtype, and its
            // message names the path.
            Exception error = Assert.Throws<Exception>(() => ControllerParamsExporter.load_SetPoints(empty));
            Assert.StartsWith("not able to open/create/load " + empty, error.Message);

            string parameters = Path.Combine(folder, "params.txt");
            // The line without a comma and the empty line are skipped. The key kp appears twice
            // and the later value 2 is kept.
            File.WriteAllLines(parameters, new[] { "[kp, 1]", "no comma here", "", "[kp, 2]" });
            Assert.Equal(new Dictionary<string, string> { { "kp", "2" } }, ControllerParamsExporter.read_ControllerParams(parameters));
        }

        [Fact]
        public void WaveformsGiveTheSamplesForLengthRateAmplitudeAndDurations()
        {
            // With these arguments the four samples rise by 0.5 each, starting from 0.
            Assert.Equal(new[] { 0, 0.5, 1, 1.5 }, ArbitraryWaveformGenerator.SawToothShape(4, 4, 1, 2));
            // Two samples at 5 and one at 0 repeat, and the pattern is cut off after seven
            // samples.
            Assert.Equal(new[] { 5.0, 5, 0, 5, 5, 0, 5 }, ArbitraryWaveformGenerator.SquareShape(7, 2, 1, 0, 5));
        }

        [Fact]
        public void ConnectAndSendOnlySendsEveryCommandInOneConnection()
        {
            using (new Device("127.0.0.2", "PSH8", "12345"))
            {
                TCPMasterNew tcp = new TCPMasterNew();
                // Both commands go over one connection on port 23.
                tcp.ConnectAndSendOnly("127.0.0.2", 23, new List<string> { "kp,3", "set,1.5" });
                // Reading kp back returns the value that was sent. The measurement returns the set
                // value 1.5.
                Assert.Equal("3", tcp.ConnectAndCommunicateSync("127.0.0.2", 23, "kp", 100, 10));
                Assert.Equal("1.5", tcp.ConnectAndCommunicateSync("127.0.0.2", 23, "meas", 100, 10));
            }
        }

        [Fact]
        public void TcpMasterSendsAndReceives_ReceiveTimesOut_AndAFailedConnectThrowsAndClosesTheSocket()
        {
            // Port 0 lets the operating system choose a free port, and the next line reads which
            // one it chose.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            try
            {
                TCPMaster master = new TCPMaster(IPAddress.Loopback, port);
                // Client connects before the listener accepts, and the pending connection waits in
                // the listen queue.
                master.Client();
                using (Socket device = listener.AcceptSocket())
                {
                    master.Send("s");
                    byte[] received = new byte[16];
                    // The one-character command arrives as two bytes, so Send adds one byte to
                    // what it is given.
                    Assert.Equal(2, device.Receive(received));
                    device.Send(Encoding.ASCII.GetBytes("ok"));
                    Assert.Equal("ok", master.Receive(100));
                    device.Send(Encoding.ASCII.GetBytes("12.5"));
                    // The reply is queued before SendReceive is called, so it is already waiting
                    // when the command goes out.
                    Assert.Equal("12.5", master.SendReceive("meas", 100));
                    // No answer: Receive gives up after ReceiveTimeout (4.5 s).
                    Assert.True(Task.Run(() => Assert.Throws<SocketException>(() => master.Receive(100))).Wait(10000));
                    master.Close();
                }

                // Nothing in this test listens on the next port up.
                TCPMaster refused = new TCPMaster(IPAddress.Loopback, port + 1);
                Assert.ThrowsAny<Exception>(() => refused.Client());
                // Sending after the failed connect throws ObjectDisposedException, which shows
                // that Client closed its socket when the connect failed.
                Assert.Throws<ObjectDisposedException>(() => refused.Send("s"));
            }
            finally
            {
                // Stopping the listener in finally releases the port even when an assertion fails.
                listener.Stop();
            }
        }
    }
}
