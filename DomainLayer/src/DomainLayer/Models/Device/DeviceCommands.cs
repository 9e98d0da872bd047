/*
 * Publishes one shared, mutable list of device command keywords for other code to look up.
 */
using Bediensoftware.Models.Device;
using System.Collections.Generic;

namespace DomainLayer.Models.Device
{
    static public class DeviceCommands
    {
        public static List<string> commands = new List<string> { "s", "set", "setst", "meas", "cl", "modsrc", "monsrc", "ki", "kp", "kd", "pcf", "pcf_v", "pcf_a" };

    }
}
