using System;
using System.Windows.Forms;
using GarbeLor.Device;

namespace GarbeLor.Views
{
    /// <summary>
    /// The outputs one DISCRETE_OUTCTRL drives: a row each for its solenoid, relay, led and
    /// pseudoAo bit sets.
    /// </summary>
    public partial class UserControlDiscreteOutCtrl : BaseViewControl
    {
        public UserControlDiscreteOutCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null obj, the outputs of an object the loaded revision lacks, binds every row to a
        /// missing field, so MainForm disables them.
        /// </summary>
        public override void UpdateBindings(IDeviceDb dev, object obj)
        {
            if (dev != null)
            {
                int group = (int)VARACCESS.PARAMSYS;
                userControlCheckBoxDO.Tag = new TagItem(group, obj, "solenoid");
                userControlCheckBoxAO.Tag = new TagItem(group, obj, "relay");
                userControlCheckBoxLED.Tag = new TagItem(group, obj, "led");
                userControlCheckBoxVO.Tag = new TagItem(group, obj, "pseudoAo");
            }
        }
    }
}
