/*
 * Tests the main window's handling of network units: adding them by hand, discovery scans, the
 * saved unit list, renaming through the setup dialogs, and finding telegrams in received bytes.
 * Most tests reach private fields and methods by name through Ui, so renaming a field in MainForm
 * or a dialog breaks them with MissingFieldException or a null method. Clicks that open modal
 * dialogs are answered from timers (the local fill timer, Ui.WhenOpen or Ui.Answering), because
 * the click does not return until the dialog closes. The tests share files in the program folder,
 * which is safe only because the assembly disables test parallelization.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GarbeLor.Tests
{
    public class NetworkTests
    {
        /// <summary>
        /// Same path that Ui.NewMainForm deletes unless keepSettings is true.
        /// </summary>
        private static string SettingsFile
        {
            get { return Path.Combine(Ui.ProgramFolder, "GarbeLor.cfgu"); }
        }

        /// <summary>
        /// Saved unit list; Ui.NewMainForm deletes it too unless keepSettings is true.
        /// </summary>
        private static string ListFile
        {
            get { return Path.Combine(Ui.ProgramFolder, "GarbeLor.netdev"); }
        }

        /// <summary>
        /// A main window whose settings point discovery at the unit, as a user sets them in
        /// GarbeLor.cfgu.
        /// </summary>
        private static MainForm FormDiscovering(string address)
        {
            // The list goes first so that a scan, not an entry saved by an earlier test, must
            // produce the expected entry; the settings are kept because keepSettings is passed
            // below.
            File.Delete(ListFile);
            File.WriteAllText(SettingsFile, "DiscoveryAddress:" + address);
            return Ui.NewMainForm(keepSettings: true);
        }

        private static string[] PortEntries(MainForm form)
        {
            return Ui.Get<ToolStripComboBox>(form, "toolStripComboBoxPorts").Items.OfType<NetworkDiscoveryTelegram>().Select(t => t.ToString()).ToArray();
        }

        private static void Scan(MainForm form, string expected)
        {
            // Waits up to 8 s for any running seek to finish (seekCount back at 0); the result is
            // ignored, so a seek still running does not fail the test here.
            Ui.PumpUntil(() => Ui.Get<int>(form, "seekCount") == 0, 8000);
            Ui.Click(form, "toolStripMenuItem1");
            // Pumps messages for up to 6 s; on failure the message lists the entries that were
            // found.
            Assert.True(Ui.PumpUntil(() => PortEntries(form).Contains(expected), 6000), string.Join(",", PortEntries(form)));
        }

        [Fact]
        public void AddNetworkDeviceKeepsTwoUnitsAndRefusesABadAddressOrMac()
        {
            // Starts with no settings or list file, so the two units added here are the only combo
            // entries.
            MainForm form = Ui.NewMainForm();
            // Name, address and MAC digits as typed in turn; the first two are refused.
            Queue<string[]> typed = new Queue<string[]>(new[] {
                new[] { "Plant", "10.20.30.400", "0A0B0C" },
                new[] { "Plant", "10.20.30.40", "" },
                new[] { "Plant", "10.20.30.40", "0A0B0C" },
                new[] { "Kiln", "10.20.30.41", "0A0B0D" } });
            // Each 200 ms tick fills and submits one queued entry, then returns, so after a
            // refusal the next entry waits for a later tick with the dialog still open.
            System.Windows.Forms.Timer fill = new System.Windows.Forms.Timer();
            fill.Interval = 200;
            fill.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if ((f is FormNetDeviceCreate) && (typed.Count > 0))
                    {
                        string[] entry = typed.Dequeue();
                        Ui.Get<TextBox>(f, "textBoxName").Text = entry[0];
                        Ui.Get<TextBox>(f, "textBoxIPAddress").Text = entry[1];
                        Ui.Get<TextBox>(f, "textBoxMAC").Text = entry[2];
                        Ui.Get<Button>(f, "buttonAdd").PerformClick();
                        return;
                    }
            };
            fill.Start();
            // The first dialog refuses the bad address and then the empty MAC before accepting
            // Plant; the second click accepts Kiln.
            List<string> messages = Ui.Answering(() => Ui.Click(form, "toolStripMenuItemNetDeviceAdd"));
            messages.AddRange(Ui.Answering(() => Ui.Click(form, "toolStripMenuItemNetDeviceAdd")));
            fill.Stop();

            // Four submits give two messages, one per refused entry; the one for the empty MAC
            // must name the MAC.
            Assert.Equal(2, messages.Count);
            Assert.Contains("MAC", messages[1]);
            // Entries must appear in the order they were added.
            Assert.Equal(new[] { "Plant://10.20.30.40", "Kiln://10.20.30.41" }, PortEntries(form));
            form.Close();
        }

        [Fact]
        public void ScanListsTheUnitWhichStaysListedAfterARestartAndLogsOn()
        {
            string address;
            using (var unit = Link.StartUnit(out address))
            {
                MainForm form = FormDiscovering(address);
                Scan(form, "Stand-in Analyzer://" + address);
                form.Close();

                // A new window with kept settings reads the list the first window saved, so the
                // unit is there without a scan.
                MainForm again = Ui.NewMainForm(keepSettings: true);
                ToolStripComboBox ports = Ui.Get<ToolStripComboBox>(again, "toolStripComboBoxPorts");
                ports.SelectedIndex = ports.FindStringExact("Stand-in Analyzer://" + address);
                // The network setup button must show once a network entry is selected.
                Assert.True(Ui.Get<ToolStripButton>(again, "toolStripButtonNetDeviceConfig").Visible);
                Assert.Empty(Link.Enable(again));
                Assert.NotNull(Ui.Get<Device.Device>(again, "device").ActiveLoad);
                again.Close();
            }
        }

        [Fact]
        public void NetSetupRenamesTheCardAndTheRescanUpdatesItsEntry()
        {
            string address;
            using (var unit = Link.StartUnit(out address))
            {
                MainForm form = FormDiscovering(address);
                Scan(form, "Stand-in Analyzer://" + address);
                ToolStripComboBox ports = Ui.Get<ToolStripComboBox>(form, "toolStripComboBoxPorts");
                ports.SelectedIndex = ports.FindStringExact("Stand-in Analyzer://" + address);

                // The handler is registered before the click because the click blocks in the modal
                // dialog; the first OK with a bad gateway is refused, and the second goes through.
                Ui.WhenOpen<FormNetDeviceConfig>(dlg =>
                {
                    Ui.Get<TextBox>(dlg, "textBoxDeviceName").Text = "Kiln 4";
                    Ui.Get<TextBox>(dlg, "textBoxGateway").Text = "10.0.0.x";
                    Ui.Get<Button>(dlg, "buttonOK").PerformClick();
                    Ui.Get<TextBox>(dlg, "textBoxGateway").Text = "10.0.0.1";
                    Ui.Get<Button>(dlg, "buttonOK").PerformClick();
                });
                // Answering closes the refusal message box while the setup dialog stays open.
                List<string> messages = Ui.Answering(() => Ui.Click(form, "toolStripButtonNetDeviceConfig"));
                Assert.Equal(new[] { "'10.0.0.x' is not an IP address" }, messages);

                // The rescan must replace the old entry with the renamed one: exactly one combo
                // entry and one list item, and the list item carries the new gateway.
                Scan(form, "Kiln 4://" + address);
                Assert.Single(PortEntries(form));
                Assert.Single(Ui.Get<NetworkDiscoveryTelegramList>(form, "netList"));
                Assert.Equal("10.0.0.1", Ui.Get<NetworkDiscoveryTelegramList>(form, "netList")[0].Gateway);
                form.Close();
            }
        }

        [Fact]
        public void EditDeviceNameOnANetworkUnitSendsTheApplyTelegram()
        {
            string address;
            using (var unit = Link.StartUnit(out address))
            {
                // Text the unit logs is collected here; the test passes once "name Boiler" appears
                // in it within 3 s.
                StringWriter notes = new StringWriter();
                unit.Log = notes;
                MainForm form = FormDiscovering(address);
                Scan(form, "Stand-in Analyzer://" + address);
                ToolStripComboBox ports = Ui.Get<ToolStripComboBox>(form, "toolStripComboBoxPorts");
                ports.SelectedIndex = ports.FindStringExact("Stand-in Analyzer://" + address);
                // Logs on first, so the edit item works on a connected unit.
                Link.Enable(form);

                Ui.WhenOpen<FormEditDeviceName>(dlg =>
                {
                    Ui.Get<TextBox>(dlg, "textBoxName").Text = "Boiler";
                    Ui.Get<Button>(dlg, "buttonOK").PerformClick();
                });
                Ui.Click(form, "editDeviceNametoolStripMenuItem");
                Assert.True(Ui.PumpUntil(() => notes.ToString().Contains("name Boiler"), 3000), notes.ToString());
                form.Close();
            }
        }

        [Fact]
        public void ClearNetworkListEmptiesTheListAndItsFile()
        {
            MainForm form = Ui.NewMainForm();
            Link.SelectUnit(form, "10.9.8.7");
            Ui.Click(form, "toolStripMenuItemClearNetList");
            Assert.Empty(PortEntries(form));
            Assert.Empty(Ui.Get<NetworkDiscoveryTelegramList>(form, "netList"));
            // FileInfo.Length throws on a missing file, so this also requires the list file to
            // remain, emptied rather than deleted.
            Assert.Equal(0, new FileInfo(ListFile).Length);
            form.Close();
        }

        private static byte[] Telegram(string name, string mac)
        {
            NetworkDiscoveryTelegram t = new NetworkDiscoveryTelegram();
            t.MsgType = NetworkDiscoveryTelegram.MessageType.Announce;
            t.DeviceName = name;
            t.MACAddress = mac;
            t.AssignedIPAddress = "10.1.1.1";
            return t.ToStream();
        }

        [Fact]
        public void TelegramsPackedTogetherOrSplitAcrossDatagramsAreFound()
        {
            MainForm form = Ui.NewMainForm();
            // Three loose bytes come before two telegrams written back to back.
            MemoryStream packed = new MemoryStream();
            packed.Write(new byte[] { 1, 2, 3 }, 0, 3);
            packed.Write(Telegram("A", "000698::000001"), 0, 128);
            packed.Write(Telegram("B", "000698::000002"), 0, 128);
            List<string> found = new List<string>();
            // While FindGuid returns at least 128, a telegram is read from the stream and 128
            // bytes are popped; the leading bytes must not stop A and B being found in order.
            while ((int)Ui.Call(form, "FindGuid", packed) >= 128)
            {
                found.Add(new NetworkDiscoveryTelegram(packed).DeviceName);
                Ui.Call(form, "PopStreamBytes", packed, 128);
            }
            Assert.Equal(new[] { "A", "B" }, found);
            Assert.Equal(128, new NetworkDiscoveryTelegram().Size);

            // seekCount is set directly to a non-zero value, the state Scan otherwise waits to see
            // fall to zero.
            Ui.Call(form, "CreateSockets");
            typeof(MainForm).GetField("seekCount", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, 25);
            byte[] split = Telegram("C", "000698::000003");
            using (UdpClient sender = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // The 128-byte telegram arrives as 60 and then 68 bytes on loopback port 9806,
                // each datagram followed by a pump and a manual tick, so the two halves must be
                // joined.
                sender.Send(split.Take(60).ToArray(), 60, new IPEndPoint(IPAddress.Loopback, 9806));
                Ui.Pump(200);
                Ui.Call(form, "SeekTimer_Tick", null, EventArgs.Empty);
                sender.Send(split.Skip(60).ToArray(), 68, new IPEndPoint(IPAddress.Loopback, 9806));
                Ui.Pump(200);
                Ui.Call(form, "SeekTimer_Tick", null, EventArgs.Empty);
            }
            Assert.Contains("C://10.1.1.1", PortEntries(form));
            // Releases the sockets CreateSockets opened before the window closes.
            Ui.Call(form, "DestroySockets");
            form.Close();
        }
    }
}
