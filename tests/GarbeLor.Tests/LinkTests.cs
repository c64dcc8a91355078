using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using GarbeLor.Communications;
using GarbeLor.Device;
using GarbeLor.Views;
using Xunit;

namespace GarbeLor.Tests
{
    public class LinkTests
    {
        private const int PARAMCOMM = 5;
        private const int EEROM = 12;

        [Fact]
        public void EnableWithLogonReadsTheUnitAndWritesItsIdOnce()
        {
            string address;
            using (var unit = Link.StartUnit(out address, "PARAMSYS:1=0"))
            {
                // Set after the unit starts, so a rolloverTime of 14 in the load can only come
                // from reading the unit.
                unit.Memory(2)[1] = 14; // rolloverTime
                MainForm form = Ui.NewMainForm();
                Link.SelectUnit(form, address);
                Assert.Empty(Link.Enable(form));

                Device.Device device = Ui.DeviceOf(form);
                // A unit reporting Rev. 8.6 gets the layout whose range covers 8.5 to 8.6, and the
                // name and revision labels show what StartUnit gave the unit.
                Assert.Equal("Rev. 8.5 - 8.6", device.ActiveLoad.GetRange());
                Assert.Equal("Stand-in Analyzer", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabelDeviceName").Text);
                Assert.Equal("Rev. 8.6", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabelDeviceRevision").Text);
                Assert.Equal(14, ((SYSTEM_PARAMADVANCED)device.ActiveLoad.GetSection(VARACCESS.PARAMSYS)).rolloverTime);
                byte[] id = new byte[8];
                Array.Copy(unit.Memory(EEROM), 8, id, 0, 8);
                // All 0xFF would mean no id was written; the second logon below must leave these
                // eight bytes unchanged.
                Assert.NotEqual(new byte[] { 255, 255, 255, 255, 255, 255, 255, 255 }, id);

                Assert.Empty(Ui.Answering(() => Ui.Click(form, "toolStripButtonLogon")));
                Assert.Equal(id, new ArraySegment<byte>(unit.Memory(EEROM), 8, 8));
                form.Close();
            }
        }

        [Fact]
        public void ApplyChangesWritesAnEditThatAFreshLogonShows()
        {
            string address;
            using (var unit = Link.StartUnit(out address))
            {
                MainForm form = Link.LoggedOnForm(address);
                Ui.Click(form, "switchViewToolStripMenuItem");

                ModbusSetupView modbus = (ModbusSetupView)Ui.Get<ToolStripButton>(form, "toolStripButtonTabModbus").Tag;
                Ui.Get<ToolStripTextBox>(modbus, "toolStripTextBoxAddress").Text = "17";
                Assert.True(Ui.Get<ToolStripButton>(form, "toolStripButtonApplyChanges").Enabled);
                Assert.Empty(Ui.Answering(() => Ui.Click(form, "toolStripButtonApplyChanges")));
                Assert.Equal(17, unit.Memory(PARAMCOMM)[0]);

                ((MODBUS_INFO)Ui.DeviceOf(form).ActiveLoad.GetSection(VARACCESS.PARAMCOMM)).address = 0;
                // With the local copy of the address zeroed just above, the 17 asserted after this
                // logon must come from the unit.
                Ui.Answering(() => Ui.Click(form, "toolStripButtonLogon"));
                Assert.Equal(17, ((MODBUS_INFO)Ui.DeviceOf(form).ActiveLoad.GetSection(VARACCESS.PARAMCOMM)).address);
                Assert.Equal("17", Ui.Get<ToolStripTextBox>(modbus, "toolStripTextBoxAddress").Text);
                form.Close();
            }
        }

        [Fact]
        public void PollingShowsSeededReadingsAndTheClockSetByClockSync()
        {
            string address;
            using (var unit = Link.StartUnit(out address, "RESULT:8=12.5"))
            {
                MainForm form = Link.LoggedOnForm(address);
                DummyViewControl scan = Ui.Get<DummyViewControl>(form, "dummyViewControl1");
                Label clock = Ui.Get<Label>(scan, "labelDateTime");
                Control rra = Ui.Get<TableLayoutPanel>(scan, "tableLayoutPanel4").GetControlFromPosition(1, 1);

                // Clock sync is sent before polling starts, so the polled clock should carry
                // today's date.
                Ui.Click(form, "toolStripButtonClockSyn");
                Button start = Ui.Get<Button>(scan, "buttonScanIO");
                start.PerformClick();
                // The seeded reading appears in the cell at column 1, row 1, with four decimals.
                Assert.True(Ui.PumpUntil(() => rra.Text == "12.5000", 10000));
                // Compares only the first 12 characters of the text produced by an RTC_DATA
                // holding today's month, day and year less 2000 (2025 is stored as 25). The
                // label's text becomes the failure message.
                Assert.True(Ui.PumpUntil(() => clock.Text.StartsWith(new RTC_DATA { months = (byte)DateTime.Now.Month, dayOfMonth = (byte)DateTime.Now.Day, year = (byte)(DateTime.Now.Year - 2000) }.ToString().Substring(0, 12)), 5000), clock.Text);

                // A second click stops polling and puts the button's caption back.
                start.PerformClick();
                Assert.False(form.ScanIO);
                Assert.Equal("Start Polling", start.Text);

                Ui.Click(form, "toolStripButtonSerialDisable");
                Assert.False(Ui.Get<CommunicationsServer>(form, "comm").CommManager.IsOnline(Ui.DeviceOf(form)));
                form.Close();
            }
        }

        [Fact]
        public void AnAddressTheUnitDoesNotAnswerGivesNoResponse()
        {
            string address;
            using (var unit = Link.StartUnit(out address))
            {
                MainForm form = Ui.NewMainForm();
                // The typed device address becomes the server's local address. The unit does not
                // answer 7, so enabling gets no reply and no load is created.
                Ui.Get<ToolStripTextBox>(form, "toolStripTextBoxDevAddr").Text = "7";
                Assert.Equal("7", Ui.Get<CommunicationsServer>(form, "comm").LocalAddress);
                Link.SelectUnit(form, address);
                Assert.Equal(new[] { "No response from the device" }, Link.Enable(form));
                Assert.Null(Ui.DeviceOf(form).ActiveLoad);
                form.Close();
            }
        }

        /// <summary>
        /// Opens a bare link to a unit without any main form, on port 9670 as used by StartUnit. A
        /// failed open fails the calling test here.
        /// </summary>
        private static CommunicationsServer Connect(object device, string address)
        {
            CommunicationsServer comm = new CommunicationsServer();
            comm.CommManager.Add(device, "Socket unit://" + address);
            comm.CommManager.SetOptions(device, address + ",9670");
            Assert.Equal(CommManager.Error.None, comm.CommManager.Open(device));
            return comm;
        }

        [Fact]
        public void ASecondDeviceOpeningTheLinkLeavesNoEarlierConnectionOpen()
        {
            string address;
            using (var unit = Link.StartUnit(out address))
            {
                StringWriter log = new StringWriter();
                unit.Log = log;
                object device = new object();
                CommunicationsServer comm = Connect(device, address);
                object other = new object();
                comm.CommManager.Add(other, "Socket unit://" + address);
                Assert.Equal(CommManager.Error.None, comm.CommManager.Open(other));

                // The stand-in notes each closed link; reading its log takes the writer's lock.
                Assert.True(Ui.PumpUntil(() => { lock (unit.Log) return log.ToString().Contains("link closed"); }, 2000));
                comm.CommManager.Close(device);
                comm.CommManager.Close(other);
            }
        }

        [Fact]
        public void AnIPv6AddressConnects()
        {
            // A listener on the IPv6 loopback is all the connect needs; nothing is sent or read.
            TcpListener listener = new TcpListener(IPAddress.IPv6Loopback, 9670);
            listener.Start();
            try
            {
                object device = new object();
                CommunicationsServer comm = new CommunicationsServer();
                comm.CommManager.Add(device, "Socket unit://::1");
                comm.CommManager.SetOptions(device, "::1,9670");
                // Opened on a thread of its own: under Mono a connect the socket cannot make never
                // ends.
                CommManager.Error error = CommManager.Error.InvalidDevice;
                // error starts as InvalidDevice, so only a finished Open can turn it into None.
                Thread open = new Thread(() => error = comm.CommManager.Open(device));
                open.IsBackground = true;
                open.Start();
                Assert.True(open.Join(5000));
                Assert.Equal(CommManager.Error.None, error);
                comm.CommManager.Close(device);
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void AReadLongerThanOnePacketComesBackWhole()
        {
            string address;
            using (var unit = Link.StartUnit(out address))
            {
                // 600 bytes at offset 100, each being i*7 cut to 8 bits; for example, i = 40 gives
                // 280, which is stored as 24.
                for (int i = 0; i < 600; i++)
                    unit.Memory(PARAMCOMM)[100 + i] = (byte)(i * 7);
                object device = new object();
                CommunicationsServer comm = Connect(device, address);
                byte[] got = null;
                CommunicationsServer.ResponseCode result = CommunicationsServer.ResponseCode.NoResponse;
                // result is checked right after Read returns, so the callback must have run by
                // then.
                comm.Read(string.Empty, 0, device, PARAMCOMM, 100, 600, (code, stream) => { result = code; got = stream.ToArray(); });

                Assert.Equal(CommunicationsServer.ResponseCode.Success, result);
                Assert.Equal(new ArraySegment<byte>(unit.Memory(PARAMCOMM), 100, 600), got);
                comm.CommManager.Close(device);
            }
        }

        [Fact]
        public void ABadCrcIsTakenAsAFailure()
        {
            // A hand-made peer stands in for the unit, on a loopback address of its own.
            string address = Link.NewAddress();
            TcpListener listener = new TcpListener(IPAddress.Parse(address), 9670);
            listener.Start();
            Thread peer = new Thread(() =>
            {
                using (Socket s = listener.AcceptSocket())
                {
                    byte[] frame = new byte[64];
                    // Answers two requests in turn, each with the first 10 bytes of the received
                    // frame and byte 7 overwritten with 0x55. The pause keeps the socket open
                    // while the client reads.
                    for (int answers = 0; answers < 2; answers++)
                    {
                        int n = s.Receive(frame);
                        frame[7] = 0x55;
                        s.Send(frame, 0, 10, SocketFlags.None);
                    }
                    Thread.Sleep(500);
                }
            });
            peer.Start();

            object device = new object();
            CommunicationsServer comm = Connect(device, address);
            // Starts at Success, so only the callback can set the failure code expected below.
            CommunicationsServer.ResponseCode result = CommunicationsServer.ResponseCode.Success;
            comm.Read(string.Empty, 0, device, 0, 0, 1, (code, stream) => result = code);

            Assert.Equal(CommunicationsServer.ResponseCode.ErrorFunction, result);
            peer.Join();
            listener.Stop();
            comm.CommManager.Close(device);
        }
    }
}
