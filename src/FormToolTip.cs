using System.Drawing;
using System.Windows.Forms;

namespace GarbeLor
{
    /// <summary>
    /// The help pop-up of help mode: a borderless window above the others showing one text.
    /// </summary>
    public partial class FormToolTip : Form
    {
        private const int MaxTextWidth = 300;

        public FormToolTip()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the text and returns the size it needs, wrapped at 300 pixels.
        /// </summary>
        public Size SetText(string text)
        {
            textBoxTip.Text = text;
            return TextRenderer.MeasureText(text, textBoxTip.Font, new Size(MaxTextWidth, 0), TextFormatFlags.WordBreak);
        }
    }
}
