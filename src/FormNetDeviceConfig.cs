using System;
using System.Net;
using System.Windows.Forms;

namespace GarbeLor
{
    /// <summary>
    /// Edits a network card's settings in its telegram; MainForm sends the Apply telegram on OK.
    /// </summary>
    public partial class FormNetDeviceConfig : Form
    {
        private NetworkDiscoveryTelegram telegram;

        public FormNetDeviceConfig(NetworkDiscoveryTelegram telegram)
        {
            InitializeComponent();
            this.telegram = telegram;
            labelMACValue.Text = telegram.MACAddress;
            textBoxDeviceName.Text = telegram.DeviceName;
            textBoxHostName.Text = telegram.HostName;
            textBoxFixedIP.Text = telegram.FixedIPAddress;
            textBoxMask.Text = telegram.IPMask;
            textBoxGateway.Text = telegram.Gateway;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            IPAddress address;
            foreach (TextBox box in new TextBox[] { textBoxFixedIP, textBoxMask, textBoxGateway })
            {
                if (!IPAddress.TryParse(box.Text.Trim(), out address))
                {
                    MessageBox.Show(this, string.Format("'{0}' is not an IP address", box.Text), "Network Device Setup", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    box.Focus();
                    return;
                }
            }

            telegram.DeviceName = textBoxDeviceName.Text.Trim();
            telegram.HostName = textBoxHostName.Text.Trim();
            telegram.FixedIPAddress = textBoxFixedIP.Text.Trim();
            telegram.IPMask = textBoxMask.Text.Trim();
            telegram.Gateway = textBoxGateway.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
