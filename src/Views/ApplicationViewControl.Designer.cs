namespace GarbeLor.Views
{
    partial class ApplicationViewControl
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ApplicationViewControl
            // 
            this.Name = "ApplicationViewControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.ResumeLayout(false);
        }
    }
}
