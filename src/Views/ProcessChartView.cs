using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GarbeLor.Device;

namespace GarbeLor.Views
{
    /// <summary>
    /// Shows the trend section of each process and calibration stream, and draws the current
    /// values received while polling as lines over time.
    /// </summary>
    public partial class ProcessChartView : BaseViewControl
    {
        // The oldest sample is dropped once this many are kept, and the chart is this many
        // samples wide.
        private const int MaxSamples = 120;

        // The streams in table row order: process 1 and 2, then calibration 1 and 2.
        private VAR_TREND[] streams = new VAR_TREND[0];
        private List<float[]> samples = new List<float[]>();

        public ProcessChartView()
        {
            InitializeComponent();
        }

        public override void UpdateBindings(IDeviceDb dev, object obj)
        {
            if (dev != null)
            {
                // Group 11 is the TREND section, which polling reads every tenth cycle.
                int group = (int)VARACCESS.TREND;
                object trend = dev.GetSection(VARACCESS.TREND);

                VAR_TREND[] data = (VAR_TREND[])new TagItem(group, trend, "StreamData").GetValue();
                VAR_TREND[] cal = (VAR_TREND[])new TagItem(group, trend, "StreamCal").GetValue();
                streams = new VAR_TREND[] { data[0], data[1], cal[0], cal[1] };

                for (int row = 1; row <= streams.Length; row++)
                    UpdateTrendRow(group, streams[row - 1], row);

                // The history starts again whenever the view is rebound, as on a new load or a logon.
                samples.Clear();
                AddSample();
            }
        }

        /// <summary>
        /// Column 1 holds the current value; columns 2 to 4, 5 to 7 and 8 to 10 the minimum,
        /// maximum and average of the hour, the day and the month.
        /// </summary>
        private void UpdateTrendRow(int group, VAR_TREND trend, int row)
        {
            this.tableLayoutPanelTrend.GetControlFromPosition(1, row).Tag = new TagItem(group, trend, "cv");

            UpdatePeriodCells(group, trend.hr, row, 2);
            UpdatePeriodCells(group, trend.dy, row, 5);
            UpdatePeriodCells(group, trend.mt, row, 8);
        }

        private void UpdatePeriodCells(int group, VAR_TREND.PERIOD period, int row, int column)
        {
            this.tableLayoutPanelTrend.GetControlFromPosition(column, row).Tag = new TagItem(group, period, "min");
            this.tableLayoutPanelTrend.GetControlFromPosition(column + 1, row).Tag = new TagItem(group, period, "max");

            // Bound to the total, but an aux cast of DT.AVE makes MainForm show the
            // Accumulator's Value, the total over the count. Labels are never read back, so the
            // average is not stored into the total.
            VAR_ATTRIBUTE average = new VAR_ATTRIBUTE();
            average.Cast = DT.AVE;
            TagItem ti = new TagItem(group, period.accum, "total");
            ti.aux = average;
            this.tableLayoutPanelTrend.GetControlFromPosition(column + 2, row).Tag = ti;
        }

        private void labelStreamCurrent_TextChanged(object sender, EventArgs e)
        {
            AddSample();
        }

        /// <summary>
        /// A poll redraws the four current values one after another. The first that changes
        /// records all four, so the others find the same values and add nothing.
        /// </summary>
        private void AddSample()
        {
            float[] sample = new float[streams.Length];
            for (int i = 0; i < streams.Length; i++)
                sample[i] = streams[i].cv;

            if ((samples.Count > 0) && IsSameSample(samples[samples.Count - 1], sample))
                return;

            samples.Add(sample);
            if (samples.Count > MaxSamples)
                samples.RemoveAt(0);

            panelChart.Invalidate();
        }

        private static bool IsSameSample(float[] a, float[] b)
        {
            for (int i = 0; i < a.Length; i++)
                if (!a[i].Equals(b[i]))
                    return false;

            return true;
        }

        private void panelChart_Resize(object sender, EventArgs e)
        {
            panelChart.Invalidate();
        }

        /// <summary>
        /// The scale runs from the least to the greatest value kept, written at the left. Each
        /// stream's line has the colour of its row caption. Values that are not finite leave a
        /// gap, since GDI+ cannot draw to them.
        /// </summary>
        private void panelChart_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle plot = new Rectangle(70, 10, panelChart.ClientSize.Width - 80, panelChart.ClientSize.Height - 20);
            if ((plot.Width <= 0) || (plot.Height <= 0))
                return;

            g.DrawRectangle(Pens.Gray, plot);

            float min = float.MaxValue;
            float max = float.MinValue;
            foreach (float[] sample in samples)
                foreach (float v in sample)
                    if (!float.IsNaN(v) && !float.IsInfinity(v))
                    {
                        min = Math.Min(min, v);
                        max = Math.Max(max, v);
                    }

            if (min > max)
                return;

            // A flat history is drawn across the middle.
            if (max - min < 1e-6f)
            {
                min -= 1f;
                max += 1f;
            }

            g.DrawString(MainForm.FormatText(max), Font, Brushes.Black, 2, plot.Top);
            g.DrawString(MainForm.FormatText(min), Font, Brushes.Black, 2, plot.Bottom - Font.Height);

            // Worked in double, so a range near the float limits does not overflow.
            double range = (double)max - min;
            float step = (float)plot.Width / (MaxSamples - 1);
            for (int s = 0; s < streams.Length; s++)
            {
                using (Pen pen = new Pen(tableLayoutPanelTrend.GetControlFromPosition(0, s + 1).ForeColor, 2f))
                {
                    for (int i = 1; i < samples.Count; i++)
                    {
                        float v0 = samples[i - 1][s];
                        float v1 = samples[i][s];
                        if (float.IsNaN(v0) || float.IsInfinity(v0) || float.IsNaN(v1) || float.IsInfinity(v1))
                            continue;

                        g.DrawLine(pen,
                                   plot.Left + (i - 1) * step, (float)(plot.Bottom - (v0 - (double)min) / range * plot.Height),
                                   plot.Left + i * step, (float)(plot.Bottom - (v1 - (double)min) / range * plot.Height));
                    }
                }
            }
        }
    }
}
