namespace GarbeLor.Views
{
    partial class ArchiveSetupView
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ArchiveSetupView
            // 
            this.Name = "ArchiveSetupView";
            this.Size = new System.Drawing.Size(800, 500);
            this.ResumeLayout(false);
        }
    }
}
