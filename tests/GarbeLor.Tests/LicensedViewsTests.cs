using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarbeLor.Device;
using GarbeLor.Views;
using Xunit;

namespace GarbeLor.Tests
{
    /// <summary>
    /// The Chart and MTL Setup views, bound to a load as MainForm binds them. No test has a key,
    /// so their tabs stay hidden.
    /// </summary>
    public class LicensedViewsTests
    {
        /// <summary>
        /// Key file paths in the program folder; the first test asserts that neither file exists.
        /// </summary>
        private static readonly string[] KeyFiles =
        {
            Path.Combine(Ui.ProgramFolder, "Charting.key"),
            Path.Combine(Ui.ProgramFolder, "MTL.key"),
        };

        [Fact]
        public void WithoutAKeyBothTabsStayHiddenInTheFactoryView()
        {
            MainForm form = Ui.NewMainForm();
            Ui.Click(form, "switchViewToolStripMenuItem");

            Assert.True(Ui.Get<ToolStripButton>(form, "toolStripButtonTabModbus").Visible);
            Assert.False(Ui.Get<ToolStripButton>(form, "toolStripButtonTabChart").Visible);
            Assert.False(Ui.Get<ToolStripButton>(form, "toolStripButtonTabMTL").Visible);
            Assert.DoesNotContain(KeyFiles, File.Exists);
            form.Close();
        }

        [Fact]
        public void TheChartShowsTheTrendAPollBringsAndKeepsOneSampleForIt()
        {
            MainForm form = Ui.NewMainFormWithNewLoad();
            // The view is fetched through its tab button, which works although the tab itself is
            // hidden.
            ProcessChartView chart = Ui.ViewOf<ProcessChartView>(form, "toolStripButtonTabChart");

            // A default trend with four fields set, serialised into a reply and handed to the
            // form's trend handler as a successful poll.
            SYSTEM_TREND polled = new SYSTEM_TREND();
            polled.StreamData[1].cv = 12.5f;
            polled.StreamCal[0].dy.max = 3.25f;
            polled.StreamData[0].mt.accum.total = 30f;
            polled.StreamData[0].mt.accum.count = 4;
            MemoryStream reply = new MemoryStream();
            Serialization.Serialize(polled, reply);
            Ui.Call(form, "OnReceiveDataTrend", CommunicationsServer.ResponseCode.Success, reply);

            Assert.Equal(MainForm.FormatText(12.5f), Ui.Get<Label>(chart, "labelProcess2Current").Text);
            Assert.Equal(MainForm.FormatText(3.25f), Ui.Get<Label>(chart, "labelCal1DailyMax").Text);
            // The monthly average is the accumulated total over its count: 30 / 4 = 7.5.
            Assert.Equal(MainForm.FormatText(7.5f), Ui.Get<Label>(chart, "labelProcess1MonthlyAvg").Text);

            // The load's own sample, then one for the poll although two labels changed.
            List<float[]> samples = Ui.Get<List<float[]>>(chart, "samples");
            Assert.Equal(2, samples.Count);
            // The poll's sample carries StreamData[1].cv at index 1 and zeros elsewhere; the daily
            // maximum and monthly average are not part of it.
            Assert.Equal(new float[] { 0f, 12.5f, 0f, 0f }, samples[1]);
            form.Close();
        }

        [Fact]
        public void MTLSetupSaysSoWhenTheUnitIsOfflineOrTheHexIsShort()
        {
            MainForm form = Ui.NewMainFormWithNewLoad();
            MTLSetupView mtl = Ui.ViewOf<MTLSetupView>(form, "toolStripButtonTabMTL");
            TextBox hex = Ui.Get<TextBox>(mtl, "textBoxHex");

            List<string> read = Ui.Answering(() => Ui.Click(mtl, "toolStripButtonRead"));
            hex.Text = "5A 01";
            // The two-byte text is refused on length alone: there is one message, about 256 bytes,
            // and not the offline one, so length is checked before the link.
            List<string> shortWrite = Ui.Answering(() => Ui.Click(mtl, "toolStripButtonWrite"));
            hex.Text = string.Join(" ", Enumerable.Repeat("5A", 256));
            List<string> write = Ui.Answering(() => Ui.Click(mtl, "toolStripButtonWrite"));

            Assert.Contains("not online", Assert.Single(read));
            Assert.Contains("256 bytes", Assert.Single(shortWrite));
            Assert.Contains("not online", Assert.Single(write));
            form.Close();
        }

        [Fact]
        public void MTLSetupReadsBackTheBytesItWroteToTheUnit()
        {
            string address;
            using (var unit = Link.StartUnit(out address))
            {
                MainForm form = Link.LoggedOnForm(address);
                MTLSetupView mtl = (MTLSetupView)Ui.Get<ToolStripButton>(form, "toolStripButtonTabMTL").Tag;
                TextBox hex = Ui.Get<TextBox>(mtl, "textBoxHex");
                // i ^ 0x5A maps 0..255 onto every byte value once, so any shifted, dropped or
                // repeated byte shows up.
                byte[] pattern = Enumerable.Range(0, 256).Select(i => (byte)(i ^ 0x5A)).ToArray();
                hex.Text = string.Join(" ", pattern.Select(b => b.ToString("X2")));

                Assert.Empty(Ui.Answering(() => Ui.Click(mtl, "toolStripButtonWrite")));
                // The written bytes must sit at the start of the unit's bank 16.
                Assert.Equal(pattern, unit.Memory(16).Take(256));

                // The box is cleared so that only the read can fill it again.
                hex.Text = string.Empty;
                Assert.Empty(Ui.Answering(() => Ui.Click(mtl, "toolStripButtonRead")));
                byte[] read = hex.Text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Select(t => Convert.ToByte(t, 16)).ToArray();
                Assert.Equal(pattern, read);
                form.Close();
            }
        }
    }
}
