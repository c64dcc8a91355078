namespace GarbeLor.Views
{
    partial class StreamViewControl
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // StreamViewControl
            // 
            this.Name = "StreamViewControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.ResumeLayout(false);
        }
    }
}
