namespace GarbeLor.Views
{
    partial class ScanIOViewControl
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelAI1Raw = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelAO2Scaled = new System.Windows.Forms.Label();
            this.labelAO2Ln2 = new System.Windows.Forms.Label();
            this.labelAO2Ln1 = new System.Windows.Forms.Label();
            this.labelAO2Poly = new System.Windows.Forms.Label();
            this.labelAO2Linear = new System.Windows.Forms.Label();
            this.labelAO2Raw = new System.Windows.Forms.Label();
            this.labelAO1Scaled = new System.Windows.Forms.Label();
            this.labelAO1Ln2 = new System.Windows.Forms.Label();
            this.labelAO1Ln1 = new System.Windows.Forms.Label();
            this.labelAO1Poly = new System.Windows.Forms.Label();
            this.labelAO1Linear = new System.Windows.Forms.Label();
            this.labelAO1Raw = new System.Windows.Forms.Label();
            this.labelAI2Scaled = new System.Windows.Forms.Label();
            this.labelAI2Ln2 = new System.Windows.Forms.Label();
            this.labelAI2Ln1 = new System.Windows.Forms.Label();
            this.labelAI2Poly = new System.Windows.Forms.Label();
            this.labelAI2Linear = new System.Windows.Forms.Label();
            this.labelAI2Raw = new System.Windows.Forms.Label();
            this.labelAI1Scaled = new System.Windows.Forms.Label();
            this.labelAI1Ln2 = new System.Windows.Forms.Label();
            this.labelAI1Ln1 = new System.Windows.Forms.Label();
            this.labelAI1Poly = new System.Windows.Forms.Label();
            this.labelAI1Linear = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.userControlDiscreteState12 = new UserControlDiscreteState();
            this.userControlDiscreteState11 = new UserControlDiscreteState();
            this.userControlDiscreteState10 = new UserControlDiscreteState();
            this.userControlDiscreteState9 = new UserControlDiscreteState();
            this.userControlDiscreteState8 = new UserControlDiscreteState();
            this.userControlDiscreteState7 = new UserControlDiscreteState();
            this.userControlDiscreteState6 = new UserControlDiscreteState();
            this.userControlDiscreteState5 = new UserControlDiscreteState();
            this.userControlDiscreteState4 = new UserControlDiscreteState();
            this.userControlDiscreteState3 = new UserControlDiscreteState();
            this.userControlDiscreteState2 = new UserControlDiscreteState();
            this.labelDI = new System.Windows.Forms.Label();
            this.labelSO = new System.Windows.Forms.Label();
            this.labelRO = new System.Windows.Forms.Label();
            this.userControlDiscreteState1 = new UserControlDiscreteState();
            this.labelAnalysisState = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.labelAlm8_4 = new System.Windows.Forms.Label();
            this.labelAlm8_3 = new System.Windows.Forms.Label();
            this.labelAlm8_2 = new System.Windows.Forms.Label();
            this.labelAlm8_1 = new System.Windows.Forms.Label();
            this.labelAlm7_4 = new System.Windows.Forms.Label();
            this.labelAlm7_3 = new System.Windows.Forms.Label();
            this.labelAlm7_2 = new System.Windows.Forms.Label();
            this.labelAlm7_1 = new System.Windows.Forms.Label();
            this.labelAlm6_4 = new System.Windows.Forms.Label();
            this.labelAlm6_3 = new System.Windows.Forms.Label();
            this.labelAlm6_2 = new System.Windows.Forms.Label();
            this.labelAlm6_1 = new System.Windows.Forms.Label();
            this.labelAlm5_4 = new System.Windows.Forms.Label();
            this.labelAlm5_3 = new System.Windows.Forms.Label();
            this.labelAlm5_2 = new System.Windows.Forms.Label();
            this.labelAlm5_1 = new System.Windows.Forms.Label();
            this.labelAlm4_4 = new System.Windows.Forms.Label();
            this.labelAlm4_3 = new System.Windows.Forms.Label();
            this.labelAlm4_2 = new System.Windows.Forms.Label();
            this.labelAlm4_1 = new System.Windows.Forms.Label();
            this.labelAlm3_4 = new System.Windows.Forms.Label();
            this.labelAlm3_3 = new System.Windows.Forms.Label();
            this.labelAlm3_2 = new System.Windows.Forms.Label();
            this.labelAlm3_1 = new System.Windows.Forms.Label();
            this.labelAlm2_4 = new System.Windows.Forms.Label();
            this.labelAlm2_3 = new System.Windows.Forms.Label();
            this.labelAlm2_2 = new System.Windows.Forms.Label();
            this.labelAlm2_1 = new System.Windows.Forms.Label();
            this.labelAlm1_4 = new System.Windows.Forms.Label();
            this.labelAlm1_3 = new System.Windows.Forms.Label();
            this.labelAlm1_2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.labelAlm1_1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.labelSensorEndAt = new System.Windows.Forms.Label();
            this.labelSensorEnd = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.labelSensorStartAt = new System.Windows.Forms.Label();
            this.labelSensorStart = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.labelSensorZero = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelAnalysisTime = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.labelCurrentRRA = new System.Windows.Forms.Label();
            this.buttonScanIO = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.labelDateTime = new System.Windows.Forms.Label();
            this.userControlDiscreteStateBypass = new UserControlDiscreteState();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(103, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Raw";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(198, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 24);
            this.label2.TabIndex = 1;
            this.label2.Text = "Linear";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(291, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 24);
            this.label3.TabIndex = 2;
            this.label3.Text = "Polynomial";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(372, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 24);
            this.label4.TabIndex = 3;
            this.label4.Text = "Logarithm 1";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(453, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 24);
            this.label5.TabIndex = 4;
            this.label5.Text = "Logarithm 2";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(534, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 24);
            this.label6.TabIndex = 5;
            this.label6.Text = "Scaled";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAI1Raw
            // 
            this.labelAI1Raw.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAI1Raw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAI1Raw.Location = new System.Drawing.Point(103, 24);
            this.labelAI1Raw.Name = "labelAI1Raw";
            this.labelAI1Raw.Size = new System.Drawing.Size(89, 24);
            this.labelAI1Raw.TabIndex = 6;
            this.labelAI1Raw.Text = "0.0";
            this.labelAI1Raw.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.31321F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.49755F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.17129F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.22028F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.22028F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.22028F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.22028F));
            this.tableLayoutPanel1.Controls.Add(this.labelAO2Scaled, 6, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelAO2Ln2, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelAO2Ln1, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelAO2Poly, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelAO2Linear, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelAO2Raw, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelAO1Scaled, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelAO1Ln2, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelAO1Ln1, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelAO1Poly, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelAO1Linear, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelAO1Raw, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelAI2Scaled, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelAI2Ln2, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelAI2Ln1, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelAI2Poly, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelAI2Linear, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelAI2Raw, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelAI1Scaled, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelAI1Ln2, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelAI1Ln1, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelAI1Poly, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelAI1Linear, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label6, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelAI1Raw, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label5, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label9, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label10, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label11, 0, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(613, 121);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // labelAO2Scaled
            // 
            this.labelAO2Scaled.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAO2Scaled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAO2Scaled.Location = new System.Drawing.Point(534, 96);
            this.labelAO2Scaled.Name = "labelAO2Scaled";
            this.labelAO2Scaled.Size = new System.Drawing.Size(76, 25);
            this.labelAO2Scaled.TabIndex = 34;
            this.labelAO2Scaled.Text = "0.0";
            this.labelAO2Scaled.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAO2Ln2
            // 
            this.labelAO2Ln2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAO2Ln2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAO2Ln2.Location = new System.Drawing.Point(453, 96);
            this.labelAO2Ln2.Name = "labelAO2Ln2";
            this.labelAO2Ln2.Size = new System.Drawing.Size(75, 25);
            this.labelAO2Ln2.TabIndex = 33;
            this.labelAO2Ln2.Text = "0.0";
            this.labelAO2Ln2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAO2Ln1
            // 
            this.labelAO2Ln1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAO2Ln1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAO2Ln1.Location = new System.Drawing.Point(372, 96);
            this.labelAO2Ln1.Name = "labelAO2Ln1";
            this.labelAO2Ln1.Size = new System.Drawing.Size(75, 25);
            this.labelAO2Ln1.TabIndex = 32;
            this.labelAO2Ln1.Text = "0.0";
            this.labelAO2Ln1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAO2Poly
            // 
            this.labelAO2Poly.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAO2Poly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAO2Poly.Location = new System.Drawing.Point(291, 96);
            this.labelAO2Poly.Name = "labelAO2Poly";
            this.labelAO2Poly.Size = new System.Drawing.Size(75, 25);
            this.labelAO2Poly.TabIndex = 31;
            this.labelAO2Poly.Text = "0.0";
            this.labelAO2Poly.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAO2Linear
            // 
            this.labelAO2Linear.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAO2Linear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAO2Linear.Location = new System.Drawing.Point(198, 96);
            this.labelAO2Linear.Name = "labelAO2Linear";
            this.labelAO2Linear.Size = new System.Drawing.Size(87, 25);
            this.labelAO2Linear.TabIndex = 30;
            this.labelAO2Linear.Text = "0.0";
            this.labelAO2Linear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAO2Raw
            // 
            this.labelAO2Raw.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAO2Raw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAO2Raw.Location = new System.Drawing.Point(103, 96);
            this.labelAO2Raw.Name = "labelAO2Raw";
            this.labelAO2Raw.Size = new System.Drawing.Size(89, 25);
            this.labelAO2Raw.TabIndex = 29;
            this.labelAO2Raw.Text = "0.0";
            this.labelAO2Raw.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAO1Scaled
            // 
            this.labelAO1Scaled.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAO1Scaled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAO1Scaled.Location = new System.Drawing.Point(534, 72);
            this.labelAO1Scaled.Name = "labelAO1Scaled";
            this.labelAO1Scaled.Size = new System.Drawing.Size(76, 24);
            this.labelAO1Scaled.TabIndex = 28;
            this.labelAO1Scaled.Text = "0.0";
            this.labelAO1Scaled.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAO1Ln2
            // 
            this.labelAO1Ln2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAO1Ln2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAO1Ln2.Location = new System.Drawing.Point(453, 72);
            this.labelAO1Ln2.Name = "labelAO1Ln2";
            this.labelAO1Ln2.Size = new System.Drawing.Size(75, 24);
            this.labelAO1Ln2.TabIndex = 27;
            this.labelAO1Ln2.Text = "0.0";
            this.labelAO1Ln2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAO1Ln1
            // 
            this.labelAO1Ln1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAO1Ln1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAO1Ln1.Location = new System.Drawing.Point(372, 72);
            this.labelAO1Ln1.Name = "labelAO1Ln1";
            this.labelAO1Ln1.Size = new System.Drawing.Size(75, 24);
            this.labelAO1Ln1.TabIndex = 26;
            this.labelAO1Ln1.Text = "0.0";
            this.labelAO1Ln1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAO1Poly
            // 
            this.labelAO1Poly.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAO1Poly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAO1Poly.Location = new System.Drawing.Point(291, 72);
            this.labelAO1Poly.Name = "labelAO1Poly";
            this.labelAO1Poly.Size = new System.Drawing.Size(75, 24);
            this.labelAO1Poly.TabIndex = 25;
            this.labelAO1Poly.Text = "0.0";
            this.labelAO1Poly.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAO1Linear
            // 
            this.labelAO1Linear.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAO1Linear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAO1Linear.Location = new System.Drawing.Point(198, 72);
            this.labelAO1Linear.Name = "labelAO1Linear";
            this.labelAO1Linear.Size = new System.Drawing.Size(87, 24);
            this.labelAO1Linear.TabIndex = 24;
            this.labelAO1Linear.Text = "0.0";
            this.labelAO1Linear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAO1Raw
            // 
            this.labelAO1Raw.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAO1Raw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAO1Raw.Location = new System.Drawing.Point(103, 72);
            this.labelAO1Raw.Name = "labelAO1Raw";
            this.labelAO1Raw.Size = new System.Drawing.Size(89, 24);
            this.labelAO1Raw.TabIndex = 23;
            this.labelAO1Raw.Text = "0.0";
            this.labelAO1Raw.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAI2Scaled
            // 
            this.labelAI2Scaled.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAI2Scaled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAI2Scaled.Location = new System.Drawing.Point(534, 48);
            this.labelAI2Scaled.Name = "labelAI2Scaled";
            this.labelAI2Scaled.Size = new System.Drawing.Size(76, 24);
            this.labelAI2Scaled.TabIndex = 22;
            this.labelAI2Scaled.Text = "0.0";
            this.labelAI2Scaled.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAI2Ln2
            // 
            this.labelAI2Ln2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAI2Ln2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAI2Ln2.Location = new System.Drawing.Point(453, 48);
            this.labelAI2Ln2.Name = "labelAI2Ln2";
            this.labelAI2Ln2.Size = new System.Drawing.Size(75, 24);
            this.labelAI2Ln2.TabIndex = 21;
            this.labelAI2Ln2.Text = "0.0";
            this.labelAI2Ln2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAI2Ln1
            // 
            this.labelAI2Ln1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAI2Ln1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAI2Ln1.Location = new System.Drawing.Point(372, 48);
            this.labelAI2Ln1.Name = "labelAI2Ln1";
            this.labelAI2Ln1.Size = new System.Drawing.Size(75, 24);
            this.labelAI2Ln1.TabIndex = 20;
            this.labelAI2Ln1.Text = "0.0";
            this.labelAI2Ln1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAI2Poly
            // 
            this.labelAI2Poly.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAI2Poly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAI2Poly.Location = new System.Drawing.Point(291, 48);
            this.labelAI2Poly.Name = "labelAI2Poly";
            this.labelAI2Poly.Size = new System.Drawing.Size(75, 24);
            this.labelAI2Poly.TabIndex = 19;
            this.labelAI2Poly.Text = "0.0";
            this.labelAI2Poly.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAI2Linear
            // 
            this.labelAI2Linear.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAI2Linear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAI2Linear.Location = new System.Drawing.Point(198, 48);
            this.labelAI2Linear.Name = "labelAI2Linear";
            this.labelAI2Linear.Size = new System.Drawing.Size(87, 24);
            this.labelAI2Linear.TabIndex = 18;
            this.labelAI2Linear.Text = "0.0";
            this.labelAI2Linear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAI2Raw
            // 
            this.labelAI2Raw.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAI2Raw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAI2Raw.Location = new System.Drawing.Point(103, 48);
            this.labelAI2Raw.Name = "labelAI2Raw";
            this.labelAI2Raw.Size = new System.Drawing.Size(89, 24);
            this.labelAI2Raw.TabIndex = 17;
            this.labelAI2Raw.Text = "0.0";
            this.labelAI2Raw.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAI1Scaled
            // 
            this.labelAI1Scaled.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAI1Scaled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAI1Scaled.Location = new System.Drawing.Point(534, 24);
            this.labelAI1Scaled.Name = "labelAI1Scaled";
            this.labelAI1Scaled.Size = new System.Drawing.Size(76, 24);
            this.labelAI1Scaled.TabIndex = 16;
            this.labelAI1Scaled.Text = "0.0";
            this.labelAI1Scaled.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAI1Ln2
            // 
            this.labelAI1Ln2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAI1Ln2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAI1Ln2.Location = new System.Drawing.Point(453, 24);
            this.labelAI1Ln2.Name = "labelAI1Ln2";
            this.labelAI1Ln2.Size = new System.Drawing.Size(75, 24);
            this.labelAI1Ln2.TabIndex = 15;
            this.labelAI1Ln2.Text = "0.0";
            this.labelAI1Ln2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAI1Ln1
            // 
            this.labelAI1Ln1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAI1Ln1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAI1Ln1.Location = new System.Drawing.Point(372, 24);
            this.labelAI1Ln1.Name = "labelAI1Ln1";
            this.labelAI1Ln1.Size = new System.Drawing.Size(75, 24);
            this.labelAI1Ln1.TabIndex = 14;
            this.labelAI1Ln1.Text = "0.0";
            this.labelAI1Ln1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAI1Poly
            // 
            this.labelAI1Poly.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAI1Poly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAI1Poly.Location = new System.Drawing.Point(291, 24);
            this.labelAI1Poly.Name = "labelAI1Poly";
            this.labelAI1Poly.Size = new System.Drawing.Size(75, 24);
            this.labelAI1Poly.TabIndex = 13;
            this.labelAI1Poly.Text = "0.0";
            this.labelAI1Poly.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAI1Linear
            // 
            this.labelAI1Linear.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAI1Linear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAI1Linear.Location = new System.Drawing.Point(198, 24);
            this.labelAI1Linear.Name = "labelAI1Linear";
            this.labelAI1Linear.Size = new System.Drawing.Size(87, 24);
            this.labelAI1Linear.TabIndex = 12;
            this.labelAI1Linear.Text = "0.0";
            this.labelAI1Linear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Location = new System.Drawing.Point(3, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(94, 24);
            this.label8.TabIndex = 6;
            this.label8.Text = "Analog Input #1";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Location = new System.Drawing.Point(3, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(94, 24);
            this.label9.TabIndex = 8;
            this.label9.Text = "Analog Input #2";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Location = new System.Drawing.Point(3, 72);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 24);
            this.label10.TabIndex = 9;
            this.label10.Text = "Analog Output #1";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Location = new System.Drawing.Point(3, 96);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 25);
            this.label11.TabIndex = 10;
            this.label11.Text = "Analog Output #2";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.34879F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.9128F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.9128F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.9128F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.9128F));
            this.tableLayoutPanel2.Controls.Add(this.userControlDiscreteState12, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.userControlDiscreteState11, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.userControlDiscreteState10, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.userControlDiscreteState9, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.userControlDiscreteState8, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.userControlDiscreteState7, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.userControlDiscreteState6, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.userControlDiscreteState5, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.userControlDiscreteState4, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.userControlDiscreteState3, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.userControlDiscreteState2, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelDI, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelSO, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelRO, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.userControlDiscreteState1, 1, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 130);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(423, 61);
            this.tableLayoutPanel2.TabIndex = 8;
            // 
            // userControlDiscreteState12
            // 
            this.userControlDiscreteState12.BackColor = System.Drawing.Color.Lime;
            this.userControlDiscreteState12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlDiscreteState12.Location = new System.Drawing.Point(347, 43);
            this.userControlDiscreteState12.Name = "userControlDiscreteState12";
            this.userControlDiscreteState12.PreText = "";
            this.userControlDiscreteState12.Size = new System.Drawing.Size(73, 15);
            this.userControlDiscreteState12.TabIndex = 38;
            this.userControlDiscreteState12.Value = false;
            // 
            // userControlDiscreteState11
            // 
            this.userControlDiscreteState11.BackColor = System.Drawing.Color.Lime;
            this.userControlDiscreteState11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlDiscreteState11.Location = new System.Drawing.Point(272, 43);
            this.userControlDiscreteState11.Name = "userControlDiscreteState11";
            this.userControlDiscreteState11.PreText = "";
            this.userControlDiscreteState11.Size = new System.Drawing.Size(69, 15);
            this.userControlDiscreteState11.TabIndex = 37;
            this.userControlDiscreteState11.Value = false;
            // 
            // userControlDiscreteState10
            // 
            this.userControlDiscreteState10.BackColor = System.Drawing.Color.Lime;
            this.userControlDiscreteState10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlDiscreteState10.Location = new System.Drawing.Point(197, 43);
            this.userControlDiscreteState10.Name = "userControlDiscreteState10";
            this.userControlDiscreteState10.PreText = "";
            this.userControlDiscreteState10.Size = new System.Drawing.Size(69, 15);
            this.userControlDiscreteState10.TabIndex = 36;
            this.userControlDiscreteState10.Value = false;
            // 
            // userControlDiscreteState9
            // 
            this.userControlDiscreteState9.BackColor = System.Drawing.Color.Lime;
            this.userControlDiscreteState9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlDiscreteState9.Location = new System.Drawing.Point(122, 43);
            this.userControlDiscreteState9.Name = "userControlDiscreteState9";
            this.userControlDiscreteState9.PreText = "";
            this.userControlDiscreteState9.Size = new System.Drawing.Size(69, 15);
            this.userControlDiscreteState9.TabIndex = 35;
            this.userControlDiscreteState9.Value = false;
            // 
            // userControlDiscreteState8
            // 
            this.userControlDiscreteState8.BackColor = System.Drawing.Color.Lime;
            this.userControlDiscreteState8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlDiscreteState8.Location = new System.Drawing.Point(347, 23);
            this.userControlDiscreteState8.Name = "userControlDiscreteState8";
            this.userControlDiscreteState8.PreText = "";
            this.userControlDiscreteState8.Size = new System.Drawing.Size(73, 14);
            this.userControlDiscreteState8.TabIndex = 34;
            this.userControlDiscreteState8.Value = false;
            // 
            // userControlDiscreteState7
            // 
            this.userControlDiscreteState7.BackColor = System.Drawing.Color.Lime;
            this.userControlDiscreteState7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlDiscreteState7.Location = new System.Drawing.Point(272, 23);
            this.userControlDiscreteState7.Name = "userControlDiscreteState7";
            this.userControlDiscreteState7.PreText = "";
            this.userControlDiscreteState7.Size = new System.Drawing.Size(69, 14);
            this.userControlDiscreteState7.TabIndex = 33;
            this.userControlDiscreteState7.Value = false;
            // 
            // userControlDiscreteState6
            // 
            this.userControlDiscreteState6.BackColor = System.Drawing.Color.Lime;
            this.userControlDiscreteState6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlDiscreteState6.Location = new System.Drawing.Point(197, 23);
            this.userControlDiscreteState6.Name = "userControlDiscreteState6";
            this.userControlDiscreteState6.PreText = "";
            this.userControlDiscreteState6.Size = new System.Drawing.Size(69, 14);
            this.userControlDiscreteState6.TabIndex = 32;
            this.userControlDiscreteState6.Value = false;
            // 
            // userControlDiscreteState5
            // 
            this.userControlDiscreteState5.BackColor = System.Drawing.Color.Lime;
            this.userControlDiscreteState5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlDiscreteState5.Location = new System.Drawing.Point(122, 23);
            this.userControlDiscreteState5.Name = "userControlDiscreteState5";
            this.userControlDiscreteState5.PreText = "";
            this.userControlDiscreteState5.Size = new System.Drawing.Size(69, 14);
            this.userControlDiscreteState5.TabIndex = 31;
            this.userControlDiscreteState5.Value = false;
            // 
            // userControlDiscreteState4
            // 
            this.userControlDiscreteState4.BackColor = System.Drawing.Color.Lime;
            this.userControlDiscreteState4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlDiscreteState4.Location = new System.Drawing.Point(347, 3);
            this.userControlDiscreteState4.Name = "userControlDiscreteState4";
            this.userControlDiscreteState4.PreText = "";
            this.userControlDiscreteState4.Size = new System.Drawing.Size(73, 14);
            this.userControlDiscreteState4.TabIndex = 30;
            this.userControlDiscreteState4.Value = false;
            // 
            // userControlDiscreteState3
            // 
            this.userControlDiscreteState3.BackColor = System.Drawing.Color.Lime;
            this.userControlDiscreteState3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlDiscreteState3.Location = new System.Drawing.Point(272, 3);
            this.userControlDiscreteState3.Name = "userControlDiscreteState3";
            this.userControlDiscreteState3.PreText = "";
            this.userControlDiscreteState3.Size = new System.Drawing.Size(69, 14);
            this.userControlDiscreteState3.TabIndex = 29;
            this.userControlDiscreteState3.Value = false;
            // 
            // userControlDiscreteState2
            // 
            this.userControlDiscreteState2.BackColor = System.Drawing.Color.Lime;
            this.userControlDiscreteState2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlDiscreteState2.Location = new System.Drawing.Point(197, 3);
            this.userControlDiscreteState2.Name = "userControlDiscreteState2";
            this.userControlDiscreteState2.PreText = "";
            this.userControlDiscreteState2.Size = new System.Drawing.Size(69, 14);
            this.userControlDiscreteState2.TabIndex = 28;
            this.userControlDiscreteState2.Value = false;
            // 
            // labelDI
            // 
            this.labelDI.AutoSize = true;
            this.labelDI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDI.Location = new System.Drawing.Point(3, 0);
            this.labelDI.Name = "labelDI";
            this.labelDI.Size = new System.Drawing.Size(113, 20);
            this.labelDI.TabIndex = 6;
            this.labelDI.Text = "Discrete Inputs";
            this.labelDI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSO
            // 
            this.labelSO.AutoSize = true;
            this.labelSO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSO.Location = new System.Drawing.Point(3, 20);
            this.labelSO.Name = "labelSO";
            this.labelSO.Size = new System.Drawing.Size(113, 20);
            this.labelSO.TabIndex = 8;
            this.labelSO.Text = "Solenoid Outputs";
            this.labelSO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRO
            // 
            this.labelRO.AutoSize = true;
            this.labelRO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRO.Location = new System.Drawing.Point(3, 40);
            this.labelRO.Name = "labelRO";
            this.labelRO.Size = new System.Drawing.Size(113, 21);
            this.labelRO.TabIndex = 9;
            this.labelRO.Text = "Relay Outputs";
            this.labelRO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // userControlDiscreteState1
            // 
            this.userControlDiscreteState1.BackColor = System.Drawing.Color.Lime;
            this.userControlDiscreteState1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlDiscreteState1.Location = new System.Drawing.Point(122, 3);
            this.userControlDiscreteState1.Name = "userControlDiscreteState1";
            this.userControlDiscreteState1.PreText = "";
            this.userControlDiscreteState1.Size = new System.Drawing.Size(69, 14);
            this.userControlDiscreteState1.TabIndex = 39;
            this.userControlDiscreteState1.Value = false;
            // 
            // labelAnalysisState
            // 
            this.labelAnalysisState.BackColor = System.Drawing.Color.Black;
            this.labelAnalysisState.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAnalysisState.ForeColor = System.Drawing.Color.Lime;
            this.labelAnalysisState.Location = new System.Drawing.Point(437, 168);
            this.labelAnalysisState.Name = "labelAnalysisState";
            this.labelAnalysisState.Size = new System.Drawing.Size(179, 23);
            this.labelAnalysisState.TabIndex = 10;
            this.labelAnalysisState.Text = "Idle";
            this.labelAnalysisState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.Controls.Add(this.labelAlm8_4, 4, 7);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm8_3, 3, 7);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm8_2, 2, 7);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm8_1, 1, 7);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm7_4, 4, 6);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm7_3, 3, 6);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm7_2, 2, 6);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm7_1, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm6_4, 4, 5);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm6_3, 3, 5);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm6_2, 2, 5);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm6_1, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm5_4, 4, 4);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm5_3, 3, 4);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm5_2, 2, 4);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm5_1, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm4_4, 4, 3);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm4_3, 3, 3);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm4_2, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm4_1, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm3_4, 4, 2);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm3_3, 3, 2);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm3_2, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm3_1, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm2_4, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm2_3, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm2_2, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm2_1, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm1_4, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm1_3, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm1_2, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.label12, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label13, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.label14, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.label15, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.label16, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.label17, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.label18, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.label19, 0, 7);
            this.tableLayoutPanel3.Controls.Add(this.labelAlm1_1, 1, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 208);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 8;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(349, 129);
            this.tableLayoutPanel3.TabIndex = 11;
            // 
            // labelAlm8_4
            // 
            this.labelAlm8_4.BackColor = System.Drawing.Color.Lime;
            this.labelAlm8_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm8_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm8_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm8_4.Location = new System.Drawing.Point(279, 112);
            this.labelAlm8_4.Name = "labelAlm8_4";
            this.labelAlm8_4.Size = new System.Drawing.Size(67, 17);
            this.labelAlm8_4.TabIndex = 39;
            // 
            // labelAlm8_3
            // 
            this.labelAlm8_3.BackColor = System.Drawing.Color.Lime;
            this.labelAlm8_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm8_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm8_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm8_3.Location = new System.Drawing.Point(210, 112);
            this.labelAlm8_3.Name = "labelAlm8_3";
            this.labelAlm8_3.Size = new System.Drawing.Size(63, 17);
            this.labelAlm8_3.TabIndex = 38;
            // 
            // labelAlm8_2
            // 
            this.labelAlm8_2.BackColor = System.Drawing.Color.Lime;
            this.labelAlm8_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm8_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm8_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm8_2.Location = new System.Drawing.Point(141, 112);
            this.labelAlm8_2.Name = "labelAlm8_2";
            this.labelAlm8_2.Size = new System.Drawing.Size(63, 17);
            this.labelAlm8_2.TabIndex = 37;
            // 
            // labelAlm8_1
            // 
            this.labelAlm8_1.BackColor = System.Drawing.Color.Lime;
            this.labelAlm8_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm8_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm8_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm8_1.Location = new System.Drawing.Point(72, 112);
            this.labelAlm8_1.Name = "labelAlm8_1";
            this.labelAlm8_1.Size = new System.Drawing.Size(63, 17);
            this.labelAlm8_1.TabIndex = 36;
            // 
            // labelAlm7_4
            // 
            this.labelAlm7_4.BackColor = System.Drawing.Color.Lime;
            this.labelAlm7_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm7_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm7_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm7_4.Location = new System.Drawing.Point(279, 96);
            this.labelAlm7_4.Name = "labelAlm7_4";
            this.labelAlm7_4.Size = new System.Drawing.Size(67, 16);
            this.labelAlm7_4.TabIndex = 35;
            // 
            // labelAlm7_3
            // 
            this.labelAlm7_3.BackColor = System.Drawing.Color.Lime;
            this.labelAlm7_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm7_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm7_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm7_3.Location = new System.Drawing.Point(210, 96);
            this.labelAlm7_3.Name = "labelAlm7_3";
            this.labelAlm7_3.Size = new System.Drawing.Size(63, 16);
            this.labelAlm7_3.TabIndex = 34;
            // 
            // labelAlm7_2
            // 
            this.labelAlm7_2.BackColor = System.Drawing.Color.Lime;
            this.labelAlm7_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm7_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm7_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm7_2.Location = new System.Drawing.Point(141, 96);
            this.labelAlm7_2.Name = "labelAlm7_2";
            this.labelAlm7_2.Size = new System.Drawing.Size(63, 16);
            this.labelAlm7_2.TabIndex = 33;
            // 
            // labelAlm7_1
            // 
            this.labelAlm7_1.BackColor = System.Drawing.Color.Lime;
            this.labelAlm7_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm7_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm7_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm7_1.Location = new System.Drawing.Point(72, 96);
            this.labelAlm7_1.Name = "labelAlm7_1";
            this.labelAlm7_1.Size = new System.Drawing.Size(63, 16);
            this.labelAlm7_1.TabIndex = 32;
            // 
            // labelAlm6_4
            // 
            this.labelAlm6_4.BackColor = System.Drawing.Color.Lime;
            this.labelAlm6_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm6_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm6_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm6_4.Location = new System.Drawing.Point(279, 80);
            this.labelAlm6_4.Name = "labelAlm6_4";
            this.labelAlm6_4.Size = new System.Drawing.Size(67, 16);
            this.labelAlm6_4.TabIndex = 31;
            // 
            // labelAlm6_3
            // 
            this.labelAlm6_3.BackColor = System.Drawing.Color.Lime;
            this.labelAlm6_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm6_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm6_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm6_3.Location = new System.Drawing.Point(210, 80);
            this.labelAlm6_3.Name = "labelAlm6_3";
            this.labelAlm6_3.Size = new System.Drawing.Size(63, 16);
            this.labelAlm6_3.TabIndex = 30;
            // 
            // labelAlm6_2
            // 
            this.labelAlm6_2.BackColor = System.Drawing.Color.Lime;
            this.labelAlm6_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm6_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm6_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm6_2.Location = new System.Drawing.Point(141, 80);
            this.labelAlm6_2.Name = "labelAlm6_2";
            this.labelAlm6_2.Size = new System.Drawing.Size(63, 16);
            this.labelAlm6_2.TabIndex = 29;
            // 
            // labelAlm6_1
            // 
            this.labelAlm6_1.BackColor = System.Drawing.Color.Lime;
            this.labelAlm6_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm6_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm6_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm6_1.Location = new System.Drawing.Point(72, 80);
            this.labelAlm6_1.Name = "labelAlm6_1";
            this.labelAlm6_1.Size = new System.Drawing.Size(63, 16);
            this.labelAlm6_1.TabIndex = 28;
            // 
            // labelAlm5_4
            // 
            this.labelAlm5_4.BackColor = System.Drawing.Color.Lime;
            this.labelAlm5_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm5_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm5_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm5_4.Location = new System.Drawing.Point(279, 64);
            this.labelAlm5_4.Name = "labelAlm5_4";
            this.labelAlm5_4.Size = new System.Drawing.Size(67, 16);
            this.labelAlm5_4.TabIndex = 27;
            // 
            // labelAlm5_3
            // 
            this.labelAlm5_3.BackColor = System.Drawing.Color.Lime;
            this.labelAlm5_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm5_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm5_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm5_3.Location = new System.Drawing.Point(210, 64);
            this.labelAlm5_3.Name = "labelAlm5_3";
            this.labelAlm5_3.Size = new System.Drawing.Size(63, 16);
            this.labelAlm5_3.TabIndex = 26;
            // 
            // labelAlm5_2
            // 
            this.labelAlm5_2.BackColor = System.Drawing.Color.Lime;
            this.labelAlm5_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm5_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm5_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm5_2.Location = new System.Drawing.Point(141, 64);
            this.labelAlm5_2.Name = "labelAlm5_2";
            this.labelAlm5_2.Size = new System.Drawing.Size(63, 16);
            this.labelAlm5_2.TabIndex = 25;
            // 
            // labelAlm5_1
            // 
            this.labelAlm5_1.BackColor = System.Drawing.Color.Lime;
            this.labelAlm5_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm5_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm5_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm5_1.Location = new System.Drawing.Point(72, 64);
            this.labelAlm5_1.Name = "labelAlm5_1";
            this.labelAlm5_1.Size = new System.Drawing.Size(63, 16);
            this.labelAlm5_1.TabIndex = 24;
            // 
            // labelAlm4_4
            // 
            this.labelAlm4_4.BackColor = System.Drawing.Color.Lime;
            this.labelAlm4_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm4_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm4_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm4_4.Location = new System.Drawing.Point(279, 48);
            this.labelAlm4_4.Name = "labelAlm4_4";
            this.labelAlm4_4.Size = new System.Drawing.Size(67, 16);
            this.labelAlm4_4.TabIndex = 23;
            // 
            // labelAlm4_3
            // 
            this.labelAlm4_3.BackColor = System.Drawing.Color.Lime;
            this.labelAlm4_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm4_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm4_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm4_3.Location = new System.Drawing.Point(210, 48);
            this.labelAlm4_3.Name = "labelAlm4_3";
            this.labelAlm4_3.Size = new System.Drawing.Size(63, 16);
            this.labelAlm4_3.TabIndex = 22;
            // 
            // labelAlm4_2
            // 
            this.labelAlm4_2.BackColor = System.Drawing.Color.Lime;
            this.labelAlm4_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm4_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm4_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm4_2.Location = new System.Drawing.Point(141, 48);
            this.labelAlm4_2.Name = "labelAlm4_2";
            this.labelAlm4_2.Size = new System.Drawing.Size(63, 16);
            this.labelAlm4_2.TabIndex = 21;
            // 
            // labelAlm4_1
            // 
            this.labelAlm4_1.BackColor = System.Drawing.Color.Lime;
            this.labelAlm4_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm4_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm4_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm4_1.Location = new System.Drawing.Point(72, 48);
            this.labelAlm4_1.Name = "labelAlm4_1";
            this.labelAlm4_1.Size = new System.Drawing.Size(63, 16);
            this.labelAlm4_1.TabIndex = 20;
            // 
            // labelAlm3_4
            // 
            this.labelAlm3_4.BackColor = System.Drawing.Color.Lime;
            this.labelAlm3_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm3_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm3_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm3_4.Location = new System.Drawing.Point(279, 32);
            this.labelAlm3_4.Name = "labelAlm3_4";
            this.labelAlm3_4.Size = new System.Drawing.Size(67, 16);
            this.labelAlm3_4.TabIndex = 19;
            // 
            // labelAlm3_3
            // 
            this.labelAlm3_3.BackColor = System.Drawing.Color.Lime;
            this.labelAlm3_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm3_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm3_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm3_3.Location = new System.Drawing.Point(210, 32);
            this.labelAlm3_3.Name = "labelAlm3_3";
            this.labelAlm3_3.Size = new System.Drawing.Size(63, 16);
            this.labelAlm3_3.TabIndex = 18;
            // 
            // labelAlm3_2
            // 
            this.labelAlm3_2.BackColor = System.Drawing.Color.Lime;
            this.labelAlm3_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm3_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm3_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm3_2.Location = new System.Drawing.Point(141, 32);
            this.labelAlm3_2.Name = "labelAlm3_2";
            this.labelAlm3_2.Size = new System.Drawing.Size(63, 16);
            this.labelAlm3_2.TabIndex = 17;
            // 
            // labelAlm3_1
            // 
            this.labelAlm3_1.BackColor = System.Drawing.Color.Lime;
            this.labelAlm3_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm3_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm3_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm3_1.Location = new System.Drawing.Point(72, 32);
            this.labelAlm3_1.Name = "labelAlm3_1";
            this.labelAlm3_1.Size = new System.Drawing.Size(63, 16);
            this.labelAlm3_1.TabIndex = 16;
            // 
            // labelAlm2_4
            // 
            this.labelAlm2_4.BackColor = System.Drawing.Color.Lime;
            this.labelAlm2_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm2_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm2_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm2_4.Location = new System.Drawing.Point(279, 16);
            this.labelAlm2_4.Name = "labelAlm2_4";
            this.labelAlm2_4.Size = new System.Drawing.Size(67, 16);
            this.labelAlm2_4.TabIndex = 15;
            // 
            // labelAlm2_3
            // 
            this.labelAlm2_3.BackColor = System.Drawing.Color.Lime;
            this.labelAlm2_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm2_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm2_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm2_3.Location = new System.Drawing.Point(210, 16);
            this.labelAlm2_3.Name = "labelAlm2_3";
            this.labelAlm2_3.Size = new System.Drawing.Size(63, 16);
            this.labelAlm2_3.TabIndex = 14;
            // 
            // labelAlm2_2
            // 
            this.labelAlm2_2.BackColor = System.Drawing.Color.Lime;
            this.labelAlm2_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm2_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm2_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm2_2.Location = new System.Drawing.Point(141, 16);
            this.labelAlm2_2.Name = "labelAlm2_2";
            this.labelAlm2_2.Size = new System.Drawing.Size(63, 16);
            this.labelAlm2_2.TabIndex = 13;
            // 
            // labelAlm2_1
            // 
            this.labelAlm2_1.BackColor = System.Drawing.Color.Lime;
            this.labelAlm2_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm2_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm2_1.Location = new System.Drawing.Point(72, 16);
            this.labelAlm2_1.Name = "labelAlm2_1";
            this.labelAlm2_1.Size = new System.Drawing.Size(63, 16);
            this.labelAlm2_1.TabIndex = 12;
            // 
            // labelAlm1_4
            // 
            this.labelAlm1_4.BackColor = System.Drawing.Color.Lime;
            this.labelAlm1_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm1_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm1_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm1_4.Location = new System.Drawing.Point(279, 0);
            this.labelAlm1_4.Name = "labelAlm1_4";
            this.labelAlm1_4.Size = new System.Drawing.Size(67, 16);
            this.labelAlm1_4.TabIndex = 11;
            // 
            // labelAlm1_3
            // 
            this.labelAlm1_3.BackColor = System.Drawing.Color.Lime;
            this.labelAlm1_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm1_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm1_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm1_3.Location = new System.Drawing.Point(210, 0);
            this.labelAlm1_3.Name = "labelAlm1_3";
            this.labelAlm1_3.Size = new System.Drawing.Size(63, 16);
            this.labelAlm1_3.TabIndex = 10;
            // 
            // labelAlm1_2
            // 
            this.labelAlm1_2.BackColor = System.Drawing.Color.Lime;
            this.labelAlm1_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm1_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm1_2.Location = new System.Drawing.Point(141, 0);
            this.labelAlm1_2.Name = "labelAlm1_2";
            this.labelAlm1_2.Size = new System.Drawing.Size(63, 16);
            this.labelAlm1_2.TabIndex = 9;
            // 
            // label12
            // 
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Location = new System.Drawing.Point(3, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 16);
            this.label12.TabIndex = 0;
            this.label12.Text = "Alarm #1";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Location = new System.Drawing.Point(3, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 16);
            this.label13.TabIndex = 1;
            this.label13.Text = "Alarm #2";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Location = new System.Drawing.Point(3, 32);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 16);
            this.label14.TabIndex = 2;
            this.label14.Text = "Alarm #3";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Location = new System.Drawing.Point(3, 48);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(63, 16);
            this.label15.TabIndex = 3;
            this.label15.Text = "Alarm #4";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(3, 64);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(63, 16);
            this.label16.TabIndex = 4;
            this.label16.Text = "Alarm #5";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Location = new System.Drawing.Point(3, 80);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(63, 16);
            this.label17.TabIndex = 5;
            this.label17.Text = "Alarm #6";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(3, 96);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(63, 16);
            this.label18.TabIndex = 6;
            this.label18.Text = "Alarm #7";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(3, 112);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(63, 17);
            this.label19.TabIndex = 7;
            this.label19.Text = "Alarm #8";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAlm1_1
            // 
            this.labelAlm1_1.BackColor = System.Drawing.Color.Lime;
            this.labelAlm1_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlm1_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAlm1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlm1_1.Location = new System.Drawing.Point(72, 0);
            this.labelAlm1_1.Name = "labelAlm1_1";
            this.labelAlm1_1.Size = new System.Drawing.Size(63, 16);
            this.labelAlm1_1.TabIndex = 8;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.Controls.Add(this.labelSensorEndAt, 2, 4);
            this.tableLayoutPanel4.Controls.Add(this.labelSensorEnd, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this.label31, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.labelSensorStartAt, 2, 3);
            this.tableLayoutPanel4.Controls.Add(this.labelSensorStart, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.label28, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.labelSensorZero, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.label25, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.label7, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.labelAnalysisTime, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.label21, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.label23, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelCurrentRRA, 1, 1);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(368, 208);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 5;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(248, 129);
            this.tableLayoutPanel4.TabIndex = 12;
            // 
            // labelSensorEndAt
            // 
            this.labelSensorEndAt.AutoSize = true;
            this.labelSensorEndAt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSensorEndAt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSensorEndAt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSensorEndAt.Location = new System.Drawing.Point(189, 100);
            this.labelSensorEndAt.Name = "labelSensorEndAt";
            this.labelSensorEndAt.Size = new System.Drawing.Size(56, 29);
            this.labelSensorEndAt.TabIndex = 14;
            this.labelSensorEndAt.Text = "0.0";
            this.labelSensorEndAt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSensorEnd
            // 
            this.labelSensorEnd.AutoSize = true;
            this.labelSensorEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSensorEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSensorEnd.Location = new System.Drawing.Point(127, 100);
            this.labelSensorEnd.Name = "labelSensorEnd";
            this.labelSensorEnd.Size = new System.Drawing.Size(56, 29);
            this.labelSensorEnd.TabIndex = 13;
            this.labelSensorEnd.Text = "0.0";
            this.labelSensorEnd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label31.Location = new System.Drawing.Point(3, 100);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(118, 29);
            this.label31.TabIndex = 12;
            this.label31.Text = "Sensor Value @ End";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSensorStartAt
            // 
            this.labelSensorStartAt.AutoSize = true;
            this.labelSensorStartAt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSensorStartAt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSensorStartAt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSensorStartAt.Location = new System.Drawing.Point(189, 75);
            this.labelSensorStartAt.Name = "labelSensorStartAt";
            this.labelSensorStartAt.Size = new System.Drawing.Size(56, 25);
            this.labelSensorStartAt.TabIndex = 11;
            this.labelSensorStartAt.Text = "0.0";
            this.labelSensorStartAt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSensorStart
            // 
            this.labelSensorStart.AutoSize = true;
            this.labelSensorStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSensorStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSensorStart.Location = new System.Drawing.Point(127, 75);
            this.labelSensorStart.Name = "labelSensorStart";
            this.labelSensorStart.Size = new System.Drawing.Size(56, 25);
            this.labelSensorStart.TabIndex = 10;
            this.labelSensorStart.Text = "0.0";
            this.labelSensorStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label28.Location = new System.Drawing.Point(3, 75);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(118, 25);
            this.label28.TabIndex = 9;
            this.label28.Text = "Sensor Value @ Start";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSensorZero
            // 
            this.labelSensorZero.AutoSize = true;
            this.labelSensorZero.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSensorZero.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSensorZero.Location = new System.Drawing.Point(127, 50);
            this.labelSensorZero.Name = "labelSensorZero";
            this.labelSensorZero.Size = new System.Drawing.Size(56, 25);
            this.labelSensorZero.TabIndex = 7;
            this.labelSensorZero.Text = "0.0";
            this.labelSensorZero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label25.Location = new System.Drawing.Point(3, 50);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(118, 25);
            this.label25.TabIndex = 6;
            this.label25.Text = "Sensor Value @ Zero";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(3, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(118, 25);
            this.label7.TabIndex = 0;
            this.label7.Text = "Analysis RRA";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAnalysisTime
            // 
            this.labelAnalysisTime.AutoSize = true;
            this.labelAnalysisTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelAnalysisTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAnalysisTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAnalysisTime.Location = new System.Drawing.Point(189, 25);
            this.labelAnalysisTime.Name = "labelAnalysisTime";
            this.labelAnalysisTime.Size = new System.Drawing.Size(56, 25);
            this.labelAnalysisTime.TabIndex = 1;
            this.labelAnalysisTime.Text = "0.0";
            this.labelAnalysisTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Location = new System.Drawing.Point(127, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 25);
            this.label21.TabIndex = 15;
            this.label21.Text = "Reading";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(189, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(56, 25);
            this.label23.TabIndex = 16;
            this.label23.Text = "Time";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCurrentRRA
            // 
            this.labelCurrentRRA.AutoSize = true;
            this.labelCurrentRRA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCurrentRRA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCurrentRRA.Location = new System.Drawing.Point(127, 25);
            this.labelCurrentRRA.Name = "labelCurrentRRA";
            this.labelCurrentRRA.Size = new System.Drawing.Size(56, 25);
            this.labelCurrentRRA.TabIndex = 4;
            this.labelCurrentRRA.Text = "0.0";
            this.labelCurrentRRA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonScanIO
            // 
            this.buttonScanIO.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonScanIO.Location = new System.Drawing.Point(232, 373);
            this.buttonScanIO.Name = "buttonScanIO";
            this.buttonScanIO.Size = new System.Drawing.Size(159, 23);
            this.buttonScanIO.TabIndex = 13;
            this.buttonScanIO.Text = "Start Polling";
            this.buttonScanIO.UseVisualStyleBackColor = true;
            this.buttonScanIO.Click += new System.EventHandler(this.buttonScanIO_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(254, 340);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(114, 13);
            this.label20.TabIndex = 14;
            this.label20.Text = "Current Date and Time";
            // 
            // labelDateTime
            // 
            this.labelDateTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelDateTime.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelDateTime.Location = new System.Drawing.Point(224, 353);
            this.labelDateTime.Name = "labelDateTime";
            this.labelDateTime.Size = new System.Drawing.Size(175, 17);
            this.labelDateTime.TabIndex = 15;
            // 
            // userControlDiscreteStateBypass
            // 
            this.userControlDiscreteStateBypass.BackColor = System.Drawing.Color.Lime;
            this.userControlDiscreteStateBypass.Location = new System.Drawing.Point(451, 133);
            this.userControlDiscreteStateBypass.Name = "userControlDiscreteStateBypass";
            this.userControlDiscreteStateBypass.PreText = "Bypass:";
            this.userControlDiscreteStateBypass.Size = new System.Drawing.Size(145, 22);
            this.userControlDiscreteStateBypass.TabIndex = 16;
            this.userControlDiscreteStateBypass.Value = false;
            // 
            // ScanIOViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.userControlDiscreteStateBypass);
            this.Controls.Add(this.labelDateTime);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.buttonScanIO);
            this.Controls.Add(this.tableLayoutPanel4);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.labelAnalysisState);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ScanIOViewControl";
            this.Size = new System.Drawing.Size(623, 404);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labelAI1Raw;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label labelAO2Scaled;
        private System.Windows.Forms.Label labelAO2Ln2;
        private System.Windows.Forms.Label labelAO2Ln1;
        private System.Windows.Forms.Label labelAO2Poly;
        private System.Windows.Forms.Label labelAO2Linear;
        private System.Windows.Forms.Label labelAO2Raw;
        private System.Windows.Forms.Label labelAO1Scaled;
        private System.Windows.Forms.Label labelAO1Ln2;
        private System.Windows.Forms.Label labelAO1Ln1;
        private System.Windows.Forms.Label labelAO1Poly;
        private System.Windows.Forms.Label labelAO1Linear;
        private System.Windows.Forms.Label labelAO1Raw;
        private System.Windows.Forms.Label labelAI2Scaled;
        private System.Windows.Forms.Label labelAI2Ln2;
        private System.Windows.Forms.Label labelAI2Ln1;
        private System.Windows.Forms.Label labelAI2Poly;
        private System.Windows.Forms.Label labelAI2Linear;
        private System.Windows.Forms.Label labelAI2Raw;
        private System.Windows.Forms.Label labelAI1Scaled;
        private System.Windows.Forms.Label labelAI1Ln2;
        private System.Windows.Forms.Label labelAI1Ln1;
        private System.Windows.Forms.Label labelAI1Poly;
        private System.Windows.Forms.Label labelAI1Linear;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label labelDI;
        private System.Windows.Forms.Label labelSO;
        private System.Windows.Forms.Label labelRO;
        private System.Windows.Forms.Label labelAnalysisState;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label labelAlm8_4;
        private System.Windows.Forms.Label labelAlm8_3;
        private System.Windows.Forms.Label labelAlm8_2;
        private System.Windows.Forms.Label labelAlm8_1;
        private System.Windows.Forms.Label labelAlm7_4;
        private System.Windows.Forms.Label labelAlm7_3;
        private System.Windows.Forms.Label labelAlm7_2;
        private System.Windows.Forms.Label labelAlm7_1;
        private System.Windows.Forms.Label labelAlm6_4;
        private System.Windows.Forms.Label labelAlm6_3;
        private System.Windows.Forms.Label labelAlm6_2;
        private System.Windows.Forms.Label labelAlm6_1;
        private System.Windows.Forms.Label labelAlm5_4;
        private System.Windows.Forms.Label labelAlm5_3;
        private System.Windows.Forms.Label labelAlm5_2;
        private System.Windows.Forms.Label labelAlm5_1;
        private System.Windows.Forms.Label labelAlm4_4;
        private System.Windows.Forms.Label labelAlm4_3;
        private System.Windows.Forms.Label labelAlm4_2;
        private System.Windows.Forms.Label labelAlm4_1;
        private System.Windows.Forms.Label labelAlm3_4;
        private System.Windows.Forms.Label labelAlm3_3;
        private System.Windows.Forms.Label labelAlm3_2;
        private System.Windows.Forms.Label labelAlm3_1;
        private System.Windows.Forms.Label labelAlm2_4;
        private System.Windows.Forms.Label labelAlm2_3;
        private System.Windows.Forms.Label labelAlm2_2;
        private System.Windows.Forms.Label labelAlm2_1;
        private System.Windows.Forms.Label labelAlm1_4;
        private System.Windows.Forms.Label labelAlm1_3;
        private System.Windows.Forms.Label labelAlm1_2;
        private System.Windows.Forms.Label labelAlm1_1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label labelSensorEndAt;
        private System.Windows.Forms.Label labelSensorEnd;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label labelSensorStartAt;
        private System.Windows.Forms.Label labelSensorStart;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label labelSensorZero;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button buttonScanIO;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label labelDateTime;
        private UserControlDiscreteState userControlDiscreteState12;
        private UserControlDiscreteState userControlDiscreteState11;
        private UserControlDiscreteState userControlDiscreteState10;
        private UserControlDiscreteState userControlDiscreteState9;
        private UserControlDiscreteState userControlDiscreteState8;
        private UserControlDiscreteState userControlDiscreteState7;
        private UserControlDiscreteState userControlDiscreteState6;
        private UserControlDiscreteState userControlDiscreteState5;
        private UserControlDiscreteState userControlDiscreteState4;
        private UserControlDiscreteState userControlDiscreteState3;
        private UserControlDiscreteState userControlDiscreteState2;
        private UserControlDiscreteState userControlDiscreteState1;
        private UserControlDiscreteState userControlDiscreteStateBypass;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labelAnalysisTime;
        private System.Windows.Forms.Label labelCurrentRRA;
    }
}
