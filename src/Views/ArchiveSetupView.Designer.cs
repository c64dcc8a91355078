namespace GarbeLor.Views
{
    partial class ArchiveSetupView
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
            this.labelStorageInterval = new System.Windows.Forms.Label();
            this.textBoxStorageInterval = new System.Windows.Forms.TextBox();
            this.labelTimeStamp = new System.Windows.Forms.Label();
            this.checkBoxTimeStamp = new System.Windows.Forms.CheckBox();
            this.labelHourOfDay = new System.Windows.Forms.Label();
            this.comboBoxHourOfDay = new System.Windows.Forms.ComboBox();
            this.labelVariable1 = new System.Windows.Forms.Label();
            this.comboBoxVariable1 = new System.Windows.Forms.ComboBox();
            this.labelVariable2 = new System.Windows.Forms.Label();
            this.comboBoxVariable2 = new System.Windows.Forms.ComboBox();
            this.labelVariable3 = new System.Windows.Forms.Label();
            this.comboBoxVariable3 = new System.Windows.Forms.ComboBox();
            this.labelVariable4 = new System.Windows.Forms.Label();
            this.comboBoxVariable4 = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelStorageInterval
            // 
            this.labelStorageInterval.AutoSize = true;
            this.labelStorageInterval.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStorageInterval.Name = "labelStorageInterval";
            this.labelStorageInterval.TabIndex = 0;
            this.labelStorageInterval.Text = "Storage Interval";
            this.labelStorageInterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxStorageInterval
            // 
            this.textBoxStorageInterval.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxStorageInterval.Name = "textBoxStorageInterval";
            this.textBoxStorageInterval.TabIndex = 1;
            // 
            // labelTimeStamp
            // 
            this.labelTimeStamp.AutoSize = true;
            this.labelTimeStamp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTimeStamp.Name = "labelTimeStamp";
            this.labelTimeStamp.TabIndex = 2;
            this.labelTimeStamp.Text = "Time Stamp";
            this.labelTimeStamp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxTimeStamp
            // 
            this.checkBoxTimeStamp.AutoSize = true;
            this.checkBoxTimeStamp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxTimeStamp.Name = "checkBoxTimeStamp";
            this.checkBoxTimeStamp.TabIndex = 3;
            this.checkBoxTimeStamp.Text = "Enabled";
            this.checkBoxTimeStamp.UseVisualStyleBackColor = true;
            // 
            // labelHourOfDay
            // 
            this.labelHourOfDay.AutoSize = true;
            this.labelHourOfDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHourOfDay.Name = "labelHourOfDay";
            this.labelHourOfDay.TabIndex = 4;
            this.labelHourOfDay.Text = "Hour of Day";
            this.labelHourOfDay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxHourOfDay
            // 
            this.comboBoxHourOfDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxHourOfDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHourOfDay.FormattingEnabled = true;
            this.comboBoxHourOfDay.Name = "comboBoxHourOfDay";
            this.comboBoxHourOfDay.TabIndex = 5;
            // 
            // labelVariable1
            // 
            this.labelVariable1.AutoSize = true;
            this.labelVariable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelVariable1.Name = "labelVariable1";
            this.labelVariable1.TabIndex = 6;
            this.labelVariable1.Text = "Archive Variable 1";
            this.labelVariable1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxVariable1
            // 
            this.comboBoxVariable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxVariable1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVariable1.FormattingEnabled = true;
            this.comboBoxVariable1.Name = "comboBoxVariable1";
            this.comboBoxVariable1.TabIndex = 7;
            // 
            // labelVariable2
            // 
            this.labelVariable2.AutoSize = true;
            this.labelVariable2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelVariable2.Name = "labelVariable2";
            this.labelVariable2.TabIndex = 8;
            this.labelVariable2.Text = "Archive Variable 2";
            this.labelVariable2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxVariable2
            // 
            this.comboBoxVariable2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxVariable2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVariable2.FormattingEnabled = true;
            this.comboBoxVariable2.Name = "comboBoxVariable2";
            this.comboBoxVariable2.TabIndex = 9;
            // 
            // labelVariable3
            // 
            this.labelVariable3.AutoSize = true;
            this.labelVariable3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelVariable3.Name = "labelVariable3";
            this.labelVariable3.TabIndex = 10;
            this.labelVariable3.Text = "Archive Variable 3";
            this.labelVariable3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxVariable3
            // 
            this.comboBoxVariable3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxVariable3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVariable3.FormattingEnabled = true;
            this.comboBoxVariable3.Name = "comboBoxVariable3";
            this.comboBoxVariable3.TabIndex = 11;
            // 
            // labelVariable4
            // 
            this.labelVariable4.AutoSize = true;
            this.labelVariable4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelVariable4.Name = "labelVariable4";
            this.labelVariable4.TabIndex = 12;
            this.labelVariable4.Text = "Archive Variable 4";
            this.labelVariable4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxVariable4
            // 
            this.comboBoxVariable4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxVariable4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVariable4.FormattingEnabled = true;
            this.comboBoxVariable4.Name = "comboBoxVariable4";
            this.comboBoxVariable4.TabIndex = 13;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 320F));
            this.tableLayoutPanel1.Controls.Add(this.labelStorageInterval, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBoxStorageInterval, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelTimeStamp, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxTimeStamp, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelHourOfDay, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxHourOfDay, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelVariable1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxVariable1, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelVariable2, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxVariable2, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelVariable3, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxVariable3, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelVariable4, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxVariable4, 1, 6);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(442, 191);
            this.tableLayoutPanel1.TabIndex = 14;
            // 
            // ArchiveSetupView
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ArchiveSetupView";
            this.Size = new System.Drawing.Size(800, 500);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelStorageInterval;
        private System.Windows.Forms.TextBox textBoxStorageInterval;
        private System.Windows.Forms.Label labelTimeStamp;
        private System.Windows.Forms.CheckBox checkBoxTimeStamp;
        private System.Windows.Forms.Label labelHourOfDay;
        private System.Windows.Forms.ComboBox comboBoxHourOfDay;
        private System.Windows.Forms.Label labelVariable1;
        private System.Windows.Forms.ComboBox comboBoxVariable1;
        private System.Windows.Forms.Label labelVariable2;
        private System.Windows.Forms.ComboBox comboBoxVariable2;
        private System.Windows.Forms.Label labelVariable3;
        private System.Windows.Forms.ComboBox comboBoxVariable3;
        private System.Windows.Forms.Label labelVariable4;
        private System.Windows.Forms.ComboBox comboBoxVariable4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
