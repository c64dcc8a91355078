/*
 * Each test opens a window with a File > New configuration, reaches the tab views through the tab
 * buttons' Tag and their controls by private field name, and edits them. It then calls MainForm's
 * ViewToDevice and checks the SYSTEM_PARAMADVANCED section, changes the section directly, and
 * calls DeviceToView to check the controls again. The assertions fix which page and control index
 * maps to which array slot. Two further tests check that rows for fields an older layout lacks are
 * disabled, and that every bound field has a help string.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using GarbeLor.Device;
using GarbeLor.Views;
using Xunit;

namespace GarbeLor.Tests
{
    /// <summary>
    /// The Application, Stream Setup and Alarm tabs, driven through MainForm's own binding code.
    /// </summary>
    public class SettingsViewsTests
    {

        /// <summary>
        /// The cast throws if the load's PARAMSYS section is another type.
        /// </summary>
        private static SYSTEM_PARAMADVANCED Sys(MainForm form)
        {
            return (SYSTEM_PARAMADVANCED)Ui.DeviceOf(form).ActiveLoad.GetSection(VARACCESS.PARAMSYS);
        }

        [Fact]
        public void ApplicationEditsReachTheSectionAndComeBack()
        {
            MainForm form = Ui.NewMainFormWithNewLoad();
            ApplicationViewControl view = Ui.ViewOf<ApplicationViewControl>(form, "toolStripButtonTabApplication");
            DiscreteInputPageControl[] inputs = Ui.Get<DiscreteInputPageControl[]>(view, "inputPages");
            SYSTEM_PARAMADVANCED sys = Sys(form);

            // Editing a field must mark the title with '*' before anything is written back.
            Ui.Get<TextBox>(view, "textBoxRolloverTime").Text = "4";
            Assert.Contains("*", form.Text);
            // On the second input page, mode index 1 stores DiModeAlarm in di[1].
            Ui.Get<ComboBox>(inputs[1], "comboBoxMode").SelectedIndex = 1;
            Ui.Get<UserControlActiveState>(inputs[1], "userControlActiveState").Value = true;
            Ui.Call(form, "ViewToDevice");
            Assert.Equal(4, sys.rolloverTime);
            Assert.Equal(DI_MODE.DiModeAlarm, sys.di[1].mode);
            Assert.Equal(DI_ACTIVE.ActiveStateOn, sys.di[1].activeState);

            // ro[2].latch shows as the check box at column 2, row 7 of the outputs table.
            sys.ro[2].latch = 1;
            ((DISCRETE_INPUT)new TagItem(2, sys, "bpCustom").GetValue()).ctrl.relay[3] = true;
            Ui.Call(form, "DeviceToView");
            Assert.True(((CheckBox)Ui.Get<TableLayoutPanel>(view, "tableLayoutPanelOutputs").GetControlFromPosition(2, 7)).Checked);
            // The bypass page is inputs[4]; relay[3] of the bpCustom field must show as its fourth
            // relay box.
            UserControlDiscreteOutCtrl bypassOutputs = Ui.Get<UserControlDiscreteOutCtrl>(inputs[4], "userControlDiscreteOutCtrl");
            Assert.True(Ui.Get<CheckBox[]>(Ui.Get<UserControlCheckBoxAO>(bypassOutputs, "userControlCheckBoxAO"), "boxes")[3].Checked);
            form.Close();
        }

        [Fact]
        public void StreamEditsReachTheSectionAndComeBack()
        {
            MainForm form = Ui.NewMainFormWithNewLoad();
            StreamPageControl[] pages = Ui.Get<StreamPageControl[]>(Ui.ViewOf<StreamViewControl>(form, "toolStripButtonTabStream"), "pages");
            SYSTEM_PARAMADVANCED sys = Sys(form);

            // Stream page 3 writes to sc[1] and its eighth activation control to events[7], while
            // sd[1]'s name is shown on page 1.
            Ui.Get<TextBox>(pages[3], "textBoxCalGasValue").Text = "12.5";
            UserControlActivationEvent last = Ui.Get<UserControlActivationEvent>(pages[3], "userControlActivationEvent8");
            Ui.Get<ComboBox>(last, "comboBoxEvent").SelectedIndex = 9;
            Ui.Get<ComboBox>(last, "comboBoxHourOfDay").SelectedIndex = 3;
            Ui.Call(form, "ViewToDevice");
            Assert.Equal(12.5f, sys.sc[1].calGasValue);
            Assert.Equal(9, sys.sc[1].events[7].eventType);
            Assert.Equal(3, sys.sc[1].events[7].diHr);

            Serialization.StringToArray(sys.sd[1].name, "Inlet B");
            Ui.Call(form, "DeviceToView");
            Assert.Equal("Inlet B", Ui.Get<TextBox>(pages[1], "textBoxName").Text);
            form.Close();
        }

        [Fact]
        public void AlarmEditsReachTheSectionAndComeBack()
        {
            MainForm form = Ui.NewMainFormWithNewLoad();
            // Alarm page 3 and its second set point map to alarm[3], enableBits[1] and dat[1].
            AlarmPageControl alarm = Ui.Get<AlarmPageControl[]>(Ui.ViewOf<AlarmViewControl>(form, "toolStripButtonTabAlarm"), "pages")[3];
            AlarmSetPointControl setPoint = Ui.Get<AlarmSetPointControl>(alarm, "alarmSetPointControl2");
            SYSTEM_PARAMADVANCED sys = Sys(form);

            Ui.Get<ComboBox>(alarm, "comboBoxVariable").SelectedIndex = 2;
            Ui.Get<CheckBox>(setPoint, "checkBoxEnable").Checked = true;
            Ui.Get<TextBox>(setPoint, "textBoxSetpoint").Text = "7.5";
            Ui.Call(form, "ViewToDevice");
            // The variable combo stores the Va of the load's item at the chosen index, not the
            // index itself.
            Assert.Equal(Ui.DeviceOf(form).ActiveLoad.Items[2].Va, sys.alarm[3].variable);
            Assert.True(sys.alarm[3].enableBits[1]);
            Assert.Equal(7.5f, sys.alarm[3].dat[1].setpoint);

            sys.alarm[3].dat[1].ctrl.solenoid[2] = true;
            Ui.Call(form, "DeviceToView");
            UserControlDiscreteOutCtrl outputs = Ui.Get<UserControlDiscreteOutCtrl>(setPoint, "userControlDiscreteOutCtrl");
            Assert.True(Ui.Get<CheckBox[]>(Ui.Get<UserControlCheckBoxDO>(outputs, "userControlCheckBoxDO"), "boxes")[2].Checked);
            form.Close();
        }

        [Fact]
        public void TextFieldsTakeNoMoreThanTheFieldHoldsAndMayBeLeftEmpty()
        {
            MainForm form = Ui.NewMainFormWithNewLoad();
            AlarmPageControl alarm = Ui.Get<AlarmPageControl[]>(Ui.ViewOf<AlarmViewControl>(form, "toolStripButtonTabAlarm"), "pages")[0];
            TextBox desc = Ui.Get<TextBox>(Ui.Get<AlarmSetPointControl>(alarm, "alarmSetPointControl1"), "textBoxDesc");
            // Desc boxes are limited to 8 characters.
            Assert.Equal(8, desc.MaxLength);

            // An empty box must write an empty string, not fail.
            desc.Text = string.Empty;
            Ui.Call(form, "ViewToDevice");
            Assert.Equal(string.Empty, Serialization.ArrayToString(Sys(form).alarm[0].dat[0].desc));
            form.Close();
        }

        [Fact]
        public void ALayoutLackingAFieldDisablesItsRowsUntilALayoutWithItIsLoaded()
        {
            // Saves a configuration built for the "Rev. 5.0" layout to open below.
            string file = Ui.TempFile();
            Device.Device source = new Device.Device();
            source.FileSave(file, source.DeviceCreate("Rev. 5.0"));

            MainForm form = Ui.NewMainFormWithNewLoad();
            ApplicationViewControl app = Ui.ViewOf<ApplicationViewControl>(form, "toolStripButtonTabApplication");
            TableLayoutPanel outputs = Ui.Get<TableLayoutPanel>(app, "tableLayoutPanelOutputs");
            DiscreteInputPageControl bypass = Ui.Get<DiscreteInputPageControl[]>(app, "inputPages")[4];
            StreamPageControl stream = Ui.Get<StreamPageControl[]>(Ui.ViewOf<StreamViewControl>(form, "toolStripButtonTabStream"), "pages")[0];
            UserControlActivationEvent fifth = Ui.Get<UserControlActivationEvent>(stream, "userControlActivationEvent5");

            // In that layout the rows and controls it lacks are disabled: secondary RRA ticks,
            // output row 9, the bypass description and the fifth activation event, whose combo is
            // left without a tag.
            Ui.Answering(() => Ui.Click(form, "fileOpenToolStripMenuItem"), file);
            Assert.Equal("Rev. 5.0", Ui.DeviceOf(form).ActiveLoad.GetRange());
            Assert.True(Ui.Get<TextBox>(app, "textBoxRolloverTime").Enabled);
            Assert.False(Ui.Get<TextBox>(app, "textBoxSecondaryRraTicks").Enabled);
            Assert.False(Ui.Get<Label>(app, "labelSecondaryRraTicks").Enabled);
            Assert.True(outputs.GetControlFromPosition(1, 8).Enabled);
            Assert.False(outputs.GetControlFromPosition(1, 9).Enabled);
            Assert.False(Ui.Get<TextBox>(bypass, "textBoxDesc").Enabled);
            Assert.True(Ui.Get<UserControlActivationEvent>(stream, "userControlActivationEvent4").Enabled);
            Assert.False(fifth.Enabled);
            Assert.Null(Ui.Get<ComboBox>(fifth, "comboBoxEvent").Tag);

            // A File > New load with the full layout enables them again.
            Ui.Answering(() => Ui.Click(form, "fileNewToolStripMenuItem"), Ui.TempFile());
            Assert.True(Ui.Get<TextBox>(app, "textBoxSecondaryRraTicks").Enabled);
            Assert.True(outputs.GetControlFromPosition(1, 9).Enabled);
            Assert.True(Ui.Get<TextBox>(bypass, "textBoxDesc").Enabled);
            Assert.True(fifth.Enabled);
            form.Close();
        }

        [Fact]
        public void EveryFieldTheTabsBindHasAHelpString()
        {
            MainForm form = Ui.NewMainFormWithNewLoad();
            List<string> missing = new List<string>();
            // Checks the dummy view and each view held in a tab button's Tag.
            CollectMissingHelp(Ui.Get<Control>(form, "dummyViewControl1"), missing);
            foreach (ToolStripItem tab in Ui.Get<ToolStrip>(form, "toolStripTabPage").Items)
                if (tab.Tag is Control)
                    CollectMissingHelp((Control)tab.Tag, missing);
            Assert.Empty(missing);
            form.Close();
        }

        /// <summary>
        /// Help texts come from the program's own resources, looked up by the same key the main
        /// window uses.
        /// </summary>
        private static readonly ResourceManager Help = new ResourceManager("GarbeLor.Properties.Resources", typeof(MainForm).Assembly);

        /// <summary>
        /// Builds the key as MainForm.hoverTimer_Tick does.
        /// </summary>
        private static void CollectMissingHelp(Control parent, List<string> missing)
        {
            // Checks the control's own tag and, for a ToolStrip, each item's tag; only TagItems
            // with a field count. A field in a CALCULATION_PARAM, PID or SEQ_EVENT is keyed with
            // its parent's type name first, so setpoint under a PID becomes "PIDsetpoint". Each
            // missing key is listed once, and child controls are visited recursively.
            List<object> tags = new List<object> { parent.Tag };
            if (parent is ToolStrip)
                foreach (ToolStripItem item in ((ToolStrip)parent).Items)
                    tags.Add(item.Tag);
            foreach (object tag in tags)
            {
                if ((tag is TagItem) && (((TagItem)tag).fi != null))
                {
                    TagItem ti = (TagItem)tag;
                    string key = ti.fi.Name;
                    if ((ti.parent is CALCULATION_PARAM) || (ti.parent is PID) || (ti.parent is SEQ_EVENT))
                        key = ti.parent.GetType().Name + key;
                    if (string.IsNullOrEmpty(Help.GetString(key)) && !missing.Contains(key))
                        missing.Add(key);
                }
            }
            foreach (Control ctrl in parent.Controls)
                CollectMissingHelp(ctrl, missing);
        }
    }
}
