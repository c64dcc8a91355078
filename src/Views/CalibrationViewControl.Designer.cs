namespace GarbeLor.Views
{
    partial class CalibrationViewControl
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CalibrationViewControl
            // 
            this.Name = "CalibrationViewControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.ResumeLayout(false);
        }
    }
}
