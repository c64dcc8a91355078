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
            labelCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(typeof(AboutBox).Assembly,
                typeof(AssemblyCopyrightAttribute))).Copyright;
            // Each revision string becomes one list row, in the order given.
            listBoxRevisions.Items.AddRange(revisions);
        }
    }
}
