/*
 * Builds a row of numbered check boxes at construction and copies a bit set to and from them. Any
 * change to a box raises BroadcastChange.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace GarbeLor.Views
{
    /// <summary>
    /// A bank of check boxes, one per output that a DISCRETE_OUTCTRL bit set drives; check box i
    /// edits bit i.
    /// </summary>
    public partial class UserControlCheckBoxOutputs : BaseViewControl
    {
        private CheckBox[] boxes;

        /// <summary>
        /// With a count of 0 the bank is empty; the derived controls pass their own caption and
        /// count.
        /// </summary>
        public UserControlCheckBoxOutputs()
            : this("Output", 0)
        {
        }

        protected UserControlCheckBoxOutputs(string caption, int count)
        {
            InitializeComponent();
            boxes = new CheckBox[count];
            for (int i = 0; i < count; i++)
            {
                boxes[i] = new CheckBox();
                boxes[i].AutoSize = true;
                // Labels start at 1, so with caption "Relay", box 0 reads "Relay 1".
                boxes[i].Text = string.Format("{0} {1}", caption, i + 1);
                boxes[i].CheckedChanged += new EventHandler(checkBox_CheckedChanged);
                flowLayoutPanelOutputs.Controls.Add(boxes[i]);
            }
        }

        /// <summary>
        /// The bit set must have at least as many bits as there are boxes. Each box whose state
        /// changes fires CheckedChanged, so loading values can broadcast changes.
        /// </summary>
        public void ValueSet(BitArray bits)
        {
            for (int i = 0; i < boxes.Length; i++)
                boxes[i].Checked = bits[i];
        }

        public void ValueGet(BitArray bits)
        {
            for (int i = 0; i < boxes.Length; i++)
                bits[i] = boxes[i].Checked;
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            BroadcastChange(this);
        }
    }
}
