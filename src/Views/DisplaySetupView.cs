using System;
using System.Windows.Forms;
using GarbeLor.Device;

namespace GarbeLor.Views
{
    public partial class DisplaySetupView : BaseViewControl
    {
        public DisplaySetupView()
        {
            InitializeComponent();
        }

        public override void UpdateBindings(IDeviceDb dev, object obj)
        {
            // With no device nothing is rebound, and each control keeps the Tag it already has.
            if (dev != null)
            {
                int PARAMDISP = (int)VARACCESS.PARAMDISP;
                LCD_SETUP[] lcd = (LCD_SETUP[])dev.GetSection(VARACCESS.PARAMDISP);

                // Entry n sits in table row n + 1, below the header: two lines for each screen,
                // so entry 2 is LCD 2 Line 1.
                for (int x = 0; x < lcd.Length; x++)
                {
                    tableLayoutPanel1.GetControlFromPosition(1, x + 1).Tag = new TagItem(PARAMDISP, lcd[x], "variable");
                    tableLayoutPanel1.GetControlFromPosition(2, x + 1).Tag = new TagItem(PARAMDISP, lcd[x], "caption");
                }
            }
        }
    }
}
