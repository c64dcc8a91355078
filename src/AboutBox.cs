using System;
using System.Reflection;
using System.Windows.Forms;

namespace GarbeLor
{
    public partial class AboutBox : Form
    {
        public AboutBox(string[] revisions)
        {
            InitializeComponent();

            AssemblyName name = typeof(AboutBox).Assembly.GetName();
            this.Text = "About " + name.Name;
            labelProductName.Text = name.Name;
            labelVersion.Text = "Version " + name.Version;
            listBoxRevisions.Items.AddRange(revisions);
        }
    }
}
