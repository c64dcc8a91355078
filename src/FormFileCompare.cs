using System;
using System.Windows.Forms;

namespace GarbeLor
{
    public partial class FormFileCompare : Form
    {
        public FormFileCompare()
        {
            InitializeComponent();
        }
    }
}
