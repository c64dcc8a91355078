/*
 * Drives the Configuration, LCD setup and Archive setup tabs the same way: edit controls, call
 * MainForm's ViewToDevice and check the load's sections, then change a section and call
 * DeviceToView to see the controls follow. Controls are reached by private field name, and the
 * assertions fix which numbered control maps to which array index. The archive test also checks
 * that archive setup changes head the columns of the Archive view tab.
 */
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using GarbeLor.Device;
using GarbeLor.Views;
using Xunit;

namespace GarbeLor.Tests
{
    public class SetupViewsTests
    {
        /// <summary>
        /// Returns the section as object; each caller casts it to the type of that section.
        /// </summary>
        private static object SectionOf(MainForm form, VARACCESS section)
        {
            return Ui.DeviceOf(form).ActiveLoad.GetSection(section);
        }

        [Fact]
        public void ConfigurationEditsReachTheInputsOutputsAndGainsAndComeBack()
        {
            MainForm form = Ui.NewMainFormWithNewLoad();
            CalibrationViewControl view = Ui.ViewOf<CalibrationViewControl>(form, "toolStripButtonTabConfiguration");
            ComboBox mode = Ui.Get<ComboBox>(view, "comboBoxAO2Mode");
            TextBox setpoint = Ui.Get<TextBox>(view, "textBoxAO2Setpoint");
            ComboBox method = Ui.Get<ComboBox>(Ui.Get<UserControlCalcMethod>(view, "userControlCalcMethodAI2"), "comboBox1");
            // The AO2 and AI2 controls map to index 1 of ao and ai, and calibration gain 2 maps to
            // calGain[1] in the separate EEROM section.
            mode.SelectedIndex = (int)AOUT_MODE.AoutModePID;
            setpoint.Text = "12.5";
            method.SelectedIndex = 2;
            Ui.Get<TextBox>(view, "textBoxCalGain2").Text = "1.25";
            Assert.Contains("*", form.Text);

            Ui.Call(form, "ViewToDevice");
            SYSTEM_PARAMBASE sys = (SYSTEM_PARAMBASE)SectionOf(form, VARACCESS.PARAMSYS);
            Assert.Equal((byte)AOUT_MODE.AoutModePID, sys.ao[1].mode);
            Assert.Equal(12.5f, sys.ao[1].pid.setpoint);
            Assert.Equal(2, sys.ai[1].method);
            Assert.Equal(1.25f, ((SYSTEM_CAL)SectionOf(form, VARACCESS.EEROM)).calGain[1]);

            // Track mode must read back as "Track", and a setpoint of 7 as "7.00000".
            sys.ao[1].mode = (byte)AOUT_MODE.AoutModeTrack;
            sys.ao[1].pid.setpoint = 7f;
            Ui.Call(form, "DeviceToView");
            Assert.Equal("Track", mode.Text);
            Assert.Equal("7.00000", setpoint.Text);
            form.Close();
        }

        [Fact]
        public void LcdLineEditsReachTheDisplaySectionAndComeBack()
        {
            MainForm form = Ui.NewMainFormWithNewLoad();
            DisplaySetupView view = Ui.ViewOf<DisplaySetupView>(form, "toolStripButtonTabLCDSetup");
            ComboBox variable = Ui.Get<ComboBox>(view, "comboBoxLcd8Line2");
            TextBox caption = Ui.Get<TextBox>(view, "textBoxLcd8Line2");
            variable.SelectedIndex = 3;
            caption.Text = "H2S ppm";

            Ui.Call(form, "ViewToDevice");
            LCD_SETUP[] lcd = (LCD_SETUP[])SectionOf(form, VARACCESS.PARAMDISP);
            Assert.Equal(((BrowsableItem)variable.Items[3]).Va, lcd[15].variable);
            Assert.Equal("H2S ppm", Serialization.ArrayToString(lcd[15].caption));
            // Slots not edited keep an empty caption.
            Assert.Equal(string.Empty, Serialization.ArrayToString(lcd[0].caption));

            Serialization.StringToArray(lcd[15].caption, "CO2");
            Ui.Call(form, "DeviceToView");
            Assert.Equal("CO2", caption.Text);
            form.Close();
        }

        [Fact]
        public void EveryLcdCaptionBoxTakesOnlyEightCharacters()
        {
            MainForm form = Ui.NewMainFormWithNewLoad();
            DisplaySetupView view = Ui.ViewOf<DisplaySetupView>(form, "toolStripButtonTabLCDSetup");
            // Checks all 16 boxes, eight screens with two lines each.
            for (int screen = 1; screen <= 8; screen++)
                for (int line = 1; line <= 2; line++)
                    Assert.Equal(LCD_SETUP.MAX_SCREEN_CHARS, Ui.Get<TextBox>(view, "textBoxLcd" + screen + "Line" + line).MaxLength);
            form.Close();
        }

        [Fact]
        public void ArchiveSetupEditsReachTheSectionAndHeadTheArchiveViewColumns()
        {
            MainForm form = Ui.NewMainFormWithNewLoad();
            ArchiveSetupView view = Ui.ViewOf<ArchiveSetupView>(form, "toolStripButtonTabArchiveSetup");
            // Variable combo 2 maps to variable[1] and heads column 2 of the archive view.
            ComboBox variable = Ui.Get<ComboBox>(view, "comboBoxVariable2");
            ComboBox hour = Ui.Get<ComboBox>(view, "comboBoxHourOfDay");
            variable.SelectedIndex = 5;
            hour.SelectedIndex = 13;
            Ui.Get<TextBox>(view, "textBoxStorageInterval").Text = "15";
            Ui.Get<CheckBox>(view, "checkBoxTimeStamp").Checked = true;

            Ui.Call(form, "ViewToDevice");
            ARCHIVE_SETUP archive = (ARCHIVE_SETUP)SectionOf(form, VARACCESS.PARAMARCH);
            Assert.Equal(((BrowsableItem)variable.Items[5]).Va, archive.variable[1]);
            Assert.Equal(13, archive.hourOfDay);
            Assert.Equal(15, archive.storageInterval);
            // The checked time stamp box is stored as 1.
            Assert.Equal(1, archive.tsEnable);
            ListView columns = Ui.Get<ListView>(Ui.ViewOf<ArchivePollView>(form, "toolStripButtonTabArchiveView"), "listView1");
            Assert.Equal(variable.Items[5].ToString(), columns.Columns[2].Text);

            Ui.Call(form, "DeviceToView");
            // Hour index 13 reads back as "1:00 pm".
            Assert.Equal("1:00 pm", hour.Text);
            form.Close();
        }
    }
}
