/*
 * Ties the designer-built grids of labels and discrete-state controls to fields in a device's data
 * sections. It sets no text itself; it only stores TagItem objects in each control's Tag property.
 * UpdateBindings fetches the RESULT section once and passes it to three row helpers, which locate
 * target controls by (column, row) position in the table panels. It then binds the summary table,
 * clock, bypass indicator and state label directly. The button flips the main form's ScanIO flag
 * and keeps its caption in step; HaltedScan puts the caption back to "Start Polling".
 */
using System;
using System.Windows.Forms;
using GarbeLor.Device;

namespace GarbeLor.Views
{
    public partial class ScanIOViewControl : BaseViewControl
    { public void HaltedScan()
        {   buttonScanIO.Text = "Start Polling"; 
        }

        public ScanIOViewControl()
        {
            // This must run before UpdateBindings, because every binding looks up controls in
            // panels that are created here.
            InitializeComponent();
        }

        public override void UpdateBindings(IDeviceDb dev, object obj)
        {
            // With a null device nothing is rebound, so any tags attached by an earlier call stay
            // in place.
            if (dev != null)
            {
                object res = dev.GetSection(VARACCESS.RESULT);
                // The RESULT group is passed to every TagItem built from the result section. The
                // clock label alone uses the RTC group.
                int group = (int)VARACCESS.RESULT;

                // Rows 1–4 of the analog table are AI1, AI2, AO1 and AO2; row 0 holds the column
                // headers and is never bound.
                UpdateScalingInfoRow(group, res, 1);
                UpdateScalingInfoRow(group, res, 2);
                UpdateScalingInfoRow(group, res, 3);
                UpdateScalingInfoRow(group, res, 4);

                // Row 0 binds din 0–3, row 1 binds dout 0–3 and row 2 binds dout 4–7.
                UpdateDiscreteInfoRow(group, res, 0);
                UpdateDiscreteInfoRow(group, res, 1);
                UpdateDiscreteInfoRow(group, res, 2);

                // Eight calls cover the eight alarm rows; each call fetches the PARAMSYS section
                // again.
                for (int x = 0; x < 8; x++)
                { UpdateAlarmInfoRow(group, dev, res, x); }

                //
                // Analysis state information
                //

                // Analysis RRA used
                this.tableLayoutPanel4.GetControlFromPosition(1, 1).Tag = new TagItem(group, res, "rra");

                // Analysis time
                this.tableLayoutPanel4.GetControlFromPosition(2, 1).Tag = new TagItem(group, res, "analysisTicks");

                // Value at zero
                this.tableLayoutPanel4.GetControlFromPosition(1, 2).Tag = new TagItem(group, res, "mV_AtZero");

                // Value at start
                this.tableLayoutPanel4.GetControlFromPosition(1, 3).Tag = new TagItem(group, res, "mV_AtSampleStart");

                // Time of read at start
                this.tableLayoutPanel4.GetControlFromPosition(2, 3).Tag = new TagItem(group, res, "ticksAtSampleStart");

                // Value at end
                this.tableLayoutPanel4.GetControlFromPosition(1, 4).Tag = new TagItem(group, res, "mV_AtSampleEnd");

                // Time of read at end
                this.tableLayoutPanel4.GetControlFromPosition(2, 4).Tag = new TagItem(group, res, "ticksAtSampleEnd");

                // Date and time
                object rtc = dev.GetSection(VARACCESS.RTC);
                // The two-argument TagItem names no field, so the whole RTC section is bound
                // rather than a single member.
                this.labelDateTime.Tag = new TagItem((int)VARACCESS.RTC, rtc);

                // Bypass
                this.userControlDiscreteStateBypass.Tag = new TagItem(group, res, "alarmSystem", 4);

                // Analysis state
                this.labelAnalysisState.Tag = new TagItem(group, res, "systemState");
            }
        }

        private void UpdateScalingInfoRow(int group, object res, int row)
        {
            STAGED_VALUE sval = null;
            TagItem ti;
            string strType;
            int index;
            STAGED_VALUE[] values;
            STAGED_ANALOGOUTPUT[] sao;

            switch (row)
            {
                // A row outside 1–4 returns before any binding, which also keeps sval, index and
                // strType definitely assigned below.
                default: return;
                case 1: // first analog input
                case 2: // second analog input 
                    index = row - 1;
                    ti = new TagItem(group, res, "StagedInput");
                    // Only index 0 or 1 is read, so the staged-input array must hold at least two
                    // entries.
                    values = (STAGED_VALUE[])ti.GetValue();
                    sval = values[index];
                    strType = "ai";
                    break;
                case 3: // first analog output
                case 4: // second analog output
                    index = row - 3;
                    ti = new TagItem(group, res, "StagedOutput");
                    sao = (STAGED_ANALOGOUTPUT[])ti.GetValue();
                    // Output entries wrap their staged value in sv, so columns 1–5 bind to the
                    // same STAGED_VALUE shape as inputs. The Scaled column binds to res instead;
                    // for example, row 4 gives "ao" index 1.
                    sval = sao[index].sv;
                    strType = "ao";
                    break;
            }

            // Raw value
            this.tableLayoutPanel1.GetControlFromPosition(1, row).Tag = new TagItem(group, sval, "rawValue");
            
            // Linear value
            this.tableLayoutPanel1.GetControlFromPosition(2, row).Tag = new TagItem(group, sval, "stdOutput");

            // Polynomial value
            this.tableLayoutPanel1.GetControlFromPosition(3, row).Tag = new TagItem(group, sval, "polyOutput");

            // Logarithm 1 value
            this.tableLayoutPanel1.GetControlFromPosition(4, row).Tag = new TagItem(group, sval, "lnOutput", 0);

            // Logarithm 2 value
            this.tableLayoutPanel1.GetControlFromPosition(5, row).Tag = new TagItem(group, sval, "lnOutput", 1);

            //  Scaled value
            this.tableLayoutPanel1.GetControlFromPosition(6, row).Tag = new TagItem(group, res, strType, index);
        }

        private void UpdateDiscreteInfoRow(int group, object res, int row)
        {
            string strType;
            int offset = 0;

            switch (row)
            {
                default: return;
                case 0: strType = "din"; break;
                case 1: strType = "dout"; break;
                // The relay row reuses dout shifted by 4, so column 2 of row 2 binds dout index 5.
                case 2: strType = "dout"; offset = 4; break;
            }

            this.tableLayoutPanel2.GetControlFromPosition(1, row).Tag = new TagItem(group, res, strType, offset + 0);
            this.tableLayoutPanel2.GetControlFromPosition(2, row).Tag = new TagItem(group, res, strType, offset + 1);
            this.tableLayoutPanel2.GetControlFromPosition(3, row).Tag = new TagItem(group, res, strType, offset + 2);
            this.tableLayoutPanel2.GetControlFromPosition(4, row).Tag = new TagItem(group, res, strType, offset + 3);
        }

        private void UpdateAlarmInfoRow(int groupID, IDeviceDb dev, object res, int row)
        {
            // section containing the alarm parameters
            object paramSys = dev.GetSection(VARACCESS.PARAMSYS);

            TagItem tiParamAlarm = new TagItem(groupID, paramSys, "alarm");
            ALARM[] paramAlarm = (ALARM[])tiParamAlarm.GetValue();

            // section containing the alarm results
            TagItem tiResGroup = new TagItem(groupID, res, "group");
            USERALARM_DATA[] alarmData = (USERALARM_DATA[])tiResGroup.GetValue();
 
            // Setpoint x goes into column x+1, because column 0 holds the "Alarm #n" caption.
            for (int x = 0; x < ALARM.MAX_ALARM_SETPOINTS; x++)
            {
                TagItem tag = new TagItem(groupID, alarmData[row], "items", x);
                // aux pairs result item x of this alarm with parameter dat[x] of the same alarm
                // from the parameter section.
                tag.aux = paramAlarm[row].dat[x];
                this.tableLayoutPanel3.GetControlFromPosition(x + 1, row).Tag = tag;
            }
        }

        private void buttonScanIO_Click(object sender, EventArgs e)
        {
            MainForm form = GetMainForm();
            // If no main form is found, the click changes neither the flag nor the caption.
            if (form != null)
            {   form.ScanIO = !form.ScanIO;
                // The caption is read after the toggle, so it names the action the next click will
                // take.
                buttonScanIO.Text = (form.ScanIO) ? "Halt Polling" : "Start Polling";
            }
        }

    }
}
