/*
 * Shows and edits the calibration settings of two channels side by side in a table, where column 1
 * belongs to channel 1 and column 2 to channel 2. The constructor fills both output mode lists
 * from AOUT_MODE. UpdateBindings attaches TagItems to each table cell, pointing them at fields of
 * the PARAMSYS and EEROM sections. It also hands the input and output calculation controls their
 * objects. CollectBindings forwards only to those four calculation controls.
 */
using System;
using System.Windows.Forms;
using GarbeLor.Device;

namespace GarbeLor.Views
{
    /// <summary>
    /// panel1 scrolls rather than the view itself: under Mono a scrolling UserControl jumps past
    /// its end when a control inside the table takes the focus.
    /// </summary>
    public partial class CalibrationViewControl : BaseViewControl
    {
        public CalibrationViewControl()
        {
            InitializeComponent();

            // The item index is the stored mode byte, so the names go in value order.
            foreach (string name in Enum.GetNames(typeof(AOUT_MODE)))
            {
                // The "AoutMode" prefix is removed before captioning, and both lists receive the
                // same entries, so one index means the same mode in either column.
                string caption = Serialization.ToCaption(name.Replace("AoutMode", string.Empty));
                comboBoxAO1Mode.Items.Add(caption);
                comboBoxAO2Mode.Items.Add(caption);
            }
        }

        public override void UpdateBindings(IDeviceDb dev, object obj)
        {
            // With a null dev, the tags from any earlier call stay as they were.
            if (dev != null)
            {
                int PARAMSYS = (int)VARACCESS.PARAMSYS;
                int EEROM = (int)VARACCESS.EEROM;
                // The cast throws if the PARAMSYS section is not a SYSTEM_PARAMBASE.
                SYSTEM_PARAMBASE paramSys = (SYSTEM_PARAMBASE)dev.GetSection(VARACCESS.PARAMSYS);
                object cal = dev.GetSection(VARACCESS.EEROM);

                // Column 1 of tableLayoutPanel1 holds input, output and gain #1, column 2 holds #2.
                for (int x = 0; x < 2; x++)
                {
                    int column = x + 1;
                    // paramSys.ao and paramSys.ai each need at least two entries, or the loop goes
                    // out of range.
                    ANALOG_OUTPUT ao = paramSys.ao[x];

                    ((UserControlCalcMethod)tableLayoutPanel1.GetControlFromPosition(column, 1)).UpdateBindings(dev, paramSys.ai[x]);
                    tableLayoutPanel1.GetControlFromPosition(column, 2).Tag = new TagItem(PARAMSYS, ao, "mode");
                    tableLayoutPanel1.GetControlFromPosition(column, 3).Tag = new TagItem(PARAMSYS, ao, "variable");
                    // Rows 4 to 7 bind into the nested pid object of the output, not into the
                    // output itself.
                    tableLayoutPanel1.GetControlFromPosition(column, 4).Tag = new TagItem(PARAMSYS, ao.pid, "setpoint");
                    tableLayoutPanel1.GetControlFromPosition(column, 5).Tag = new TagItem(PARAMSYS, ao.pid, "p");
                    tableLayoutPanel1.GetControlFromPosition(column, 6).Tag = new TagItem(PARAMSYS, ao.pid, "i");
                    tableLayoutPanel1.GetControlFromPosition(column, 7).Tag = new TagItem(PARAMSYS, ao.pid, "d");
                    ((UserControlCalcMethod)tableLayoutPanel1.GetControlFromPosition(column, 8)).UpdateBindings(dev, ao.calc);
                    // Both columns bind the same calGain field, and x (0 or 1) tells them apart.
                    tableLayoutPanel1.GetControlFromPosition(column, 9).Tag = new TagItem(EEROM, cal, "calGain", x);
                }
            }
        }

        public override void CollectBindings(IDeviceDb dev, object obj)
        {
            userControlCalcMethodAI1.CollectBindings(dev, obj);
            userControlCalcMethodAI2.CollectBindings(dev, obj);
            userControlCalcMethodAO1.CollectBindings(dev, obj);
            userControlCalcMethodAO2.CollectBindings(dev, obj);
        }
    }
}
