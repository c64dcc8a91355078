namespace GarbeLor.Views
{
    partial class AlarmPageControl
    {
        private void InitializeComponent()
        {
            this.tableLayoutPanelAlarm = new System.Windows.Forms.TableLayoutPanel();
            this.labelVariable = new System.Windows.Forms.Label();
            this.comboBoxVariable = new System.Windows.Forms.ComboBox();
            this.alarmSetPointControl1 = new AlarmSetPointControl();
            this.alarmSetPointControl2 = new AlarmSetPointControl();
            this.alarmSetPointControl3 = new AlarmSetPointControl();
            this.alarmSetPointControl4 = new AlarmSetPointControl();
            this.tableLayoutPanelAlarm.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelAlarm
            // 
            this.tableLayoutPanelAlarm.ColumnCount = 2;
            this.tableLayoutPanelAlarm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tableLayoutPanelAlarm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 310F));
            this.tableLayoutPanelAlarm.Controls.Add(this.labelVariable, 0, 0);
            this.tableLayoutPanelAlarm.Controls.Add(this.comboBoxVariable, 1, 0);
            this.tableLayoutPanelAlarm.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelAlarm.Name = "tableLayoutPanelAlarm";
            this.tableLayoutPanelAlarm.RowCount = 1;
            this.tableLayoutPanelAlarm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelAlarm.Size = new System.Drawing.Size(396, 27);
            this.tableLayoutPanelAlarm.TabIndex = 0;
            // 
            // labelVariable
            // 
            this.labelVariable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelVariable.AutoSize = true;
            this.labelVariable.Name = "labelVariable";
            this.labelVariable.Text = "Variable";
            this.labelVariable.TabIndex = 1;
            // 
            // comboBoxVariable
            // 
            this.comboBoxVariable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxVariable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVariable.FormattingEnabled = true;
            this.comboBoxVariable.Name = "comboBoxVariable";
            this.comboBoxVariable.Size = new System.Drawing.Size(300, 21);
            this.comboBoxVariable.TabIndex = 2;
            // 
            // alarmSetPointControl1
            // 
            this.alarmSetPointControl1.Location = new System.Drawing.Point(3, 35);
            this.alarmSetPointControl1.SetPoint = 0;
            this.alarmSetPointControl1.Name = "alarmSetPointControl1";
            this.alarmSetPointControl1.Size = new System.Drawing.Size(419, 240);
            this.alarmSetPointControl1.TabIndex = 3;
            // 
            // alarmSetPointControl2
            // 
            this.alarmSetPointControl2.Location = new System.Drawing.Point(426, 35);
            this.alarmSetPointControl2.SetPoint = 1;
            this.alarmSetPointControl2.Name = "alarmSetPointControl2";
            this.alarmSetPointControl2.Size = new System.Drawing.Size(419, 240);
            this.alarmSetPointControl2.TabIndex = 4;
            // 
            // alarmSetPointControl3
            // 
            this.alarmSetPointControl3.Location = new System.Drawing.Point(3, 279);
            this.alarmSetPointControl3.SetPoint = 2;
            this.alarmSetPointControl3.Name = "alarmSetPointControl3";
            this.alarmSetPointControl3.Size = new System.Drawing.Size(419, 240);
            this.alarmSetPointControl3.TabIndex = 5;
            // 
            // alarmSetPointControl4
            // 
            this.alarmSetPointControl4.Location = new System.Drawing.Point(426, 279);
            this.alarmSetPointControl4.SetPoint = 3;
            this.alarmSetPointControl4.Name = "alarmSetPointControl4";
            this.alarmSetPointControl4.Size = new System.Drawing.Size(419, 240);
            this.alarmSetPointControl4.TabIndex = 6;
            // 
            // AlarmPageControl
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.alarmSetPointControl4);
            this.Controls.Add(this.alarmSetPointControl3);
            this.Controls.Add(this.alarmSetPointControl2);
            this.Controls.Add(this.alarmSetPointControl1);
            this.Controls.Add(this.tableLayoutPanelAlarm);
            this.Name = "AlarmPageControl";
            this.Size = new System.Drawing.Size(848, 522);
            this.tableLayoutPanelAlarm.ResumeLayout(false);
            this.tableLayoutPanelAlarm.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAlarm;
        private System.Windows.Forms.Label labelVariable;
        private System.Windows.Forms.ComboBox comboBoxVariable;
        private AlarmSetPointControl alarmSetPointControl1;
        private AlarmSetPointControl alarmSetPointControl2;
        private AlarmSetPointControl alarmSetPointControl3;
        private AlarmSetPointControl alarmSetPointControl4;
    }
}
