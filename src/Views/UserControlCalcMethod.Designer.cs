using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace GarbeLor.Views {
	public partial class UserControlCalcMethod  : BaseViewControl {
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.comboBox1 = new ComboBox();
			this.label1 = new Label();
			this.label2 = new Label();
			this.label3 = new Label();
			this.label4 = new Label();
			this.textBoxZeroEng = new TextBox();
			this.textBoxZeroRaw = new TextBox();
			this.textBoxSpanRaw = new TextBox();
			this.textBoxSpanEng = new TextBox();
			this.label5 = new Label();
			this.groupBox1 = new GroupBox();
			this.label6 = new Label();
			this.textBoxCoeff0 = new TextBox();
			this.textBoxCoeff1 = new TextBox();
			this.label7 = new Label();
			this.textBoxCoeff2 = new TextBox();
			this.label8 = new Label();
			this.textBoxCoeff3 = new TextBox();
			this.label9 = new Label();
			this.textBoxCoeff4 = new TextBox();
			this.label10 = new Label();
			this.groupBox2 = new GroupBox();
			this.label11 = new Label();
			this.textBoxLn0Factor = new TextBox();
			this.textBoxLn0Offset = new TextBox();
			this.label12 = new Label();
			this.textBoxLn1Offset = new TextBox();
			this.label13 = new Label();
			this.textBoxLn1Factor = new TextBox();
			this.label14 = new Label();
			this.groupBox3 = new GroupBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			base.SuspendLayout();
			this.comboBox1.DropDownHeight = 180;
			this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.IntegralHeight = false;
			this.comboBox1.Location = new Point(3, 18);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new Size(266, 21);
			this.comboBox1.TabIndex = 0;
			this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
			this.label1.AutoSize = true;
			this.label1.Location = new Point(81, 11);
			this.label1.Name = "label1";
			this.label1.Size = new Size(29, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Eng.";
			this.label2.AutoSize = true;
			this.label2.Location = new Point(166, 11);
			this.label2.Name = "label2";
			this.label2.Size = new Size(29, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Raw";
			this.label3.AutoSize = true;
			this.label3.Location = new Point(16, 52);
			this.label3.Name = "label3";
			this.label3.Size = new Size(32, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "Span";
			this.label4.AutoSize = true;
			this.label4.Location = new Point(19, 29);
			this.label4.Name = "label4";
			this.label4.Size = new Size(29, 13);
			this.label4.TabIndex = 4;
			this.label4.Text = "Zero";
			this.textBoxZeroEng.Location = new Point(54, 27);
			this.textBoxZeroEng.Name = "textBoxZeroEng";
			this.textBoxZeroEng.Size = new Size(85, 20);
			this.textBoxZeroEng.TabIndex = 5;
			this.textBoxZeroEng.Text = "1000.0000";
			this.textBoxZeroRaw.Location = new Point(146, 27);
			this.textBoxZeroRaw.Name = "textBoxZeroRaw";
			this.textBoxZeroRaw.Size = new Size(85, 20);
			this.textBoxZeroRaw.TabIndex = 6;
			this.textBoxZeroRaw.Text = "1000.0000";
			this.textBoxSpanRaw.Location = new Point(145, 50);
			this.textBoxSpanRaw.Name = "textBoxSpanRaw";
			this.textBoxSpanRaw.Size = new Size(85, 20);
			this.textBoxSpanRaw.TabIndex = 8;
			this.textBoxSpanRaw.Text = "1000.0000";
			this.textBoxSpanEng.Location = new Point(54, 50);
			this.textBoxSpanEng.Name = "textBoxSpanEng";
			this.textBoxSpanEng.Size = new Size(85, 20);
			this.textBoxSpanEng.TabIndex = 7;
			this.textBoxSpanEng.Text = "1000.0000";
			this.label5.AutoSize = true;
			this.label5.Location = new Point(70, 2);
			this.label5.Name = "label5";
			this.label5.Size = new Size(132, 13);
			this.label5.TabIndex = 9;
			this.label5.Text = "Input Correction Method(s)";
			this.groupBox1.Controls.Add(this.textBoxSpanRaw);
			this.groupBox1.Controls.Add(this.textBoxSpanEng);
			this.groupBox1.Controls.Add(this.textBoxZeroRaw);
			this.groupBox1.Controls.Add(this.textBoxZeroEng);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new Point(3, 40);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(266, 77);
			this.groupBox1.TabIndex = 10;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Linear Setup";
			this.label6.Location = new Point(5, 14);
			this.label6.Name = "label6";
			this.label6.Size = new Size(114, 14);
			this.label6.TabIndex = 11;
			this.label6.Text = "Constant";
			this.label6.TextAlign = ContentAlignment.MiddleRight;
			this.textBoxCoeff0.Location = new Point(121, 13);
			this.textBoxCoeff0.Name = "textBoxCoeff0";
			this.textBoxCoeff0.Size = new Size(127, 20);
			this.textBoxCoeff0.TabIndex = 12;
			this.textBoxCoeff0.Text = "0.00000000";
			this.textBoxCoeff1.Location = new Point(121, 37);
			this.textBoxCoeff1.Name = "textBoxCoeff1";
			this.textBoxCoeff1.Size = new Size(127, 20);
			this.textBoxCoeff1.TabIndex = 14;
			this.textBoxCoeff1.Text = "0.00000000";
			this.label7.Location = new Point(5, 38);
			this.label7.Name = "label7";
			this.label7.Size = new Size(114, 14);
			this.label7.TabIndex = 13;
			this.label7.Text = "Coefficient 1 (a^x)";
			this.label7.TextAlign = ContentAlignment.MiddleRight;
			this.textBoxCoeff2.Location = new Point(121, 62);
			this.textBoxCoeff2.Name = "textBoxCoeff2";
			this.textBoxCoeff2.Size = new Size(127, 20);
			this.textBoxCoeff2.TabIndex = 16;
			this.textBoxCoeff2.Text = "0.00000000";
			this.label8.Location = new Point(5, 63);
			this.label8.Name = "label8";
			this.label8.Size = new Size(114, 14);
			this.label8.TabIndex = 15;
			this.label8.Text = "Coefficient 2 (b*(x^2))";
			this.label8.TextAlign = ContentAlignment.MiddleRight;
			this.textBoxCoeff3.Location = new Point(121, 86);
			this.textBoxCoeff3.Name = "textBoxCoeff3";
			this.textBoxCoeff3.Size = new Size(127, 20);
			this.textBoxCoeff3.TabIndex = 18;
			this.textBoxCoeff3.Text = "0.00000000";
			this.label9.Location = new Point(5, 87);
			this.label9.Name = "label9";
			this.label9.Size = new Size(114, 14);
			this.label9.TabIndex = 17;
			this.label9.Text = "Coefficient 3 (c*(x^3))";
			this.label9.TextAlign = ContentAlignment.MiddleRight;
			this.textBoxCoeff4.Location = new Point(121, 111);
			this.textBoxCoeff4.Name = "textBoxCoeff4";
			this.textBoxCoeff4.Size = new Size(127, 20);
			this.textBoxCoeff4.TabIndex = 20;
			this.textBoxCoeff4.Text = "0.00000000";
			this.label10.Location = new Point(5, 112);
			this.label10.Name = "label10";
			this.label10.Size = new Size(114, 14);
			this.label10.TabIndex = 19;
			this.label10.Text = "Coefficient 4 (d*(x^4))";
			this.label10.TextAlign = ContentAlignment.MiddleRight;
			this.groupBox2.Controls.Add(this.textBoxCoeff4);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Controls.Add(this.textBoxCoeff3);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.textBoxCoeff2);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.textBoxCoeff1);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.textBoxCoeff0);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Location = new Point(3, 123);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(266, 139);
			this.groupBox2.TabIndex = 21;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Polynomial Setup";
			this.label11.Location = new Point(14, 19);
			this.label11.Name = "label11";
			this.label11.Size = new Size(40, 14);
			this.label11.TabIndex = 22;
			this.label11.Text = "Factor";
			this.label11.TextAlign = ContentAlignment.MiddleRight;
			this.textBoxLn0Factor.Location = new Point(56, 18);
			this.textBoxLn0Factor.Name = "textBoxLn0Factor";
			this.textBoxLn0Factor.Size = new Size(74, 20);
			this.textBoxLn0Factor.TabIndex = 23;
			this.textBoxLn0Factor.Text = "0.00000000";
			this.textBoxLn0Offset.Location = new Point(175, 19);
			this.textBoxLn0Offset.Name = "textBoxLn0Offset";
			this.textBoxLn0Offset.Size = new Size(74, 20);
			this.textBoxLn0Offset.TabIndex = 25;
			this.textBoxLn0Offset.Text = "0.00000000";
			this.label12.Location = new Point(133, 20);
			this.label12.Name = "label12";
			this.label12.Size = new Size(40, 14);
			this.label12.TabIndex = 24;
			this.label12.Text = "Offset";
			this.label12.TextAlign = ContentAlignment.MiddleRight;
			this.textBoxLn1Offset.Location = new Point(175, 42);
			this.textBoxLn1Offset.Name = "textBoxLn1Offset";
			this.textBoxLn1Offset.Size = new Size(74, 20);
			this.textBoxLn1Offset.TabIndex = 29;
			this.textBoxLn1Offset.Text = "0.00000000";
			this.label13.Location = new Point(133, 43);
			this.label13.Name = "label13";
			this.label13.Size = new Size(40, 14);
			this.label13.TabIndex = 28;
			this.label13.Text = "Offset";
			this.label13.TextAlign = ContentAlignment.MiddleRight;
			this.textBoxLn1Factor.Location = new Point(56, 41);
			this.textBoxLn1Factor.Name = "textBoxLn1Factor";
			this.textBoxLn1Factor.Size = new Size(74, 20);
			this.textBoxLn1Factor.TabIndex = 27;
			this.textBoxLn1Factor.Text = "0.00000000";
			this.label14.Location = new Point(14, 42);
			this.label14.Name = "label14";
			this.label14.Size = new Size(40, 14);
			this.label14.TabIndex = 26;
			this.label14.Text = "Factor";
			this.label14.TextAlign = ContentAlignment.MiddleRight;
			this.groupBox3.Controls.Add(this.textBoxLn1Offset);
			this.groupBox3.Controls.Add(this.label13);
			this.groupBox3.Controls.Add(this.textBoxLn1Factor);
			this.groupBox3.Controls.Add(this.label14);
			this.groupBox3.Controls.Add(this.textBoxLn0Offset);
			this.groupBox3.Controls.Add(this.label12);
			this.groupBox3.Controls.Add(this.textBoxLn0Factor);
			this.groupBox3.Controls.Add(this.label11);
			this.groupBox3.Location = new Point(3, 268);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new Size(266, 70);
			this.groupBox3.TabIndex = 30;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Logarithmic Setup";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BorderStyle = BorderStyle.FixedSingle;
			base.Controls.Add(this.groupBox3);
			base.Controls.Add(this.groupBox2);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.comboBox1);
			base.Controls.Add(this.label5);
			base.Name = "UserControlCalcMethod";
			base.Size = new Size(273, 342);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private IContainer components;

		private ComboBox comboBox1;

		private Label label1;

		private Label label2;

		private Label label3;

		private Label label4;

		private TextBox textBoxZeroEng;

		private TextBox textBoxZeroRaw;

		private TextBox textBoxSpanRaw;

		private TextBox textBoxSpanEng;

		private Label label5;

		private GroupBox groupBox1;

		private Label label6;

		private TextBox textBoxCoeff0;

		private TextBox textBoxCoeff1;

		private Label label7;

		private TextBox textBoxCoeff2;

		private Label label8;

		private TextBox textBoxCoeff3;

		private Label label9;

		private TextBox textBoxCoeff4;

		private Label label10;

		private GroupBox groupBox2;

		private Label label11;

		private TextBox textBoxLn0Factor;

		private TextBox textBoxLn0Offset;

		private Label label12;

		private TextBox textBoxLn1Offset;

		private Label label13;

		private TextBox textBoxLn1Factor;

		private Label label14;

		private GroupBox groupBox3;
	}
}
