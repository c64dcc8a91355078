using System;
using System.Windows.Forms;

namespace GarbeLor
{
    public partial class FormAutoFileNaming : Form
    {
        public FormAutoFileNaming(FileNaming fileNaming)
        {
            InitializeComponent();
        }
    }
}
