namespace GarbeLor.Views
{
    partial class MTLSetupView
    {
        private void InitializeComponent()
        {
            this.toolStripMTL = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonRead = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonWrite = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelSize = new System.Windows.Forms.ToolStripLabel();
            this.textBoxHex = new System.Windows.Forms.TextBox();
            this.toolStripMTL.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripMTL
            // 
            this.toolStripMTL.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMTL.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonRead,
            this.toolStripButtonWrite,
            this.toolStripSeparator1,
            this.toolStripLabelSize});
            this.toolStripMTL.Location = new System.Drawing.Point(0, 0);
            this.toolStripMTL.Name = "toolStripMTL";
            this.toolStripMTL.Size = new System.Drawing.Size(800, 25);
            this.toolStripMTL.TabIndex = 0;
            this.toolStripMTL.Text = "toolStripMTL";
            // 
            // toolStripButtonRead
            // 
            this.toolStripButtonRead.Name = "toolStripButtonRead";
            this.toolStripButtonRead.Size = new System.Drawing.Size(100, 22);
            this.toolStripButtonRead.Text = "Read from Unit";
            this.toolStripButtonRead.ToolTipText = "Read the MTL setup from the device";
            this.toolStripButtonRead.Click += new System.EventHandler(this.toolStripButtonRead_Click);
            // 
            // toolStripButtonWrite
            // 
            this.toolStripButtonWrite.Name = "toolStripButtonWrite";
            this.toolStripButtonWrite.Size = new System.Drawing.Size(90, 22);
            this.toolStripButtonWrite.Text = "Write to Unit";
            this.toolStripButtonWrite.ToolTipText = "Write the MTL setup below to the device";
            this.toolStripButtonWrite.Click += new System.EventHandler(this.toolStripButtonWrite_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabelSize
            // 
            this.toolStripLabelSize.Name = "toolStripLabelSize";
            this.toolStripLabelSize.Size = new System.Drawing.Size(250, 22);
            this.toolStripLabelSize.Text = "256 bytes in hex, 16 to a line";
            // 
            // textBoxHex
            // 
            this.textBoxHex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxHex.Font = new System.Drawing.Font("Courier New", 9F);
            this.textBoxHex.Location = new System.Drawing.Point(0, 25);
            this.textBoxHex.Multiline = true;
            this.textBoxHex.Name = "textBoxHex";
            this.textBoxHex.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxHex.Size = new System.Drawing.Size(800, 475);
            this.textBoxHex.TabIndex = 1;
            this.textBoxHex.WordWrap = false;
            // 
            // MTLSetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.textBoxHex);
            this.Controls.Add(this.toolStripMTL);
            this.Name = "MTLSetupView";
            this.Size = new System.Drawing.Size(800, 500);
            this.toolStripMTL.ResumeLayout(false);
            this.toolStripMTL.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStripMTL;
        private System.Windows.Forms.ToolStripButton toolStripButtonRead;
        private System.Windows.Forms.ToolStripButton toolStripButtonWrite;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabelSize;
        private System.Windows.Forms.TextBox textBoxHex;
    }
}
