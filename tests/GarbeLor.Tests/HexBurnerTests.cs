using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using GarbeLor.Device;
using Xunit;

namespace GarbeLor.Tests
{
    public class HexBurnerTests
    {
        /// <summary>
        /// Memory bank numbers passed to unit.Memory: bank 2 holds the system parameters (byte 1 is
        /// rolloverTime), and bank 13 is the high flash that the burn writes.
        /// </summary>
        private const int PARAMSYS = 2;
        private const int FLASHHI = 13;

        /// <summary>
        /// StreamToRecords is given a MemoryStream over the ASCII bytes, and every other method the
        /// byte array itself.
        /// </summary>
        private static object Parse(DialogHexBurner dlg, string method, string hex)
        {
            byte[] text = Encoding.ASCII.GetBytes(hex);
            return Ui.Call(dlg, method, (method == "StreamToRecords") ? (object)new MemoryStream(text) : text);
        }

        [Fact]
        public void BurnRunsEveryStageAgainstTheUnitAndKeepsItsSettings()
        {
            string address;
            using (var unit = Link.StartUnit(out address))
            {
                unit.Memory(PARAMSYS)[1] = 14; // rolloverTime
                MainForm form = Link.LoggedOnForm(address);
                // This snapshot is taken after the edit, so the last check shows the burn left the
                // unit's parameters as they were before it ran.
                byte[] settings = (byte[])unit.Memory(PARAMSYS).Clone();
                string saved = Path.Combine(Ui.ProgramFolder, "SavedConfig.burn");
                // The file is deleted first, so opening it later proves the burn wrote it.
                File.Delete(saved);
                Ui.Click(form, "switchViewToolStripMenuItem");
                Ui.Click(form, "burnHexFileToolStripMenuItem");

                DialogHexBurner dlg = (DialogHexBurner)Application.OpenForms["DialogHexBurner"];
                Button start = Ui.Get<Button>(dlg, "buttonStartProgram");
                Ui.Get<ComboBox>(dlg, "comboBox1").SelectedIndex = 15;
                start.PerformClick();
                // Closing while the burn runs must be refused, so the dialog is still visible.
                dlg.Close();
                Assert.True(dlg.Visible);
                // Waits up to 480000 ms (eight minutes) for the start button to be enabled again,
                // which marks the end of the run.
                Ui.PumpUntil(() => start.Enabled, 480000);

                Assert.Equal("Device Successfully Reprogrammed", Ui.Get<Label>(dlg, "labelProgramStage").Text);
                foreach (ListViewItem item in Ui.Get<ListView>(dlg, "listViewProgramStage").Items)
                    Assert.True(item.Checked, item.Text);
                byte[] image = Ui.Get<byte[]>(dlg, "programData");
                // The image the dialog burned must sit at the start of the unit's high flash, byte
                // for byte.
                Assert.Equal(image, new ArraySegment<byte>(unit.Memory(FLASHHI), 0, image.Length));
                // The unit was started as Rev. 8.6, and its flash now opens with the banner of the
                // burned image.
                Assert.Equal("Mibedor H2S Analyzer: Rev. 8.5", Encoding.ASCII.GetString(unit.Memory(FLASHHI), 0, 30));
                Device.Device check = new Device.Device();
                Assert.True(check.FileOpen(saved));
                Assert.Equal(14, ((SYSTEM_PARAMADVANCED)check.ActiveLoad.GetSection(VARACCESS.PARAMSYS)).rolloverTime);
                dlg.Close();

                // A fresh logon after the burn must show no message and read back rolloverTime 14.
                Assert.Empty(Ui.Answering(() => Ui.Click(form, "toolStripButtonLogon")));
                Assert.Equal(14, ((SYSTEM_PARAMADVANCED)Ui.DeviceOf(form).ActiveLoad.GetSection(VARACCESS.PARAMSYS)).rolloverTime);
                Assert.Equal(settings, unit.Memory(PARAMSYS));
                form.Close();
            }
        }

        [Fact]
        public void BurnHexFileOfflineAsksToEnableThePort()
        {
            MainForm form = Ui.NewMainForm();
            Ui.Click(form, "switchViewToolStripMenuItem");
            List<string> messages = Ui.Answering(() => Ui.Click(form, "burnHexFileToolStripMenuItem"));

            Assert.Equal(new[] { "Please enable communications port before using the Field Upgrade option" }, messages);
            Assert.Null(Application.OpenForms["DialogHexBurner"]);
            form.Close();
        }

        [Fact]
        public void LocateAbortsOnceTheWholeImageIsReadWithoutTheFlashWriter()
        {
            MainForm form = Ui.NewMainForm();
            DialogHexBurner dlg = new DialogHexBurner(form, null);
            foreach (ListViewItem item in Ui.Get<ListView>(dlg, "listViewProgramStage").Items)
                item.SubItems.Add("In Queue");
            Ui.Call(dlg, "LocateFlashWriter", 0, null);
            // Puts the read position 60 bytes short of 64512, so the 60-byte stream below brings
            // it to exactly 64512 without any flash writer being found.
            typeof(DialogHexBurner).GetField("programDataIndex", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dlg, 64512 - 60);
            Ui.Call(dlg, "LocateFlashWriter", 2, new MemoryStream(new byte[60]));

            Assert.Equal("Invalid Embedded Hex File.  Could not locate flash writer", Ui.Get<Label>(dlg, "labelProgramStage").Text);
            dlg.Dispose();
            form.Close();
        }

        [Fact]
        public void ARecordWithABadChecksumIsReportedAndSkipped()
        {
            DialogHexBurner dlg = new DialogHexBurner(null, null);
            byte[] image = null;
            List<string> messages = Ui.Answering(() => image = (byte[])Parse(dlg, "ResourceToMemoryImage",
                ":02000000AABB99\r\n:02000200CCDD00\r\n:00000001FF\r\n"));

            Assert.Equal(new byte[] { 0xAA, 0xBB }, image);
            Assert.Equal(new[] { "Checksum error on line - 1" }, messages);
            dlg.Dispose();
        }

        [Fact]
        public void ExtendedAddressRecordsMoveTheBase()
        {
            DialogHexBurner dlg = new DialogHexBurner(null, null);
            List<uint> addresses = new List<uint>();
            // Type 02 with 0x1000 sets a base of 0x1000 × 16 = 0x10000, so data at 0x0010 lands at
            // 0x10010. Type 04 with 0x0002 sets 0x0002 << 16 = 0x20000, giving 0x20010.
            foreach (object record in (IEnumerable)Parse(dlg, "StreamToRecords",
                ":020000021000EC\n:0100100042AD\n:020000040002F8\n:0100100043AC\n"))
                addresses.Add((uint)record.GetType().GetField("dataAddress").GetValue(record));

            Assert.Equal(new uint[] { 0x10010, 0x20010 }, addresses);
            dlg.Dispose();
        }

        [Fact]
        public void GapsBetweenRecordsReadAsFF()
        {
            DialogHexBurner dlg = new DialogHexBurner(null, null);
            object records = Parse(dlg, "StreamToRecords",
                ":1001000011111111111111111111111111111111DF\n:1000000022222222222222222222222222222222D0\n");
            byte[] image = (byte[])Ui.Call(dlg, "RecordsToMemoryImage", records);

            // The record at 0x0100 comes first, yet the image is still laid out by address. It
            // runs from 0 to 0x100 + 16 = 272 bytes, with the 240 bytes between the two 16-byte
            // records read as 0xFF.
            Assert.Equal(272, image.Length);
            Assert.Equal(0x22, image[15]);
            Assert.All(new ArraySegment<byte>(image, 16, 240), b => Assert.Equal(0xFF, b));
            Assert.Equal(0x11, image[256]);
            dlg.Dispose();
        }
    }
}
