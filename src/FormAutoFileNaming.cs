/*
 * Dialog over a FileNaming object: the check box starts from IsEnabled, and only OK writes the box
 * back, so Cancel leaves the setting unchanged.
 */
using System;
using System.Windows.Forms;

namespace GarbeLor
{
    public partial class FormAutoFileNaming : Form
    {
        private FileNaming fileNaming;

        public FormAutoFileNaming(FileNaming fileNaming)
        {
            InitializeComponent();

            this.fileNaming = fileNaming;
            checkBoxEnabled.Checked = fileNaming.IsEnabled;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            fileNaming.IsEnabled = checkBoxEnabled.Checked;
        }
    }
}
