using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DomainLayer.Models.Device;
using DomainLayer.Models.Connection.TCP_SC;
using Bediensoftware.Models.Device;
using System.Threading.Tasks;
using System.IO;

namespace Bediensoftware
{
    public partial class SearchDevicesUserControlElement : UserControl
    {
        public string DeviceName { get; set; }
        public string ActuatorName { get; set; }

        public string DeviceIP { get; set; }
        public string DeviceMAC { get; set; }
        public string ConnectionType { get; set; }

        public string ActuatorSerialNumber { get; set; }

        /// <summary>
        /// Static, so one value is shared by all tiles.
        /// </summary>
        public static bool IsSelected
        {
            get; set;
        }

        public event EventHandler On_btn_selectDevice_Click;

        public bool isReachable { get; set; } = true;

        Dictionary<string, string> AllControllerParams = new Dictionary<string, string>();
        public SearchDevicesUserControlElement(string ip, string mac)
        {

            InitializeComponent();

            DeviceIP = ip;
            DeviceMAC = mac;


            // Each query blocks the constructor on a TCP round trip to port 23. isReachable ends
            // up reflecting the later query, for acserno.
            ActuatorName = NV200_getParamTCPCommand("desc");
            // in the NV200_getParamTCPCommand() method ist isReachable Value set
                       

            DeviceName = "NV200D_NET";
            ActuatorSerialNumber = NV200_getParamTCPCommand("acserno");



        }
        //Prevent flicker
        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.Style &= ~0x02000000;  // Turn off WS_CLIPCHILDREN
                return cp;
            }
        }

        /// <summary>
        /// Sends one command and returns the reply. On any exception the result is an empty string
        /// and isReachable is false.
        /// </summary>
        private string NV200_getParamTCPCommand(string fullCommand)
        {
            string readbackVal = "";
            int port = 23;
            int byteCount = 100;
            int timeoutMilliseconds = 10;
            try
            {
                TCPMasterNew tcpMaster = new TCPMasterNew();
                isReachable = true; // reset the value
                readbackVal = tcpMaster.ConnectAndCommunicateSync(DeviceIP, port, fullCommand, byteCount, timeoutMilliseconds);
            }
            catch (System.Net.Sockets.SocketException)
            {
                isReachable = false;
            }
            catch (Exception)
            {
                isReachable = false;
            }
            finally
            {
                // Strips trailing CR, LF, NUL and 0x01, then removes the echoed command prefix and
                // all spaces. For example, for acserno a reply of "acserno,12345" plus CR LF
                // becomes "12345".
                readbackVal = readbackVal.TrimEnd('\r', '\n', '\0', '\u0001').Replace(fullCommand + ",", "").Replace(" ", "");
            }

            return readbackVal;
        }

        private void SearchDevicesUserControlElement_Load(object sender, EventArgs e)
        {
            this.BorderStyle = BorderStyle.None;
            label_deviceMAC.Text = "MAC: " + DeviceMAC;
            label_connectionType.Text = "Connection: " + "Ethernet";
            label_IP.Text = "IP: " + DeviceIP;
            label_actuatorName.Text = "Actuator: " + ActuatorName;
            label_deviceName.Text = "Device: " + DeviceName;
            label_serialNumber.Text = "Act.Serial #: " + ActuatorSerialNumber;

            // check the buttonstate
            updateButtonStates();
        }


        private async void btn_selectDevice_Click(object sender, EventArgs e)
        {
           
            // save a persistent IP address list for later comparison
            // persistent Features/Useful after a reboot, like resetnetwork and so on...
            IsSelected = true;
            IPConfigurator.init_IPconfigsFile();
            // The selection is recorded in ConnectedDeviceModel before the event below is raised,
            // because the subscribers read ConnectedDeviceModel to update the label and every
            // tile's button state.
            ConnectedDeviceModel.Select(DeviceIP, DeviceMAC, ActuatorName, DeviceName, ActuatorSerialNumber);

            // we are reusing the ips to configure the connected device. Lets save the new connected IP address as currentIP (for cascading use)
            IPConfigurator.save_CurrentIPAddress();

            // check if any of the controls in the home tab have subscriber for the on_Btn_selectDevice_click passed from this class
            // the subscriber will get this event also and act allso upon it. its like implementing a custom event in different classes
            if (On_btn_selectDevice_Click != null)
            {
                On_btn_selectDevice_Click(this/*pass this user control class*/, EventArgs.Empty);
            }

            // configure the device after connecting
            btn_selectDevice.Text = @"Configurating!";
            // While the await is pending, a second click cannot start another configuration run.
            btn_selectDevice.Enabled = false; // to abort config amidst progress
            btn_selectDevice.BackColor = System.Drawing.Color.DarkGray;
            prgBar_plot.Visible = true;
            prgBar_plot.Value = 0;
            // The timer adds one step every 380 ms. With the default range of 0 to 100, the bar is
            // full after about 38 s and then stays full.
            prgBar_timer_xport_config.Start();
            // Runs on the thread pool so the UI keeps processing messages; the statements after
            // the await resume on the UI thread. A failed module setup is shown, then the
            // selection goes on.
            try
            {
                await Task.Run(() => DomainLayer.Models.Connection.Xport_Config.Xport_Config.Xport_isXON_XOFF_enabled("1", 2, BediensoftwareUI.Properties.Settings.Default.XportIPAddress, 9999));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            prgBar_plot.Visible = false;
            btn_selectDevice.Enabled = true;
            btn_selectDevice.Text = @"Selected";
            btn_selectDevice.BackColor = System.Drawing.Color.FromArgb(63, 120, 80);


     
            // export all actuator config parameters
            save_allExportedCommands(); // configuration is finished now exporting        
      
        }

        private void btn_selectDevice_MouseHover(object sender, EventArgs e)
        {
        }

        private void btn_selectDevice_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unreachable disables the button. A tile matching the connected device by both IP and
        /// serial number shows Selected. Any other tile shows Select Me.
        /// </summary>
        internal void updateButtonStates()
        {
            if (!isReachable)
            {
                disableSelectMeButton();
            }
            else if (ConnectedDeviceModel.DeviceIPAddress == DeviceIP && ConnectedDeviceModel.ActuatorSerialNumber == ActuatorSerialNumber)
            {
                btn_selectDevice.Enabled = true;
                btn_selectDevice.Text = @"Selected";
                panel_inSearchDevicesUserControlElement.BackColor = System.Drawing.Color.FromArgb(63, 120, 80);

            }
            else
            {
                btn_selectDevice.Enabled = true;
                btn_selectDevice.Text = @"Select Me";
                btn_selectDevice.BackColor = System.Drawing.Color.FromArgb(63, 120, 80);
                panel_inSearchDevicesUserControlElement.BackColor = System.Drawing.Color.Transparent;

            }
        }
       

        private void disableSelectMeButton()
        {
            btn_selectDevice.Text = @"Can't Select Me!";
            btn_selectDevice.Enabled = false;
            btn_selectDevice.BackColor = System.Drawing.Color.DarkGray;
        }
        // shows progress bar for
        private void PrgBar_timer_xport_config(object sender, EventArgs e)
        {
            // customized timings based on device response times
            prgBar_plot.Increment(1);
        }





        private void allCommandsExport()
        {
            /*  "desc" */
            AllControllerParams["desc"] = NV200_getParamTCPCommand("desc");

            /*  "acserno" */
            AllControllerParams["acserno"] = NV200_getParamTCPCommand("acserno");

            /* "sr" value in nm */
            AllControllerParams["sr"] = NV200_getParamTCPCommand("sr");


            /* "setlpon" */
            AllControllerParams["setlpon"] = NV200_getParamTCPCommand("setlpon");

            /* "setlpf" */
            AllControllerParams["setlpf"] = NV200_getParamTCPCommand("setlpf");


            /* "kp" */
            AllControllerParams["kp"] = NV200_getParamTCPCommand("kp");

            /* "ki" */
            AllControllerParams["ki"] = NV200_getParamTCPCommand("ki");

            /* "kd" */
            AllControllerParams["kd"] = NV200_getParamTCPCommand("kd");

            /* "notchf" */
            AllControllerParams["notchf"] = NV200_getParamTCPCommand("notchf");

            /* "notchb" */
            AllControllerParams["notchb"] = NV200_getParamTCPCommand("notchb");

            /* "notchon" */
            AllControllerParams["notchon"] = NV200_getParamTCPCommand("notchon");

            /* "poslpon" */
            AllControllerParams["poslpon"] = NV200_getParamTCPCommand("poslpon");

            /* "poslpf" */
            AllControllerParams["poslpf"] = NV200_getParamTCPCommand("poslpf");

            /*  modsrc  */
            AllControllerParams["modsrc"] = NV200_getParamTCPCommand("modsrc");

            /*  "cl" */
            AllControllerParams["cl"] = NV200_getParamTCPCommand("cl");

            /* "pcf" */
            string pcf_key_return = NV200_getParamTCPCommand("pcf");
            // pcf replies with three comma-separated values, stored as pcf_s, pcf_v and pcf_a; a
            // reply of "1,2,3" gives 1, 2 and 3. Fewer than three fields throws, and
            // save_allExportedCommands catches that and shows the message.
            string[] words = pcf_key_return.Split(',');

            /* "pcf_s" */
            AllControllerParams["pcf_s"] = words[0];

            /* "pcf_vmax" */
            AllControllerParams["pcf_v"] = words[1];

            /* "pcf_amax" */
            AllControllerParams["pcf_a"] = words[2];
        }

        private void save_allExportedCommands()
        {
            try
            {
                // The file name is relative, so the file lands in the current directory.
                // Parameters are read only when the file does not exist yet, so the first export
                // for each actuator name and serial number is kept.
                string filename = ConnectedDeviceModel.ActuatorName + "_" + ConnectedDeviceModel.ActuatorSerialNumber + ".txt";
                if (!File.Exists(filename))
                {
                    /* Export all know controller parameters, important step by first time Device is connected*/
                    allCommandsExport();
                    ControllerParamsExporter.save_ControllerParams(AllControllerParams, filename);

                    string path = Directory.GetCurrentDirectory();
                    MessageBox.Show(@"Please take a note: The initial factory values of the system have been saved as " + filename + @" under this path: " + path);
                }
                AllControllerParams.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Emptied on every path, so a later export never carries values from an earlier
                // one.
                AllControllerParams.Clear();
            }
        }

    }
}
