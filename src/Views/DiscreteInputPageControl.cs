using System;
using System.Windows.Forms;
using GarbeLor.Device;

namespace GarbeLor.Views
{
    /// <summary>
    /// One discrete input of the Application view: its description, mode, active state and the
    /// outputs it drives.
    /// </summary>
    public partial class DiscreteInputPageControl : BaseViewControl
    {
        public DiscreteInputPageControl()
        {
            InitializeComponent();
            comboBoxMode.Items.AddRange(Enum.GetNames(typeof(DI_MODE)));
        }

        /// <summary>
        /// obj is a DISCRETE_INPUT, or null for an input the loaded revision lacks (the bypass
        /// input before Rev. 8.0), which disables every row.
        /// </summary>
        public override void UpdateBindings(IDeviceDb dev, object obj)
        {
            if (dev != null)
            {
                int group = (int)VARACCESS.PARAMSYS;
                textBoxDesc.Tag = new TagItem(group, obj, "desc");
                comboBoxMode.Tag = new TagItem(group, obj, "mode");
                userControlActiveState.Tag = new TagItem(group, obj, "activeState");
                userControlDiscreteOutCtrl.UpdateBindings(dev, new TagItem(group, obj, "ctrl").GetValue());
            }
        }
    }
}
