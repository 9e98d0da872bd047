/*
 * Hosts the home view's device list. A search asks the discovery class for IP/MAC pairs, turns
 * each pair into a DeviceModel and one SearchDevicesUserControlElement tile in the flow panel, and
 * replaces any earlier tiles. Loading the control runs this search once through the button
 * handler. Each tile stores its choice in the static ConnectedDeviceModel and then raises its
 * select event, and this control answers by refreshing the label and every tile's button state.
 * The two lists are rebuilt together and stay index-aligned.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

using Bediensoftware.Models.Device;


namespace Bediensoftware
{
    public partial class HomeButtonUserControlElement : UserControl
    {
        /// <summary>
        /// Tiles currently in the flow panel; entry i belongs to deviceModels[i].
        /// </summary>
        List<SearchDevicesUserControlElement> deviceModelsUserControlViews = new List<SearchDevicesUserControlElement>();
        int clickCounter = 0;




        List<DeviceModel> deviceModels = new List<DeviceModel>();
        public HomeButtonUserControlElement()
        {

            InitializeComponent();
            customized_inits();
            // remove flickering in the user control
            DoubleBuffered = true;

        }

        private void customized_inits()
        {
            panel_availableDevicesList.Visible = false;
            label_connectedDevice.Text = "Connected Device: ";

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
        /// Starts the device search manually.
        /// </summary>
        private void btn_searchDevicesHomeUserControl_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled while the search runs on the UI thread; the finally
                // block turns it back on even when discovery or a tile constructor throws.
                btn_searchDevicesHomeUserControl.Enabled = false;
                Thread.Sleep(100);
                populateAvailableDevicesList();

                if (!panel_availableDevicesList.Visible)
                    panel_availableDevicesList.Visible = true;

            }
            finally
            {
                btn_searchDevicesHomeUserControl.Enabled = true;
            }

        }






        private void populateAvailableDevicesList()
        {
            XportDiscovery xportDiscovery = new XportDiscovery();
            xportDiscovery.StartDiscovery();
            xportDiscovery.getIP_MAC_List();

            deviceModels.Clear(); // new list should add new entries without duplicates
            foreach (SearchDevicesUserControlElement view in deviceModelsUserControlViews)
                view.Dispose(); // the old tiles free their handles and leave the panel
            deviceModelsUserControlViews.Clear(); // empty it to avoid childcontrol issues
            flowLayoutPanelSearchDevices.Controls.Clear();// empty it to avoid childcontrol issues

            for (int i = 0; i < xportDiscovery.ipMac.Count; i++)
            {
                deviceModels.Add(
                    new DeviceModel(
                        xportDiscovery.ipMac[i].ipAddress.ToString(),
                        xportDiscovery.ipMac[i].physicalAddress.ToString())
                    );

            }

            // Each tile's constructor queries its device over TCP for the description and serial
            // number, so this loop waits on every device it finds.
            for (int i = 0; i < deviceModels.Count; i++)
            {
                deviceModelsUserControlViews.Add(
                new SearchDevicesUserControlElement
                (
                    deviceModels[i].DeviceIPAddress,
                    deviceModels[i].DeviceMACAdress
                   ));
                // Lets a tile's select click update the label and every tile's button state.
                deviceModelsUserControlViews[i].On_btn_selectDevice_Click += new EventHandler(UpdateLabel_On_btn_selectDevice_Click);

                if (flowLayoutPanelSearchDevices.Controls.Count < 0)
                {
                    flowLayoutPanelSearchDevices.Controls.Clear();
                }
                else
                {
                    flowLayoutPanelSearchDevices.Controls.Add(deviceModelsUserControlViews[i]);
                }


            }



        }

        private void UpdateLabel_On_btn_selectDevice_Click(object sender, EventArgs e)
        {
            // The tile calls ConnectedDeviceModel.Select before it raises the event, so the MAC
            // read here is the new choice.
            label_connectedDevice.Text = "Connected Device: " + ConnectedDeviceModel.DeviceMACAddress;

            // Every tile compares its IP and serial with the connected device, so only the match
            // shows Selected.
            for (int i = 0; i < deviceModelsUserControlViews.Count; i++)
            {
                deviceModelsUserControlViews[i].updateButtonStates();
            }
        }


        private void HomeButtonUserControlElement_VisibleChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ConnectedDeviceModel.DeviceIPAddress))
            {
                label_connectedDevice.Text = "Connected Device: " + ConnectedDeviceModel.DeviceMACAddress;
            }
        }







        /// <summary>
        ///  Searching for available xPort EtherNet devices
        /// </summary>
        private void HomeButtonUserControlElement_Load(object sender, EventArgs e)
        {
            // The handler uses neither sender nor arguments, so null is passed.
            btn_searchDevicesHomeUserControl_Click(null, null);
            label_connectedDevice.Text = "Connected Device: " + ConnectedDeviceModel.DeviceMACAddress;


        }
    }
}
