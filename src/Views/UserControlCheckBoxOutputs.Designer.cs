namespace GarbeLor.Views
{
    partial class UserControlCheckBoxOutputs
    {
        private void InitializeComponent()
        {
            this.flowLayoutPanelOutputs = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flowLayoutPanelOutputs
            // 
            this.flowLayoutPanelOutputs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelOutputs.Name = "flowLayoutPanelOutputs";
            this.flowLayoutPanelOutputs.WrapContents = false;
            // 
            // UserControlCheckBoxOutputs
            // 
            this.Controls.Add(this.flowLayoutPanelOutputs);
            this.Name = "UserControlCheckBoxOutputs";
            this.Size = new System.Drawing.Size(300, 24);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelOutputs;
    }
}
