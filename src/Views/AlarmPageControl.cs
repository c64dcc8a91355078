using System;
using System.Windows.Forms;
using GarbeLor.Device;

namespace GarbeLor.Views
{
    /// <summary>
    /// One alarm of the Alarm view: the variable it watches and its four set points.
    /// </summary>
    public partial class AlarmPageControl : BaseViewControl
    {
        public AlarmPageControl()
        {
            InitializeComponent();
        }

        public override void UpdateBindings(IDeviceDb dev, object obj)
        {
            if (dev != null)
            {
                comboBoxVariable.Tag = new TagItem((int)VARACCESS.PARAMSYS, obj, "variable");
                alarmSetPointControl1.UpdateBindings(dev, obj);
                alarmSetPointControl2.UpdateBindings(dev, obj);
                alarmSetPointControl3.UpdateBindings(dev, obj);
                alarmSetPointControl4.UpdateBindings(dev, obj);
            }
        }
    }
}
