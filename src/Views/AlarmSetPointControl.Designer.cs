namespace GarbeLor.Views
{
    partial class AlarmSetPointControl
    {
        private void InitializeComponent()
        {
            this.groupBoxSetPoint = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelSetPoint = new System.Windows.Forms.TableLayoutPanel();
            this.labelEnable = new System.Windows.Forms.Label();
            this.checkBoxEnable = new System.Windows.Forms.CheckBox();
            this.labelSetpoint = new System.Windows.Forms.Label();
            this.textBoxSetpoint = new System.Windows.Forms.TextBox();
            this.labelHysteresis = new System.Windows.Forms.Label();
            this.textBoxHysteresis = new System.Windows.Forms.TextBox();
            this.labelDesc = new System.Windows.Forms.Label();
            this.textBoxDesc = new System.Windows.Forms.TextBox();
            this.userControlDiscreteOutCtrl = new UserControlDiscreteOutCtrl();
            this.groupBoxSetPoint.SuspendLayout();
            this.tableLayoutPanelSetPoint.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSetPoint
            // 
            this.groupBoxSetPoint.Controls.Add(this.tableLayoutPanelSetPoint);
            this.groupBoxSetPoint.Controls.Add(this.userControlDiscreteOutCtrl);
            this.groupBoxSetPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxSetPoint.Name = "groupBoxSetPoint";
            this.groupBoxSetPoint.TabStop = false;
            this.groupBoxSetPoint.Text = "Set Point";
            this.groupBoxSetPoint.TabIndex = 0;
            // 
            // tableLayoutPanelSetPoint
            // 
            this.tableLayoutPanelSetPoint.ColumnCount = 2;
            this.tableLayoutPanelSetPoint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelSetPoint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelSetPoint.Controls.Add(this.labelEnable, 0, 0);
            this.tableLayoutPanelSetPoint.Controls.Add(this.checkBoxEnable, 1, 0);
            this.tableLayoutPanelSetPoint.Controls.Add(this.labelSetpoint, 0, 1);
            this.tableLayoutPanelSetPoint.Controls.Add(this.textBoxSetpoint, 1, 1);
            this.tableLayoutPanelSetPoint.Controls.Add(this.labelHysteresis, 0, 2);
            this.tableLayoutPanelSetPoint.Controls.Add(this.textBoxHysteresis, 1, 2);
            this.tableLayoutPanelSetPoint.Controls.Add(this.labelDesc, 0, 3);
            this.tableLayoutPanelSetPoint.Controls.Add(this.textBoxDesc, 1, 3);
            this.tableLayoutPanelSetPoint.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanelSetPoint.Name = "tableLayoutPanelSetPoint";
            this.tableLayoutPanelSetPoint.RowCount = 4;
            this.tableLayoutPanelSetPoint.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelSetPoint.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelSetPoint.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelSetPoint.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelSetPoint.Size = new System.Drawing.Size(180, 104);
            this.tableLayoutPanelSetPoint.TabIndex = 1;
            // 
            // labelEnable
            // 
            this.labelEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelEnable.AutoSize = true;
            this.labelEnable.Name = "labelEnable";
            this.labelEnable.Text = "Enable";
            this.labelEnable.TabIndex = 2;
            // 
            // checkBoxEnable
            // 
            this.checkBoxEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxEnable.AutoSize = true;
            this.checkBoxEnable.Name = "checkBoxEnable";
            this.checkBoxEnable.Text = "Enabled";
            this.checkBoxEnable.UseVisualStyleBackColor = true;
            this.checkBoxEnable.TabIndex = 3;
            // 
            // labelSetpoint
            // 
            this.labelSetpoint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSetpoint.AutoSize = true;
            this.labelSetpoint.Name = "labelSetpoint";
            this.labelSetpoint.Text = "Setpoint";
            this.labelSetpoint.TabIndex = 4;
            // 
            // textBoxSetpoint
            // 
            this.textBoxSetpoint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxSetpoint.Name = "textBoxSetpoint";
            this.textBoxSetpoint.Size = new System.Drawing.Size(75, 20);
            this.textBoxSetpoint.TabIndex = 5;
            // 
            // labelHysteresis
            // 
            this.labelHysteresis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelHysteresis.AutoSize = true;
            this.labelHysteresis.Name = "labelHysteresis";
            this.labelHysteresis.Text = "Hysteresis";
            this.labelHysteresis.TabIndex = 6;
            // 
            // textBoxHysteresis
            // 
            this.textBoxHysteresis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxHysteresis.Name = "textBoxHysteresis";
            this.textBoxHysteresis.Size = new System.Drawing.Size(75, 20);
            this.textBoxHysteresis.TabIndex = 7;
            // 
            // labelDesc
            // 
            this.labelDesc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDesc.AutoSize = true;
            this.labelDesc.Name = "labelDesc";
            this.labelDesc.Text = "Description";
            this.labelDesc.TabIndex = 8;
            // 
            // textBoxDesc
            // 
            this.textBoxDesc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxDesc.Name = "textBoxDesc";
            this.textBoxDesc.Size = new System.Drawing.Size(75, 20);
            this.textBoxDesc.TabIndex = 9;
            // 
            // userControlDiscreteOutCtrl
            // 
            this.userControlDiscreteOutCtrl.Location = new System.Drawing.Point(6, 125);
            this.userControlDiscreteOutCtrl.Name = "userControlDiscreteOutCtrl";
            this.userControlDiscreteOutCtrl.Size = new System.Drawing.Size(405, 108);
            this.userControlDiscreteOutCtrl.TabIndex = 10;
            // 
            // AlarmSetPointControl
            // 
            this.Controls.Add(this.groupBoxSetPoint);
            this.Name = "AlarmSetPointControl";
            this.Size = new System.Drawing.Size(419, 240);
            this.tableLayoutPanelSetPoint.ResumeLayout(false);
            this.tableLayoutPanelSetPoint.PerformLayout();
            this.groupBoxSetPoint.ResumeLayout(false);
            this.groupBoxSetPoint.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBoxSetPoint;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSetPoint;
        private System.Windows.Forms.Label labelEnable;
        private System.Windows.Forms.CheckBox checkBoxEnable;
        private System.Windows.Forms.Label labelSetpoint;
        private System.Windows.Forms.TextBox textBoxSetpoint;
        private System.Windows.Forms.Label labelHysteresis;
        private System.Windows.Forms.TextBox textBoxHysteresis;
        private System.Windows.Forms.Label labelDesc;
        private System.Windows.Forms.TextBox textBoxDesc;
        private UserControlDiscreteOutCtrl userControlDiscreteOutCtrl;
    }
}
