using System;
using System.Windows.Forms;
using GarbeLor.Device;

namespace GarbeLor.Views
{
    public partial class ApplicationViewControl : BaseViewControl
    {
        public ApplicationViewControl()
        {
            InitializeComponent();
        }
    }
}
