using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarbeLor.Views
{
    /// <summary>
    /// An On/Off cell for a discrete input, output or bypass: its caption then the state, red when
    /// on and lime when off, as MainForm colours discrete labels.
    /// </summary>
    public partial class UserControlDiscreteState : BaseViewControl
    {
        private string preText = string.Empty;
        private bool value;

        public UserControlDiscreteState()
        {
            InitializeComponent();
            ShowState();
        }

        public string PreText
        {
            get { return preText; }
            set { preText = value ?? string.Empty; ShowState(); }
        }

        public bool Value
        {
            get { return value; }
            set { this.value = value; ShowState(); }
        }

        private void ShowState()
        {
            labelState.Text = (preText + " " + (value ? "On" : "Off")).Trim();
            BackColor = value ? Color.Red : Color.Lime;
        }
    }
}
