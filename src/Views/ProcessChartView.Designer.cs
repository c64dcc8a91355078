namespace GarbeLor.Views
{
    partial class ProcessChartView
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ProcessChartView
            // 
            this.Name = "ProcessChartView";
            this.Size = new System.Drawing.Size(800, 500);
            this.ResumeLayout(false);
        }
    }
}
