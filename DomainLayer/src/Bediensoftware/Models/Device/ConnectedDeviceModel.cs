/*
 * Holds the currently selected device as process-wide static strings, so every caller shares one
 * selection. Select overwrites all five values at once, null included.
 */
namespace  Bediensoftware.Models.Device
{
    public static class ConnectedDeviceModel
    {   
        public static string DeviceIPAddress { get; set; }
        public static string DeviceMACAddress { get; set; }
        public static string ActuatorName { get; set; }
        public static string DeviceName { get; set; }
        public static string ActuatorSerialNumber { get; set; }

        public static void Select(string deviceIPAddress, string deviceMACAddress, string actuatorName, string deviceName, string actuatorSerialNumber)
        {
            //Sets all device info to static properties
            DeviceIPAddress = deviceIPAddress;
            DeviceMACAddress = deviceMACAddress;
            ActuatorName = actuatorName;
            DeviceName = deviceName;
            ActuatorSerialNumber = actuatorSerialNumber;
        }
        
        /// <summary>
        /// After Reset each value is an empty string. Before any Select or Reset each value is
        /// null, so callers checking for "no device" must handle both.
        /// </summary>
        public static void Reset()
        {           //resets the connected device
            ActuatorSerialNumber = "";
            DeviceName = "";
            ActuatorName = "";
            DeviceMACAddress = "";
            DeviceIPAddress = "";
        }
    }
}
