using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;

namespace CT2ManagementTool
{
    /// <summary>
    /// Serial discovery, the sibling of MyNetwork. Every serial port of the PC is opened in turn
    /// and asked WHO; each port on which a CT2 answers is listed as "&lt;label&gt; (&lt;port&gt;)",
    /// the label starting with the unit's serial number, so the port can be parsed from the last
    /// parentheses and the unit found again by its label on another port.
    /// </summary>
    static class MySerial
    {
        /// <summary>
        /// How long a port may take to answer WHO.
        /// </summary>
        const int WHO_TIMEOUT = 500;
        /// <summary>
        /// The update tab takes the first 8 characters of an entry as the unit's label.
        /// </summary>
        const int LABEL_LENGTH = 8;

        /// <summary>
        /// Adds one entry per unit found. withFriendlyName adds the unit's friendly name to the label,
        /// as the network entries show it; without it the label is the serial number only.
        /// </summary>
        public static void GetAvailableSerialDevices(ComboBox devicesList, bool withFriendlyName)
        {
            foreach (KeyValuePair<string, string[]> unit in FindUnits(false))
            {
                devicesList.Items.Add(Label(unit.Value, withFriendlyName, false) + " (" + unit.Key + ")");
            }
        }

        /// <summary>
        /// Adds one entry per unit found, the serial number padded to the 8 label characters.
        /// </summary>
        public static void GetAvailableDevicesToUpdate(ListBox devicesList)
        {
            foreach (KeyValuePair<string, string[]> unit in FindUnits(false))
            {
                devicesList.Items.Add(Label(unit.Value, true, true) + " (" + unit.Key + ")");
            }
        }

        /// <summary>
        /// Gives every unit found a cold reset.
        /// </summary>
        public static void ResetAvailableDevices()
        {
            FindUnits(true);
        }

        private static string Label(string[] who, bool withFriendlyName, bool padded)
        {
            string label = padded ? who[2].PadRight(LABEL_LENGTH) : who[2];
            if (withFriendlyName && (who.Length > 3) && (who[3].Length > 0))
            {
                label += " - " + who[3];
            }
            return label;
        }

        /// <summary>
        /// Port name and WHO reply of every port on which a CT2 answers; each port is closed again.
        /// </summary>
        private static List<KeyValuePair<string, string[]>> FindUnits(bool coldReset)
        {
            List<KeyValuePair<string, string[]>> units = new List<KeyValuePair<string, string[]>>();
            string[] portNames = SerialPort.GetPortNames();
            Array.Sort(portNames, StringComparer.OrdinalIgnoreCase);
            foreach (string portName in portNames)
            {
                Ct2.ApplicationInfo port = new Ct2.ApplicationInfo();
                try
                {
                    if (Ct2.Connect(portName, ref port, false, null) == Ct2.Type.NONE)
                    {
                        continue;
                    }
                    Ct2.SetReceiveTimeout(ref port, WHO_TIMEOUT);
                    string[] fields = null;
                    Ct2.SendCt2Command(ref port, "WHO");
                    while (Ct2.ReceiveCt2Response(ref port, null, ref fields, null) > 0)
                    {
                        if (Ct2.KnownDevice(fields))
                        {
                            units.Add(new KeyValuePair<string, string[]>(portName, fields));
                            if (coldReset)
                            {
                                Ct2.SendAndWaitForResponse(ref port, Ct2.cmdCt2FunctionColdResetNow(), "FNC", ref fields, null, false);
                            }
                            break;
                        }
                    }
                }
                catch (Exception)
                {
                    // A port that cannot be opened or that fails while asked is no unit.
                }
                finally
                {
                    Ct2.Disconnect(ref port);
                }
            }
            return units;
        }
    }
}
