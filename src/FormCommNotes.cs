using System;
using System.Windows.Forms;

namespace GarbeLor
{
    public partial class FormCommNotes : Form
    {
        public FormCommNotes(GarbeLor.Communications.CommManager commManager, object device, string portName)
        {
            InitializeComponent();
        }
    }
}
