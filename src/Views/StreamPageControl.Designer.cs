namespace GarbeLor.Views
{
    partial class StreamPageControl
    {
        private void InitializeComponent()
        {
            this.tableLayoutPanelStream = new System.Windows.Forms.TableLayoutPanel();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelPurgeTime = new System.Windows.Forms.Label();
            this.textBoxPurgeTime = new System.Windows.Forms.TextBox();
            this.tableLayoutPanelProcess = new System.Windows.Forms.TableLayoutPanel();
            this.labelCalStream = new System.Windows.Forms.Label();
            this.textBoxCalStream = new System.Windows.Forms.TextBox();
            this.tableLayoutPanelCal = new System.Windows.Forms.TableLayoutPanel();
            this.labelCalGasValue = new System.Windows.Forms.Label();
            this.textBoxCalGasValue = new System.Windows.Forms.TextBox();
            this.labelDevLimit = new System.Windows.Forms.Label();
            this.textBoxDevLimit = new System.Windows.Forms.TextBox();
            this.labelAveCount = new System.Windows.Forms.Label();
            this.textBoxAveCount = new System.Windows.Forms.TextBox();
            this.labelMinAnalysisTicks = new System.Windows.Forms.Label();
            this.textBoxMinAnalysisTicks = new System.Windows.Forms.TextBox();
            this.labelMaxAnalysisTicks = new System.Windows.Forms.Label();
            this.textBoxMaxAnalysisTicks = new System.Windows.Forms.TextBox();
            this.userControlDiscreteOutCtrl = new UserControlDiscreteOutCtrl();
            this.userControlCalcMethod = new UserControlCalcMethod();
            this.groupBoxEvents = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanelEvents = new System.Windows.Forms.FlowLayoutPanel();
            this.userControlActivationEvent1 = new UserControlActivationEvent();
            this.userControlActivationEvent2 = new UserControlActivationEvent();
            this.userControlActivationEvent3 = new UserControlActivationEvent();
            this.userControlActivationEvent4 = new UserControlActivationEvent();
            this.userControlActivationEvent5 = new UserControlActivationEvent();
            this.userControlActivationEvent6 = new UserControlActivationEvent();
            this.userControlActivationEvent7 = new UserControlActivationEvent();
            this.userControlActivationEvent8 = new UserControlActivationEvent();
            this.tableLayoutPanelStream.SuspendLayout();
            this.tableLayoutPanelProcess.SuspendLayout();
            this.tableLayoutPanelCal.SuspendLayout();
            this.groupBoxEvents.SuspendLayout();
            this.flowLayoutPanelEvents.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelStream
            // 
            this.tableLayoutPanelStream.ColumnCount = 2;
            this.tableLayoutPanelStream.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanelStream.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.tableLayoutPanelStream.Controls.Add(this.labelName, 0, 0);
            this.tableLayoutPanelStream.Controls.Add(this.textBoxName, 1, 0);
            this.tableLayoutPanelStream.Controls.Add(this.labelPurgeTime, 0, 1);
            this.tableLayoutPanelStream.Controls.Add(this.textBoxPurgeTime, 1, 1);
            this.tableLayoutPanelStream.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelStream.Name = "tableLayoutPanelStream";
            this.tableLayoutPanelStream.RowCount = 2;
            this.tableLayoutPanelStream.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelStream.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelStream.Size = new System.Drawing.Size(340, 52);
            this.tableLayoutPanelStream.TabIndex = 0;
            // 
            // labelName
            // 
            this.labelName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelName.AutoSize = true;
            this.labelName.Name = "labelName";
            this.labelName.Text = "Name";
            this.labelName.TabIndex = 1;
            // 
            // textBoxName
            // 
            this.textBoxName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(200, 20);
            this.textBoxName.TabIndex = 2;
            // 
            // labelPurgeTime
            // 
            this.labelPurgeTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPurgeTime.AutoSize = true;
            this.labelPurgeTime.Name = "labelPurgeTime";
            this.labelPurgeTime.Text = "Purge Time";
            this.labelPurgeTime.TabIndex = 3;
            // 
            // textBoxPurgeTime
            // 
            this.textBoxPurgeTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxPurgeTime.Name = "textBoxPurgeTime";
            this.textBoxPurgeTime.Size = new System.Drawing.Size(75, 20);
            this.textBoxPurgeTime.TabIndex = 4;
            // 
            // tableLayoutPanelProcess
            // 
            this.tableLayoutPanelProcess.ColumnCount = 2;
            this.tableLayoutPanelProcess.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanelProcess.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.tableLayoutPanelProcess.Controls.Add(this.labelCalStream, 0, 0);
            this.tableLayoutPanelProcess.Controls.Add(this.textBoxCalStream, 1, 0);
            this.tableLayoutPanelProcess.Location = new System.Drawing.Point(3, 55);
            this.tableLayoutPanelProcess.Name = "tableLayoutPanelProcess";
            this.tableLayoutPanelProcess.RowCount = 1;
            this.tableLayoutPanelProcess.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelProcess.Size = new System.Drawing.Size(340, 26);
            this.tableLayoutPanelProcess.TabIndex = 5;
            // 
            // labelCalStream
            // 
            this.labelCalStream.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelCalStream.AutoSize = true;
            this.labelCalStream.Name = "labelCalStream";
            this.labelCalStream.Text = "Cal. Stream";
            this.labelCalStream.TabIndex = 6;
            // 
            // textBoxCalStream
            // 
            this.textBoxCalStream.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxCalStream.Name = "textBoxCalStream";
            this.textBoxCalStream.Size = new System.Drawing.Size(75, 20);
            this.textBoxCalStream.TabIndex = 7;
            // 
            // tableLayoutPanelCal
            // 
            this.tableLayoutPanelCal.ColumnCount = 2;
            this.tableLayoutPanelCal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanelCal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.tableLayoutPanelCal.Controls.Add(this.labelCalGasValue, 0, 0);
            this.tableLayoutPanelCal.Controls.Add(this.textBoxCalGasValue, 1, 0);
            this.tableLayoutPanelCal.Controls.Add(this.labelDevLimit, 0, 1);
            this.tableLayoutPanelCal.Controls.Add(this.textBoxDevLimit, 1, 1);
            this.tableLayoutPanelCal.Controls.Add(this.labelAveCount, 0, 2);
            this.tableLayoutPanelCal.Controls.Add(this.textBoxAveCount, 1, 2);
            this.tableLayoutPanelCal.Controls.Add(this.labelMinAnalysisTicks, 0, 3);
            this.tableLayoutPanelCal.Controls.Add(this.textBoxMinAnalysisTicks, 1, 3);
            this.tableLayoutPanelCal.Controls.Add(this.labelMaxAnalysisTicks, 0, 4);
            this.tableLayoutPanelCal.Controls.Add(this.textBoxMaxAnalysisTicks, 1, 4);
            this.tableLayoutPanelCal.Location = new System.Drawing.Point(3, 55);
            this.tableLayoutPanelCal.Name = "tableLayoutPanelCal";
            this.tableLayoutPanelCal.RowCount = 5;
            this.tableLayoutPanelCal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelCal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelCal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelCal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelCal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelCal.Size = new System.Drawing.Size(340, 130);
            this.tableLayoutPanelCal.TabIndex = 8;
            // 
            // labelCalGasValue
            // 
            this.labelCalGasValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelCalGasValue.AutoSize = true;
            this.labelCalGasValue.Name = "labelCalGasValue";
            this.labelCalGasValue.Text = "Cal. Gas Value";
            this.labelCalGasValue.TabIndex = 9;
            // 
            // textBoxCalGasValue
            // 
            this.textBoxCalGasValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxCalGasValue.Name = "textBoxCalGasValue";
            this.textBoxCalGasValue.Size = new System.Drawing.Size(75, 20);
            this.textBoxCalGasValue.TabIndex = 10;
            // 
            // labelDevLimit
            // 
            this.labelDevLimit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDevLimit.AutoSize = true;
            this.labelDevLimit.Name = "labelDevLimit";
            this.labelDevLimit.Text = "Dev. Limit";
            this.labelDevLimit.TabIndex = 11;
            // 
            // textBoxDevLimit
            // 
            this.textBoxDevLimit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxDevLimit.Name = "textBoxDevLimit";
            this.textBoxDevLimit.Size = new System.Drawing.Size(75, 20);
            this.textBoxDevLimit.TabIndex = 12;
            // 
            // labelAveCount
            // 
            this.labelAveCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelAveCount.AutoSize = true;
            this.labelAveCount.Name = "labelAveCount";
            this.labelAveCount.Text = "Average Count";
            this.labelAveCount.TabIndex = 13;
            // 
            // textBoxAveCount
            // 
            this.textBoxAveCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxAveCount.Name = "textBoxAveCount";
            this.textBoxAveCount.Size = new System.Drawing.Size(75, 20);
            this.textBoxAveCount.TabIndex = 14;
            // 
            // labelMinAnalysisTicks
            // 
            this.labelMinAnalysisTicks.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMinAnalysisTicks.AutoSize = true;
            this.labelMinAnalysisTicks.Name = "labelMinAnalysisTicks";
            this.labelMinAnalysisTicks.Text = "Min. Analysis Time";
            this.labelMinAnalysisTicks.TabIndex = 15;
            // 
            // textBoxMinAnalysisTicks
            // 
            this.textBoxMinAnalysisTicks.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxMinAnalysisTicks.Name = "textBoxMinAnalysisTicks";
            this.textBoxMinAnalysisTicks.Size = new System.Drawing.Size(75, 20);
            this.textBoxMinAnalysisTicks.TabIndex = 16;
            // 
            // labelMaxAnalysisTicks
            // 
            this.labelMaxAnalysisTicks.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMaxAnalysisTicks.AutoSize = true;
            this.labelMaxAnalysisTicks.Name = "labelMaxAnalysisTicks";
            this.labelMaxAnalysisTicks.Text = "Max. Analysis Time";
            this.labelMaxAnalysisTicks.TabIndex = 17;
            // 
            // textBoxMaxAnalysisTicks
            // 
            this.textBoxMaxAnalysisTicks.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxMaxAnalysisTicks.Name = "textBoxMaxAnalysisTicks";
            this.textBoxMaxAnalysisTicks.Size = new System.Drawing.Size(75, 20);
            this.textBoxMaxAnalysisTicks.TabIndex = 18;
            // 
            // userControlDiscreteOutCtrl
            // 
            this.userControlDiscreteOutCtrl.Location = new System.Drawing.Point(3, 190);
            this.userControlDiscreteOutCtrl.Name = "userControlDiscreteOutCtrl";
            this.userControlDiscreteOutCtrl.Size = new System.Drawing.Size(405, 108);
            this.userControlDiscreteOutCtrl.TabIndex = 19;
            // 
            // userControlCalcMethod
            // 
            this.userControlCalcMethod.Location = new System.Drawing.Point(420, 3);
            this.userControlCalcMethod.Name = "userControlCalcMethod";
            this.userControlCalcMethod.TabIndex = 20;
            // 
            // groupBoxEvents
            // 
            this.groupBoxEvents.Controls.Add(this.flowLayoutPanelEvents);
            this.groupBoxEvents.Location = new System.Drawing.Point(3, 350);
            this.groupBoxEvents.Name = "groupBoxEvents";
            this.groupBoxEvents.Size = new System.Drawing.Size(735, 600);
            this.groupBoxEvents.TabStop = false;
            this.groupBoxEvents.Text = "Stream Events";
            this.groupBoxEvents.TabIndex = 21;
            // 
            // flowLayoutPanelEvents
            // 
            this.flowLayoutPanelEvents.Controls.Add(this.userControlActivationEvent1);
            this.flowLayoutPanelEvents.Controls.Add(this.userControlActivationEvent2);
            this.flowLayoutPanelEvents.Controls.Add(this.userControlActivationEvent3);
            this.flowLayoutPanelEvents.Controls.Add(this.userControlActivationEvent4);
            this.flowLayoutPanelEvents.Controls.Add(this.userControlActivationEvent5);
            this.flowLayoutPanelEvents.Controls.Add(this.userControlActivationEvent6);
            this.flowLayoutPanelEvents.Controls.Add(this.userControlActivationEvent7);
            this.flowLayoutPanelEvents.Controls.Add(this.userControlActivationEvent8);
            this.flowLayoutPanelEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelEvents.Name = "flowLayoutPanelEvents";
            this.flowLayoutPanelEvents.TabIndex = 22;
            // 
            // userControlActivationEvent1
            // 
            this.userControlActivationEvent1.Name = "userControlActivationEvent1";
            this.userControlActivationEvent1.TabIndex = 23;
            // 
            // userControlActivationEvent2
            // 
            this.userControlActivationEvent2.Name = "userControlActivationEvent2";
            this.userControlActivationEvent2.TabIndex = 24;
            // 
            // userControlActivationEvent3
            // 
            this.userControlActivationEvent3.Name = "userControlActivationEvent3";
            this.userControlActivationEvent3.TabIndex = 25;
            // 
            // userControlActivationEvent4
            // 
            this.userControlActivationEvent4.Name = "userControlActivationEvent4";
            this.userControlActivationEvent4.TabIndex = 26;
            // 
            // userControlActivationEvent5
            // 
            this.userControlActivationEvent5.Name = "userControlActivationEvent5";
            this.userControlActivationEvent5.TabIndex = 27;
            // 
            // userControlActivationEvent6
            // 
            this.userControlActivationEvent6.Name = "userControlActivationEvent6";
            this.userControlActivationEvent6.TabIndex = 28;
            // 
            // userControlActivationEvent7
            // 
            this.userControlActivationEvent7.Name = "userControlActivationEvent7";
            this.userControlActivationEvent7.TabIndex = 29;
            // 
            // userControlActivationEvent8
            // 
            this.userControlActivationEvent8.Name = "userControlActivationEvent8";
            this.userControlActivationEvent8.TabIndex = 30;
            // 
            // StreamPageControl
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.groupBoxEvents);
            this.Controls.Add(this.userControlCalcMethod);
            this.Controls.Add(this.userControlDiscreteOutCtrl);
            this.Controls.Add(this.tableLayoutPanelCal);
            this.Controls.Add(this.tableLayoutPanelProcess);
            this.Controls.Add(this.tableLayoutPanelStream);
            this.Name = "StreamPageControl";
            this.Size = new System.Drawing.Size(760, 955);
            this.flowLayoutPanelEvents.ResumeLayout(false);
            this.flowLayoutPanelEvents.PerformLayout();
            this.groupBoxEvents.ResumeLayout(false);
            this.groupBoxEvents.PerformLayout();
            this.tableLayoutPanelCal.ResumeLayout(false);
            this.tableLayoutPanelCal.PerformLayout();
            this.tableLayoutPanelProcess.ResumeLayout(false);
            this.tableLayoutPanelProcess.PerformLayout();
            this.tableLayoutPanelStream.ResumeLayout(false);
            this.tableLayoutPanelStream.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelStream;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelPurgeTime;
        private System.Windows.Forms.TextBox textBoxPurgeTime;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelProcess;
        private System.Windows.Forms.Label labelCalStream;
        private System.Windows.Forms.TextBox textBoxCalStream;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCal;
        private System.Windows.Forms.Label labelCalGasValue;
        private System.Windows.Forms.TextBox textBoxCalGasValue;
        private System.Windows.Forms.Label labelDevLimit;
        private System.Windows.Forms.TextBox textBoxDevLimit;
        private System.Windows.Forms.Label labelAveCount;
        private System.Windows.Forms.TextBox textBoxAveCount;
        private System.Windows.Forms.Label labelMinAnalysisTicks;
        private System.Windows.Forms.TextBox textBoxMinAnalysisTicks;
        private System.Windows.Forms.Label labelMaxAnalysisTicks;
        private System.Windows.Forms.TextBox textBoxMaxAnalysisTicks;
        private UserControlDiscreteOutCtrl userControlDiscreteOutCtrl;
        private UserControlCalcMethod userControlCalcMethod;
        private System.Windows.Forms.GroupBox groupBoxEvents;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelEvents;
        private UserControlActivationEvent userControlActivationEvent1;
        private UserControlActivationEvent userControlActivationEvent2;
        private UserControlActivationEvent userControlActivationEvent3;
        private UserControlActivationEvent userControlActivationEvent4;
        private UserControlActivationEvent userControlActivationEvent5;
        private UserControlActivationEvent userControlActivationEvent6;
        private UserControlActivationEvent userControlActivationEvent7;
        private UserControlActivationEvent userControlActivationEvent8;
    }
}
