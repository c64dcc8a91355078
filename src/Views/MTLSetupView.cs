using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using GarbeLor.Device;

namespace GarbeLor.Views
{
    /// <summary>
    /// Reads the unit's MTL configuration section, shows it for editing as hex bytes, and writes it
    /// back. The section is kept on the unit only; it is not part of a configuration file.
    /// </summary>
    public partial class MTLSetupView : BaseViewControl
    {
        // No layout maps MTLCONFIG, so its size is fixed here: 256 bytes from offset 0, always
        // read and written whole.
        private const int MTLConfigSize = 256;
        private const int BytesPerLine = 16;

        /// <summary>
        /// comm is the server MainForm owns, the one its SendRequest and SendCommand use; they also
        /// hold the device and refuse while no load is active or the unit is offline.
        /// </summary>
        public MTLSetupView(CommunicationsServer comm)
        {
            InitializeComponent();
        }

        private void toolStripButtonRead_Click(object sender, EventArgs e)
        {
            if (!GetMainForm().SendRequest("Reading MTL Setup", MTLConfigSize, VARACCESS.MTLCONFIG, 0, MTLConfigSize, OnReceiveDataRead))
                ShowError("User Interface is not online with device.  Enable communications before reading the MTL setup");
        }

        private void OnReceiveDataRead(CommunicationsServer.ResponseCode code, MemoryStream stream)
        {
            if (code != CommunicationsServer.ResponseCode.Success)
            {
                ShowError("Communications failed.  Could not read the MTL setup from the device.");
                return;
            }

            // The server reuses its read stream for the next job, so the bytes are taken now.
            byte[] data = stream.ToArray();
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < data.Length; i++)
            {
                text.Append(data[i].ToString("X2"));
                if (i < data.Length - 1)
                    text.Append(((i + 1) % BytesPerLine == 0) ? Environment.NewLine : " ");
            }
            textBoxHex.Text = text.ToString();
        }

        private void toolStripButtonWrite_Click(object sender, EventArgs e)
        {
            byte[] data = ParseHex(textBoxHex.Text);
            if (data == null)
            {
                ShowError(string.Format("The MTL setup must be {0} bytes written as hex pairs (00 to FF) separated by spaces.", MTLConfigSize));
                return;
            }

            VAR_ATTRIBUTE va = new VAR_ATTRIBUTE();
            va.MemoryArea = VARACCESS.MTLCONFIG;
            if (!GetMainForm().SendCommand(va, new MemoryStream(data), OnReceiveDataWrite))
                ShowError("User Interface is not online with device.  Enable communications before writing the MTL setup");
        }

        private void OnReceiveDataWrite(CommunicationsServer.ResponseCode code, MemoryStream stream)
        {
            if (code != CommunicationsServer.ResponseCode.Success)
                ShowError("Communications failed.  Could not write the MTL setup to the device.");
        }

        /// <summary>
        /// Gives null unless the text holds exactly MTLConfigSize hex bytes.
        /// </summary>
        private static byte[] ParseHex(string text)
        {
            string[] items = text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (items.Length != MTLConfigSize)
                return null;

            byte[] data = new byte[items.Length];
            for (int i = 0; i < items.Length; i++)
                if (!byte.TryParse(items[i], NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out data[i]))
                    return null;

            return data;
        }

        private void ShowError(string msg)
        {
            MessageBox.Show(this, msg, "MTL Setup", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
