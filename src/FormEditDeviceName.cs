using System;
using System.IO;
using System.Windows.Forms;
using GarbeLor.Device;

namespace GarbeLor
{
    /// <summary>
    /// Renames the active load and, while the unit is online, the unit itself.
    /// </summary>
    public partial class FormEditDeviceName : Form
    {
        private GarbeLor.Device.Device device;
        private CommunicationsServer comm;

        public FormEditDeviceName(GarbeLor.Device.Device device, CommunicationsServer comm)
        {
            InitializeComponent();

            this.device = device;
            this.comm = comm;
            textBoxName.MaxLength = GarbeLor.Device.Device.DEVICE_TITLE_LEN;
            textBoxName.Text = device.ActiveLoad.Title;
        }

        /// <summary>
        /// The name is cleaned as logon cleans what it reads, so the unit and the load hold the
        /// same text.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            string name = FileNaming.CleanDeviceFileName(textBoxName.Text);
            if (name.Length == 0)
            {
                MessageBox.Show("Enter a device name", "Device Name Edit Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            device.ActiveLoad.Title = name;
            if (comm.CommManager.IsOnline(device))
            {
                // The whole 128-byte TITLE section is written; the zeros after the name end it
                // for logon, which stops at the first non-printable byte.
                MemoryStream stream = new MemoryStream();
                Serialization.Serialize(device.ActiveLoad.GetSection(VARACCESS.TITLE), stream);
                stream.Seek(0, SeekOrigin.Begin);
                comm.Write(string.Empty, 0, device, (int)VARACCESS.TITLE, 0, stream, null);
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
