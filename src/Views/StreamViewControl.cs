/*
 * Hosts the four stream pages behind a toolbar, with one button per page. Construction creates
 * each page and attaches it to the panel with its button. UpdateBindings reads the process and
 * calibration stream arrays from the PARAMSYS section and gives each page its own stream object.
 */
using System;
using System.Windows.Forms;
using GarbeLor.Device;

namespace GarbeLor.Views
{
    public partial class StreamViewControl : BaseViewControl
    {
        /// <summary>
        /// The process streams sd[0] and sd[1], then the calibration streams sc[0] and sc[1].
        /// </summary>
        private StreamPageControl[] pages = new StreamPageControl[4];

        public StreamViewControl()
        {
            InitializeComponent();

            ToolStripButton[] buttons = { toolStripButtonProcess1, toolStripButtonProcess2, toolStripButtonCal1, toolStripButtonCal2 };
            for (int i = 0; i < pages.Length; i++)
            {
                // Indices 2 and 3 become calibration pages. AttachView gets true only for the
                // first page.
                pages[i] = new StreamPageControl(i >= 2);
                AttachView(panelStreams, buttons[i], pages[i], i == 0);
            }
        }

        public override void UpdateBindings(IDeviceDb dev, object obj)
        {
            // With no device nothing is rebound.
            if (dev != null)
            {
                // Both arrays are read from the same section object, so each page edits an element
                // of that section.
                object sys = dev.GetSection(VARACCESS.PARAMSYS);
                STREAM_DATA[] sd = (STREAM_DATA[])new TagItem((int)VARACCESS.PARAMSYS, sys, "sd").GetValue();
                STREAM_CAL[] sc = (STREAM_CAL[])new TagItem((int)VARACCESS.PARAMSYS, sys, "sc").GetValue();

                // The order must match the pages array: process pages first, then calibration
                // pages.
                pages[0].UpdateBindings(dev, sd[0]);
                pages[1].UpdateBindings(dev, sd[1]);
                pages[2].UpdateBindings(dev, sc[0]);
                pages[3].UpdateBindings(dev, sc[1]);
            }
        }

        public override void CollectBindings(IDeviceDb dev, object obj)
        {
            // This runs even with a null device; each page then skips collecting.
            foreach (StreamPageControl page in pages)
                page.CollectBindings(dev, obj);
        }
    }
}
