/*
 * Lists the machine's serial port names and extracts a port name from a descriptive string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;

namespace DeviceInterface.Communications
{
    class ConnectionList
    {
        string[] list;
        public string[] List { get { return list; } }

        public ConnectionList()
        {
            list = new string[0];
            ScanPC();
        }

        public void ScanPC()
        {
              // Each call replaces the whole list with the current names.
              list = SerialPort.GetPortNames();
        }

        public string GetPortName(string str)
        {
            if (str != null && str != string.Empty)
            {
                // Example: "USB Serial Port (COM3)" splits into "USB Serial Port " and "COM3)",
                // and the second part gives "COM3"; text with no part starting with "COM" returns
                // null.
                foreach (string part in str.Split('('))
                {
                    if (part.StartsWith("COM"))
                    {
                        return (part.Replace(")", ""));
                        
                    }
                }
            }
            return null;
        }
    }
}
