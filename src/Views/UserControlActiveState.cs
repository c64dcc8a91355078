using System;
using System.Windows.Forms;

namespace GarbeLor.Views
{
    /// <summary>
    /// The active state of a discrete input or output: Value is true when the contact is active
    /// closed (DI_ACTIVE.ActiveStateOn, ACTIVESTATE.Closed).
    /// </summary>
    public partial class UserControlActiveState : BaseViewControl
    {
        public UserControlActiveState()
        {
            InitializeComponent();
        }

        public bool Value
        {
            get { return radioButtonClosed.Checked; }
            set
            {
                radioButtonClosed.Checked = value;
                radioButtonOpen.Checked = !value;
            }
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                BroadcastChange(this);
        }
    }
}
