/*
 * Drives the main window as a user would, through named menu items and buttons fetched by Ui. Each
 * test checks what a command leaves in the device's active load, the status labels, the title or
 * the disk. Commands that prompt run inside Ui.Answering, which returns the messages shown; where
 * a file is passed, it supplies the name the command asks for. Every test builds its own form and
 * closes it, and no unit is connected, so each load comes from File New, a saved file or an
 * import.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GarbeLor.Device;
using GarbeLor.Views;
using Xunit;

namespace GarbeLor.Tests
{
    public class MainFormTests
    {

        [Fact]
        public void StartsWithMenusToolBarsAndTheScanPage()
        {
            MainForm form = Ui.NewMainForm();
            Assert.True(Ui.Get<MenuStrip>(form, "menuStrip1").Visible);
            Assert.True(Ui.Get<ToolStrip>(form, "toolStrip1").Visible);
            Assert.True(Ui.Get<DummyViewControl>(form, "dummyViewControl1").Visible);
            // With no unit chosen, the port list reads Auto.
            Assert.Equal("Auto", Ui.Get<ToolStripComboBox>(form, "toolStripComboBoxPorts").Text);
            form.Close();
        }

        [Fact]
        public void FileNewStartsTheNewestLayoutUnderTheChosenNameAndShowsItsRevision()
        {
            MainForm form = Ui.NewMainForm();
            string file = Ui.TempFile();
            // file supplies the name that File New asks for.
            Ui.Answering(() => Ui.Click(form, "fileNewToolStripMenuItem"), file);

            Device.Device device = Ui.DeviceOf(form);
            // The newest layout is the last entry of device.Items; the new load must have its
            // range, and the revision label shows that range.
            Assert.Equal(device.Items[device.Items.Count - 1].GetRange(), device.ActiveLoad.GetRange());
            Assert.Equal(device.ActiveLoad.GetRange(), Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabelDeviceRevision").Text);
            Assert.Contains(Path.GetFileNameWithoutExtension(file), form.Text);
            form.Close();
        }

        [Fact]
        public void SaveAsCloseAndOpenBringTheFileBackWithItsRevision()
        {
            MainForm form = Ui.NewMainForm();
            Device.Device device = Ui.DeviceOf(form);
            string file = Ui.TempFile();
            Ui.Answering(() => Ui.Click(form, "fileNewToolStripMenuItem"), file);
            ((SYSTEM_PARAMADVANCED)device.ActiveLoad.GetSection(VARACCESS.PARAMSYS)).rolloverTime = 5;
            // Pushes the edited load into the views before Save As writes it.
            Ui.Call(form, "DeviceToView");
            Ui.Answering(() => Ui.Click(form, "fileSaveAsToolStripMenuItem"), file);
            Assert.True(File.Exists(file));

            Ui.Click(form, "fileCloseToolStripMenuItem");
            // Closing drops the load and removes the file name from the title.
            Assert.Null(device.ActiveLoad);
            Assert.DoesNotContain(Path.GetFileNameWithoutExtension(file), form.Text);

            Ui.Answering(() => Ui.Click(form, "fileOpenToolStripMenuItem"), file);
            Assert.Equal(5, ((SYSTEM_PARAMADVANCED)device.ActiveLoad.GetSection(VARACCESS.PARAMSYS)).rolloverTime);
            // The reopened file shows the range of the layout it was saved in.
            Assert.Equal("Rev. 8.5 - 8.6", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabelDeviceRevision").Text);
            Assert.Contains(Path.GetFileNameWithoutExtension(file), form.Text);
            form.Close();
        }

        [Fact]
        public void SaveAndSaveAsAfterCloseWriteNothing()
        {
            MainForm form = Ui.NewMainFormWithNewLoad();
            Ui.Click(form, "fileCloseToolStripMenuItem");

            string file = Ui.TempFile();
            // With no load open, neither command may create the file, even though a name is
            // supplied.
            Ui.Answering(() => Ui.Click(form, "fileSaveToolStripMenuItem"), file);
            Ui.Answering(() => Ui.Click(form, "fileSaveAsToolStripMenuItem"), file);
            Assert.False(File.Exists(file));
            form.Close();
        }

        [Fact]
        public void ImportTakesOneSectionFromAFileAndShowsIt()
        {
            // A separate Device builds the source file with two sections changed, only one of
            // which the import should take.
            Device.Device source = new Device.Device();
            source.FileNew();
            ((ARCHIVE_SETUP)source.ActiveLoad.GetSection(VARACCESS.PARAMARCH)).hourOfDay = 9;
            ((SYSTEM_PARAMADVANCED)source.ActiveLoad.GetSection(VARACCESS.PARAMSYS)).rolloverTime = 3;
            string file = Ui.TempFile();
            source.FileSave(file);

            MainForm form = Ui.NewMainForm();
            Ui.Answering(() => Ui.Click(form, "fileNewToolStripMenuItem"), Ui.TempFile());
            Ui.Answering(() => Ui.Click(form, "archiveSetupToolStripMenuItem"), file);

            IDeviceDb load = Ui.DeviceOf(form).ActiveLoad;
            Assert.Equal(9, ((ARCHIVE_SETUP)load.GetSection(VARACCESS.PARAMARCH)).hourOfDay);
            // rolloverTime stays at the new load's 0, so only PARAMARCH came across; the asterisk
            // in the title marks the load as changed.
            Assert.Equal(0, ((SYSTEM_PARAMADVANCED)load.GetSection(VARACCESS.PARAMSYS)).rolloverTime);
            Assert.Contains("*", form.Text);
            form.Close();
        }

        [Fact]
        public void ExportAsSavesTheConfigurationInAnotherLayout()
        {
            MainForm form = Ui.NewMainForm();
            Ui.Answering(() => Ui.Click(form, "fileNewToolStripMenuItem"), Ui.TempFile());
            ((SYSTEM_PARAMADVANCED)Ui.DeviceOf(form).ActiveLoad.GetSection(VARACCESS.PARAMSYS)).rolloverTime = 6;

            ToolStripMenuItem export = Ui.Get<ToolStripMenuItem>(form, "exportAsToolStripMenuItem");
            // The revision item is found by its caption among the export drop-down items.
            ToolStripItem rev70 = null;
            foreach (ToolStripItem item in export.DropDownItems)
                if (item.Text == "Revision 7.0 - 7.1...")
                    rev70 = item;
            string file = Ui.TempFile();
            Ui.Answering(() => rev70.PerformClick(), file);

            Device.Device check = new Device.Device();
            // Opening the export with a fresh Device shows the older range and the carried-over
            // rolloverTime of 6.
            Assert.True(check.FileOpen(file));
            Assert.Equal("Rev. 7.0 - 7.1", check.ActiveLoad.GetRange());
            Assert.Equal(6, ((SYSTEM_PARAMADVANCED)check.ActiveLoad.GetSection(VARACCESS.PARAMSYS)).rolloverTime);
            form.Close();
        }

        [Fact]
        public void FactoryViewSwitchesToTheTabsAndBack()
        {
            MainForm form = Ui.NewMainForm();
            Panel tabs = Ui.Get<Panel>(form, "panelDocument");
            DummyViewControl scan = Ui.Get<DummyViewControl>(form, "dummyViewControl1");

            Ui.Click(form, "switchViewToolStripMenuItem");
            Assert.True(tabs.Visible);
            Assert.False(scan.Visible);

            Ui.Click(form, "switchViewToolStripMenuItem");
            Assert.False(tabs.Visible);
            Assert.True(scan.Visible);
            form.Close();
        }

        [Fact]
        public void InterfaceSettingsAndWindowPositionSurviveARestart()
        {
            MainForm form = Ui.NewMainForm();
            // Each setting is clicked once, and the restarted form must show the states those
            // clicks left. Only the window size is compared, not the 40, 50 position.
            Ui.Click(form, "longFileNamesToolStripMenuItem");
            Ui.Click(form, "toolTipsToolStripMenuItem");
            Ui.Click(form, "autoLogonToolStripMenuItem");
            form.SetDesktopBounds(40, 50, 900, 700);
            form.Close();

            MainForm again = Ui.NewMainForm(keepSettings: true);
            Assert.True(Ui.Get<ToolStripMenuItem>(again, "longFileNamesToolStripMenuItem").Checked);
            Assert.False(Ui.Get<ToolStripMenuItem>(again, "toolTipsToolStripMenuItem").Checked);
            Assert.False(Ui.Get<ToolStripMenuItem>(again, "autoLogonToolStripMenuItem").Checked);
            Assert.Equal(new System.Drawing.Size(900, 700), again.Size);
            again.Close();
        }

        [Fact]
        public void HelpModeShowsTheHoveredFieldsHelpText()
        {
            MainForm form = Ui.NewMainForm();
            Ui.Answering(() => Ui.Click(form, "fileNewToolStripMenuItem"), Ui.TempFile());
            DummyViewControl scan = Ui.Get<DummyViewControl>(form, "dummyViewControl1");
            Control rra = Ui.Get<TableLayoutPanel>(scan, "tableLayoutPanel4").GetControlFromPosition(1, 1);

            // A real click, since the tool bar's own handling of it is part of the job.
            ToolStripItem help = Ui.Get<ToolStripItem>(form, "toolStripButtonHelp");
            // A point 4 pixels inside the Help button, in screen coordinates, for xdotool to move
            // to and click.
            System.Drawing.Point at = help.Owner.PointToScreen(new System.Drawing.Point(help.Bounds.X + 4, help.Bounds.Y + 4));
            System.Diagnostics.Process.Start("xdotool", string.Format("mousemove {0} {1} click 1", at.X, at.Y)).WaitForExit();
            // Lets the click's messages run before the cursor moves over the RRA cell.
            Ui.Pump(300);
            Cursor.Position = rra.PointToScreen(new System.Drawing.Point(5, 5));

            Form tip = Ui.Get<Form>(form, "textBoxToolTip");
            Assert.True(Ui.PumpUntil(() => tip.Visible, 2000));
            // The tip window's first control holds the help text of the hovered cell.
            Assert.Equal("RRA Current Value", tip.Controls[0].Text);
            form.Close();
        }
    }
}
