namespace GarbeLor.Views
{
    partial class StreamViewControl
    {
        private void InitializeComponent()
        {
            this.toolStripStreams = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonProcess1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonProcess2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCal1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCal2 = new System.Windows.Forms.ToolStripButton();
            this.panelStreams = new System.Windows.Forms.Panel();
            this.toolStripStreams.SuspendLayout();
            this.panelStreams.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripStreams
            // 
            this.toolStripStreams.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripStreams.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonProcess1,
            this.toolStripButtonProcess2,
            this.toolStripButtonCal1,
            this.toolStripButtonCal2});
            this.toolStripStreams.Name = "toolStripStreams";
            this.toolStripStreams.TabIndex = 0;
            // 
            // toolStripButtonProcess1
            // 
            this.toolStripButtonProcess1.Checked = true;
            this.toolStripButtonProcess1.Image = global::GarbeLor.Properties.Resources.PREVIEW;
            this.toolStripButtonProcess1.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonProcess1.Name = "toolStripButtonProcess1";
            this.toolStripButtonProcess1.Text = "Process Stream #1";
            // 
            // toolStripButtonProcess2
            // 
            this.toolStripButtonProcess2.Image = global::GarbeLor.Properties.Resources.PREVIEW1;
            this.toolStripButtonProcess2.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonProcess2.Name = "toolStripButtonProcess2";
            this.toolStripButtonProcess2.Text = "Process Stream #2";
            // 
            // toolStripButtonCal1
            // 
            this.toolStripButtonCal1.Image = global::GarbeLor.Properties.Resources.PREVIEW1;
            this.toolStripButtonCal1.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonCal1.Name = "toolStripButtonCal1";
            this.toolStripButtonCal1.Text = "Cal. Stream #1";
            // 
            // toolStripButtonCal2
            // 
            this.toolStripButtonCal2.Image = global::GarbeLor.Properties.Resources.PREVIEW1;
            this.toolStripButtonCal2.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonCal2.Name = "toolStripButtonCal2";
            this.toolStripButtonCal2.Text = "Cal. Stream #2";
            // 
            // panelStreams
            // 
            this.panelStreams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelStreams.Name = "panelStreams";
            this.panelStreams.TabIndex = 1;
            // 
            // StreamViewControl
            // 
            this.Controls.Add(this.panelStreams);
            this.Controls.Add(this.toolStripStreams);
            this.Name = "StreamViewControl";
            this.Size = new System.Drawing.Size(720, 500);
            this.panelStreams.ResumeLayout(false);
            this.panelStreams.PerformLayout();
            this.toolStripStreams.ResumeLayout(false);
            this.toolStripStreams.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStripStreams;
        private System.Windows.Forms.ToolStripButton toolStripButtonProcess1;
        private System.Windows.Forms.ToolStripButton toolStripButtonProcess2;
        private System.Windows.Forms.ToolStripButton toolStripButtonCal1;
        private System.Windows.Forms.ToolStripButton toolStripButtonCal2;
        private System.Windows.Forms.Panel panelStreams;
    }
}
