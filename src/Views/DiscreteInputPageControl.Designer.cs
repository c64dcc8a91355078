namespace GarbeLor.Views
{
    partial class DiscreteInputPageControl
    {
        private void InitializeComponent()
        {
            this.tableLayoutPanelInput = new System.Windows.Forms.TableLayoutPanel();
            this.labelDesc = new System.Windows.Forms.Label();
            this.textBoxDesc = new System.Windows.Forms.TextBox();
            this.labelMode = new System.Windows.Forms.Label();
            this.comboBoxMode = new System.Windows.Forms.ComboBox();
            this.labelActiveState = new System.Windows.Forms.Label();
            this.userControlActiveState = new UserControlActiveState();
            this.userControlDiscreteOutCtrl = new UserControlDiscreteOutCtrl();
            this.tableLayoutPanelInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelInput
            // 
            this.tableLayoutPanelInput.ColumnCount = 2;
            this.tableLayoutPanelInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelInput.Controls.Add(this.labelDesc, 0, 0);
            this.tableLayoutPanelInput.Controls.Add(this.textBoxDesc, 1, 0);
            this.tableLayoutPanelInput.Controls.Add(this.labelMode, 0, 1);
            this.tableLayoutPanelInput.Controls.Add(this.comboBoxMode, 1, 1);
            this.tableLayoutPanelInput.Controls.Add(this.labelActiveState, 0, 2);
            this.tableLayoutPanelInput.Controls.Add(this.userControlActiveState, 1, 2);
            this.tableLayoutPanelInput.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelInput.Name = "tableLayoutPanelInput";
            this.tableLayoutPanelInput.RowCount = 3;
            this.tableLayoutPanelInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelInput.Size = new System.Drawing.Size(280, 78);
            this.tableLayoutPanelInput.TabIndex = 0;
            // 
            // labelDesc
            // 
            this.labelDesc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDesc.AutoSize = true;
            this.labelDesc.Name = "labelDesc";
            this.labelDesc.Text = "Description";
            this.labelDesc.TabIndex = 1;
            // 
            // textBoxDesc
            // 
            this.textBoxDesc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxDesc.Name = "textBoxDesc";
            this.textBoxDesc.Size = new System.Drawing.Size(75, 20);
            this.textBoxDesc.TabIndex = 2;
            // 
            // labelMode
            // 
            this.labelMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMode.AutoSize = true;
            this.labelMode.Name = "labelMode";
            this.labelMode.Text = "Mode";
            this.labelMode.TabIndex = 3;
            // 
            // comboBoxMode
            // 
            this.comboBoxMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMode.FormattingEnabled = true;
            this.comboBoxMode.Name = "comboBoxMode";
            this.comboBoxMode.Size = new System.Drawing.Size(140, 21);
            this.comboBoxMode.TabIndex = 4;
            // 
            // labelActiveState
            // 
            this.labelActiveState.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelActiveState.AutoSize = true;
            this.labelActiveState.Name = "labelActiveState";
            this.labelActiveState.Text = "Active State";
            this.labelActiveState.TabIndex = 5;
            // 
            // userControlActiveState
            // 
            this.userControlActiveState.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.userControlActiveState.Name = "userControlActiveState";
            this.userControlActiveState.Size = new System.Drawing.Size(130, 24);
            this.userControlActiveState.TabIndex = 6;
            // 
            // userControlDiscreteOutCtrl
            // 
            this.userControlDiscreteOutCtrl.Location = new System.Drawing.Point(3, 83);
            this.userControlDiscreteOutCtrl.Name = "userControlDiscreteOutCtrl";
            this.userControlDiscreteOutCtrl.Size = new System.Drawing.Size(405, 108);
            this.userControlDiscreteOutCtrl.TabIndex = 7;
            // 
            // DiscreteInputPageControl
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.userControlDiscreteOutCtrl);
            this.Controls.Add(this.tableLayoutPanelInput);
            this.Name = "DiscreteInputPageControl";
            this.Size = new System.Drawing.Size(420, 195);
            this.tableLayoutPanelInput.ResumeLayout(false);
            this.tableLayoutPanelInput.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelInput;
        private System.Windows.Forms.Label labelDesc;
        private System.Windows.Forms.TextBox textBoxDesc;
        private System.Windows.Forms.Label labelMode;
        private System.Windows.Forms.ComboBox comboBoxMode;
        private System.Windows.Forms.Label labelActiveState;
        private UserControlActiveState userControlActiveState;
        private UserControlDiscreteOutCtrl userControlDiscreteOutCtrl;
    }
}
