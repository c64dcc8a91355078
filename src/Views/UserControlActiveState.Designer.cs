namespace GarbeLor.Views
{
    partial class UserControlActiveState
    {
        private void InitializeComponent()
        {
            this.radioButtonOpen = new System.Windows.Forms.RadioButton();
            this.radioButtonClosed = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // radioButtonOpen
            // 
            this.radioButtonOpen.AutoSize = true;
            this.radioButtonOpen.Location = new System.Drawing.Point(3, 3);
            this.radioButtonOpen.Name = "radioButtonOpen";
            this.radioButtonOpen.Size = new System.Drawing.Size(58, 17);
            this.radioButtonOpen.TabIndex = 0;
            this.radioButtonOpen.Text = "Open";
            this.radioButtonOpen.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonClosed
            // 
            this.radioButtonClosed.AutoSize = true;
            this.radioButtonClosed.Location = new System.Drawing.Point(63, 3);
            this.radioButtonClosed.Name = "radioButtonClosed";
            this.radioButtonClosed.TabIndex = 1;
            this.radioButtonClosed.Text = "Closed";
            this.radioButtonClosed.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // UserControlActiveState
            // 
            this.Controls.Add(this.radioButtonOpen);
            this.Controls.Add(this.radioButtonClosed);
            this.Name = "UserControlActiveState";
            this.Size = new System.Drawing.Size(130, 24);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton radioButtonOpen;
        private System.Windows.Forms.RadioButton radioButtonClosed;
    }
}
