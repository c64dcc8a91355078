/*
 * Drives the main form against a running unit to check archive collection, saving, opening and
 * appending, and then the Modbus map setup. Each archive test that needs the unit first logs on
 * and applies two archive variables through LogonWithArchiveVariables. It then writes records in
 * the unit with LogArchiveRecord and calls SetRra between records, so each record carries its own
 * RRA value and newer records can be told from older ones. ArchiveView opens the archive tab and
 * returns its view, whose list the tests check. The Modbus test builds a map through Drop and the
 * Delete key, then checks the bytes written to the unit.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using GarbeLor.Device;
using GarbeLor.Views;
using Xunit;

namespace GarbeLor.Tests
{
    public class ArchiveModbusTests
    {

        /// <summary>
        /// First throws InvalidOperationException when no item has this exact name, so a renamed
        /// item fails the test here rather than later.
        /// </summary>
        private static VAR_ATTRIBUTE Item(IDeviceDb load, string name)
        {
            return load.Items.First(i => i.Name == name).Va;
        }

        /// <summary>
        /// Logs on to the unit, sets two archive variables and applies them, as a user does on the
        /// Archive Setup tab.
        /// </summary>
        private static MainForm LogonWithArchiveVariables(string address)
        {
            MainForm form = Link.LoggedOnForm(address);
            Ui.Click(form, "switchViewToolStripMenuItem");
            IDeviceDb load = Ui.DeviceOf(form).ActiveLoad;
            // The section is changed in place on the active load; slot 0 becomes data column 1 and
            // slot 1 becomes data column 2 of the archive list, as the collect test checks.
            ARCHIVE_SETUP setup = (ARCHIVE_SETUP)load.GetSection(VARACCESS.PARAMARCH);
            setup.variable[0] = Item(load, "Board Temp. Deg. C");
            setup.variable[1] = Item(load, "RRA Current Value");
            Ui.Call(form, "DeviceToView");
            Ui.Answering(() => Ui.Click(form, "toolStripButtonApplyChanges"));
            return form;
        }

        private static ArchivePollView ArchiveView(MainForm form)
        {
            Ui.Click(form, "toolStripButtonTabArchiveView");
            // The view is read from the Tag of the same button the click used, so the click has to
            // come first.
            return (ArchivePollView)Ui.Get<ToolStripButton>(form, "toolStripButtonTabArchiveView").Tag;
        }

        private static void SetRra(DeviceStandIn.DeviceStandIn unit, float value)
        {
            // Writes the float in the machine's byte order at offset 8 of section 6, the place the
            // RESULT:8 seed fills, which the list shows under RRA Current Value.
            Array.Copy(BitConverter.GetBytes(value), 0, unit.Memory(6), 8, 4);
        }

        [Fact]
        public void CollectBringsTheLatestRecordsNewestFirstUnderTheVariablesNames()
        {
            string address;
            // Seeds board temperature 21.5 at RESULT offset 0 and RRA 12.5 at offset 8, so the
            // first record holds 21.5 and 12.5.
            using (var unit = Link.StartUnit(out address, "RESULT:0=21.5", "RESULT:8=12.5"))
            {
                MainForm form = LogonWithArchiveVariables(address);
                unit.LogArchiveRecord();
                SetRra(unit, 13.25f);
                // Record times are whole seconds (the wrap test writes TotalSeconds into a
                // record), so waiting 1.1 s gives the second record a later time than the first.
                System.Threading.Thread.Sleep(1100);
                unit.LogArchiveRecord();

                ArchivePollView view = ArchiveView(form);
                Assert.Empty(Ui.Answering(() => Ui.Click(view, "toolStripButtonCollect")));

                ListView list = Ui.Get<ListView>(view, "listView1");
                Assert.Equal("Board Temp. Deg. C", list.Columns[1].Text);
                Assert.Equal("RRA Current Value", list.Columns[2].Text);
                Assert.Equal(2, list.Items.Count);
                // Newest first: row 0 is the second record, with the unchanged 21.5 and the new
                // RRA 13.25.
                Assert.Equal(new[] { "21.5000", "13.2500" }, new[] { list.Items[0].SubItems[1].Text, list.Items[0].SubItems[2].Text });
                Assert.Equal("12.5000", list.Items[1].SubItems[2].Text);
                // Only the current year followed by a slash is checked, which keeps the test free
                // of the rest of the date format.
                Assert.Contains(DateTime.Now.Year + "/", list.Items[0].Text);

                // A click on the RRA column header sorts by it, so the older 12.5 row moves to the
                // top.
                Ui.Call(view, "listView1_ColumnClick", list, new ColumnClickEventArgs(2));
                Assert.Equal("12.5000", list.Items[0].SubItems[2].Text);
                Ui.Click(view, "copyToClipboardToolStripMenuItem");
                string[] rows = Clipboard.GetText().Split('\n');
                // Two entries after splitting on newline means there is no newline after the last
                // row; the first row, now the 12.5 record, ends in its two tab-separated values.
                Assert.Equal(2, rows.Length);
                Assert.EndsWith("\t21.5000\t12.5000", rows[0]);
                form.Close();
            }
        }

        [Fact]
        public void SaveOpenAndAppendKeepTheCollectedRecords()
        {
            string address;
            using (var unit = Link.StartUnit(out address, "RESULT:0=21.5", "RESULT:8=1.5"))
            {
                MainForm form = LogonWithArchiveVariables(address);
                ArchivePollView view = ArchiveView(form);
                ListView list = Ui.Get<ListView>(view, "listView1");
                // One record per collect, so each collect shows only the newest record.
                Ui.Get<ToolStripTextBox>(view, "toolStripTextBoxCountRecords").Text = "1";
                unit.LogArchiveRecord();
                Ui.Answering(() => Ui.Click(view, "toolStripButtonCollect"));
                string file = Ui.TempFile(".archive");
                // The saved file holds only the first record, RRA 1.5.
                Ui.Answering(() => Ui.Click(view, "saveToolStripMenuItem"), file);

                System.Threading.Thread.Sleep(1100);
                SetRra(unit, 2.5f);
                unit.LogArchiveRecord();
                Ui.Answering(() => Ui.Click(view, "toolStripButtonCollect"));
                // The record logged a second later with RRA 2.5 is the one now at the top.
                Assert.Equal("2.50000", list.Items[0].SubItems[2].Text);

                Ui.Answering(() => Ui.Click(view, "openExistingToolStripMenuItem"), file);
                // Opening the file replaces the list with the one saved record, and the column
                // names come back from the file.
                Assert.Single(list.Items.Cast<ListViewItem>());
                Assert.Equal("1.50000", list.Items[0].SubItems[2].Text);
                Assert.Equal("RRA Current Value", list.Columns[2].Text);

                Ui.Answering(() => Ui.Click(view, "toolStripButtonCollect"));
                Ui.Answering(() => Ui.Click(view, "appendToFileToolStripMenuItem"), file);
                // Appending leaves the freshly collected 2.5 record above the 1.5 record already
                // in the file.
                Assert.Equal(new[] { "2.50000", "1.50000" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));
                Ui.Answering(() => Ui.Click(view, "openExistingToolStripMenuItem"), file);
                // Reopening shows both records, so the append reached the file and not only the
                // list.
                Assert.Equal(2, list.Items.Count);
                form.Close();
            }
        }

        [Fact]
        public void CollectRefusesNoItemsACountThatIsNoNumberAndAUnitOffline()
        {
            // A new file with no logon: the first collect has no archive variables at all.
            MainForm form = Ui.NewMainForm();
            Ui.Answering(() => Ui.Click(form, "fileNewToolStripMenuItem"), Ui.TempFile());
            ArchivePollView view = ArchiveView(form);
            List<string> messages = Ui.Answering(() => Ui.Click(view, "toolStripButtonCollect"));
            Assert.Equal(new[] { "There are no valid items to collect from the device" }, messages);

            IDeviceDb load = Ui.DeviceOf(form).ActiveLoad;
            ((ARCHIVE_SETUP)load.GetSection(VARACCESS.PARAMARCH)).variable[0] = Item(load, "RRA Current Value");
            Ui.Call(form, "DeviceToView");
            // With a variable set, a count that is not a number gives one message naming the
            // Number Of Records field.
            Ui.Get<ToolStripTextBox>(view, "toolStripTextBoxCountRecords").Text = "ten";
            messages = Ui.Answering(() => Ui.Click(view, "toolStripButtonCollect"));
            Assert.Single(messages);
            Assert.Contains("'Number Of Records'", messages[0]);

            Ui.Get<ToolStripTextBox>(view, "toolStripTextBoxCountRecords").Text = "1";
            // With valid numbers the only thing left to refuse is that no unit is online.
            Ui.Get<ToolStripTextBox>(view, "toolStripTextBoxFirstRecord").Text = "0";
            messages = Ui.Answering(() => Ui.Click(view, "toolStripButtonCollect"));
            Assert.Single(messages);
            Assert.Contains("not online", messages[0]);
            // The collect button is still enabled after the refused attempt.
            Assert.True(Ui.Get<ToolStripButton>(view, "toolStripButtonCollect").Enabled);
            form.Close();
        }

        [Serializable]
        public class OtherFileContent
        {
            /// <summary>
            /// Static, so it stays set for the test process once any instance is deserialized; the
            /// open test expects it false.
            /// </summary>
            public static bool Read;

            [OnDeserialized]
            private void Done(StreamingContext context)
            {
                Read = true;
            }
        }

        [Fact]
        public void OpenReadsNothingButArchiveRecordsFromAFile()
        {
            MainForm form = Ui.NewMainFormWithNewLoad();
            ArchivePollView view = ArchiveView(form);
            string file = Ui.TempFile(".archive");
            // Writes a string and then an OtherFileContent object with BinaryFormatter; opening
            // this file must not deserialize that object and gives one message.
            using (FileStream fs = File.Create(file))
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(fs, "26CF4383-B8E5-4acc-BBD9-A4F35C1AE18E");
                formatter.Serialize(fs, new OtherFileContent());
            }
            List<string> messages = Ui.Answering(() => Ui.Click(view, "openExistingToolStripMenuItem"), file);
            Assert.False(OtherFileContent.Read);
            Assert.Single(messages);
            form.Close();
        }

        [Fact]
        public void CollectFollowsTheIndexAcrossTheWrapAndLeavesOutRecordsOverAYearOld()
        {
            string address;
            using (var unit = Link.StartUnit(out address, "RESULT:0=21.5", "RESULT:8=1.5"))
            {
                MainForm form = LogonWithArchiveVariables(address);
                // Worked example: 0x20000 / 12 = 10922 records, so lastIndex is 10921. The index
                // in bytes 2 and 3 of section 9 is set low byte first to 10920; the first record
                // goes there, and its time is then set two years back. RRA 2.5 goes to 10921, the
                // index wraps, RRA 3.5 goes to 0 and the index becomes 1.
                int recordSize = 12, lastIndex = 0x20000 / recordSize - 1;
                unit.Memory(9)[2] = (byte)(lastIndex - 1);
                unit.Memory(9)[3] = (byte)((lastIndex - 1) >> 8);
                unit.LogArchiveRecord();
                // A record two years old, at the index before the wrap.
                Array.Copy(BitConverter.GetBytes((uint)(DateTime.Now.AddYears(-2) - new DateTime(2000, 1, 1)).TotalSeconds), 0, unit.Memory(8), (lastIndex - 1) * recordSize, 4);
                // The two-year-old record at 10920 still carries RRA 1.5; only its time differs.
                SetRra(unit, 2.5f);
                unit.LogArchiveRecord();
                System.Threading.Thread.Sleep(1100);
                SetRra(unit, 3.5f);
                unit.LogArchiveRecord();
                // Only the low byte is checked; with the index at 1 the high byte is expected to
                // be 0.
                Assert.Equal(1, unit.Memory(9)[2]);

                ArchivePollView view = ArchiveView(form);
                Ui.Get<ToolStripTextBox>(view, "toolStripTextBoxCountRecords").Text = "3";
                Assert.Empty(Ui.Answering(() => Ui.Click(view, "toolStripButtonCollect")));
                ListView list = Ui.Get<ListView>(view, "listView1");
                // Three records are asked for but only two are shown: the collect follows the
                // index back across the wrap from 0 to 10921 and leaves out the record at 10920,
                // which is over a year old.
                Assert.Equal(new[] { "3.50000", "2.50000" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));
                form.Close();
            }
        }

        /// <summary>
        /// Calls the alias tree's DragDrop handler directly with item packed in a DataObject, so no
        /// real drag is needed.
        /// </summary>
        private static void Drop(ModbusSetupView view, TreeNode item, TreeNode target)
        {
            TreeView alias = Ui.Get<TreeView>(view, "treeViewAlias");
            // DragEventArgs carries screen coordinates, so the point 2 pixels inside the target
            // node's bounds is converted from client to screen coordinates.
            System.Drawing.Point pt = alias.PointToScreen(new System.Drawing.Point(target.Bounds.X + 2, target.Bounds.Y + 2));
            Ui.Call(view, "treeViewAlias_DragDrop", alias, new DragEventArgs(new DataObject(item), 0, pt.X, pt.Y, DragDropEffects.All, DragDropEffects.Move));
        }

        [Fact]
        public void AModbusMapBuiltByDragAndDeleteIsWrittenAndReadBack()
        {
            string address;
            using (var unit = Link.StartUnit(out address))
            {
                MainForm form = Link.LoggedOnForm(address);
                Ui.Click(form, "switchViewToolStripMenuItem");
                Ui.Click(form, "toolStripButtonTabModbus");
                ModbusSetupView view = (ModbusSetupView)Ui.Get<ToolStripButton>(form, "toolStripButtonTabModbus").Tag;
                TreeView database = Ui.Get<TreeView>(view, "treeViewDatabase");
                TreeView alias = Ui.Get<TreeView>(view, "treeViewAlias");
                // Protocol index 1 is the one whose map later writes Enron mode to the unit; group
                // 3's caption starts with the count 0.
                Ui.Get<ToolStripComboBox>(view, "toolStripComboBoxProtocol").SelectedIndex = 1;
                Assert.Equal("[0] IEEE754 Single Precsion Floating Points", alias.Nodes[3].Text);

                // An item with a display format, and not the first Stream Data item that an unknown
                // key is shown as.
                TreeNode first = database.Nodes.Cast<TreeNode>().SelectMany(g => g.Nodes.Cast<TreeNode>()).First(n => n.Text == "mV @ Auto-Zero");
                TreeNode second = database.Nodes[1].Nodes[0];
                // The first item goes into the float group, the second is dropped onto that first
                // item's node, and the first item is then dropped into group 1 as well.
                Drop(view, first, alias.Nodes[3]);
                Drop(view, second, alias.Nodes[3].Nodes[0]);
                Drop(view, first, alias.Nodes[1]);
                // The title gains an asterisk once the map has changed.
                Assert.Contains("*", form.Text);
                alias.SelectedNode = alias.Nodes[3].Nodes[0];
                Ui.Call(view, "treeViewAlias_KeyDown", alias, new KeyEventArgs(Keys.Delete));
                // Deleting the first item from the float group leaves the second item at the
                // group's top, shown as register 7001.
                Assert.Equal("(7001) - " + second.Text, alias.Nodes[3].Nodes[0].Text);

                Assert.Empty(Ui.Answering(() => Ui.Click(form, "toolStripButtonApplyChanges")));
                byte[] comm = unit.Memory(5);
                // Byte 1 holds the mode and from byte 2 come the per-group counts as 16-bit
                // values: 0, 1, 0, 1 for groups 0 to 3. The keys start at byte 18, group 1's item
                // before group 3's.
                Assert.Equal((byte)MODBUS_TYPE.ModbusModeEnron, comm[1]);
                Assert.Equal(new ushort[] { 0, 1, 0, 1 }, Enumerable.Range(0, 4).Select(c => BitConverter.ToUInt16(comm, 2 + 2 * c)));
                Assert.Equal(((BrowsableItem)first.Tag).Va.key, BitConverter.ToUInt32(comm, 18));
                Assert.Equal(((BrowsableItem)second.Tag).Va.key, BitConverter.ToUInt32(comm, 22));

                Ui.Answering(() => Ui.Click(form, "toolStripButtonLogon"));
                // After a new logon the map read back from the unit shows one float item and the
                // first item at register 3001 in group 1.
                Assert.Equal("[1] IEEE754 Single Precsion Floating Points", alias.Nodes[3].Text);
                Assert.Equal("(3001) - " + first.Text, alias.Nodes[1].Nodes[0].Text);

                // Switching back to protocol index 0 relabels the groups; only the caption and
                // count of group 2 are checked.
                Ui.Get<ToolStripComboBox>(view, "toolStripComboBoxProtocol").SelectedIndex = 0;
                Assert.Equal("[2] Output Registers (16 Bit Integers)", alias.Nodes[2].Text);
                form.Close();
            }
        }
    }
}
