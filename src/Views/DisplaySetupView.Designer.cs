namespace GarbeLor.Views
{
    partial class DisplaySetupView
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DisplaySetupView
            // 
            this.Name = "DisplaySetupView";
            this.Size = new System.Drawing.Size(800, 500);
            this.ResumeLayout(false);
        }
    }
}
