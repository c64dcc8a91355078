using System;
using System.Windows.Forms;

namespace GarbeLor
{
    public partial class FormNetDeviceConfig : Form
    {
        public FormNetDeviceConfig(NetworkDiscoveryTelegram telegram)
        {
            InitializeComponent();
        }
    }
}
