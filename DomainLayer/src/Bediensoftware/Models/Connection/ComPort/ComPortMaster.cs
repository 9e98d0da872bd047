/*
 * Lists the USB hubs that Windows Management Instrumentation reports, each as a DeviceID,
 * PNPDeviceID and Description triple. The constructor runs the query once. Each later
 * GetUSBDevices call clears Devices and fills it again. It returns that same list instance, so a
 * caller holding an earlier reference sees the refreshed content.
 */
using System.Collections.Generic;
using System.Management;

namespace Bediensoftware.Models.Connection.ComPort
{
    public class ComPortMaster
    {
        public List<USBDeviceInfo> Devices { get; set; }
        public ComPortMaster()
        {
            Devices = new List<USBDeviceInfo>();
            GetUSBDevices();
        }
        /// <summary>
        /// Fills Devices anew, so a further call refreshes the list.
        /// </summary>
        public List<USBDeviceInfo> GetUSBDevices()
        {
            ManagementObjectCollection collection;
            using (var searcher = new ManagementObjectSearcher(@"Select * From  Win32_USBHub"))
                collection = searcher.Get();

            Devices.Clear();
            foreach (var device in collection)
            {
                // A property value that is null passes through the string cast as null, so any of
                // the three fields may be null.
                Devices.Add(new USBDeviceInfo(
                (string)device.GetPropertyValue("DeviceID"),
                (string)device.GetPropertyValue("PNPDeviceID"),
                (string)device.GetPropertyValue("Description")
                ));
            }

            collection.Dispose();
            return Devices;
        }
    }

    public class USBDeviceInfo
    {
        public USBDeviceInfo(string deviceID, string pnpDeviceID, string description)
        {
            DeviceID = deviceID;
            PnpDeviceID = pnpDeviceID;
            Description = description;
        }
        public string DeviceID { get; private set; }
        public string PnpDeviceID { get; private set; }
        public string Description { get; private set; }
    }
}
