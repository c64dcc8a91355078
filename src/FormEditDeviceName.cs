using System;
using System.Windows.Forms;

namespace GarbeLor
{
    public partial class FormEditDeviceName : Form
    {
        public FormEditDeviceName(GarbeLor.Device.Device device, CommunicationsServer comm)
        {
            InitializeComponent();
        }
    }
}
