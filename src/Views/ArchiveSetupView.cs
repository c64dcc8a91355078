using System;
using System.Windows.Forms;
using GarbeLor.Device;

namespace GarbeLor.Views
{
    public partial class ArchiveSetupView : BaseViewControl
    {
        public ArchiveSetupView()
        {
            InitializeComponent();
        }
    }
}
