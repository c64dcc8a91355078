namespace GarbeLor.Views
{
    partial class CalibrationViewControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelWarning = new System.Windows.Forms.Label();
            this.labelChannel1 = new System.Windows.Forms.Label();
            this.labelChannel2 = new System.Windows.Forms.Label();
            this.labelAnalogInput = new System.Windows.Forms.Label();
            this.userControlCalcMethodAI1 = new UserControlCalcMethod();
            this.userControlCalcMethodAI2 = new UserControlCalcMethod();
            this.labelOutputMode = new System.Windows.Forms.Label();
            this.comboBoxAO1Mode = new System.Windows.Forms.ComboBox();
            this.comboBoxAO2Mode = new System.Windows.Forms.ComboBox();
            this.labelOutputVariable = new System.Windows.Forms.Label();
            this.comboBoxAO1Variable = new System.Windows.Forms.ComboBox();
            this.comboBoxAO2Variable = new System.Windows.Forms.ComboBox();
            this.labelSetpoint = new System.Windows.Forms.Label();
            this.textBoxAO1Setpoint = new System.Windows.Forms.TextBox();
            this.textBoxAO2Setpoint = new System.Windows.Forms.TextBox();
            this.labelProportion = new System.Windows.Forms.Label();
            this.textBoxAO1P = new System.Windows.Forms.TextBox();
            this.textBoxAO2P = new System.Windows.Forms.TextBox();
            this.labelIntegral = new System.Windows.Forms.Label();
            this.textBoxAO1I = new System.Windows.Forms.TextBox();
            this.textBoxAO2I = new System.Windows.Forms.TextBox();
            this.labelDerivative = new System.Windows.Forms.Label();
            this.textBoxAO1D = new System.Windows.Forms.TextBox();
            this.textBoxAO2D = new System.Windows.Forms.TextBox();
            this.labelOutputCalc = new System.Windows.Forms.Label();
            this.userControlCalcMethodAO1 = new UserControlCalcMethod();
            this.userControlCalcMethodAO2 = new UserControlCalcMethod();
            this.labelCalGain = new System.Windows.Forms.Label();
            this.textBoxCalGain1 = new System.Windows.Forms.TextBox();
            this.textBoxCalGain2 = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelWarning
            // 
            this.labelWarning.AutoSize = true;
            this.labelWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWarning.ForeColor = System.Drawing.Color.Red;
            this.labelWarning.Location = new System.Drawing.Point(3, 6);
            this.labelWarning.Name = "labelWarning";
            this.labelWarning.Size = new System.Drawing.Size(420, 13);
            this.labelWarning.TabIndex = 0;
            this.labelWarning.Text = "!!! WARNING !!! Factory Level Configuration of Device Inputs and Outputs";
            // 
            // labelChannel1
            // 
            this.labelChannel1.AutoSize = true;
            this.labelChannel1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.labelChannel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelChannel1.Name = "labelChannel1";
            this.labelChannel1.TabIndex = 1;
            this.labelChannel1.Text = "#1";
            this.labelChannel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelChannel2
            // 
            this.labelChannel2.AutoSize = true;
            this.labelChannel2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.labelChannel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelChannel2.Name = "labelChannel2";
            this.labelChannel2.TabIndex = 2;
            this.labelChannel2.Text = "#2";
            this.labelChannel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAnalogInput
            // 
            this.labelAnalogInput.AutoSize = true;
            this.labelAnalogInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAnalogInput.Name = "labelAnalogInput";
            this.labelAnalogInput.TabIndex = 3;
            this.labelAnalogInput.Text = "Analog Input";
            this.labelAnalogInput.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // userControlCalcMethodAI1
            // 
            this.userControlCalcMethodAI1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.userControlCalcMethodAI1.Name = "userControlCalcMethodAI1";
            this.userControlCalcMethodAI1.TabIndex = 4;
            // 
            // userControlCalcMethodAI2
            // 
            this.userControlCalcMethodAI2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.userControlCalcMethodAI2.Name = "userControlCalcMethodAI2";
            this.userControlCalcMethodAI2.TabIndex = 5;
            // 
            // labelOutputMode
            // 
            this.labelOutputMode.AutoSize = true;
            this.labelOutputMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOutputMode.Name = "labelOutputMode";
            this.labelOutputMode.TabIndex = 6;
            this.labelOutputMode.Text = "Output Mode";
            this.labelOutputMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxAO1Mode
            // 
            this.comboBoxAO1Mode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxAO1Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAO1Mode.FormattingEnabled = true;
            this.comboBoxAO1Mode.Name = "comboBoxAO1Mode";
            this.comboBoxAO1Mode.TabIndex = 7;
            // 
            // comboBoxAO2Mode
            // 
            this.comboBoxAO2Mode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxAO2Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAO2Mode.FormattingEnabled = true;
            this.comboBoxAO2Mode.Name = "comboBoxAO2Mode";
            this.comboBoxAO2Mode.TabIndex = 8;
            // 
            // labelOutputVariable
            // 
            this.labelOutputVariable.AutoSize = true;
            this.labelOutputVariable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOutputVariable.Name = "labelOutputVariable";
            this.labelOutputVariable.TabIndex = 9;
            this.labelOutputVariable.Text = "Output Variable";
            this.labelOutputVariable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxAO1Variable
            // 
            this.comboBoxAO1Variable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxAO1Variable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAO1Variable.FormattingEnabled = true;
            this.comboBoxAO1Variable.Name = "comboBoxAO1Variable";
            this.comboBoxAO1Variable.TabIndex = 10;
            // 
            // comboBoxAO2Variable
            // 
            this.comboBoxAO2Variable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxAO2Variable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAO2Variable.FormattingEnabled = true;
            this.comboBoxAO2Variable.Name = "comboBoxAO2Variable";
            this.comboBoxAO2Variable.TabIndex = 11;
            // 
            // labelSetpoint
            // 
            this.labelSetpoint.AutoSize = true;
            this.labelSetpoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSetpoint.Name = "labelSetpoint";
            this.labelSetpoint.TabIndex = 12;
            this.labelSetpoint.Text = "PID Setpoint";
            this.labelSetpoint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxAO1Setpoint
            // 
            this.textBoxAO1Setpoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAO1Setpoint.Name = "textBoxAO1Setpoint";
            this.textBoxAO1Setpoint.TabIndex = 13;
            // 
            // textBoxAO2Setpoint
            // 
            this.textBoxAO2Setpoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAO2Setpoint.Name = "textBoxAO2Setpoint";
            this.textBoxAO2Setpoint.TabIndex = 14;
            // 
            // labelProportion
            // 
            this.labelProportion.AutoSize = true;
            this.labelProportion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProportion.Name = "labelProportion";
            this.labelProportion.TabIndex = 15;
            this.labelProportion.Text = "PID Proportion";
            this.labelProportion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxAO1P
            // 
            this.textBoxAO1P.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAO1P.Name = "textBoxAO1P";
            this.textBoxAO1P.TabIndex = 16;
            // 
            // textBoxAO2P
            // 
            this.textBoxAO2P.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAO2P.Name = "textBoxAO2P";
            this.textBoxAO2P.TabIndex = 17;
            // 
            // labelIntegral
            // 
            this.labelIntegral.AutoSize = true;
            this.labelIntegral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelIntegral.Name = "labelIntegral";
            this.labelIntegral.TabIndex = 18;
            this.labelIntegral.Text = "PID Integral";
            this.labelIntegral.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxAO1I
            // 
            this.textBoxAO1I.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAO1I.Name = "textBoxAO1I";
            this.textBoxAO1I.TabIndex = 19;
            // 
            // textBoxAO2I
            // 
            this.textBoxAO2I.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAO2I.Name = "textBoxAO2I";
            this.textBoxAO2I.TabIndex = 20;
            // 
            // labelDerivative
            // 
            this.labelDerivative.AutoSize = true;
            this.labelDerivative.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDerivative.Name = "labelDerivative";
            this.labelDerivative.TabIndex = 21;
            this.labelDerivative.Text = "PID Derivative";
            this.labelDerivative.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxAO1D
            // 
            this.textBoxAO1D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAO1D.Name = "textBoxAO1D";
            this.textBoxAO1D.TabIndex = 22;
            // 
            // textBoxAO2D
            // 
            this.textBoxAO2D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAO2D.Name = "textBoxAO2D";
            this.textBoxAO2D.TabIndex = 23;
            // 
            // labelOutputCalc
            // 
            this.labelOutputCalc.AutoSize = true;
            this.labelOutputCalc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOutputCalc.Name = "labelOutputCalc";
            this.labelOutputCalc.TabIndex = 24;
            this.labelOutputCalc.Text = "Output Calculation";
            this.labelOutputCalc.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // userControlCalcMethodAO1
            // 
            this.userControlCalcMethodAO1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.userControlCalcMethodAO1.Name = "userControlCalcMethodAO1";
            this.userControlCalcMethodAO1.TabIndex = 25;
            // 
            // userControlCalcMethodAO2
            // 
            this.userControlCalcMethodAO2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.userControlCalcMethodAO2.Name = "userControlCalcMethodAO2";
            this.userControlCalcMethodAO2.TabIndex = 26;
            // 
            // labelCalGain
            // 
            this.labelCalGain.AutoSize = true;
            this.labelCalGain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCalGain.Name = "labelCalGain";
            this.labelCalGain.TabIndex = 27;
            this.labelCalGain.Text = "Calibration Gain";
            this.labelCalGain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxCalGain1
            // 
            this.textBoxCalGain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxCalGain1.Name = "textBoxCalGain1";
            this.textBoxCalGain1.TabIndex = 28;
            // 
            // textBoxCalGain2
            // 
            this.textBoxCalGain2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxCalGain2.Name = "textBoxCalGain2";
            this.textBoxCalGain2.TabIndex = 29;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 114F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.labelChannel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelChannel2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelAnalogInput, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.userControlCalcMethodAI1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.userControlCalcMethodAI2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelOutputMode, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxAO1Mode, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxAO2Mode, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelOutputVariable, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxAO1Variable, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxAO2Variable, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelSetpoint, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.textBoxAO1Setpoint, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.textBoxAO2Setpoint, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelProportion, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.textBoxAO1P, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.textBoxAO2P, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelIntegral, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.textBoxAO1I, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.textBoxAO2I, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelDerivative, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.textBoxAO1D, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.textBoxAO2D, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelOutputCalc, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.userControlCalcMethodAO1, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.userControlCalcMethodAO2, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.labelCalGain, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.textBoxCalGain1, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.textBoxCalGain2, 2, 9);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 25);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(680, 900);
            this.tableLayoutPanel1.TabIndex = 30;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Controls.Add(this.labelWarning);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 500);
            this.panel1.TabIndex = 31;
            // 
            // CalibrationViewControl
            // 
            this.Controls.Add(this.panel1);
            this.Name = "CalibrationViewControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelWarning;
        private System.Windows.Forms.Label labelChannel1;
        private System.Windows.Forms.Label labelChannel2;
        private System.Windows.Forms.Label labelAnalogInput;
        private UserControlCalcMethod userControlCalcMethodAI1;
        private UserControlCalcMethod userControlCalcMethodAI2;
        private System.Windows.Forms.Label labelOutputMode;
        private System.Windows.Forms.ComboBox comboBoxAO1Mode;
        private System.Windows.Forms.ComboBox comboBoxAO2Mode;
        private System.Windows.Forms.Label labelOutputVariable;
        private System.Windows.Forms.ComboBox comboBoxAO1Variable;
        private System.Windows.Forms.ComboBox comboBoxAO2Variable;
        private System.Windows.Forms.Label labelSetpoint;
        private System.Windows.Forms.TextBox textBoxAO1Setpoint;
        private System.Windows.Forms.TextBox textBoxAO2Setpoint;
        private System.Windows.Forms.Label labelProportion;
        private System.Windows.Forms.TextBox textBoxAO1P;
        private System.Windows.Forms.TextBox textBoxAO2P;
        private System.Windows.Forms.Label labelIntegral;
        private System.Windows.Forms.TextBox textBoxAO1I;
        private System.Windows.Forms.TextBox textBoxAO2I;
        private System.Windows.Forms.Label labelDerivative;
        private System.Windows.Forms.TextBox textBoxAO1D;
        private System.Windows.Forms.TextBox textBoxAO2D;
        private System.Windows.Forms.Label labelOutputCalc;
        private UserControlCalcMethod userControlCalcMethodAO1;
        private UserControlCalcMethod userControlCalcMethodAO2;
        private System.Windows.Forms.Label labelCalGain;
        private System.Windows.Forms.TextBox textBoxCalGain1;
        private System.Windows.Forms.TextBox textBoxCalGain2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
    }
}
