/*
 * Saves and loads controller parameters and measurement series as text files. Parameter
 * dictionaries are written one bracketed pair per line and read back into a dictionary. Set point
 * and resonance series are written as tab-separated UTF-16 tables with a header row.
 * load_SetPoints reads a single comma-separated list of numbers. Every file error is rethrown as a
 * plain Exception that carries only the original message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;

namespace DomainLayer.Models.Device
{
    static public class ControllerParamsExporter
    {
        static public void save_ControllerParams(Dictionary<string, string> controlParameters, String fileName)
        {
            List<String> lines = new List<String>();
            try
            {
                foreach (KeyValuePair<string, string> kvp in controlParameters)
                {
                    // KeyValuePair.ToString gives "[kp, 0.5]". The added '\n' plus the terminator
                    // from WriteAllLines leaves an empty line after each pair, which
                    // read_ControllerParams skips because it has no comma.
                    lines.Add(kvp.ToString() + '\n');
                }
                System.IO.File.WriteAllLines(fileName, lines);
            }
            catch (Exception e)
            {
                // Only e.Message is kept, so the original exception type and stack trace are lost
                // to callers.
                throw new Exception("not able to save to " + fileName + "file, contact to your Admin. System Error description: \n" + e.Message);
            }
        }
        static public Dictionary<string, string> read_ControllerParams(string fileName)
        {
            var contentDict = new Dictionary<string, string>();

            // List of characters to trim: space, carriage return, newline, opening square bracket, closing square bracket
            char[] charsToTrim = { ' ', '\r', '\n', '[', ']' };

            try
            {
                // Read all lines from the file
                var lines = File.ReadAllLines(fileName);

                foreach (var line in lines)
                {
                    // Split each line at the comma, separating key and value
                    var parts = line.Split(new[] { ',' }, 2);
                    if (parts.Length == 2)
                    {
                        // Trim unnecessary characters from both key and value
                        var key = parts[0].Trim(charsToTrim); // Trim brackets and spaces from the Key (DeviceCommandParameterConstants)
                        var value = parts[1].Trim(charsToTrim); // Trim spaces from the Value (DeviceCommand)
                        // Assignment by indexer means a repeated key keeps the last value instead
                        // of throwing.
                        contentDict[key] = value; // Add the cleaned Key-Value pair to the dictionary
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception("Unable to read from " + fileName + ". System error description: " + e.Message);
            }

            return contentDict; // Return the dictionary with cleaned Key-Value pairs
        }

        static public void save_SetPoints(List<double> yValues, List<double> xValues, List<double> yValuesDesired, List<double> xValuesDesired, String fileName)
        {
            int index = 0;
            List<String> lines = new List<String>();
            lines.Add("time[ms]\tInput\tOutput[um]");

            // xValuesDesired only sets the row count. Each row takes xValues, yValuesDesired and
            // yValues at the same index, so all three need at least that many entries. A shorter
            // list throws ArgumentOutOfRangeException here, outside the try, so it is not wrapped.
            while (index < xValuesDesired.Count)
            {
                // The numbers are formatted with the current culture, so the decimal separator
                // depends on the machine.
                lines.Add(String.Format("{0}\t{1}\t{2}", xValues[index], yValuesDesired[index], yValues[index]));
                index += 1;
            }
            try
            {
                System.IO.File.WriteAllLines(fileName, lines, Encoding.Unicode);
            }
            catch (Exception e)
            {
                throw new Exception("not able to save to " + fileName + "file, contact to your Admin. System Error description: \n" + e.Message);
            }
        }

        static public void save_ResonancePoints(List<double> yValues, List<double> xValues, String fileName)
        {
            int index = 0;

            List<String> lines = new List<String>();
            lines.Add("Frequency[Hz]\tMeasured[um]");

            // yValues must be at least as long as xValues, or indexing throws before the try is
            // reached.
            while (index < xValues.Count)
            {
                lines.Add(String.Format("{0}\t{1}", xValues[index], yValues[index]));
                index += 1;
            }
            try
            {
                System.IO.File.WriteAllLines(fileName, lines, Encoding.Unicode);
            }
            catch (Exception e)
            {
                throw new Exception("not able to save to " + fileName + "file, contact to your Admin. System Error description: \n" + e.Message);
            }
        }
        static public List<double> load_SetPoints(String fileName)
        {
            List<String> entries = new List<String>();
            List<double> setPoints = new List<double>();
            try
            {
                String content = System.IO.File.ReadAllText(fileName);

                entries = content.Trim(new char[] { '\n', '\r', '\0' }).Replace(" ", "").Split(',').ToList();
                for (int i = 0; i < entries.Count; i++)
                {
                    setPoints.Add(Convert.ToDouble(entries[i]));
                }
            }
            catch (Exception e)
            {
                throw new Exception("not able to open/create/load " + fileName + "file, contact to your Admin. System Error description: \n" + e.Message);
            }
            return setPoints;
        }

    }
}
