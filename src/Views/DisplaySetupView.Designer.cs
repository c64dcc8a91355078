namespace GarbeLor.Views
{
    partial class DisplaySetupView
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
            this.labelDisplay = new System.Windows.Forms.Label();
            this.labelVariable = new System.Windows.Forms.Label();
            this.labelCaption = new System.Windows.Forms.Label();
            this.labelLcd1Line1 = new System.Windows.Forms.Label();
            this.comboBoxLcd1Line1 = new System.Windows.Forms.ComboBox();
            this.textBoxLcd1Line1 = new System.Windows.Forms.TextBox();
            this.labelLcd1Line2 = new System.Windows.Forms.Label();
            this.comboBoxLcd1Line2 = new System.Windows.Forms.ComboBox();
            this.textBoxLcd1Line2 = new System.Windows.Forms.TextBox();
            this.labelLcd2Line1 = new System.Windows.Forms.Label();
            this.comboBoxLcd2Line1 = new System.Windows.Forms.ComboBox();
            this.textBoxLcd2Line1 = new System.Windows.Forms.TextBox();
            this.labelLcd2Line2 = new System.Windows.Forms.Label();
            this.comboBoxLcd2Line2 = new System.Windows.Forms.ComboBox();
            this.textBoxLcd2Line2 = new System.Windows.Forms.TextBox();
            this.labelLcd3Line1 = new System.Windows.Forms.Label();
            this.comboBoxLcd3Line1 = new System.Windows.Forms.ComboBox();
            this.textBoxLcd3Line1 = new System.Windows.Forms.TextBox();
            this.labelLcd3Line2 = new System.Windows.Forms.Label();
            this.comboBoxLcd3Line2 = new System.Windows.Forms.ComboBox();
            this.textBoxLcd3Line2 = new System.Windows.Forms.TextBox();
            this.labelLcd4Line1 = new System.Windows.Forms.Label();
            this.comboBoxLcd4Line1 = new System.Windows.Forms.ComboBox();
            this.textBoxLcd4Line1 = new System.Windows.Forms.TextBox();
            this.labelLcd4Line2 = new System.Windows.Forms.Label();
            this.comboBoxLcd4Line2 = new System.Windows.Forms.ComboBox();
            this.textBoxLcd4Line2 = new System.Windows.Forms.TextBox();
            this.labelLcd5Line1 = new System.Windows.Forms.Label();
            this.comboBoxLcd5Line1 = new System.Windows.Forms.ComboBox();
            this.textBoxLcd5Line1 = new System.Windows.Forms.TextBox();
            this.labelLcd5Line2 = new System.Windows.Forms.Label();
            this.comboBoxLcd5Line2 = new System.Windows.Forms.ComboBox();
            this.textBoxLcd5Line2 = new System.Windows.Forms.TextBox();
            this.labelLcd6Line1 = new System.Windows.Forms.Label();
            this.comboBoxLcd6Line1 = new System.Windows.Forms.ComboBox();
            this.textBoxLcd6Line1 = new System.Windows.Forms.TextBox();
            this.labelLcd6Line2 = new System.Windows.Forms.Label();
            this.comboBoxLcd6Line2 = new System.Windows.Forms.ComboBox();
            this.textBoxLcd6Line2 = new System.Windows.Forms.TextBox();
            this.labelLcd7Line1 = new System.Windows.Forms.Label();
            this.comboBoxLcd7Line1 = new System.Windows.Forms.ComboBox();
            this.textBoxLcd7Line1 = new System.Windows.Forms.TextBox();
            this.labelLcd7Line2 = new System.Windows.Forms.Label();
            this.comboBoxLcd7Line2 = new System.Windows.Forms.ComboBox();
            this.textBoxLcd7Line2 = new System.Windows.Forms.TextBox();
            this.labelLcd8Line1 = new System.Windows.Forms.Label();
            this.comboBoxLcd8Line1 = new System.Windows.Forms.ComboBox();
            this.textBoxLcd8Line1 = new System.Windows.Forms.TextBox();
            this.labelLcd8Line2 = new System.Windows.Forms.Label();
            this.comboBoxLcd8Line2 = new System.Windows.Forms.ComboBox();
            this.textBoxLcd8Line2 = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelDisplay
            // 
            this.labelDisplay.AutoSize = true;
            this.labelDisplay.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.labelDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDisplay.Name = "labelDisplay";
            this.labelDisplay.TabIndex = 0;
            this.labelDisplay.Text = "Display";
            this.labelDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelVariable
            // 
            this.labelVariable.AutoSize = true;
            this.labelVariable.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.labelVariable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelVariable.Name = "labelVariable";
            this.labelVariable.TabIndex = 1;
            this.labelVariable.Text = "Variable";
            this.labelVariable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCaption
            // 
            this.labelCaption.AutoSize = true;
            this.labelCaption.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.labelCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.TabIndex = 2;
            this.labelCaption.Text = "Caption";
            this.labelCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelLcd1Line1
            // 
            this.labelLcd1Line1.AutoSize = true;
            this.labelLcd1Line1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLcd1Line1.Name = "labelLcd1Line1";
            this.labelLcd1Line1.TabIndex = 3;
            this.labelLcd1Line1.Text = "LCD 1 Line 1";
            this.labelLcd1Line1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxLcd1Line1
            // 
            this.comboBoxLcd1Line1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxLcd1Line1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLcd1Line1.FormattingEnabled = true;
            this.comboBoxLcd1Line1.Name = "comboBoxLcd1Line1";
            this.comboBoxLcd1Line1.TabIndex = 4;
            // 
            // textBoxLcd1Line1
            // 
            this.textBoxLcd1Line1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLcd1Line1.Name = "textBoxLcd1Line1";
            this.textBoxLcd1Line1.TabIndex = 5;
            // 
            // labelLcd1Line2
            // 
            this.labelLcd1Line2.AutoSize = true;
            this.labelLcd1Line2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLcd1Line2.Name = "labelLcd1Line2";
            this.labelLcd1Line2.TabIndex = 6;
            this.labelLcd1Line2.Text = "LCD 1 Line 2";
            this.labelLcd1Line2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxLcd1Line2
            // 
            this.comboBoxLcd1Line2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxLcd1Line2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLcd1Line2.FormattingEnabled = true;
            this.comboBoxLcd1Line2.Name = "comboBoxLcd1Line2";
            this.comboBoxLcd1Line2.TabIndex = 7;
            // 
            // textBoxLcd1Line2
            // 
            this.textBoxLcd1Line2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLcd1Line2.Name = "textBoxLcd1Line2";
            this.textBoxLcd1Line2.TabIndex = 8;
            // 
            // labelLcd2Line1
            // 
            this.labelLcd2Line1.AutoSize = true;
            this.labelLcd2Line1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLcd2Line1.Name = "labelLcd2Line1";
            this.labelLcd2Line1.TabIndex = 9;
            this.labelLcd2Line1.Text = "LCD 2 Line 1";
            this.labelLcd2Line1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxLcd2Line1
            // 
            this.comboBoxLcd2Line1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxLcd2Line1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLcd2Line1.FormattingEnabled = true;
            this.comboBoxLcd2Line1.Name = "comboBoxLcd2Line1";
            this.comboBoxLcd2Line1.TabIndex = 10;
            // 
            // textBoxLcd2Line1
            // 
            this.textBoxLcd2Line1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLcd2Line1.Name = "textBoxLcd2Line1";
            this.textBoxLcd2Line1.TabIndex = 11;
            // 
            // labelLcd2Line2
            // 
            this.labelLcd2Line2.AutoSize = true;
            this.labelLcd2Line2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLcd2Line2.Name = "labelLcd2Line2";
            this.labelLcd2Line2.TabIndex = 12;
            this.labelLcd2Line2.Text = "LCD 2 Line 2";
            this.labelLcd2Line2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxLcd2Line2
            // 
            this.comboBoxLcd2Line2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxLcd2Line2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLcd2Line2.FormattingEnabled = true;
            this.comboBoxLcd2Line2.Name = "comboBoxLcd2Line2";
            this.comboBoxLcd2Line2.TabIndex = 13;
            // 
            // textBoxLcd2Line2
            // 
            this.textBoxLcd2Line2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLcd2Line2.Name = "textBoxLcd2Line2";
            this.textBoxLcd2Line2.TabIndex = 14;
            // 
            // labelLcd3Line1
            // 
            this.labelLcd3Line1.AutoSize = true;
            this.labelLcd3Line1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLcd3Line1.Name = "labelLcd3Line1";
            this.labelLcd3Line1.TabIndex = 15;
            this.labelLcd3Line1.Text = "LCD 3 Line 1";
            this.labelLcd3Line1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxLcd3Line1
            // 
            this.comboBoxLcd3Line1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxLcd3Line1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLcd3Line1.FormattingEnabled = true;
            this.comboBoxLcd3Line1.Name = "comboBoxLcd3Line1";
            this.comboBoxLcd3Line1.TabIndex = 16;
            // 
            // textBoxLcd3Line1
            // 
            this.textBoxLcd3Line1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLcd3Line1.Name = "textBoxLcd3Line1";
            this.textBoxLcd3Line1.TabIndex = 17;
            // 
            // labelLcd3Line2
            // 
            this.labelLcd3Line2.AutoSize = true;
            this.labelLcd3Line2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLcd3Line2.Name = "labelLcd3Line2";
            this.labelLcd3Line2.TabIndex = 18;
            this.labelLcd3Line2.Text = "LCD 3 Line 2";
            this.labelLcd3Line2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxLcd3Line2
            // 
            this.comboBoxLcd3Line2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxLcd3Line2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLcd3Line2.FormattingEnabled = true;
            this.comboBoxLcd3Line2.Name = "comboBoxLcd3Line2";
            this.comboBoxLcd3Line2.TabIndex = 19;
            // 
            // textBoxLcd3Line2
            // 
            this.textBoxLcd3Line2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLcd3Line2.Name = "textBoxLcd3Line2";
            this.textBoxLcd3Line2.TabIndex = 20;
            // 
            // labelLcd4Line1
            // 
            this.labelLcd4Line1.AutoSize = true;
            this.labelLcd4Line1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLcd4Line1.Name = "labelLcd4Line1";
            this.labelLcd4Line1.TabIndex = 21;
            this.labelLcd4Line1.Text = "LCD 4 Line 1";
            this.labelLcd4Line1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxLcd4Line1
            // 
            this.comboBoxLcd4Line1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxLcd4Line1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLcd4Line1.FormattingEnabled = true;
            this.comboBoxLcd4Line1.Name = "comboBoxLcd4Line1";
            this.comboBoxLcd4Line1.TabIndex = 22;
            // 
            // textBoxLcd4Line1
            // 
            this.textBoxLcd4Line1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLcd4Line1.Name = "textBoxLcd4Line1";
            this.textBoxLcd4Line1.TabIndex = 23;
            // 
            // labelLcd4Line2
            // 
            this.labelLcd4Line2.AutoSize = true;
            this.labelLcd4Line2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLcd4Line2.Name = "labelLcd4Line2";
            this.labelLcd4Line2.TabIndex = 24;
            this.labelLcd4Line2.Text = "LCD 4 Line 2";
            this.labelLcd4Line2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxLcd4Line2
            // 
            this.comboBoxLcd4Line2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxLcd4Line2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLcd4Line2.FormattingEnabled = true;
            this.comboBoxLcd4Line2.Name = "comboBoxLcd4Line2";
            this.comboBoxLcd4Line2.TabIndex = 25;
            // 
            // textBoxLcd4Line2
            // 
            this.textBoxLcd4Line2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLcd4Line2.Name = "textBoxLcd4Line2";
            this.textBoxLcd4Line2.TabIndex = 26;
            // 
            // labelLcd5Line1
            // 
            this.labelLcd5Line1.AutoSize = true;
            this.labelLcd5Line1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLcd5Line1.Name = "labelLcd5Line1";
            this.labelLcd5Line1.TabIndex = 27;
            this.labelLcd5Line1.Text = "LCD 5 Line 1";
            this.labelLcd5Line1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxLcd5Line1
            // 
            this.comboBoxLcd5Line1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxLcd5Line1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLcd5Line1.FormattingEnabled = true;
            this.comboBoxLcd5Line1.Name = "comboBoxLcd5Line1";
            this.comboBoxLcd5Line1.TabIndex = 28;
            // 
            // textBoxLcd5Line1
            // 
            this.textBoxLcd5Line1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLcd5Line1.Name = "textBoxLcd5Line1";
            this.textBoxLcd5Line1.TabIndex = 29;
            // 
            // labelLcd5Line2
            // 
            this.labelLcd5Line2.AutoSize = true;
            this.labelLcd5Line2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLcd5Line2.Name = "labelLcd5Line2";
            this.labelLcd5Line2.TabIndex = 30;
            this.labelLcd5Line2.Text = "LCD 5 Line 2";
            this.labelLcd5Line2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxLcd5Line2
            // 
            this.comboBoxLcd5Line2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxLcd5Line2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLcd5Line2.FormattingEnabled = true;
            this.comboBoxLcd5Line2.Name = "comboBoxLcd5Line2";
            this.comboBoxLcd5Line2.TabIndex = 31;
            // 
            // textBoxLcd5Line2
            // 
            this.textBoxLcd5Line2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLcd5Line2.Name = "textBoxLcd5Line2";
            this.textBoxLcd5Line2.TabIndex = 32;
            // 
            // labelLcd6Line1
            // 
            this.labelLcd6Line1.AutoSize = true;
            this.labelLcd6Line1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLcd6Line1.Name = "labelLcd6Line1";
            this.labelLcd6Line1.TabIndex = 33;
            this.labelLcd6Line1.Text = "LCD 6 Line 1";
            this.labelLcd6Line1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxLcd6Line1
            // 
            this.comboBoxLcd6Line1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxLcd6Line1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLcd6Line1.FormattingEnabled = true;
            this.comboBoxLcd6Line1.Name = "comboBoxLcd6Line1";
            this.comboBoxLcd6Line1.TabIndex = 34;
            // 
            // textBoxLcd6Line1
            // 
            this.textBoxLcd6Line1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLcd6Line1.Name = "textBoxLcd6Line1";
            this.textBoxLcd6Line1.TabIndex = 35;
            // 
            // labelLcd6Line2
            // 
            this.labelLcd6Line2.AutoSize = true;
            this.labelLcd6Line2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLcd6Line2.Name = "labelLcd6Line2";
            this.labelLcd6Line2.TabIndex = 36;
            this.labelLcd6Line2.Text = "LCD 6 Line 2";
            this.labelLcd6Line2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxLcd6Line2
            // 
            this.comboBoxLcd6Line2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxLcd6Line2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLcd6Line2.FormattingEnabled = true;
            this.comboBoxLcd6Line2.Name = "comboBoxLcd6Line2";
            this.comboBoxLcd6Line2.TabIndex = 37;
            // 
            // textBoxLcd6Line2
            // 
            this.textBoxLcd6Line2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLcd6Line2.Name = "textBoxLcd6Line2";
            this.textBoxLcd6Line2.TabIndex = 38;
            // 
            // labelLcd7Line1
            // 
            this.labelLcd7Line1.AutoSize = true;
            this.labelLcd7Line1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLcd7Line1.Name = "labelLcd7Line1";
            this.labelLcd7Line1.TabIndex = 39;
            this.labelLcd7Line1.Text = "LCD 7 Line 1";
            this.labelLcd7Line1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxLcd7Line1
            // 
            this.comboBoxLcd7Line1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxLcd7Line1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLcd7Line1.FormattingEnabled = true;
            this.comboBoxLcd7Line1.Name = "comboBoxLcd7Line1";
            this.comboBoxLcd7Line1.TabIndex = 40;
            // 
            // textBoxLcd7Line1
            // 
            this.textBoxLcd7Line1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLcd7Line1.Name = "textBoxLcd7Line1";
            this.textBoxLcd7Line1.TabIndex = 41;
            // 
            // labelLcd7Line2
            // 
            this.labelLcd7Line2.AutoSize = true;
            this.labelLcd7Line2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLcd7Line2.Name = "labelLcd7Line2";
            this.labelLcd7Line2.TabIndex = 42;
            this.labelLcd7Line2.Text = "LCD 7 Line 2";
            this.labelLcd7Line2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxLcd7Line2
            // 
            this.comboBoxLcd7Line2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxLcd7Line2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLcd7Line2.FormattingEnabled = true;
            this.comboBoxLcd7Line2.Name = "comboBoxLcd7Line2";
            this.comboBoxLcd7Line2.TabIndex = 43;
            // 
            // textBoxLcd7Line2
            // 
            this.textBoxLcd7Line2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLcd7Line2.Name = "textBoxLcd7Line2";
            this.textBoxLcd7Line2.TabIndex = 44;
            // 
            // labelLcd8Line1
            // 
            this.labelLcd8Line1.AutoSize = true;
            this.labelLcd8Line1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLcd8Line1.Name = "labelLcd8Line1";
            this.labelLcd8Line1.TabIndex = 45;
            this.labelLcd8Line1.Text = "LCD 8 Line 1";
            this.labelLcd8Line1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxLcd8Line1
            // 
            this.comboBoxLcd8Line1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxLcd8Line1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLcd8Line1.FormattingEnabled = true;
            this.comboBoxLcd8Line1.Name = "comboBoxLcd8Line1";
            this.comboBoxLcd8Line1.TabIndex = 46;
            // 
            // textBoxLcd8Line1
            // 
            this.textBoxLcd8Line1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLcd8Line1.Name = "textBoxLcd8Line1";
            this.textBoxLcd8Line1.TabIndex = 47;
            // 
            // labelLcd8Line2
            // 
            this.labelLcd8Line2.AutoSize = true;
            this.labelLcd8Line2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLcd8Line2.Name = "labelLcd8Line2";
            this.labelLcd8Line2.TabIndex = 48;
            this.labelLcd8Line2.Text = "LCD 8 Line 2";
            this.labelLcd8Line2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxLcd8Line2
            // 
            this.comboBoxLcd8Line2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxLcd8Line2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLcd8Line2.FormattingEnabled = true;
            this.comboBoxLcd8Line2.Name = "comboBoxLcd8Line2";
            this.comboBoxLcd8Line2.TabIndex = 49;
            // 
            // textBoxLcd8Line2
            // 
            this.textBoxLcd8Line2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLcd8Line2.Name = "textBoxLcd8Line2";
            this.textBoxLcd8Line2.TabIndex = 50;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 320F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.Controls.Add(this.labelDisplay, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelVariable, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelCaption, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelLcd1Line1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLcd1Line1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBoxLcd1Line1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelLcd1Line2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLcd1Line2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.textBoxLcd1Line2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelLcd2Line1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLcd2Line1, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.textBoxLcd2Line1, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelLcd2Line2, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLcd2Line2, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.textBoxLcd2Line2, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelLcd3Line1, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLcd3Line1, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.textBoxLcd3Line1, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelLcd3Line2, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLcd3Line2, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.textBoxLcd3Line2, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelLcd4Line1, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLcd4Line1, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.textBoxLcd4Line1, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelLcd4Line2, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLcd4Line2, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.textBoxLcd4Line2, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.labelLcd5Line1, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLcd5Line1, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.textBoxLcd5Line1, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.labelLcd5Line2, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLcd5Line2, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.textBoxLcd5Line2, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.labelLcd6Line1, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLcd6Line1, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.textBoxLcd6Line1, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.labelLcd6Line2, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLcd6Line2, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.textBoxLcd6Line2, 2, 12);
            this.tableLayoutPanel1.Controls.Add(this.labelLcd7Line1, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLcd7Line1, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.textBoxLcd7Line1, 2, 13);
            this.tableLayoutPanel1.Controls.Add(this.labelLcd7Line2, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLcd7Line2, 1, 14);
            this.tableLayoutPanel1.Controls.Add(this.textBoxLcd7Line2, 2, 14);
            this.tableLayoutPanel1.Controls.Add(this.labelLcd8Line1, 0, 15);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLcd8Line1, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.textBoxLcd8Line1, 2, 15);
            this.tableLayoutPanel1.Controls.Add(this.labelLcd8Line2, 0, 16);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLcd8Line2, 1, 16);
            this.tableLayoutPanel1.Controls.Add(this.textBoxLcd8Line2, 2, 16);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 17;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(522, 454);
            this.tableLayoutPanel1.TabIndex = 51;
            // 
            // DisplaySetupView
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "DisplaySetupView";
            this.Size = new System.Drawing.Size(800, 500);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelDisplay;
        private System.Windows.Forms.Label labelVariable;
        private System.Windows.Forms.Label labelCaption;
        private System.Windows.Forms.Label labelLcd1Line1;
        private System.Windows.Forms.ComboBox comboBoxLcd1Line1;
        private System.Windows.Forms.TextBox textBoxLcd1Line1;
        private System.Windows.Forms.Label labelLcd1Line2;
        private System.Windows.Forms.ComboBox comboBoxLcd1Line2;
        private System.Windows.Forms.TextBox textBoxLcd1Line2;
        private System.Windows.Forms.Label labelLcd2Line1;
        private System.Windows.Forms.ComboBox comboBoxLcd2Line1;
        private System.Windows.Forms.TextBox textBoxLcd2Line1;
        private System.Windows.Forms.Label labelLcd2Line2;
        private System.Windows.Forms.ComboBox comboBoxLcd2Line2;
        private System.Windows.Forms.TextBox textBoxLcd2Line2;
        private System.Windows.Forms.Label labelLcd3Line1;
        private System.Windows.Forms.ComboBox comboBoxLcd3Line1;
        private System.Windows.Forms.TextBox textBoxLcd3Line1;
        private System.Windows.Forms.Label labelLcd3Line2;
        private System.Windows.Forms.ComboBox comboBoxLcd3Line2;
        private System.Windows.Forms.TextBox textBoxLcd3Line2;
        private System.Windows.Forms.Label labelLcd4Line1;
        private System.Windows.Forms.ComboBox comboBoxLcd4Line1;
        private System.Windows.Forms.TextBox textBoxLcd4Line1;
        private System.Windows.Forms.Label labelLcd4Line2;
        private System.Windows.Forms.ComboBox comboBoxLcd4Line2;
        private System.Windows.Forms.TextBox textBoxLcd4Line2;
        private System.Windows.Forms.Label labelLcd5Line1;
        private System.Windows.Forms.ComboBox comboBoxLcd5Line1;
        private System.Windows.Forms.TextBox textBoxLcd5Line1;
        private System.Windows.Forms.Label labelLcd5Line2;
        private System.Windows.Forms.ComboBox comboBoxLcd5Line2;
        private System.Windows.Forms.TextBox textBoxLcd5Line2;
        private System.Windows.Forms.Label labelLcd6Line1;
        private System.Windows.Forms.ComboBox comboBoxLcd6Line1;
        private System.Windows.Forms.TextBox textBoxLcd6Line1;
        private System.Windows.Forms.Label labelLcd6Line2;
        private System.Windows.Forms.ComboBox comboBoxLcd6Line2;
        private System.Windows.Forms.TextBox textBoxLcd6Line2;
        private System.Windows.Forms.Label labelLcd7Line1;
        private System.Windows.Forms.ComboBox comboBoxLcd7Line1;
        private System.Windows.Forms.TextBox textBoxLcd7Line1;
        private System.Windows.Forms.Label labelLcd7Line2;
        private System.Windows.Forms.ComboBox comboBoxLcd7Line2;
        private System.Windows.Forms.TextBox textBoxLcd7Line2;
        private System.Windows.Forms.Label labelLcd8Line1;
        private System.Windows.Forms.ComboBox comboBoxLcd8Line1;
        private System.Windows.Forms.TextBox textBoxLcd8Line1;
        private System.Windows.Forms.Label labelLcd8Line2;
        private System.Windows.Forms.ComboBox comboBoxLcd8Line2;
        private System.Windows.Forms.TextBox textBoxLcd8Line2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
