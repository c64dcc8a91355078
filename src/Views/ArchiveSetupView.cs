/*
 * Sets up the archive settings page: the constructor fills the hour list with 24 twelve-hour
 * labels, and UpdateBindings tags each control with a TagItem holding the archive section id, the
 * section object, a field name and, for the four variable slots, an index 0 to 3.
 */
using System;
using System.Windows.Forms;
using GarbeLor.Device;

namespace GarbeLor.Views
{
    public partial class ArchiveSetupView : BaseViewControl
    {
        public ArchiveSetupView()
        {
            InitializeComponent();

            // Item index equals the hour: 0 gives "12:00 am", 12 gives "12:00 pm", 13 gives "1:00
            // pm".
            for (int hour = 0; hour < 24; hour++)
                comboBoxHourOfDay.Items.Add(string.Format("{0}:00 {1}", (hour % 12 == 0) ? 12 : hour % 12, (hour < 12) ? "am" : "pm"));
        }

        public override void UpdateBindings(IDeviceDb dev, object obj)
        {
            // A null device leaves the earlier tags unchanged.
            if (dev != null)
            {
                int PARAMARCH = (int)VARACCESS.PARAMARCH;
                object archive = dev.GetSection(VARACCESS.PARAMARCH);

                textBoxStorageInterval.Tag = new TagItem(PARAMARCH, archive, "storageInterval");
                checkBoxTimeStamp.Tag = new TagItem(PARAMARCH, archive, "tsEnable");
                comboBoxHourOfDay.Tag = new TagItem(PARAMARCH, archive, "hourOfDay");

                // The same four entries head the columns of the Archive View.
                comboBoxVariable1.Tag = new TagItem(PARAMARCH, archive, "variable", 0);
                comboBoxVariable2.Tag = new TagItem(PARAMARCH, archive, "variable", 1);
                comboBoxVariable3.Tag = new TagItem(PARAMARCH, archive, "variable", 2);
                comboBoxVariable4.Tag = new TagItem(PARAMARCH, archive, "variable", 3);
            }
        }
    }
}
