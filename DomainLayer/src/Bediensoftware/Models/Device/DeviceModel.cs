/*
 * Plain data holder for one device's name, addresses, serial number, connection type and actuator
 * name, filled through one of three constructors or the setters.
 */
namespace Bediensoftware.Models.Device
{
    public class DeviceModel
    {
        public DeviceModel(string deviceName, string deviceMacAddress, string deviceIPAddress, string serialNumber, string connectionType, string actuatorName)
        {
            //collects all relevant device info
            DeviceName = deviceName;
            DeviceMacAddress = deviceMacAddress;
            DeviceIPAddress = deviceIPAddress;
            SerialNumber = serialNumber;
            ConnectionType = connectionType;
            ActuatorName = actuatorName;
        }
        /// <summary>
        /// This constructor writes DeviceMACAdress. The six-argument one writes DeviceMacAddress, a
        /// separate property, so readers must use the property that matches the constructor called.
        /// </summary>
        public DeviceModel(string deviceIPAddress, string deviceMACAdress)
        {
            //collects device IP and Mac Address
            DeviceIPAddress = deviceIPAddress;
            DeviceMACAdress = deviceMACAdress;
        }
        /// <summary>
        /// Leaves every property null.
        /// </summary>
        public DeviceModel()
        {
        }
        //initializes all the device information
        public string DeviceName { get; set; }
        public string DeviceMacAddress { get; set; }

        public string DeviceIPAddress { get; set; }
        public string DeviceMACAdress { get; set; }
        public string SerialNumber { get; set; }
        public string ConnectionType { get; set; }
        public string ActuatorName { get; set; }

    }
}
