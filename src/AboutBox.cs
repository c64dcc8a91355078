using System;
using System.Windows.Forms;

namespace GarbeLor
{
    public partial class AboutBox : Form
    {
        public AboutBox(string[] revisions)
        {
            InitializeComponent();
        }
    }
}
