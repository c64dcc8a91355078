namespace GarbeLor.Views
{
    partial class UserControlDiscreteState
    {
        private void InitializeComponent()
        {
            this.labelState = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelState
            // 
            this.labelState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelState.Name = "labelState";
            this.labelState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UserControlDiscreteState
            // 
            this.Controls.Add(this.labelState);
            this.Name = "UserControlDiscreteState";
            this.Size = new System.Drawing.Size(69, 14);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelState;
    }
}
