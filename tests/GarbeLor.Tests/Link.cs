using System.Collections.Generic;
using System.Windows.Forms;
using DeviceStandIn;

namespace GarbeLor.Tests
{
    /// <summary>
    /// Starts the stand-in analyzer in-process, each on a loopback address of its own, and joins a
    /// main window to it as a user does: the unit in the port list, then Enable (with logon).
    /// </summary>
    internal static class Link
    {
        private static int nextHost = 20;

        /// <summary>
        /// A loopback address no other test, here or in another test run, uses.
        /// </summary>
        public static string NewAddress()
        {
            return string.Format("127.0.{0}.{1}", System.Diagnostics.Process.GetCurrentProcess().Id % 250 + 1, nextHost++);
        }

        public static DeviceStandIn.DeviceStandIn StartUnit(out string address, params string[] seeds)
        {
            address = NewAddress();
            DeviceStandIn.DeviceStandIn unit = new DeviceStandIn.DeviceStandIn(address, 9670, "Rev. 8.6", "Stand-in Analyzer", 0, seeds);
            unit.Start();
            return unit;
        }

        public static void SelectUnit(MainForm form, string address, string name = "Unit")
        {
            NetworkDiscoveryTelegram tele = new NetworkDiscoveryTelegram();
            tele.DeviceName = name;
            tele.AssignedIPAddress = address;
            tele.MACAddress = "000698::" + address.Replace(".", string.Empty).Substring(4);
            Ui.Get<NetworkDiscoveryTelegramList>(form, "netList").Add(tele);
            Ui.Call(form, "PopulateNetListToPortList");
            Ui.Get<ToolStripComboBox>(form, "toolStripComboBoxPorts").SelectedItem = tele;
        }

        /// <summary>
        /// A main window logged on to the unit at address.
        /// </summary>
        public static MainForm LoggedOnForm(string address)
        {
            MainForm form = Ui.NewMainForm();
            SelectUnit(form, address);
            Enable(form);
            return form;
        }

        /// <summary>
        /// Enables the selected port; with Logon On Port Enable on, this logs on. Returns the
        /// messages shown.
        /// </summary>
        public static List<string> Enable(MainForm form)
        {
            return Ui.Answering(() => Ui.Click(form, "toolStripButtonSerialEnable"));
        }
    }
}
