using System;
using System.Windows.Forms;

namespace GarbeLor
{
    public partial class FormNetDeviceCreate : Form
    {
        public FormNetDeviceCreate(NetworkDiscoveryTelegramList netList)
        {
            InitializeComponent();
        }

        public bool DidChange
        {
            get { return false; }
        }
    }
}
