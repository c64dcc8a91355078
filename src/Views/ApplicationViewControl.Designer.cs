namespace GarbeLor.Views
{
    partial class ApplicationViewControl
    {
        private void InitializeComponent()
        {
            this.groupBoxRuntime = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelRuntime = new System.Windows.Forms.TableLayoutPanel();
            this.labelPowerupState = new System.Windows.Forms.Label();
            this.comboBoxPowerupState = new System.Windows.Forms.ComboBox();
            this.labelRolloverTime = new System.Windows.Forms.Label();
            this.textBoxRolloverTime = new System.Windows.Forms.TextBox();
            this.labelLongTapeRunTicks = new System.Windows.Forms.Label();
            this.textBoxLongTapeRunTicks = new System.Windows.Forms.TextBox();
            this.labelTapeRunTicks = new System.Windows.Forms.Label();
            this.textBoxTapeRunTicks = new System.Windows.Forms.TextBox();
            this.labelStreamPurgeTicks = new System.Windows.Forms.Label();
            this.textBoxStreamPurgeTicks = new System.Windows.Forms.TextBox();
            this.labelNomBitRange = new System.Windows.Forms.Label();
            this.textBoxNomBitRange = new System.Windows.Forms.TextBox();
            this.labelMVDeltaOnRra = new System.Windows.Forms.Label();
            this.textBoxMVDeltaOnRra = new System.Windows.Forms.TextBox();
            this.labelPwmSetting = new System.Windows.Forms.Label();
            this.textBoxPwmSetting = new System.Windows.Forms.TextBox();
            this.labelMaxMotorRunCount = new System.Windows.Forms.Label();
            this.textBoxMaxMotorRunCount = new System.Windows.Forms.TextBox();
            this.labelDisplayedDecimals = new System.Windows.Forms.Label();
            this.textBoxDisplayedDecimals = new System.Windows.Forms.TextBox();
            this.tableLayoutPanelRevision = new System.Windows.Forms.TableLayoutPanel();
            this.labelPrimaryHoldSetpoint = new System.Windows.Forms.Label();
            this.textBoxPrimaryHoldSetpoint = new System.Windows.Forms.TextBox();
            this.labelPrimaryHoldDeadband = new System.Windows.Forms.Label();
            this.textBoxPrimaryHoldDeadband = new System.Windows.Forms.TextBox();
            this.labelMaxTimeOnBypass = new System.Windows.Forms.Label();
            this.textBoxMaxTimeOnBypass = new System.Windows.Forms.TextBox();
            this.labelSecondaryRraTicks = new System.Windows.Forms.Label();
            this.textBoxSecondaryRraTicks = new System.Windows.Forms.TextBox();
            this.labelSecondaryRraConst = new System.Windows.Forms.Label();
            this.textBoxSecondaryRraConst = new System.Windows.Forms.TextBox();
            this.labelBasePressure = new System.Windows.Forms.Label();
            this.textBoxBasePressure = new System.Windows.Forms.TextBox();
            this.labelHighPressureConst = new System.Windows.Forms.Label();
            this.textBoxHighPressureConst = new System.Windows.Forms.TextBox();
            this.labelHighPressureCoeff1 = new System.Windows.Forms.Label();
            this.textBoxHighPressureCoeff1 = new System.Windows.Forms.TextBox();
            this.labelHighPressureCoeff2 = new System.Windows.Forms.Label();
            this.textBoxHighPressureCoeff2 = new System.Windows.Forms.TextBox();
            this.labelStreamSwitchPurgeTime = new System.Windows.Forms.Label();
            this.textBoxStreamSwitchPurgeTime = new System.Windows.Forms.TextBox();
            this.groupBoxOutputs = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelOutputs = new System.Windows.Forms.TableLayoutPanel();
            this.labelOutputActiveState = new System.Windows.Forms.Label();
            this.labelOutputLatch = new System.Windows.Forms.Label();
            this.labelSolenoid1 = new System.Windows.Forms.Label();
            this.userControlActiveStateSolenoid1 = new UserControlActiveState();
            this.checkBoxLatchSolenoid1 = new System.Windows.Forms.CheckBox();
            this.labelSolenoid2 = new System.Windows.Forms.Label();
            this.userControlActiveStateSolenoid2 = new UserControlActiveState();
            this.checkBoxLatchSolenoid2 = new System.Windows.Forms.CheckBox();
            this.labelSolenoid3 = new System.Windows.Forms.Label();
            this.userControlActiveStateSolenoid3 = new UserControlActiveState();
            this.checkBoxLatchSolenoid3 = new System.Windows.Forms.CheckBox();
            this.labelSolenoid4 = new System.Windows.Forms.Label();
            this.userControlActiveStateSolenoid4 = new UserControlActiveState();
            this.checkBoxLatchSolenoid4 = new System.Windows.Forms.CheckBox();
            this.labelRelay1 = new System.Windows.Forms.Label();
            this.userControlActiveStateRelay1 = new UserControlActiveState();
            this.checkBoxLatchRelay1 = new System.Windows.Forms.CheckBox();
            this.labelRelay2 = new System.Windows.Forms.Label();
            this.userControlActiveStateRelay2 = new UserControlActiveState();
            this.checkBoxLatchRelay2 = new System.Windows.Forms.CheckBox();
            this.labelRelay3 = new System.Windows.Forms.Label();
            this.userControlActiveStateRelay3 = new UserControlActiveState();
            this.checkBoxLatchRelay3 = new System.Windows.Forms.CheckBox();
            this.labelRelay4 = new System.Windows.Forms.Label();
            this.userControlActiveStateRelay4 = new UserControlActiveState();
            this.checkBoxLatchRelay4 = new System.Windows.Forms.CheckBox();
            this.labelVirtual1 = new System.Windows.Forms.Label();
            this.userControlActiveStateVirtual1 = new UserControlActiveState();
            this.checkBoxLatchVirtual1 = new System.Windows.Forms.CheckBox();
            this.labelVirtual2 = new System.Windows.Forms.Label();
            this.userControlActiveStateVirtual2 = new UserControlActiveState();
            this.checkBoxLatchVirtual2 = new System.Windows.Forms.CheckBox();
            this.labelVirtual3 = new System.Windows.Forms.Label();
            this.userControlActiveStateVirtual3 = new UserControlActiveState();
            this.checkBoxLatchVirtual3 = new System.Windows.Forms.CheckBox();
            this.labelVirtual4 = new System.Windows.Forms.Label();
            this.userControlActiveStateVirtual4 = new UserControlActiveState();
            this.checkBoxLatchVirtual4 = new System.Windows.Forms.CheckBox();
            this.groupBoxInputs = new System.Windows.Forms.GroupBox();
            this.panelInputs = new System.Windows.Forms.Panel();
            this.toolStripInputs = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonInput1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonInput2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonInput3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonInput4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonBypass = new System.Windows.Forms.ToolStripButton();
            this.groupBoxRuntime.SuspendLayout();
            this.tableLayoutPanelRuntime.SuspendLayout();
            this.tableLayoutPanelRevision.SuspendLayout();
            this.groupBoxOutputs.SuspendLayout();
            this.tableLayoutPanelOutputs.SuspendLayout();
            this.groupBoxInputs.SuspendLayout();
            this.panelInputs.SuspendLayout();
            this.toolStripInputs.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxRuntime
            // 
            this.groupBoxRuntime.Controls.Add(this.tableLayoutPanelRuntime);
            this.groupBoxRuntime.Controls.Add(this.tableLayoutPanelRevision);
            this.groupBoxRuntime.Location = new System.Drawing.Point(3, 3);
            this.groupBoxRuntime.Name = "groupBoxRuntime";
            this.groupBoxRuntime.Size = new System.Drawing.Size(508, 287);
            this.groupBoxRuntime.TabStop = false;
            this.groupBoxRuntime.Text = "Runtime Parameters";
            this.groupBoxRuntime.TabIndex = 0;
            // 
            // tableLayoutPanelRuntime
            // 
            this.tableLayoutPanelRuntime.ColumnCount = 2;
            this.tableLayoutPanelRuntime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanelRuntime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutPanelRuntime.Controls.Add(this.labelPowerupState, 0, 0);
            this.tableLayoutPanelRuntime.Controls.Add(this.comboBoxPowerupState, 1, 0);
            this.tableLayoutPanelRuntime.Controls.Add(this.labelRolloverTime, 0, 1);
            this.tableLayoutPanelRuntime.Controls.Add(this.textBoxRolloverTime, 1, 1);
            this.tableLayoutPanelRuntime.Controls.Add(this.labelLongTapeRunTicks, 0, 2);
            this.tableLayoutPanelRuntime.Controls.Add(this.textBoxLongTapeRunTicks, 1, 2);
            this.tableLayoutPanelRuntime.Controls.Add(this.labelTapeRunTicks, 0, 3);
            this.tableLayoutPanelRuntime.Controls.Add(this.textBoxTapeRunTicks, 1, 3);
            this.tableLayoutPanelRuntime.Controls.Add(this.labelStreamPurgeTicks, 0, 4);
            this.tableLayoutPanelRuntime.Controls.Add(this.textBoxStreamPurgeTicks, 1, 4);
            this.tableLayoutPanelRuntime.Controls.Add(this.labelNomBitRange, 0, 5);
            this.tableLayoutPanelRuntime.Controls.Add(this.textBoxNomBitRange, 1, 5);
            this.tableLayoutPanelRuntime.Controls.Add(this.labelMVDeltaOnRra, 0, 6);
            this.tableLayoutPanelRuntime.Controls.Add(this.textBoxMVDeltaOnRra, 1, 6);
            this.tableLayoutPanelRuntime.Controls.Add(this.labelPwmSetting, 0, 7);
            this.tableLayoutPanelRuntime.Controls.Add(this.textBoxPwmSetting, 1, 7);
            this.tableLayoutPanelRuntime.Controls.Add(this.labelMaxMotorRunCount, 0, 8);
            this.tableLayoutPanelRuntime.Controls.Add(this.textBoxMaxMotorRunCount, 1, 8);
            this.tableLayoutPanelRuntime.Controls.Add(this.labelDisplayedDecimals, 0, 9);
            this.tableLayoutPanelRuntime.Controls.Add(this.textBoxDisplayedDecimals, 1, 9);
            this.tableLayoutPanelRuntime.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanelRuntime.Name = "tableLayoutPanelRuntime";
            this.tableLayoutPanelRuntime.RowCount = 10;
            this.tableLayoutPanelRuntime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelRuntime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelRuntime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelRuntime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelRuntime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelRuntime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelRuntime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelRuntime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelRuntime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelRuntime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelRuntime.Size = new System.Drawing.Size(245, 260);
            this.tableLayoutPanelRuntime.TabIndex = 1;
            // 
            // labelPowerupState
            // 
            this.labelPowerupState.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPowerupState.AutoSize = true;
            this.labelPowerupState.Name = "labelPowerupState";
            this.labelPowerupState.Text = "Power Up State";
            this.labelPowerupState.TabIndex = 2;
            // 
            // comboBoxPowerupState
            // 
            this.comboBoxPowerupState.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxPowerupState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPowerupState.FormattingEnabled = true;
            this.comboBoxPowerupState.Name = "comboBoxPowerupState";
            this.comboBoxPowerupState.Size = new System.Drawing.Size(110, 21);
            this.comboBoxPowerupState.TabIndex = 3;
            // 
            // labelRolloverTime
            // 
            this.labelRolloverTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelRolloverTime.AutoSize = true;
            this.labelRolloverTime.Name = "labelRolloverTime";
            this.labelRolloverTime.Text = "Rollover Hour";
            this.labelRolloverTime.TabIndex = 4;
            // 
            // textBoxRolloverTime
            // 
            this.textBoxRolloverTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxRolloverTime.Name = "textBoxRolloverTime";
            this.textBoxRolloverTime.Size = new System.Drawing.Size(75, 20);
            this.textBoxRolloverTime.TabIndex = 5;
            // 
            // labelLongTapeRunTicks
            // 
            this.labelLongTapeRunTicks.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelLongTapeRunTicks.AutoSize = true;
            this.labelLongTapeRunTicks.Name = "labelLongTapeRunTicks";
            this.labelLongTapeRunTicks.Text = "Long Tape Run Time";
            this.labelLongTapeRunTicks.TabIndex = 6;
            // 
            // textBoxLongTapeRunTicks
            // 
            this.textBoxLongTapeRunTicks.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxLongTapeRunTicks.Name = "textBoxLongTapeRunTicks";
            this.textBoxLongTapeRunTicks.Size = new System.Drawing.Size(75, 20);
            this.textBoxLongTapeRunTicks.TabIndex = 7;
            // 
            // labelTapeRunTicks
            // 
            this.labelTapeRunTicks.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelTapeRunTicks.AutoSize = true;
            this.labelTapeRunTicks.Name = "labelTapeRunTicks";
            this.labelTapeRunTicks.Text = "Tape Run Time";
            this.labelTapeRunTicks.TabIndex = 8;
            // 
            // textBoxTapeRunTicks
            // 
            this.textBoxTapeRunTicks.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxTapeRunTicks.Name = "textBoxTapeRunTicks";
            this.textBoxTapeRunTicks.Size = new System.Drawing.Size(75, 20);
            this.textBoxTapeRunTicks.TabIndex = 9;
            // 
            // labelStreamPurgeTicks
            // 
            this.labelStreamPurgeTicks.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelStreamPurgeTicks.AutoSize = true;
            this.labelStreamPurgeTicks.Name = "labelStreamPurgeTicks";
            this.labelStreamPurgeTicks.Text = "Stream Purge Time";
            this.labelStreamPurgeTicks.TabIndex = 10;
            // 
            // textBoxStreamPurgeTicks
            // 
            this.textBoxStreamPurgeTicks.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxStreamPurgeTicks.Name = "textBoxStreamPurgeTicks";
            this.textBoxStreamPurgeTicks.Size = new System.Drawing.Size(75, 20);
            this.textBoxStreamPurgeTicks.TabIndex = 11;
            // 
            // labelNomBitRange
            // 
            this.labelNomBitRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelNomBitRange.AutoSize = true;
            this.labelNomBitRange.Name = "labelNomBitRange";
            this.labelNomBitRange.Text = "Nominal Bit Range";
            this.labelNomBitRange.TabIndex = 12;
            // 
            // textBoxNomBitRange
            // 
            this.textBoxNomBitRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxNomBitRange.Name = "textBoxNomBitRange";
            this.textBoxNomBitRange.Size = new System.Drawing.Size(75, 20);
            this.textBoxNomBitRange.TabIndex = 13;
            // 
            // labelMVDeltaOnRra
            // 
            this.labelMVDeltaOnRra.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMVDeltaOnRra.AutoSize = true;
            this.labelMVDeltaOnRra.Name = "labelMVDeltaOnRra";
            this.labelMVDeltaOnRra.Text = "mV Delta on RRA";
            this.labelMVDeltaOnRra.TabIndex = 14;
            // 
            // textBoxMVDeltaOnRra
            // 
            this.textBoxMVDeltaOnRra.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxMVDeltaOnRra.Name = "textBoxMVDeltaOnRra";
            this.textBoxMVDeltaOnRra.Size = new System.Drawing.Size(75, 20);
            this.textBoxMVDeltaOnRra.TabIndex = 15;
            // 
            // labelPwmSetting
            // 
            this.labelPwmSetting.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPwmSetting.AutoSize = true;
            this.labelPwmSetting.Name = "labelPwmSetting";
            this.labelPwmSetting.Text = "PWM Setting";
            this.labelPwmSetting.TabIndex = 16;
            // 
            // textBoxPwmSetting
            // 
            this.textBoxPwmSetting.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxPwmSetting.Name = "textBoxPwmSetting";
            this.textBoxPwmSetting.Size = new System.Drawing.Size(75, 20);
            this.textBoxPwmSetting.TabIndex = 17;
            // 
            // labelMaxMotorRunCount
            // 
            this.labelMaxMotorRunCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMaxMotorRunCount.AutoSize = true;
            this.labelMaxMotorRunCount.Name = "labelMaxMotorRunCount";
            this.labelMaxMotorRunCount.Text = "Max. Motor Run Count";
            this.labelMaxMotorRunCount.TabIndex = 18;
            // 
            // textBoxMaxMotorRunCount
            // 
            this.textBoxMaxMotorRunCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxMaxMotorRunCount.Name = "textBoxMaxMotorRunCount";
            this.textBoxMaxMotorRunCount.Size = new System.Drawing.Size(75, 20);
            this.textBoxMaxMotorRunCount.TabIndex = 19;
            // 
            // labelDisplayedDecimals
            // 
            this.labelDisplayedDecimals.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDisplayedDecimals.AutoSize = true;
            this.labelDisplayedDecimals.Name = "labelDisplayedDecimals";
            this.labelDisplayedDecimals.Text = "Displayed Decimals";
            this.labelDisplayedDecimals.TabIndex = 20;
            // 
            // textBoxDisplayedDecimals
            // 
            this.textBoxDisplayedDecimals.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxDisplayedDecimals.Name = "textBoxDisplayedDecimals";
            this.textBoxDisplayedDecimals.Size = new System.Drawing.Size(75, 20);
            this.textBoxDisplayedDecimals.TabIndex = 21;
            // 
            // tableLayoutPanelRevision
            // 
            this.tableLayoutPanelRevision.ColumnCount = 2;
            this.tableLayoutPanelRevision.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanelRevision.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanelRevision.Controls.Add(this.labelPrimaryHoldSetpoint, 0, 0);
            this.tableLayoutPanelRevision.Controls.Add(this.textBoxPrimaryHoldSetpoint, 1, 0);
            this.tableLayoutPanelRevision.Controls.Add(this.labelPrimaryHoldDeadband, 0, 1);
            this.tableLayoutPanelRevision.Controls.Add(this.textBoxPrimaryHoldDeadband, 1, 1);
            this.tableLayoutPanelRevision.Controls.Add(this.labelMaxTimeOnBypass, 0, 2);
            this.tableLayoutPanelRevision.Controls.Add(this.textBoxMaxTimeOnBypass, 1, 2);
            this.tableLayoutPanelRevision.Controls.Add(this.labelSecondaryRraTicks, 0, 3);
            this.tableLayoutPanelRevision.Controls.Add(this.textBoxSecondaryRraTicks, 1, 3);
            this.tableLayoutPanelRevision.Controls.Add(this.labelSecondaryRraConst, 0, 4);
            this.tableLayoutPanelRevision.Controls.Add(this.textBoxSecondaryRraConst, 1, 4);
            this.tableLayoutPanelRevision.Controls.Add(this.labelBasePressure, 0, 5);
            this.tableLayoutPanelRevision.Controls.Add(this.textBoxBasePressure, 1, 5);
            this.tableLayoutPanelRevision.Controls.Add(this.labelHighPressureConst, 0, 6);
            this.tableLayoutPanelRevision.Controls.Add(this.textBoxHighPressureConst, 1, 6);
            this.tableLayoutPanelRevision.Controls.Add(this.labelHighPressureCoeff1, 0, 7);
            this.tableLayoutPanelRevision.Controls.Add(this.textBoxHighPressureCoeff1, 1, 7);
            this.tableLayoutPanelRevision.Controls.Add(this.labelHighPressureCoeff2, 0, 8);
            this.tableLayoutPanelRevision.Controls.Add(this.textBoxHighPressureCoeff2, 1, 8);
            this.tableLayoutPanelRevision.Controls.Add(this.labelStreamSwitchPurgeTime, 0, 9);
            this.tableLayoutPanelRevision.Controls.Add(this.textBoxStreamSwitchPurgeTime, 1, 9);
            this.tableLayoutPanelRevision.Location = new System.Drawing.Point(257, 19);
            this.tableLayoutPanelRevision.Name = "tableLayoutPanelRevision";
            this.tableLayoutPanelRevision.RowCount = 10;
            this.tableLayoutPanelRevision.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelRevision.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelRevision.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelRevision.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelRevision.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelRevision.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelRevision.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelRevision.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelRevision.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelRevision.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelRevision.Size = new System.Drawing.Size(245, 260);
            this.tableLayoutPanelRevision.TabIndex = 22;
            // 
            // labelPrimaryHoldSetpoint
            // 
            this.labelPrimaryHoldSetpoint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPrimaryHoldSetpoint.AutoSize = true;
            this.labelPrimaryHoldSetpoint.Name = "labelPrimaryHoldSetpoint";
            this.labelPrimaryHoldSetpoint.Text = "Primary Hold Setpoint";
            this.labelPrimaryHoldSetpoint.TabIndex = 23;
            // 
            // textBoxPrimaryHoldSetpoint
            // 
            this.textBoxPrimaryHoldSetpoint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxPrimaryHoldSetpoint.Name = "textBoxPrimaryHoldSetpoint";
            this.textBoxPrimaryHoldSetpoint.Size = new System.Drawing.Size(75, 20);
            this.textBoxPrimaryHoldSetpoint.TabIndex = 24;
            // 
            // labelPrimaryHoldDeadband
            // 
            this.labelPrimaryHoldDeadband.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPrimaryHoldDeadband.AutoSize = true;
            this.labelPrimaryHoldDeadband.Name = "labelPrimaryHoldDeadband";
            this.labelPrimaryHoldDeadband.Text = "Primary Hold Hysteresis";
            this.labelPrimaryHoldDeadband.TabIndex = 25;
            // 
            // textBoxPrimaryHoldDeadband
            // 
            this.textBoxPrimaryHoldDeadband.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxPrimaryHoldDeadband.Name = "textBoxPrimaryHoldDeadband";
            this.textBoxPrimaryHoldDeadband.Size = new System.Drawing.Size(75, 20);
            this.textBoxPrimaryHoldDeadband.TabIndex = 26;
            // 
            // labelMaxTimeOnBypass
            // 
            this.labelMaxTimeOnBypass.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMaxTimeOnBypass.AutoSize = true;
            this.labelMaxTimeOnBypass.Name = "labelMaxTimeOnBypass";
            this.labelMaxTimeOnBypass.Text = "Max. Minutes on Bypass";
            this.labelMaxTimeOnBypass.TabIndex = 27;
            // 
            // textBoxMaxTimeOnBypass
            // 
            this.textBoxMaxTimeOnBypass.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxMaxTimeOnBypass.Name = "textBoxMaxTimeOnBypass";
            this.textBoxMaxTimeOnBypass.Size = new System.Drawing.Size(75, 20);
            this.textBoxMaxTimeOnBypass.TabIndex = 28;
            // 
            // labelSecondaryRraTicks
            // 
            this.labelSecondaryRraTicks.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSecondaryRraTicks.AutoSize = true;
            this.labelSecondaryRraTicks.Name = "labelSecondaryRraTicks";
            this.labelSecondaryRraTicks.Text = "Secondary RRA Timeout";
            this.labelSecondaryRraTicks.TabIndex = 29;
            // 
            // textBoxSecondaryRraTicks
            // 
            this.textBoxSecondaryRraTicks.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxSecondaryRraTicks.Name = "textBoxSecondaryRraTicks";
            this.textBoxSecondaryRraTicks.Size = new System.Drawing.Size(75, 20);
            this.textBoxSecondaryRraTicks.TabIndex = 30;
            // 
            // labelSecondaryRraConst
            // 
            this.labelSecondaryRraConst.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSecondaryRraConst.AutoSize = true;
            this.labelSecondaryRraConst.Name = "labelSecondaryRraConst";
            this.labelSecondaryRraConst.Text = "Secondary RRA Initial";
            this.labelSecondaryRraConst.TabIndex = 31;
            // 
            // textBoxSecondaryRraConst
            // 
            this.textBoxSecondaryRraConst.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxSecondaryRraConst.Name = "textBoxSecondaryRraConst";
            this.textBoxSecondaryRraConst.Size = new System.Drawing.Size(75, 20);
            this.textBoxSecondaryRraConst.TabIndex = 32;
            // 
            // labelBasePressure
            // 
            this.labelBasePressure.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelBasePressure.AutoSize = true;
            this.labelBasePressure.Name = "labelBasePressure";
            this.labelBasePressure.Text = "Base Pressure";
            this.labelBasePressure.TabIndex = 33;
            // 
            // textBoxBasePressure
            // 
            this.textBoxBasePressure.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxBasePressure.Name = "textBoxBasePressure";
            this.textBoxBasePressure.Size = new System.Drawing.Size(75, 20);
            this.textBoxBasePressure.TabIndex = 34;
            // 
            // labelHighPressureConst
            // 
            this.labelHighPressureConst.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelHighPressureConst.AutoSize = true;
            this.labelHighPressureConst.Name = "labelHighPressureConst";
            this.labelHighPressureConst.Text = "High Pressure Offset";
            this.labelHighPressureConst.TabIndex = 35;
            // 
            // textBoxHighPressureConst
            // 
            this.textBoxHighPressureConst.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxHighPressureConst.Name = "textBoxHighPressureConst";
            this.textBoxHighPressureConst.Size = new System.Drawing.Size(75, 20);
            this.textBoxHighPressureConst.TabIndex = 36;
            // 
            // labelHighPressureCoeff1
            // 
            this.labelHighPressureCoeff1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelHighPressureCoeff1.AutoSize = true;
            this.labelHighPressureCoeff1.Name = "labelHighPressureCoeff1";
            this.labelHighPressureCoeff1.Text = "High Pressure A(x)";
            this.labelHighPressureCoeff1.TabIndex = 37;
            // 
            // textBoxHighPressureCoeff1
            // 
            this.textBoxHighPressureCoeff1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxHighPressureCoeff1.Name = "textBoxHighPressureCoeff1";
            this.textBoxHighPressureCoeff1.Size = new System.Drawing.Size(75, 20);
            this.textBoxHighPressureCoeff1.TabIndex = 38;
            // 
            // labelHighPressureCoeff2
            // 
            this.labelHighPressureCoeff2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelHighPressureCoeff2.AutoSize = true;
            this.labelHighPressureCoeff2.Name = "labelHighPressureCoeff2";
            this.labelHighPressureCoeff2.Text = "High Pressure A(x2)";
            this.labelHighPressureCoeff2.TabIndex = 39;
            // 
            // textBoxHighPressureCoeff2
            // 
            this.textBoxHighPressureCoeff2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxHighPressureCoeff2.Name = "textBoxHighPressureCoeff2";
            this.textBoxHighPressureCoeff2.Size = new System.Drawing.Size(75, 20);
            this.textBoxHighPressureCoeff2.TabIndex = 40;
            // 
            // labelStreamSwitchPurgeTime
            // 
            this.labelStreamSwitchPurgeTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelStreamSwitchPurgeTime.AutoSize = true;
            this.labelStreamSwitchPurgeTime.Name = "labelStreamSwitchPurgeTime";
            this.labelStreamSwitchPurgeTime.Text = "Stream Switch Purge";
            this.labelStreamSwitchPurgeTime.TabIndex = 41;
            // 
            // textBoxStreamSwitchPurgeTime
            // 
            this.textBoxStreamSwitchPurgeTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxStreamSwitchPurgeTime.Name = "textBoxStreamSwitchPurgeTime";
            this.textBoxStreamSwitchPurgeTime.Size = new System.Drawing.Size(75, 20);
            this.textBoxStreamSwitchPurgeTime.TabIndex = 42;
            // 
            // groupBoxOutputs
            // 
            this.groupBoxOutputs.Controls.Add(this.tableLayoutPanelOutputs);
            this.groupBoxOutputs.Location = new System.Drawing.Point(517, 3);
            this.groupBoxOutputs.Name = "groupBoxOutputs";
            this.groupBoxOutputs.Size = new System.Drawing.Size(272, 350);
            this.groupBoxOutputs.TabStop = false;
            this.groupBoxOutputs.Text = "Discrete Outputs";
            this.groupBoxOutputs.TabIndex = 43;
            // 
            // tableLayoutPanelOutputs
            // 
            this.tableLayoutPanelOutputs.ColumnCount = 3;
            this.tableLayoutPanelOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanelOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tableLayoutPanelOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelOutputs.Controls.Add(this.labelOutputActiveState, 1, 0);
            this.tableLayoutPanelOutputs.Controls.Add(this.labelOutputLatch, 2, 0);
            this.tableLayoutPanelOutputs.Controls.Add(this.labelSolenoid1, 0, 1);
            this.tableLayoutPanelOutputs.Controls.Add(this.userControlActiveStateSolenoid1, 1, 1);
            this.tableLayoutPanelOutputs.Controls.Add(this.checkBoxLatchSolenoid1, 2, 1);
            this.tableLayoutPanelOutputs.Controls.Add(this.labelSolenoid2, 0, 2);
            this.tableLayoutPanelOutputs.Controls.Add(this.userControlActiveStateSolenoid2, 1, 2);
            this.tableLayoutPanelOutputs.Controls.Add(this.checkBoxLatchSolenoid2, 2, 2);
            this.tableLayoutPanelOutputs.Controls.Add(this.labelSolenoid3, 0, 3);
            this.tableLayoutPanelOutputs.Controls.Add(this.userControlActiveStateSolenoid3, 1, 3);
            this.tableLayoutPanelOutputs.Controls.Add(this.checkBoxLatchSolenoid3, 2, 3);
            this.tableLayoutPanelOutputs.Controls.Add(this.labelSolenoid4, 0, 4);
            this.tableLayoutPanelOutputs.Controls.Add(this.userControlActiveStateSolenoid4, 1, 4);
            this.tableLayoutPanelOutputs.Controls.Add(this.checkBoxLatchSolenoid4, 2, 4);
            this.tableLayoutPanelOutputs.Controls.Add(this.labelRelay1, 0, 5);
            this.tableLayoutPanelOutputs.Controls.Add(this.userControlActiveStateRelay1, 1, 5);
            this.tableLayoutPanelOutputs.Controls.Add(this.checkBoxLatchRelay1, 2, 5);
            this.tableLayoutPanelOutputs.Controls.Add(this.labelRelay2, 0, 6);
            this.tableLayoutPanelOutputs.Controls.Add(this.userControlActiveStateRelay2, 1, 6);
            this.tableLayoutPanelOutputs.Controls.Add(this.checkBoxLatchRelay2, 2, 6);
            this.tableLayoutPanelOutputs.Controls.Add(this.labelRelay3, 0, 7);
            this.tableLayoutPanelOutputs.Controls.Add(this.userControlActiveStateRelay3, 1, 7);
            this.tableLayoutPanelOutputs.Controls.Add(this.checkBoxLatchRelay3, 2, 7);
            this.tableLayoutPanelOutputs.Controls.Add(this.labelRelay4, 0, 8);
            this.tableLayoutPanelOutputs.Controls.Add(this.userControlActiveStateRelay4, 1, 8);
            this.tableLayoutPanelOutputs.Controls.Add(this.checkBoxLatchRelay4, 2, 8);
            this.tableLayoutPanelOutputs.Controls.Add(this.labelVirtual1, 0, 9);
            this.tableLayoutPanelOutputs.Controls.Add(this.userControlActiveStateVirtual1, 1, 9);
            this.tableLayoutPanelOutputs.Controls.Add(this.checkBoxLatchVirtual1, 2, 9);
            this.tableLayoutPanelOutputs.Controls.Add(this.labelVirtual2, 0, 10);
            this.tableLayoutPanelOutputs.Controls.Add(this.userControlActiveStateVirtual2, 1, 10);
            this.tableLayoutPanelOutputs.Controls.Add(this.checkBoxLatchVirtual2, 2, 10);
            this.tableLayoutPanelOutputs.Controls.Add(this.labelVirtual3, 0, 11);
            this.tableLayoutPanelOutputs.Controls.Add(this.userControlActiveStateVirtual3, 1, 11);
            this.tableLayoutPanelOutputs.Controls.Add(this.checkBoxLatchVirtual3, 2, 11);
            this.tableLayoutPanelOutputs.Controls.Add(this.labelVirtual4, 0, 12);
            this.tableLayoutPanelOutputs.Controls.Add(this.userControlActiveStateVirtual4, 1, 12);
            this.tableLayoutPanelOutputs.Controls.Add(this.checkBoxLatchVirtual4, 2, 12);
            this.tableLayoutPanelOutputs.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanelOutputs.Name = "tableLayoutPanelOutputs";
            this.tableLayoutPanelOutputs.RowCount = 13;
            this.tableLayoutPanelOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelOutputs.Size = new System.Drawing.Size(260, 325);
            this.tableLayoutPanelOutputs.TabIndex = 44;
            // 
            // labelOutputActiveState
            // 
            this.labelOutputActiveState.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelOutputActiveState.AutoSize = true;
            this.labelOutputActiveState.Name = "labelOutputActiveState";
            this.labelOutputActiveState.Text = "Active State";
            this.labelOutputActiveState.TabIndex = 45;
            // 
            // labelOutputLatch
            // 
            this.labelOutputLatch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelOutputLatch.AutoSize = true;
            this.labelOutputLatch.Name = "labelOutputLatch";
            this.labelOutputLatch.Text = "Latch";
            this.labelOutputLatch.TabIndex = 46;
            // 
            // labelSolenoid1
            // 
            this.labelSolenoid1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSolenoid1.AutoSize = true;
            this.labelSolenoid1.Name = "labelSolenoid1";
            this.labelSolenoid1.Text = "Sol. #1";
            this.labelSolenoid1.TabIndex = 47;
            // 
            // userControlActiveStateSolenoid1
            // 
            this.userControlActiveStateSolenoid1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.userControlActiveStateSolenoid1.Name = "userControlActiveStateSolenoid1";
            this.userControlActiveStateSolenoid1.Size = new System.Drawing.Size(130, 24);
            this.userControlActiveStateSolenoid1.TabIndex = 48;
            // 
            // checkBoxLatchSolenoid1
            // 
            this.checkBoxLatchSolenoid1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxLatchSolenoid1.AutoSize = true;
            this.checkBoxLatchSolenoid1.Name = "checkBoxLatchSolenoid1";
            this.checkBoxLatchSolenoid1.Text = "";
            this.checkBoxLatchSolenoid1.UseVisualStyleBackColor = true;
            this.checkBoxLatchSolenoid1.TabIndex = 49;
            // 
            // labelSolenoid2
            // 
            this.labelSolenoid2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSolenoid2.AutoSize = true;
            this.labelSolenoid2.Name = "labelSolenoid2";
            this.labelSolenoid2.Text = "Sol. #2";
            this.labelSolenoid2.TabIndex = 50;
            // 
            // userControlActiveStateSolenoid2
            // 
            this.userControlActiveStateSolenoid2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.userControlActiveStateSolenoid2.Name = "userControlActiveStateSolenoid2";
            this.userControlActiveStateSolenoid2.Size = new System.Drawing.Size(130, 24);
            this.userControlActiveStateSolenoid2.TabIndex = 51;
            // 
            // checkBoxLatchSolenoid2
            // 
            this.checkBoxLatchSolenoid2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxLatchSolenoid2.AutoSize = true;
            this.checkBoxLatchSolenoid2.Name = "checkBoxLatchSolenoid2";
            this.checkBoxLatchSolenoid2.Text = "";
            this.checkBoxLatchSolenoid2.UseVisualStyleBackColor = true;
            this.checkBoxLatchSolenoid2.TabIndex = 52;
            // 
            // labelSolenoid3
            // 
            this.labelSolenoid3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSolenoid3.AutoSize = true;
            this.labelSolenoid3.Name = "labelSolenoid3";
            this.labelSolenoid3.Text = "Sol. #3";
            this.labelSolenoid3.TabIndex = 53;
            // 
            // userControlActiveStateSolenoid3
            // 
            this.userControlActiveStateSolenoid3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.userControlActiveStateSolenoid3.Name = "userControlActiveStateSolenoid3";
            this.userControlActiveStateSolenoid3.Size = new System.Drawing.Size(130, 24);
            this.userControlActiveStateSolenoid3.TabIndex = 54;
            // 
            // checkBoxLatchSolenoid3
            // 
            this.checkBoxLatchSolenoid3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxLatchSolenoid3.AutoSize = true;
            this.checkBoxLatchSolenoid3.Name = "checkBoxLatchSolenoid3";
            this.checkBoxLatchSolenoid3.Text = "";
            this.checkBoxLatchSolenoid3.UseVisualStyleBackColor = true;
            this.checkBoxLatchSolenoid3.TabIndex = 55;
            // 
            // labelSolenoid4
            // 
            this.labelSolenoid4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSolenoid4.AutoSize = true;
            this.labelSolenoid4.Name = "labelSolenoid4";
            this.labelSolenoid4.Text = "Sol. #4";
            this.labelSolenoid4.TabIndex = 56;
            // 
            // userControlActiveStateSolenoid4
            // 
            this.userControlActiveStateSolenoid4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.userControlActiveStateSolenoid4.Name = "userControlActiveStateSolenoid4";
            this.userControlActiveStateSolenoid4.Size = new System.Drawing.Size(130, 24);
            this.userControlActiveStateSolenoid4.TabIndex = 57;
            // 
            // checkBoxLatchSolenoid4
            // 
            this.checkBoxLatchSolenoid4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxLatchSolenoid4.AutoSize = true;
            this.checkBoxLatchSolenoid4.Name = "checkBoxLatchSolenoid4";
            this.checkBoxLatchSolenoid4.Text = "";
            this.checkBoxLatchSolenoid4.UseVisualStyleBackColor = true;
            this.checkBoxLatchSolenoid4.TabIndex = 58;
            // 
            // labelRelay1
            // 
            this.labelRelay1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelRelay1.AutoSize = true;
            this.labelRelay1.Name = "labelRelay1";
            this.labelRelay1.Text = "Relay #1";
            this.labelRelay1.TabIndex = 59;
            // 
            // userControlActiveStateRelay1
            // 
            this.userControlActiveStateRelay1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.userControlActiveStateRelay1.Name = "userControlActiveStateRelay1";
            this.userControlActiveStateRelay1.Size = new System.Drawing.Size(130, 24);
            this.userControlActiveStateRelay1.TabIndex = 60;
            // 
            // checkBoxLatchRelay1
            // 
            this.checkBoxLatchRelay1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxLatchRelay1.AutoSize = true;
            this.checkBoxLatchRelay1.Name = "checkBoxLatchRelay1";
            this.checkBoxLatchRelay1.Text = "";
            this.checkBoxLatchRelay1.UseVisualStyleBackColor = true;
            this.checkBoxLatchRelay1.TabIndex = 61;
            // 
            // labelRelay2
            // 
            this.labelRelay2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelRelay2.AutoSize = true;
            this.labelRelay2.Name = "labelRelay2";
            this.labelRelay2.Text = "Relay #2";
            this.labelRelay2.TabIndex = 62;
            // 
            // userControlActiveStateRelay2
            // 
            this.userControlActiveStateRelay2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.userControlActiveStateRelay2.Name = "userControlActiveStateRelay2";
            this.userControlActiveStateRelay2.Size = new System.Drawing.Size(130, 24);
            this.userControlActiveStateRelay2.TabIndex = 63;
            // 
            // checkBoxLatchRelay2
            // 
            this.checkBoxLatchRelay2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxLatchRelay2.AutoSize = true;
            this.checkBoxLatchRelay2.Name = "checkBoxLatchRelay2";
            this.checkBoxLatchRelay2.Text = "";
            this.checkBoxLatchRelay2.UseVisualStyleBackColor = true;
            this.checkBoxLatchRelay2.TabIndex = 64;
            // 
            // labelRelay3
            // 
            this.labelRelay3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelRelay3.AutoSize = true;
            this.labelRelay3.Name = "labelRelay3";
            this.labelRelay3.Text = "Relay #3";
            this.labelRelay3.TabIndex = 65;
            // 
            // userControlActiveStateRelay3
            // 
            this.userControlActiveStateRelay3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.userControlActiveStateRelay3.Name = "userControlActiveStateRelay3";
            this.userControlActiveStateRelay3.Size = new System.Drawing.Size(130, 24);
            this.userControlActiveStateRelay3.TabIndex = 66;
            // 
            // checkBoxLatchRelay3
            // 
            this.checkBoxLatchRelay3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxLatchRelay3.AutoSize = true;
            this.checkBoxLatchRelay3.Name = "checkBoxLatchRelay3";
            this.checkBoxLatchRelay3.Text = "";
            this.checkBoxLatchRelay3.UseVisualStyleBackColor = true;
            this.checkBoxLatchRelay3.TabIndex = 67;
            // 
            // labelRelay4
            // 
            this.labelRelay4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelRelay4.AutoSize = true;
            this.labelRelay4.Name = "labelRelay4";
            this.labelRelay4.Text = "Relay #4";
            this.labelRelay4.TabIndex = 68;
            // 
            // userControlActiveStateRelay4
            // 
            this.userControlActiveStateRelay4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.userControlActiveStateRelay4.Name = "userControlActiveStateRelay4";
            this.userControlActiveStateRelay4.Size = new System.Drawing.Size(130, 24);
            this.userControlActiveStateRelay4.TabIndex = 69;
            // 
            // checkBoxLatchRelay4
            // 
            this.checkBoxLatchRelay4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxLatchRelay4.AutoSize = true;
            this.checkBoxLatchRelay4.Name = "checkBoxLatchRelay4";
            this.checkBoxLatchRelay4.Text = "";
            this.checkBoxLatchRelay4.UseVisualStyleBackColor = true;
            this.checkBoxLatchRelay4.TabIndex = 70;
            // 
            // labelVirtual1
            // 
            this.labelVirtual1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelVirtual1.AutoSize = true;
            this.labelVirtual1.Name = "labelVirtual1";
            this.labelVirtual1.Text = "Virtual #1";
            this.labelVirtual1.TabIndex = 71;
            // 
            // userControlActiveStateVirtual1
            // 
            this.userControlActiveStateVirtual1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.userControlActiveStateVirtual1.Name = "userControlActiveStateVirtual1";
            this.userControlActiveStateVirtual1.Size = new System.Drawing.Size(130, 24);
            this.userControlActiveStateVirtual1.TabIndex = 72;
            // 
            // checkBoxLatchVirtual1
            // 
            this.checkBoxLatchVirtual1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxLatchVirtual1.AutoSize = true;
            this.checkBoxLatchVirtual1.Name = "checkBoxLatchVirtual1";
            this.checkBoxLatchVirtual1.Text = "";
            this.checkBoxLatchVirtual1.UseVisualStyleBackColor = true;
            this.checkBoxLatchVirtual1.TabIndex = 73;
            // 
            // labelVirtual2
            // 
            this.labelVirtual2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelVirtual2.AutoSize = true;
            this.labelVirtual2.Name = "labelVirtual2";
            this.labelVirtual2.Text = "Virtual #2";
            this.labelVirtual2.TabIndex = 74;
            // 
            // userControlActiveStateVirtual2
            // 
            this.userControlActiveStateVirtual2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.userControlActiveStateVirtual2.Name = "userControlActiveStateVirtual2";
            this.userControlActiveStateVirtual2.Size = new System.Drawing.Size(130, 24);
            this.userControlActiveStateVirtual2.TabIndex = 75;
            // 
            // checkBoxLatchVirtual2
            // 
            this.checkBoxLatchVirtual2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxLatchVirtual2.AutoSize = true;
            this.checkBoxLatchVirtual2.Name = "checkBoxLatchVirtual2";
            this.checkBoxLatchVirtual2.Text = "";
            this.checkBoxLatchVirtual2.UseVisualStyleBackColor = true;
            this.checkBoxLatchVirtual2.TabIndex = 76;
            // 
            // labelVirtual3
            // 
            this.labelVirtual3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelVirtual3.AutoSize = true;
            this.labelVirtual3.Name = "labelVirtual3";
            this.labelVirtual3.Text = "Virtual #3";
            this.labelVirtual3.TabIndex = 77;
            // 
            // userControlActiveStateVirtual3
            // 
            this.userControlActiveStateVirtual3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.userControlActiveStateVirtual3.Name = "userControlActiveStateVirtual3";
            this.userControlActiveStateVirtual3.Size = new System.Drawing.Size(130, 24);
            this.userControlActiveStateVirtual3.TabIndex = 78;
            // 
            // checkBoxLatchVirtual3
            // 
            this.checkBoxLatchVirtual3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxLatchVirtual3.AutoSize = true;
            this.checkBoxLatchVirtual3.Name = "checkBoxLatchVirtual3";
            this.checkBoxLatchVirtual3.Text = "";
            this.checkBoxLatchVirtual3.UseVisualStyleBackColor = true;
            this.checkBoxLatchVirtual3.TabIndex = 79;
            // 
            // labelVirtual4
            // 
            this.labelVirtual4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelVirtual4.AutoSize = true;
            this.labelVirtual4.Name = "labelVirtual4";
            this.labelVirtual4.Text = "Virtual #4";
            this.labelVirtual4.TabIndex = 80;
            // 
            // userControlActiveStateVirtual4
            // 
            this.userControlActiveStateVirtual4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.userControlActiveStateVirtual4.Name = "userControlActiveStateVirtual4";
            this.userControlActiveStateVirtual4.Size = new System.Drawing.Size(130, 24);
            this.userControlActiveStateVirtual4.TabIndex = 81;
            // 
            // checkBoxLatchVirtual4
            // 
            this.checkBoxLatchVirtual4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxLatchVirtual4.AutoSize = true;
            this.checkBoxLatchVirtual4.Name = "checkBoxLatchVirtual4";
            this.checkBoxLatchVirtual4.Text = "";
            this.checkBoxLatchVirtual4.UseVisualStyleBackColor = true;
            this.checkBoxLatchVirtual4.TabIndex = 82;
            // 
            // groupBoxInputs
            // 
            this.groupBoxInputs.Controls.Add(this.panelInputs);
            this.groupBoxInputs.Controls.Add(this.toolStripInputs);
            this.groupBoxInputs.Location = new System.Drawing.Point(3, 296);
            this.groupBoxInputs.Name = "groupBoxInputs";
            this.groupBoxInputs.Size = new System.Drawing.Size(508, 245);
            this.groupBoxInputs.TabStop = false;
            this.groupBoxInputs.Text = "Discrete Inputs";
            this.groupBoxInputs.TabIndex = 83;
            // 
            // panelInputs
            // 
            this.panelInputs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInputs.Name = "panelInputs";
            this.panelInputs.TabIndex = 84;
            // 
            // toolStripInputs
            // 
            this.toolStripInputs.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripInputs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonInput1,
            this.toolStripButtonInput2,
            this.toolStripButtonInput3,
            this.toolStripButtonInput4,
            this.toolStripButtonBypass});
            this.toolStripInputs.Name = "toolStripInputs";
            this.toolStripInputs.TabIndex = 85;
            // 
            // toolStripButtonInput1
            // 
            this.toolStripButtonInput1.Checked = true;
            this.toolStripButtonInput1.Image = global::GarbeLor.Properties.Resources.PREVIEW;
            this.toolStripButtonInput1.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonInput1.Name = "toolStripButtonInput1";
            this.toolStripButtonInput1.Text = "DI #1";
            // 
            // toolStripButtonInput2
            // 
            this.toolStripButtonInput2.Image = global::GarbeLor.Properties.Resources.PREVIEW1;
            this.toolStripButtonInput2.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonInput2.Name = "toolStripButtonInput2";
            this.toolStripButtonInput2.Text = "DI #2";
            // 
            // toolStripButtonInput3
            // 
            this.toolStripButtonInput3.Image = global::GarbeLor.Properties.Resources.PREVIEW1;
            this.toolStripButtonInput3.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonInput3.Name = "toolStripButtonInput3";
            this.toolStripButtonInput3.Text = "DI #3";
            // 
            // toolStripButtonInput4
            // 
            this.toolStripButtonInput4.Image = global::GarbeLor.Properties.Resources.PREVIEW1;
            this.toolStripButtonInput4.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonInput4.Name = "toolStripButtonInput4";
            this.toolStripButtonInput4.Text = "DI #4";
            // 
            // toolStripButtonBypass
            // 
            this.toolStripButtonBypass.Image = global::GarbeLor.Properties.Resources.PREVIEW1;
            this.toolStripButtonBypass.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonBypass.Name = "toolStripButtonBypass";
            this.toolStripButtonBypass.Text = "Bypass";
            // 
            // ApplicationViewControl
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.groupBoxInputs);
            this.Controls.Add(this.groupBoxOutputs);
            this.Controls.Add(this.groupBoxRuntime);
            this.Name = "ApplicationViewControl";
            this.Size = new System.Drawing.Size(795, 545);
            this.toolStripInputs.ResumeLayout(false);
            this.toolStripInputs.PerformLayout();
            this.panelInputs.ResumeLayout(false);
            this.panelInputs.PerformLayout();
            this.groupBoxInputs.ResumeLayout(false);
            this.groupBoxInputs.PerformLayout();
            this.tableLayoutPanelOutputs.ResumeLayout(false);
            this.tableLayoutPanelOutputs.PerformLayout();
            this.groupBoxOutputs.ResumeLayout(false);
            this.groupBoxOutputs.PerformLayout();
            this.tableLayoutPanelRevision.ResumeLayout(false);
            this.tableLayoutPanelRevision.PerformLayout();
            this.tableLayoutPanelRuntime.ResumeLayout(false);
            this.tableLayoutPanelRuntime.PerformLayout();
            this.groupBoxRuntime.ResumeLayout(false);
            this.groupBoxRuntime.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBoxRuntime;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRuntime;
        private System.Windows.Forms.Label labelPowerupState;
        private System.Windows.Forms.ComboBox comboBoxPowerupState;
        private System.Windows.Forms.Label labelRolloverTime;
        private System.Windows.Forms.TextBox textBoxRolloverTime;
        private System.Windows.Forms.Label labelLongTapeRunTicks;
        private System.Windows.Forms.TextBox textBoxLongTapeRunTicks;
        private System.Windows.Forms.Label labelTapeRunTicks;
        private System.Windows.Forms.TextBox textBoxTapeRunTicks;
        private System.Windows.Forms.Label labelStreamPurgeTicks;
        private System.Windows.Forms.TextBox textBoxStreamPurgeTicks;
        private System.Windows.Forms.Label labelNomBitRange;
        private System.Windows.Forms.TextBox textBoxNomBitRange;
        private System.Windows.Forms.Label labelMVDeltaOnRra;
        private System.Windows.Forms.TextBox textBoxMVDeltaOnRra;
        private System.Windows.Forms.Label labelPwmSetting;
        private System.Windows.Forms.TextBox textBoxPwmSetting;
        private System.Windows.Forms.Label labelMaxMotorRunCount;
        private System.Windows.Forms.TextBox textBoxMaxMotorRunCount;
        private System.Windows.Forms.Label labelDisplayedDecimals;
        private System.Windows.Forms.TextBox textBoxDisplayedDecimals;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRevision;
        private System.Windows.Forms.Label labelPrimaryHoldSetpoint;
        private System.Windows.Forms.TextBox textBoxPrimaryHoldSetpoint;
        private System.Windows.Forms.Label labelPrimaryHoldDeadband;
        private System.Windows.Forms.TextBox textBoxPrimaryHoldDeadband;
        private System.Windows.Forms.Label labelMaxTimeOnBypass;
        private System.Windows.Forms.TextBox textBoxMaxTimeOnBypass;
        private System.Windows.Forms.Label labelSecondaryRraTicks;
        private System.Windows.Forms.TextBox textBoxSecondaryRraTicks;
        private System.Windows.Forms.Label labelSecondaryRraConst;
        private System.Windows.Forms.TextBox textBoxSecondaryRraConst;
        private System.Windows.Forms.Label labelBasePressure;
        private System.Windows.Forms.TextBox textBoxBasePressure;
        private System.Windows.Forms.Label labelHighPressureConst;
        private System.Windows.Forms.TextBox textBoxHighPressureConst;
        private System.Windows.Forms.Label labelHighPressureCoeff1;
        private System.Windows.Forms.TextBox textBoxHighPressureCoeff1;
        private System.Windows.Forms.Label labelHighPressureCoeff2;
        private System.Windows.Forms.TextBox textBoxHighPressureCoeff2;
        private System.Windows.Forms.Label labelStreamSwitchPurgeTime;
        private System.Windows.Forms.TextBox textBoxStreamSwitchPurgeTime;
        private System.Windows.Forms.GroupBox groupBoxOutputs;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOutputs;
        private System.Windows.Forms.Label labelOutputActiveState;
        private System.Windows.Forms.Label labelOutputLatch;
        private System.Windows.Forms.Label labelSolenoid1;
        private UserControlActiveState userControlActiveStateSolenoid1;
        private System.Windows.Forms.CheckBox checkBoxLatchSolenoid1;
        private System.Windows.Forms.Label labelSolenoid2;
        private UserControlActiveState userControlActiveStateSolenoid2;
        private System.Windows.Forms.CheckBox checkBoxLatchSolenoid2;
        private System.Windows.Forms.Label labelSolenoid3;
        private UserControlActiveState userControlActiveStateSolenoid3;
        private System.Windows.Forms.CheckBox checkBoxLatchSolenoid3;
        private System.Windows.Forms.Label labelSolenoid4;
        private UserControlActiveState userControlActiveStateSolenoid4;
        private System.Windows.Forms.CheckBox checkBoxLatchSolenoid4;
        private System.Windows.Forms.Label labelRelay1;
        private UserControlActiveState userControlActiveStateRelay1;
        private System.Windows.Forms.CheckBox checkBoxLatchRelay1;
        private System.Windows.Forms.Label labelRelay2;
        private UserControlActiveState userControlActiveStateRelay2;
        private System.Windows.Forms.CheckBox checkBoxLatchRelay2;
        private System.Windows.Forms.Label labelRelay3;
        private UserControlActiveState userControlActiveStateRelay3;
        private System.Windows.Forms.CheckBox checkBoxLatchRelay3;
        private System.Windows.Forms.Label labelRelay4;
        private UserControlActiveState userControlActiveStateRelay4;
        private System.Windows.Forms.CheckBox checkBoxLatchRelay4;
        private System.Windows.Forms.Label labelVirtual1;
        private UserControlActiveState userControlActiveStateVirtual1;
        private System.Windows.Forms.CheckBox checkBoxLatchVirtual1;
        private System.Windows.Forms.Label labelVirtual2;
        private UserControlActiveState userControlActiveStateVirtual2;
        private System.Windows.Forms.CheckBox checkBoxLatchVirtual2;
        private System.Windows.Forms.Label labelVirtual3;
        private UserControlActiveState userControlActiveStateVirtual3;
        private System.Windows.Forms.CheckBox checkBoxLatchVirtual3;
        private System.Windows.Forms.Label labelVirtual4;
        private UserControlActiveState userControlActiveStateVirtual4;
        private System.Windows.Forms.CheckBox checkBoxLatchVirtual4;
        private System.Windows.Forms.GroupBox groupBoxInputs;
        private System.Windows.Forms.Panel panelInputs;
        private System.Windows.Forms.ToolStrip toolStripInputs;
        private System.Windows.Forms.ToolStripButton toolStripButtonInput1;
        private System.Windows.Forms.ToolStripButton toolStripButtonInput2;
        private System.Windows.Forms.ToolStripButton toolStripButtonInput3;
        private System.Windows.Forms.ToolStripButton toolStripButtonInput4;
        private System.Windows.Forms.ToolStripButton toolStripButtonBypass;
    }
}
