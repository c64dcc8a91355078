using System;
using System.Windows.Forms;
using GarbeLor.Device;

namespace GarbeLor.Views
{
    /// <summary>
    /// One of the four set points of an alarm: its enable flag, setpoint, hysteresis, description
    /// and the outputs it drives.
    /// </summary>
    public partial class AlarmSetPointControl : BaseViewControl
    {
        private int setPoint;

        public AlarmSetPointControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The set point this control edits, counted from 0.
        /// </summary>
        public int SetPoint
        {
            get { return setPoint; }
            set
            {
                setPoint = value;
                groupBoxSetPoint.Text = string.Format("Set Point #{0}", value + 1);
            }
        }

        /// <summary>
        /// obj is the ALARM: the enable flag is bit SetPoint of its enableBits, the other fields
        /// are those of dat[SetPoint].
        /// </summary>
        public override void UpdateBindings(IDeviceDb dev, object obj)
        {
            if (dev != null)
            {
                int group = (int)VARACCESS.PARAMSYS;
                ALARM.DATA dat = ((ALARM)obj).dat[setPoint];
                checkBoxEnable.Tag = new TagItem(group, obj, "enableBits", setPoint);
                textBoxSetpoint.Tag = new TagItem(group, dat, "setpoint");
                textBoxHysteresis.Tag = new TagItem(group, dat, "hysteresis");
                textBoxDesc.Tag = new TagItem(group, dat, "desc");
                userControlDiscreteOutCtrl.UpdateBindings(dev, dat.ctrl);
            }
        }
    }
}
