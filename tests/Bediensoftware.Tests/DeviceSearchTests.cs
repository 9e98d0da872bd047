using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Bediensoftware.Models.Device;
using DomainLayer.Models.Connection.TCP_SC;
using DomainLayer.Models.Connection.Xport_Config;
using DomainLayer.Models.Device;
using Xunit;

namespace Bediensoftware.Tests
{
    /// <summary>
    /// The Home view against stand-in devices at 127.0.0.2 and 127.0.0.3 (scripts/netns.sh).
    /// </summary>
    public class DeviceSearchTests : IDisposable
    {
        /// <summary>
        /// Read by the field initializer before the constructor changes the current directory, so
        /// Dispose can put it back.
        /// </summary>
        private readonly string startFolder = Environment.CurrentDirectory;

        public DeviceSearchTests()
        {
            // A GUID-named folder per test; relative paths used by the code under test resolve
            // inside it.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            // Clears static selection state that an earlier test may have left.
            ConnectedDeviceModel.Reset();
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = startFolder;
        }

        private static SearchDevicesUserControlElement[] Tiles(Form1 form)
        {
            // Cast throws if the panel holds any control that is not a tile; sorting by address
            // keeps the assertions independent of the order in which devices answer the search.
            return UI.Find<FlowLayoutPanel>(form, "flowLayoutPanelSearchDevices").Controls.Cast<SearchDevicesUserControlElement>().OrderBy(t => t.DeviceIP).ToArray();
        }

        [Fact]
        public void SearchListsBothStandIns_AndReSearchShowsTheSameTwo()
        {
            using (new Device("127.0.0.2", "PSH8", "12345"))
            using (new Device("127.0.0.3", "PSH15", "23456"))
            using (Form1 form = new Form1())
            {
                // Showing the form and pumping messages once lets the Home view's Load run its
                // search; the assertions expect the tiles to exist right after.
                form.Show();
                Application.DoEvents();
                var tiles = Tiles(form);
                Assert.Equal(new[] { "127.0.0.2", "127.0.0.3" }, tiles.Select(t => t.DeviceIP));
                Assert.Equal(new[] { "020000000002", "020000000003" }, tiles.Select(t => t.DeviceMAC));
                Assert.Equal(new[] { "PSH8", "PSH15" }, tiles.Select(t => t.ActuatorName));
                Assert.Equal(new[] { "12345", "23456" }, tiles.Select(t => t.ActuatorSerialNumber));
                Assert.Equal("MAC: 020000000002", UI.Find<Label>(tiles[0], "label_deviceMAC").Text);

                // A second search must replace the tiles rather than add to them: still exactly
                // two.
                UI.Find<Button>(form, "btn_searchDevicesHomeUserControl").PerformClick();
                Assert.Equal(new[] { "127.0.0.2", "127.0.0.3" }, Tiles(form).Select(t => t.DeviceIP));
            }
        }

        [Fact]
        public void SelectRecordsConfiguresAndExports_AndASecondSelectionKeepsTheExportWithoutSetup()
        {
            BediensoftwareUI.Properties.Settings.Default["XportIPAddress"] = "127.0.0.2";
            // Lets async continuations in the code under test be posted back to this thread, where
            // the message pump runs them.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            using (new Device("127.0.0.2", "PSH8", "12345"))
            using (new Device("127.0.0.3", "PSH15", "23456"))
            using (Form1 form = new Form1())
            {
                form.Show();
                Application.DoEvents();
                var tiles = Tiles(form);
                Button select = UI.Find<Button>(tiles[0], "btn_selectDevice");
                int messages = 0;
                // Every 200 ms closes and counts any open MessageBoxForm so a modal box cannot
                // block the test; matching by type name needs no reference to that type.
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 200 };
                closer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                    {
                        messages++;
                        box.Close();
                    }
                };
                closer.Start();

                Assert.Contains("Flow 00", new TCPMasterNew().ConnectAndCommunicateSync_Xport("127.0.0.2", 9999));
                // No module listens on 127.0.0.1: the failed check reaches the caller.
                Assert.ThrowsAny<SocketException>(() => Xport_Config.Xport_isXON_XOFF_enabled("1", 2, "127.0.0.1", 9999));
                select.PerformClick();
                // Pumps messages until the first message box has been closed, with 90 as the
                // limit.
                UI.RunUntil(() => messages == 1, 90);

                Assert.Equal(1, messages);
                Assert.Equal("Selected", select.Text);
                Assert.Equal("Select Me", UI.Find<Button>(tiles[1], "btn_selectDevice").Text);
                // Three lines joined by \n, with no final line break.
                Assert.Equal("latest connected IP address: 127.0.0.2\nlatest connected MAC address: 020000000002\nlatest connected Actuator serial number: 12345", File.ReadAllText("IPConfig.ini"));
                Assert.Contains("Flow 01", new TCPMasterNew().ConnectAndCommunicateSync_Xport("127.0.0.2", 9999));
                // The export file is named from description and serial: PSH8 and 12345 give
                // PSH8_12345.txt.
                var exported = ControllerParamsExporter.read_ControllerParams("PSH8_12345.txt");
                // Keys come back in this order, with pcf appearing as pcf_s, pcf_v and pcf_a.
                Assert.Equal(new[] { "desc", "acserno", "sr", "setlpon", "setlpf", "kp", "ki", "kd", "notchf", "notchb", "notchon", "poslpon", "poslpf", "modsrc", "cl", "pcf_s", "pcf_v", "pcf_a" }, exported.Keys);
                Assert.Equal("PSH8", exported["desc"]);

                // Flow 01 is found, so no setup walk (which holds its connection 30 s); the file stays.
                File.AppendAllText("PSH8_12345.txt", "[kept, yes]");
                // The second selection must end in under 10 s, well below the 30 s a setup walk
                // holds its connection.
                Stopwatch watch = Stopwatch.StartNew();
                select.PerformClick();
                UI.RunUntil(() => select.Text == "Selected", 20);
                Assert.True(watch.Elapsed.TotalSeconds < 10);
                // The appended [kept, yes] entry still reads back, so the export file was not
                // rewritten.
                Assert.Equal("yes", ControllerParamsExporter.read_ControllerParams("PSH8_12345.txt")["kept"]);
                // The second selection showed no new message box.
                Assert.Equal(1, messages);
                closer.Stop();
            }
        }

        [Fact]
        public void DeviceClosedOnPort23_GetsADisabledCantSelectMeTile()
        {
            using (new Device("127.0.0.3", "PSH15", "23456", "--no-port23"))
            using (Form form = new Form())
            {
                // The tile is built directly from an address and MAC, outside any search; once
                // shown, it must find port 23 closed.
                SearchDevicesUserControlElement tile = new SearchDevicesUserControlElement("127.0.0.3", "020000000003");
                form.Controls.Add(tile);
                form.Show();
                Application.DoEvents();
                Button select = UI.Find<Button>(tile, "btn_selectDevice");
                Assert.Equal("Can't Select Me!", select.Text);
                Assert.False(select.Enabled);
            }
        }

        [Fact]
        public void ReplyHandling_StripsTheEcho_ThrowsOnError_WaitsForALateOrSplitReply_AndTimesOutWithoutOne()
        {
            using (new Device("127.0.0.2", "PSH8", "12345"))
            {
                TCPMasterNew tcp = new TCPMasterNew();
                Assert.Equal("12345", tcp.ConnectAndCommunicateSync("127.0.0.2", 23, "acserno", 100, 10));
                // Only the first comma splits off the name: the value 0.000,0.000,0.000 keeps its
                // own commas.
                Assert.Equal("0.000,0.000,0.000", tcp.ConnectAndCommunicateSync("127.0.0.2", 23, "pcf", 100, 10));
                Assert.Throws<Exception>(() => tcp.ConnectAndCommunicateSync("127.0.0.2", 23, "nosuch", 100, 10));
                Assert.Throws<TimeoutException>(() => tcp.ConnectAndCommunicateSync("127.0.0.2", 23, "kp,5", 100, 1000));
            }

            // A controller and then a module that answer 150 ms after the command, the controller in two parts.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            // Port 0 lets the system pick a free port, read back below.
            listener.Start();
            // Accepts two connections in turn: a controller whose reply comes 150 ms late in two
            // sends, kp, and then 3 after another 100 ms, which the client must join into 3; then
            // a module that greets, waits for Enter and sends Flow 01 150 ms later.
            Task.Run(() =>
            {
                using (Socket device = listener.AcceptSocket())
                {
                    device.Receive(new byte[16]);
                    Thread.Sleep(150);
                    device.Send(Encoding.ASCII.GetBytes("kp,"));
                    Thread.Sleep(100);
                    device.Send(Encoding.ASCII.GetBytes("3\r\n"));
                }
                using (Socket module = listener.AcceptSocket())
                {
                    module.Send(Encoding.ASCII.GetBytes("Press Enter for Setup Mode\r\n"));
                    module.Receive(new byte[16]);
                    Thread.Sleep(150);
                    module.Send(Encoding.ASCII.GetBytes("Flow 01\r\n"));
                }
            });
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            try
            {
                // These two calls must stay in this order, the order in which the fake accepts
                // connections.
                Assert.Equal("3", new TCPMasterNew().ConnectAndCommunicateSync("127.0.0.1", port, "kp", 100, 1000));
                Assert.Contains("Flow 01", new TCPMasterNew().ConnectAndCommunicateSync_Xport("127.0.0.1", port));
            }
            finally
            {
                // In finally, so the port is released even when an assertion fails.
                listener.Stop();
            }
        }

        [Fact]
        public void IPConfigurator_WritesTheDefaultFile_AndRestoresTheLastDevice()
        {
            // With no IPConfig.ini in the fresh folder, init writes the default file with all
            // three values empty.
            IPConfigurator.init_IPconfigsFile();
            Assert.Equal("latest connected IP address: \nlatest connected MAC address: \nlatest connected Actuator serial number: ", File.ReadAllText("IPConfig.ini"));
            // A second init reads that file back, leaving the address empty.
            IPConfigurator.init_IPconfigsFile();
            Assert.Equal("", ConnectedDeviceModel.DeviceIPAddress);

            ConnectedDeviceModel.Select("127.0.0.2", "020000000002", "PSH8", "NV200D_NET", "12345");
            IPConfigurator.save_CurrentIPAddress();
            ConnectedDeviceModel.Reset();
            IPConfigurator.init_IPconfigsFile();
            // The file holds address, MAC and serial but no actuator name, so the name stays null
            // after Reset.
            Assert.Equal(new[] { "127.0.0.2", "020000000002", "12345", null }, new[] { ConnectedDeviceModel.DeviceIPAddress, ConnectedDeviceModel.DeviceMACAddress, ConnectedDeviceModel.ActuatorSerialNumber, ConnectedDeviceModel.ActuatorName });
        }
    }
}
