/*
 * Opens the main form's dialogs and presses their buttons to check file compare, the password,
 * auto file naming, editing the device name on the unit, and the comm notes list. Each test builds
 * a fresh main form, or for comm notes its own CommManager and Device, and closes its form at the
 * end. Dialogs opened from a menu are handled in a callback given before the click, because the
 * click does not return while a modal dialog is shown. Press runs PerformClick on a named button,
 * so the button's own Click handler does the work.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GarbeLor.Communications;
using GarbeLor.Device;
using Xunit;

namespace GarbeLor.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Runs handle once on the first open form of type T, from a timer, so it also reaches a
        /// dialog shown with ShowDialog.
        /// </summary>

        private static void Press(Form dialog, string button)
        {
            Ui.Get<Button>(dialog, button).PerformClick();
        }

        [Fact]
        public void CompareListsTheChangedSettingAndReportsAFileOfNoLayout()
        {
            // Two saved files differ only in rolloverTime, 0 in the first and 7 in the second; a
            // third file holds plain text that matches no layout.
            Device.Device source = new Device.Device();
            source.FileNew();
            string first = Ui.TempFile();
            source.FileSave(first);
            ((SYSTEM_PARAMADVANCED)source.ActiveLoad.GetSection(VARACCESS.PARAMSYS)).rolloverTime = 7;
            string second = Ui.TempFile();
            source.FileSave(second);
            string notConfig = Ui.TempFile();
            System.IO.File.WriteAllText(notConfig, "not a configuration");

            MainForm form = Ui.NewMainForm();
            List<string> rows = new List<string>();
            int rowsAfterBadFile = -1;
            Ui.WhenOpen<FormFileCompare>(dlg =>
            {
                Press(dlg, "buttonFirstFile");
                Press(dlg, "buttonSecondFile");
                foreach (ListViewItem item in Ui.Get<ListView>(dlg, "listViewDifferences").Items)
                    rows.Add(item.Text + "|" + item.SubItems[1].Text + "|" + item.SubItems[2].Text);
                Press(dlg, "buttonSecondFile");
                // The count is read after the third file button press, with notConfig, and before
                // the dialog closes.
                rowsAfterBadFile = Ui.Get<ListView>(dlg, "listViewDifferences").Items.Count;
                dlg.Close();
            });
            List<string> messages = Ui.Answering(() => Ui.Click(form, "toolStripMenuItemCompare"), first, second, notConfig);

            // One row: the section and setting caption, then the first and second file's values, 0
            // and 7, joined here with bars.
            Assert.Equal(new[] { "Runtime Setup: System Rollover Hour|0|7" }, rows);
            Assert.Equal(0, rowsAfterBadFile);
            Assert.Single(messages);
            // The single message names the file that is not a configuration.
            Assert.Contains(notConfig, messages[0]);
            form.Close();
        }

        [Fact]
        public void PasswordRefusesAWrongOne()
        {
            MainForm form = Ui.NewMainForm();
            Ui.Click(form, "toolStripMenuItemPassword");
            // Application.OpenForms is indexed by the form's Name, so the dialog has to be open
            // after the click returns.
            FormPassword dlg = (FormPassword)Application.OpenForms["FormPassword"];
            Ui.Get<TextBox>(dlg, "textBoxPassword").Text = "wrong";
            List<string> messages = Ui.Answering(() => Press(dlg, "buttonOK"));

            Assert.Single(messages);
            // The permission is read by reflection; a wrong password must leave it false and keep
            // the dialog visible.
            Assert.False((bool)typeof(MainForm).Assembly.GetType("GarbeLor.Permissions").GetProperty("IsModbusMiniEabled").GetValue(null));
            Assert.True(dlg.Visible);
            form.Close();
        }

        [Fact]
        public void AutoFileNamingSwitchesTheSetting()
        {
            MainForm form = Ui.NewMainForm();
            Ui.WhenOpen<FormAutoFileNaming>(dlg =>
            {
                Ui.Get<CheckBox>(dlg, "checkBoxEnabled").Checked = true;
                Press(dlg, "buttonOK");
            });
            Ui.Click(form, "autoFileNamingToolStripMenuItem");

            // After OK the form's fileNaming field must report enabled.
            Assert.True(Ui.Get<FileNaming>(form, "fileNaming").IsEnabled);
            form.Close();
        }

        [Fact]
        public void EditDeviceNameWritesTheCleanedNameToTheUnitAndRefusesAnEmptyOne()
        {
            string address;
            using (var unit = Link.StartUnit(out address))
            {
                MainForm form = Link.LoggedOnForm(address);
                IDeviceDb load = Ui.DeviceOf(form).ActiveLoad;
                Ui.WhenOpen<FormEditDeviceName>(dlg =>
                {
                    // Worked example: the spaces at both ends are trimmed and ':' and '/' become
                    // '_', giving Plant 3_ Line_2, 15 chars.
                    Ui.Get<TextBox>(dlg, "textBoxName").Text = " Plant 3: Line/2 ";
                    Press(dlg, "buttonOK");
                });
                Ui.Click(form, "editDeviceNametoolStripMenuItem");
                Assert.Equal("Plant 3_ Line_2", load.Title);
                Assert.Equal("Plant 3_ Line_2", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabelDeviceName").Text);
                // The 15 chars and a terminating zero fill the first 16 bytes of unit section 1,
                // so the name reached the unit and not only the title.
                Assert.Equal("Plant 3_ Line_2\0", System.Text.Encoding.ASCII.GetString(unit.Memory(1), 0, 16));

                Ui.WhenOpen<FormEditDeviceName>(dlg =>
                {
                    Ui.Get<TextBox>(dlg, "textBoxName").Text = "  ";
                    Press(dlg, "buttonOK");
                    // A blank name is refused with one message; Cancel is pressed after OK to
                    // close the dialog.
                    Press(dlg, "buttonCancel");
                });
                List<string> messages = Ui.Answering(() => Ui.Click(form, "editDeviceNametoolStripMenuItem"));
                Assert.Single(messages);
                // The refused name leaves the earlier title in place.
                Assert.Equal("Plant 3_ Line_2", load.Title);
                form.Close();
            }
        }

        [Fact]
        public void CommNotesShowsTheLinkNotesAndClearsThem()
        {
            CommManager commManager = new CommManager();
            Device.Device device = new Device.Device();
            commManager.Add(device, "Socket x+127.0.0.1,1");
            commManager.Open(device);
            // Opening the link is expected to leave at least one note before the dialog is built.
            Assert.NotEmpty(commManager.GetNotes(device));

            FormCommNotes dlg = new FormCommNotes(commManager, device, "Socket x");
            dlg.Show();
            ListBox list = Ui.Get<ListBox>(dlg, "listBoxNotes");
            // The dialog lists one entry per note the manager holds.
            Assert.Equal(commManager.GetNotes(device).Count, list.Items.Count);
            Press(dlg, "buttonClear");
            Assert.Empty(list.Items);
            // Clear empties both the list box and the manager's notes, and the title carries the
            // link name given to the dialog.
            Assert.Empty(commManager.GetNotes(device));
            Assert.Contains("Socket x", dlg.Text);
            dlg.Close();
        }
    }
}
