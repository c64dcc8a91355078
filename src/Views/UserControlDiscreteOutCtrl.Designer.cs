namespace GarbeLor.Views
{
    partial class UserControlDiscreteOutCtrl
    {
        private void InitializeComponent()
        {
            this.tableLayoutPanelOutputs = new System.Windows.Forms.TableLayoutPanel();
            this.labelSolenoids = new System.Windows.Forms.Label();
            this.userControlCheckBoxDO = new UserControlCheckBoxDO();
            this.labelRelays = new System.Windows.Forms.Label();
            this.userControlCheckBoxAO = new UserControlCheckBoxAO();
            this.labelLeds = new System.Windows.Forms.Label();
            this.userControlCheckBoxLED = new UserControlCheckBoxLED();
            this.labelVirtual = new System.Windows.Forms.Label();
            this.userControlCheckBoxVO = new UserControlCheckBoxVO();
            this.tableLayoutPanelOutputs.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelOutputs
            // 
            this.tableLayoutPanelOutputs.ColumnCount = 2;
            this.tableLayoutPanelOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 325F));
            this.tableLayoutPanelOutputs.Controls.Add(this.labelSolenoids, 0, 0);
            this.tableLayoutPanelOutputs.Controls.Add(this.userControlCheckBoxDO, 1, 0);
            this.tableLayoutPanelOutputs.Controls.Add(this.labelRelays, 0, 1);
            this.tableLayoutPanelOutputs.Controls.Add(this.userControlCheckBoxAO, 1, 1);
            this.tableLayoutPanelOutputs.Controls.Add(this.labelLeds, 0, 2);
            this.tableLayoutPanelOutputs.Controls.Add(this.userControlCheckBoxLED, 1, 2);
            this.tableLayoutPanelOutputs.Controls.Add(this.labelVirtual, 0, 3);
            this.tableLayoutPanelOutputs.Controls.Add(this.userControlCheckBoxVO, 1, 3);
            this.tableLayoutPanelOutputs.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelOutputs.Name = "tableLayoutPanelOutputs";
            this.tableLayoutPanelOutputs.RowCount = 4;
            this.tableLayoutPanelOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelOutputs.Size = new System.Drawing.Size(405, 108);
            this.tableLayoutPanelOutputs.TabIndex = 0;
            // 
            // labelSolenoids
            // 
            this.labelSolenoids.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSolenoids.AutoSize = true;
            this.labelSolenoids.Name = "labelSolenoids";
            this.labelSolenoids.Text = "Solenoids";
            this.labelSolenoids.TabIndex = 1;
            // 
            // userControlCheckBoxDO
            // 
            this.userControlCheckBoxDO.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.userControlCheckBoxDO.Name = "userControlCheckBoxDO";
            this.userControlCheckBoxDO.Size = new System.Drawing.Size(320, 24);
            this.userControlCheckBoxDO.TabIndex = 2;
            // 
            // labelRelays
            // 
            this.labelRelays.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelRelays.AutoSize = true;
            this.labelRelays.Name = "labelRelays";
            this.labelRelays.Text = "Relays";
            this.labelRelays.TabIndex = 3;
            // 
            // userControlCheckBoxAO
            // 
            this.userControlCheckBoxAO.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.userControlCheckBoxAO.Name = "userControlCheckBoxAO";
            this.userControlCheckBoxAO.Size = new System.Drawing.Size(320, 24);
            this.userControlCheckBoxAO.TabIndex = 4;
            // 
            // labelLeds
            // 
            this.labelLeds.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelLeds.AutoSize = true;
            this.labelLeds.Name = "labelLeds";
            this.labelLeds.Text = "LEDs";
            this.labelLeds.TabIndex = 5;
            // 
            // userControlCheckBoxLED
            // 
            this.userControlCheckBoxLED.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.userControlCheckBoxLED.Name = "userControlCheckBoxLED";
            this.userControlCheckBoxLED.Size = new System.Drawing.Size(320, 24);
            this.userControlCheckBoxLED.TabIndex = 6;
            // 
            // labelVirtual
            // 
            this.labelVirtual.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelVirtual.AutoSize = true;
            this.labelVirtual.Name = "labelVirtual";
            this.labelVirtual.Text = "Virtual";
            this.labelVirtual.TabIndex = 7;
            // 
            // userControlCheckBoxVO
            // 
            this.userControlCheckBoxVO.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.userControlCheckBoxVO.Name = "userControlCheckBoxVO";
            this.userControlCheckBoxVO.Size = new System.Drawing.Size(320, 24);
            this.userControlCheckBoxVO.TabIndex = 8;
            // 
            // UserControlDiscreteOutCtrl
            // 
            this.Controls.Add(this.tableLayoutPanelOutputs);
            this.Name = "UserControlDiscreteOutCtrl";
            this.Size = new System.Drawing.Size(405, 108);
            this.tableLayoutPanelOutputs.ResumeLayout(false);
            this.tableLayoutPanelOutputs.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOutputs;
        private System.Windows.Forms.Label labelSolenoids;
        private UserControlCheckBoxDO userControlCheckBoxDO;
        private System.Windows.Forms.Label labelRelays;
        private UserControlCheckBoxAO userControlCheckBoxAO;
        private System.Windows.Forms.Label labelLeds;
        private UserControlCheckBoxLED userControlCheckBoxLED;
        private System.Windows.Forms.Label labelVirtual;
        private UserControlCheckBoxVO userControlCheckBoxVO;
    }
}
