/*
 * Edits one stream's parameters from the PARAMSYS section. The constructor fixes whether the page
 * shows calibration or process fields. UpdateBindings then tags the text boxes with field bindings
 * and hands the calc, ctrl and event values to child controls. CollectBindings asks the calc
 * control and the bound event controls to write their edits back.
 */
using System;
using System.Windows.Forms;
using GarbeLor.Device;

namespace GarbeLor.Views
{
    /// <summary>
    /// One stream of the Stream Setup view: a process stream (STREAM_DATA) or a calibration
    /// stream (STREAM_CAL), with its activation events and the outputs it drives.
    /// </summary>
    public partial class StreamPageControl : BaseViewControl
    {
        /// <summary>
        /// Set once in the constructor; it chooses both which table is visible and which fields
        /// UpdateBindings binds.
        /// </summary>
        private bool calibration;
        private UserControlActivationEvent[] events;
        /// <summary>
        /// Holds the event count of the stream bound last. It is 0 until UpdateBindings runs, so an
        /// earlier CollectBindings collects no events.
        /// </summary>
        private int eventCount;

        public StreamPageControl(bool calibration)
        {
            InitializeComponent();
            this.calibration = calibration;
            tableLayoutPanelCal.Visible = calibration;
            tableLayoutPanelProcess.Visible = !calibration;
            userControlCalcMethod.Visible = !calibration;
            // Puts the output block 6 pixels below whichever table stays visible.
            userControlDiscreteOutCtrl.Top = (calibration ? tableLayoutPanelCal : tableLayoutPanelProcess).Bottom + 6;

            // Control i edits event i of the stream. Eight controls cover the larger event count.
            events = new UserControlActivationEvent[]
            {
                userControlActivationEvent1, userControlActivationEvent2, userControlActivationEvent3, userControlActivationEvent4,
                userControlActivationEvent5, userControlActivationEvent6, userControlActivationEvent7, userControlActivationEvent8
            };
        }

        public override void UpdateBindings(IDeviceDb dev, object obj)
        {
            if (dev != null)
            {
                // Every binding uses the PARAMSYS group, so a redraw of that section refreshes the
                // page.
                int group = (int)VARACCESS.PARAMSYS;
                textBoxName.Tag = new TagItem(group, obj, "name");
                textBoxPurgeTime.Tag = new TagItem(group, obj, "purgeTime");
                if (calibration)
                {
                    textBoxCalGasValue.Tag = new TagItem(group, obj, "calGasValue");
                    textBoxDevLimit.Tag = new TagItem(group, obj, "devLimit");
                    textBoxAveCount.Tag = new TagItem(group, obj, "aveCount");
                    textBoxMinAnalysisTicks.Tag = new TagItem(group, obj, "minAnalysisTicks");
                    textBoxMaxAnalysisTicks.Tag = new TagItem(group, obj, "maxAnalysisTicks");
                }
                else
                {
                    textBoxCalStream.Tag = new TagItem(group, obj, "calStream");
                    // The calc and ctrl child controls get the field's value object itself, not a
                    // Tag, and bind its fields on their own.
                    userControlCalcMethod.UpdateBindings(dev, new TagItem(group, obj, "calc").GetValue());
                }
                userControlDiscreteOutCtrl.UpdateBindings(dev, new TagItem(group, obj, "ctrl").GetValue());

                // A stream has 4 or 8 events by revision. The controls past the load's count lose
                // their bindings, so none reaches an earlier load, and are disabled.
                SEQ_EVENT[] seq = (SEQ_EVENT[])new TagItem(group, obj, "events").GetValue();
                eventCount = seq.Length;
                // For example, with 4 events, controls 0–3 are bound and enabled, while controls
                // 4–7 have their child Tags cleared and are disabled.
                for (int i = 0; i < events.Length; i++)
                {
                    if (i < eventCount)
                        events[i].UpdateBindings(dev, seq[i]);
                    else
                        foreach (Control ctrl in events[i].Controls)
                            ctrl.Tag = null;
                    events[i].Enabled = i < eventCount;
                }
            }
        }

        public override void CollectBindings(IDeviceDb dev, object obj)
        {
            if (dev != null)
            {
                // This is called on calibration pages too, where the calc control is hidden and
                // unbound.
                userControlCalcMethod.CollectBindings(dev, obj);
                // Only the controls bound by the last UpdateBindings write back.
                for (int i = 0; i < eventCount; i++)
                    events[i].CollectBindings(dev, obj);
            }
        }
    }
}
