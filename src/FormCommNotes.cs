/*
 * Shows the notes CommManager returns for one device and port, reloading them on Refresh and after
 * Clear; the list is a snapshot that does not update between those clicks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GarbeLor.Communications;

namespace GarbeLor
{
    /// <summary>
    /// The link's transport notes, newest first as the transport keeps them.
    /// </summary>
    public partial class FormCommNotes : Form
    {
        private CommManager commManager;
        /// <summary>
        /// Held only to pass unchanged to GetNotes and ClearNotes.
        /// </summary>
        private object device;

        public FormCommNotes(GarbeLor.Communications.CommManager commManager, object device, string portName)
        {
            InitializeComponent();

            this.commManager = commManager;
            this.device = device;
            this.Text = "Comm. Notes - " + portName;
            ShowNotes();
        }

        private void ShowNotes()
        {
            // Clearing first keeps repeated calls from duplicating rows; a null result from
            // GetNotes leaves the list empty.
            listBoxNotes.Items.Clear();
            List<string> notes = commManager.GetNotes(device);
            if (notes != null)
            {
                listBoxNotes.Items.AddRange(notes.ToArray());
            }
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            ShowNotes();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            commManager.ClearNotes(device);
            // Reloading after the clear shows whatever the manager returns now.
            ShowNotes();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
