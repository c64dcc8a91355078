using System;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GarbeLor
{
    /// <summary>
    /// Adds a network unit by hand, for units that discovery does not reach.
    /// </summary>
    public partial class FormNetDeviceCreate : Form
    {
        private NetworkDiscoveryTelegramList netList;
        private bool didChange;

        public FormNetDeviceCreate(NetworkDiscoveryTelegramList netList)
        {
            InitializeComponent();
            this.netList = netList;
        }

        public bool DidChange
        {
            get { return didChange; }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            IPAddress address;
            if (!IPAddress.TryParse(textBoxIPAddress.Text.Trim(), out address))
            {
                MessageBox.Show(this, "Enter the unit's IP address, for example 192.168.1.20", "Invalid IP Address", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // A unit is known by its MAC in the list, so units added with the same MAC replace
            // each other.
            string mac = textBoxMAC.Text.Trim();
            if (!Regex.IsMatch(mac, "^[0-9A-Fa-f]{6}$"))
            {
                MessageBox.Show(this, "Enter the last six hex digits of the unit's MAC address, for example 0A1B2C", "Invalid MAC Address", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            NetworkDiscoveryTelegram tele = new NetworkDiscoveryTelegram();
            tele.DeviceName = textBoxName.Text.Trim();
            tele.AssignedIPAddress = address.ToString();
            tele.MACAddress = "000698::" + mac;
            netList.Add(tele);
            didChange = true;
            DialogResult = DialogResult.OK;
        }
    }
}
