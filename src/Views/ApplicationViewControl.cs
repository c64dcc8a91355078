/*
 * Binds the controls of the application settings view to fields of the device's PARAMSYS section.
 * The constructor fills the power-up list and creates one page per discrete input plus a bypass
 * page, each tied to a toolbar button. UpdateBindings then stores a TagItem of group, section
 * object and field name in each control's Tag. It hands each discrete input and the bypass record
 * to its page, and binds three blocks of output rows.
 */
using System;
using System.Windows.Forms;
using GarbeLor.Device;

namespace GarbeLor.Views
{
    public partial class ApplicationViewControl : BaseViewControl
    {
        /// <summary>
        /// One page per discrete input, then the bypass input.
        /// </summary>
        private DiscreteInputPageControl[] inputPages = new DiscreteInputPageControl[Device.Device.MAX_DISCRETE_INPUTS + 1];

        public ApplicationViewControl()
        {
            InitializeComponent();
            // The list holds the POWERUP names in the enum's declaration order.
            comboBoxPowerupState.Items.AddRange(Enum.GetNames(typeof(POWERUP)));

            // There must be one button per page, in page order, with the bypass button last to
            // match the bypass page.
            ToolStripButton[] buttons = { toolStripButtonInput1, toolStripButtonInput2, toolStripButtonInput3, toolStripButtonInput4, toolStripButtonBypass };
            for (int i = 0; i < inputPages.Length; i++)
            {
                inputPages[i] = new DiscreteInputPageControl();
                // Only the first page is attached with true.
                AttachView(panelInputs, buttons[i], inputPages[i], i == 0);
            }
        }

        public override void UpdateBindings(IDeviceDb dev, object obj)
        {
            // With no device nothing is rebound.
            if (dev != null)
            {
                // Every TagItem below shares this section object and the section's integer value
                // as its group.
                object sys = dev.GetSection(VARACCESS.PARAMSYS);
                int group = (int)VARACCESS.PARAMSYS;

                comboBoxPowerupState.Tag = new TagItem(group, sys, "powerupState");
                textBoxRolloverTime.Tag = new TagItem(group, sys, "rolloverTime");
                textBoxLongTapeRunTicks.Tag = new TagItem(group, sys, "longTapeRunTicks");
                textBoxTapeRunTicks.Tag = new TagItem(group, sys, "tapeRunTicks");
                textBoxStreamPurgeTicks.Tag = new TagItem(group, sys, "streamPurgeTicks");
                textBoxNomBitRange.Tag = new TagItem(group, sys, "nomBitRange");
                textBoxMVDeltaOnRra.Tag = new TagItem(group, sys, "mVDeltaOnRra");
                textBoxPwmSetting.Tag = new TagItem(group, sys, "pwmSetting");

                // Only some revisions' SYSTEM_PARAM hold these; a missing one disables its row.
                textBoxMaxMotorRunCount.Tag = new TagItem(group, sys, "maxMotorRunCount");
                textBoxDisplayedDecimals.Tag = new TagItem(group, sys, "displayedDecimals");
                textBoxPrimaryHoldSetpoint.Tag = new TagItem(group, sys, "primaryHoldSetpoint");
                textBoxPrimaryHoldDeadband.Tag = new TagItem(group, sys, "primaryHoldDeadband");
                textBoxMaxTimeOnBypass.Tag = new TagItem(group, sys, "maxTimeOnBypass");
                textBoxSecondaryRraTicks.Tag = new TagItem(group, sys, "secondaryRraTicks");
                textBoxSecondaryRraConst.Tag = new TagItem(group, sys, "secondaryRraConst");
                textBoxBasePressure.Tag = new TagItem(group, sys, "basePressure");
                textBoxHighPressureConst.Tag = new TagItem(group, sys, "highPressureConst");
                textBoxHighPressureCoeff1.Tag = new TagItem(group, sys, "highPressureCoeff1");
                textBoxHighPressureCoeff2.Tag = new TagItem(group, sys, "highPressureCoeff2");
                textBoxStreamSwitchPurgeTime.Tag = new TagItem(group, sys, "streamSwitchPurgeTime");

                // Pages 0 to di.Length - 1 get the inputs and page di.Length gets bpCustom. For
                // example, four inputs fill pages 0–3 and the bypass record goes to page 4.
                // di.Length must therefore stay below inputPages.Length.
                DISCRETE_INPUT[] di = (DISCRETE_INPUT[])new TagItem(group, sys, "di").GetValue();
                for (int i = 0; i < di.Length; i++)
                    inputPages[i].UpdateBindings(dev, di[i]);
                inputPages[di.Length].UpdateBindings(dev, new TagItem(group, sys, "bpCustom").GetValue());

                // Each call takes four rows, so the blocks cover rows 1–4, 5–8 and 9–12 without
                // overlap.
                UpdateOutputRows(group, sys, "so", 1);
                UpdateOutputRows(group, sys, "ro", 5);
                UpdateOutputRows(group, sys, "po", 9);
            }
        }

        /// <summary>
        /// Binds four rows of tableLayoutPanelOutputs, from firstRow on, to the outputs of one
        /// array. A layout without the array (Rev. 5.0 has no virtual outputs) binds the rows to a
        /// null parent, which disables them.
        /// </summary>
        private void UpdateOutputRows(int group, object sys, string field, int firstRow)
        {
            DISCRETE_OUTPUT[] outputs = (DISCRETE_OUTPUT[])new TagItem(group, sys, field).GetValue();
            for (int i = 0; i < 4; i++)
            {
                // A null array gives all four rows a null parent. A non-null array must have at
                // least four elements.
                object output = (outputs != null) ? outputs[i] : null;
                // Controls are found by table position, so column 1 must hold the activeState
                // control and column 2 the latch control. Moving cells in the table changes which
                // field each control binds to.
                tableLayoutPanelOutputs.GetControlFromPosition(1, firstRow + i).Tag = new TagItem(group, output, "activeState");
                tableLayoutPanelOutputs.GetControlFromPosition(2, firstRow + i).Tag = new TagItem(group, output, "latch");
            }
        }
    }
}
