using System;
using System.Net;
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

            NetworkDiscoveryTelegram tele = new NetworkDiscoveryTelegram();
            tele.DeviceName = textBoxName.Text.Trim();
            tele.AssignedIPAddress = address.ToString();
            tele.MACAddress = "000698::" + textBoxMAC.Text.Trim();
            netList.Add(tele);
            didChange = true;
            DialogResult = DialogResult.OK;
        }
    }
}
