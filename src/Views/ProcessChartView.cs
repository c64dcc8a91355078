using System;
using System.Windows.Forms;
using GarbeLor.Device;

namespace GarbeLor.Views
{
    public partial class ProcessChartView : BaseViewControl
    {
        public ProcessChartView()
        {
            InitializeComponent();
        }
    }
}
