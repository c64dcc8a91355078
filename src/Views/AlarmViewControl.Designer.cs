namespace GarbeLor.Views
{
    partial class AlarmViewControl
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AlarmViewControl
            // 
            this.Name = "AlarmViewControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.ResumeLayout(false);
        }
    }
}
