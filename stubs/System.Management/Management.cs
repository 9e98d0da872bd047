// Stand-in for the part of Windows' WMI (System.Management) that ComPortMaster calls. It answers
// the Win32_USBHub query from the Linux USB device tree in sysfs; the tree's root is
// /sys/bus/usb/devices, or the folder named by the environment variable USB_DEVICE_TREE.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        /// <summary>
        /// Reads the device tree anew at each call; hubs are the devices whose bDeviceClass is 09.
        /// </summary>
        public ManagementObjectCollection Get()
        {
            // Any query that does not contain Win32_USBHub throws NotSupportedException here,
            // unlike WMI, which runs any WQL query; a WHERE clause or property list in the query
            // is also ignored, and every hub is returned with the same three properties.
            if (query.IndexOf("Win32_USBHub", StringComparison.OrdinalIgnoreCase) < 0)
                throw new NotSupportedException("Only the Win32_USBHub query is answered here: " + query);

            string root = Environment.GetEnvironmentVariable("USB_DEVICE_TREE");
            if (string.IsNullOrEmpty(root))
                root = "/sys/bus/usb/devices";

            var hubs = new List<ManagementBaseObject>();
            if (Directory.Exists(root))
            {
                foreach (string device in Directory.GetDirectories(root).OrderBy(d => d, StringComparer.Ordinal))
                {
                    if (ReadValue(device, "bDeviceClass") != "09")
                        continue;
                    string id = @"USB\VID_" + ReadValue(device, "idVendor").ToUpperInvariant() + "&PID_" + ReadValue(device, "idProduct").ToUpperInvariant() + @"\" + Path.GetFileName(device);
                    hubs.Add(new ManagementBaseObject(new Dictionary<string, object>
                    {
                        { "DeviceID", id },
                        { "PNPDeviceID", id },
                        { "Description", ReadValue(device, "product") },
                    }));
                }
            }
            return new ManagementObjectCollection(hubs);
        }

        private static string ReadValue(string device, string name)
        {
            string file = Path.Combine(device, name);
            return File.Exists(file) ? File.ReadAllText(file).Trim() : null;
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable<ManagementBaseObject>, IDisposable
    {
        private readonly List<ManagementBaseObject> items;

        internal ManagementObjectCollection(List<ManagementBaseObject> items)
        {
            this.items = items;
        }

        public IEnumerator<ManagementBaseObject> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
            items.Clear();
        }
    }

    public class ManagementBaseObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementBaseObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object GetPropertyValue(string propertyName)
        {
            // An unknown property name throws KeyNotFoundException here, where System.Management
            // throws ManagementException.
            return properties[propertyName];
        }
    }
}
