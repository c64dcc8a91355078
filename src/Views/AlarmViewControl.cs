/*
 * Builds one AlarmPageControl per user alarm and attaches each, with its tool strip button, to
 * panelAlarms. On rebinding, page i gets the i-th ALARM read from the device's PARAMSYS section.
 */
using System;
using System.Windows.Forms;
using GarbeLor.Device;

namespace GarbeLor.Views
{
    public partial class AlarmViewControl : BaseViewControl
    {
        private AlarmPageControl[] pages = new AlarmPageControl[Device.Device.MAX_ALARM_USER];

        public AlarmViewControl()
        {
            InitializeComponent();

            ToolStripButton[] buttons =
            {
                toolStripButtonAlarm1, toolStripButtonAlarm2, toolStripButtonAlarm3, toolStripButtonAlarm4,
                toolStripButtonAlarm5, toolStripButtonAlarm6, toolStripButtonAlarm7, toolStripButtonAlarm8
            };
            // buttons[i] is looked up per page, so the eight buttons must cover every page up to
            // MAX_ALARM_USER.
            for (int i = 0; i < pages.Length; i++)
            {
                pages[i] = new AlarmPageControl();
                AttachView(panelAlarms, buttons[i], pages[i], i == 0);
            }
        }

        public override void UpdateBindings(IDeviceDb dev, object obj)
        {
            // With no device nothing is rebound.
            if (dev != null)
            {
                // The array comes from the "alarm" field of the PARAMSYS section. Page i binds to
                // alarms[i], so the array needs at least pages.Length entries.
                ALARM[] alarms = (ALARM[])new TagItem((int)VARACCESS.PARAMSYS, dev.GetSection(VARACCESS.PARAMSYS), "alarm").GetValue();
                for (int i = 0; i < pages.Length; i++)
                    pages[i].UpdateBindings(dev, alarms[i]);
            }
        }
    }
}
