using System;
using System.Windows.Forms;
using GarbeLor.Device;

namespace GarbeLor.Views
{
    public partial class MTLSetupView : BaseViewControl
    {
        public MTLSetupView(CommunicationsServer comm)
        {
            InitializeComponent();
        }
    }
}
