namespace GarbeLor.Views
{
    partial class MTLSetupView
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MTLSetupView
            // 
            this.Name = "MTLSetupView";
            this.Size = new System.Drawing.Size(800, 500);
            this.ResumeLayout(false);
        }
    }
}
