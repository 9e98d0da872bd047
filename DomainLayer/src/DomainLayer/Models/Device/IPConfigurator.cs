/*
 * Keeps the last connected device's IP address, MAC address and actuator serial number in
 * IPConfig.ini, resolved against the working directory, and restores them into
 * ConnectedDeviceModel at startup. init_IPconfigsFile either loads the file or creates it with
 * label-only lines. save_CurrentIPAddress rewrites it from ConnectedDeviceModel, but only when the
 * file already exists, so init must run first or nothing is saved.
 */
using Bediensoftware.Models.Device;
using System;
using System.Text.RegularExpressions;

using System.IO;

namespace DomainLayer.Models.Device
{
    public static class IPConfigurator
    {
        //file name 
        private const string FILENAME = "IPConfig.ini"; // Define the filename constant

        /// <summary>
        /// These labels are used both for writing the file and, in the serial number case, as the
        /// regex lookbehind text, so changing that label also requires changing the regex.
        /// </summary>
        private const string _emptyIPAddress = "latest connected IP address: ";
        private const string _emptyMACAddress = "latest connected MAC address: ";
        private const string _emptyActuatorSerialNumber = "latest connected Actuator serial number: ";

        public static void init_IPconfigsFile()
        {
            try
            {
                if (File.Exists(FILENAME))
                {

                    string content = File.ReadAllText(FILENAME);

                    // Regex to extract IP address
                    Match ipMatch = Regex.Match(content, @"\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}", RegexOptions.IgnoreCase);

                    // Regex to extract MAC address 
                    Match macMatch = Regex.Match(content, "[A-Fa-f0-9]{12}", RegexOptions.IgnoreCase);

                    // Regex to extract Actuator Serial Number
                    Match actuatorMatch = Regex.Match(content, @"(?<=latest connected Actuator serial number:\s)\d+", RegexOptions.IgnoreCase);

                    // All three values must be found, otherwise nothing is selected. A freshly
                    // created file holds only labels, so it never loads.
                    if (ipMatch.Success && macMatch.Success && actuatorMatch.Success)
                    {
                        // The actuator and device names are not stored in the file, so they are
                        // set to null.
                        ConnectedDeviceModel.Select(ipMatch.Value, macMatch.Value, null, null, actuatorMatch.Value);
                    }
                }
                else
                {
                    // Create the file with default content if it doesn't exist
                    File.WriteAllText(FILENAME, $"{_emptyIPAddress}\n{_emptyMACAddress}\n{_emptyActuatorSerialNumber}");
                }
            }
            catch (Exception e)
            {
                throw new Exception("not able to create IPConfig.ini File, contact to your Admin. System Error description: " + e.Message);
            }
        }

        public static void save_CurrentIPAddress()
        {
            try
            {
                if (File.Exists(FILENAME))
                {
                    // Overwrite the file with the currently connected device data
                    string content = _emptyIPAddress + ConnectedDeviceModel.DeviceIPAddress + "\n" +
                        _emptyMACAddress + ConnectedDeviceModel.DeviceMACAddress + "\n" +
                        _emptyActuatorSerialNumber + ConnectedDeviceModel.ActuatorSerialNumber;
                    File.WriteAllText(FILENAME, content);
                }
            }
            catch (Exception e)
            {
                throw new Exception("not able to save to IPConfig.ini file, contact to your Admin. System Error description: " + e.Message);
            }
        }

    }
}
