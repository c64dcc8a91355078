namespace GarbeLor.Views
{
    partial class AlarmViewControl
    {
        private void InitializeComponent()
        {
            this.toolStripAlarms = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAlarm1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAlarm2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAlarm3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAlarm4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAlarm5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAlarm6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAlarm7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAlarm8 = new System.Windows.Forms.ToolStripButton();
            this.panelAlarms = new System.Windows.Forms.Panel();
            this.toolStripAlarms.SuspendLayout();
            this.panelAlarms.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripAlarms
            // 
            this.toolStripAlarms.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripAlarms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAlarm1,
            this.toolStripButtonAlarm2,
            this.toolStripButtonAlarm3,
            this.toolStripButtonAlarm4,
            this.toolStripButtonAlarm5,
            this.toolStripButtonAlarm6,
            this.toolStripButtonAlarm7,
            this.toolStripButtonAlarm8});
            this.toolStripAlarms.Name = "toolStripAlarms";
            this.toolStripAlarms.TabIndex = 0;
            // 
            // toolStripButtonAlarm1
            // 
            this.toolStripButtonAlarm1.Checked = true;
            this.toolStripButtonAlarm1.Image = global::GarbeLor.Properties.Resources.PREVIEW;
            this.toolStripButtonAlarm1.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonAlarm1.Name = "toolStripButtonAlarm1";
            this.toolStripButtonAlarm1.Text = "Alarm #1";
            // 
            // toolStripButtonAlarm2
            // 
            this.toolStripButtonAlarm2.Image = global::GarbeLor.Properties.Resources.PREVIEW1;
            this.toolStripButtonAlarm2.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonAlarm2.Name = "toolStripButtonAlarm2";
            this.toolStripButtonAlarm2.Text = "Alarm #2";
            // 
            // toolStripButtonAlarm3
            // 
            this.toolStripButtonAlarm3.Image = global::GarbeLor.Properties.Resources.PREVIEW1;
            this.toolStripButtonAlarm3.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonAlarm3.Name = "toolStripButtonAlarm3";
            this.toolStripButtonAlarm3.Text = "Alarm #3";
            // 
            // toolStripButtonAlarm4
            // 
            this.toolStripButtonAlarm4.Image = global::GarbeLor.Properties.Resources.PREVIEW1;
            this.toolStripButtonAlarm4.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonAlarm4.Name = "toolStripButtonAlarm4";
            this.toolStripButtonAlarm4.Text = "Alarm #4";
            // 
            // toolStripButtonAlarm5
            // 
            this.toolStripButtonAlarm5.Image = global::GarbeLor.Properties.Resources.PREVIEW1;
            this.toolStripButtonAlarm5.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonAlarm5.Name = "toolStripButtonAlarm5";
            this.toolStripButtonAlarm5.Text = "Alarm #5";
            // 
            // toolStripButtonAlarm6
            // 
            this.toolStripButtonAlarm6.Image = global::GarbeLor.Properties.Resources.PREVIEW1;
            this.toolStripButtonAlarm6.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonAlarm6.Name = "toolStripButtonAlarm6";
            this.toolStripButtonAlarm6.Text = "Alarm #6";
            // 
            // toolStripButtonAlarm7
            // 
            this.toolStripButtonAlarm7.Image = global::GarbeLor.Properties.Resources.PREVIEW1;
            this.toolStripButtonAlarm7.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonAlarm7.Name = "toolStripButtonAlarm7";
            this.toolStripButtonAlarm7.Text = "Alarm #7";
            // 
            // toolStripButtonAlarm8
            // 
            this.toolStripButtonAlarm8.Image = global::GarbeLor.Properties.Resources.PREVIEW1;
            this.toolStripButtonAlarm8.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonAlarm8.Name = "toolStripButtonAlarm8";
            this.toolStripButtonAlarm8.Text = "Alarm #8";
            // 
            // panelAlarms
            // 
            this.panelAlarms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAlarms.Name = "panelAlarms";
            this.panelAlarms.TabIndex = 1;
            // 
            // AlarmViewControl
            // 
            this.Controls.Add(this.panelAlarms);
            this.Controls.Add(this.toolStripAlarms);
            this.Name = "AlarmViewControl";
            this.Size = new System.Drawing.Size(720, 500);
            this.panelAlarms.ResumeLayout(false);
            this.panelAlarms.PerformLayout();
            this.toolStripAlarms.ResumeLayout(false);
            this.toolStripAlarms.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStripAlarms;
        private System.Windows.Forms.ToolStripButton toolStripButtonAlarm1;
        private System.Windows.Forms.ToolStripButton toolStripButtonAlarm2;
        private System.Windows.Forms.ToolStripButton toolStripButtonAlarm3;
        private System.Windows.Forms.ToolStripButton toolStripButtonAlarm4;
        private System.Windows.Forms.ToolStripButton toolStripButtonAlarm5;
        private System.Windows.Forms.ToolStripButton toolStripButtonAlarm6;
        private System.Windows.Forms.ToolStripButton toolStripButtonAlarm7;
        private System.Windows.Forms.ToolStripButton toolStripButtonAlarm8;
        private System.Windows.Forms.Panel panelAlarms;
    }
}
