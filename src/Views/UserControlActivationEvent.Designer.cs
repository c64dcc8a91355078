namespace GarbeLor.Views
{
    partial class UserControlActivationEvent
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
            this.comboBoxEvent = new System.Windows.Forms.ComboBox();
            this.comboBoxHourOfDay = new System.Windows.Forms.ComboBox();
            this.textBoxRunCount = new System.Windows.Forms.TextBox();
            this.labelRunCount = new System.Windows.Forms.Label();
            this.comboBoxDay = new System.Windows.Forms.ComboBox();
            this.radioButtonDI1 = new System.Windows.Forms.RadioButton();
            this.labelDay = new System.Windows.Forms.Label();
            this.radioButtonDI2 = new System.Windows.Forms.RadioButton();
            this.radioButtonDI3 = new System.Windows.Forms.RadioButton();
            this.labelHourOfDay = new System.Windows.Forms.Label();
            this.radioButtonDI4 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // comboBoxEvent
            // 
            this.comboBoxEvent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEvent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEvent.FormattingEnabled = true;
            this.comboBoxEvent.Location = new System.Drawing.Point(0, 17);
            this.comboBoxEvent.Name = "comboBoxEvent";
            this.comboBoxEvent.Size = new System.Drawing.Size(200, 21);
            this.comboBoxEvent.TabIndex = 14;
            this.comboBoxEvent.SelectedIndexChanged += new System.EventHandler(this.comboBoxEvent_SelectedIndexChanged);
            // 
            // comboBoxHourOfDay
            // 
            this.comboBoxHourOfDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHourOfDay.FormattingEnabled = true;
            this.comboBoxHourOfDay.Location = new System.Drawing.Point(89, 59);
            this.comboBoxHourOfDay.Name = "comboBoxHourOfDay";
            this.comboBoxHourOfDay.Size = new System.Drawing.Size(97, 21);
            this.comboBoxHourOfDay.TabIndex = 20;
            // 
            // textBoxRunCount
            // 
            this.textBoxRunCount.Location = new System.Drawing.Point(89, 142);
            this.textBoxRunCount.Name = "textBoxRunCount";
            this.textBoxRunCount.Size = new System.Drawing.Size(51, 20);
            this.textBoxRunCount.TabIndex = 24;
            this.textBoxRunCount.Text = "1";
            // 
            // labelRunCount
            // 
            this.labelRunCount.AutoSize = true;
            this.labelRunCount.Location = new System.Drawing.Point(24, 146);
            this.labelRunCount.Name = "labelRunCount";
            this.labelRunCount.Size = new System.Drawing.Size(58, 13);
            this.labelRunCount.TabIndex = 23;
            this.labelRunCount.Text = "Run Count";
            // 
            // comboBoxDay
            // 
            this.comboBoxDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDay.FormattingEnabled = true;
            this.comboBoxDay.Location = new System.Drawing.Point(89, 106);
            this.comboBoxDay.Name = "comboBoxDay";
            this.comboBoxDay.Size = new System.Drawing.Size(97, 21);
            this.comboBoxDay.TabIndex = 22;
            // 
            // radioButtonDI1
            // 
            this.radioButtonDI1.AutoSize = true;
            this.radioButtonDI1.Location = new System.Drawing.Point(9, 45);
            this.radioButtonDI1.Name = "radioButtonDI1";
            this.radioButtonDI1.Size = new System.Drawing.Size(52, 17);
            this.radioButtonDI1.TabIndex = 15;
            this.radioButtonDI1.TabStop = true;
            this.radioButtonDI1.Text = "DI #1";
            this.radioButtonDI1.UseVisualStyleBackColor = true;
            // 
            // labelDay
            // 
            this.labelDay.AutoSize = true;
            this.labelDay.Location = new System.Drawing.Point(98, 91);
            this.labelDay.Name = "labelDay";
            this.labelDay.Size = new System.Drawing.Size(73, 13);
            this.labelDay.TabIndex = 21;
            this.labelDay.Text = "Day Of Month";
            // 
            // radioButtonDI2
            // 
            this.radioButtonDI2.AutoSize = true;
            this.radioButtonDI2.Location = new System.Drawing.Point(9, 69);
            this.radioButtonDI2.Name = "radioButtonDI2";
            this.radioButtonDI2.Size = new System.Drawing.Size(52, 17);
            this.radioButtonDI2.TabIndex = 16;
            this.radioButtonDI2.TabStop = true;
            this.radioButtonDI2.Text = "DI #2";
            this.radioButtonDI2.UseVisualStyleBackColor = true;
            // 
            // radioButtonDI3
            // 
            this.radioButtonDI3.AutoSize = true;
            this.radioButtonDI3.Location = new System.Drawing.Point(9, 92);
            this.radioButtonDI3.Name = "radioButtonDI3";
            this.radioButtonDI3.Size = new System.Drawing.Size(52, 17);
            this.radioButtonDI3.TabIndex = 17;
            this.radioButtonDI3.TabStop = true;
            this.radioButtonDI3.Text = "DI #3";
            this.radioButtonDI3.UseVisualStyleBackColor = true;
            // 
            // labelHourOfDay
            // 
            this.labelHourOfDay.AutoSize = true;
            this.labelHourOfDay.Location = new System.Drawing.Point(105, 44);
            this.labelHourOfDay.Name = "labelHourOfDay";
            this.labelHourOfDay.Size = new System.Drawing.Size(66, 13);
            this.labelHourOfDay.TabIndex = 19;
            this.labelHourOfDay.Text = "Hour Of Day";
            // 
            // radioButtonDI4
            // 
            this.radioButtonDI4.AutoSize = true;
            this.radioButtonDI4.Location = new System.Drawing.Point(9, 115);
            this.radioButtonDI4.Name = "radioButtonDI4";
            this.radioButtonDI4.Size = new System.Drawing.Size(52, 17);
            this.radioButtonDI4.TabIndex = 18;
            this.radioButtonDI4.TabStop = true;
            this.radioButtonDI4.Text = "DI #4";
            this.radioButtonDI4.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label1.Location = new System.Drawing.Point(55, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "Activation Events";
            // 
            // UserControlActivationEvent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxEvent);
            this.Controls.Add(this.comboBoxHourOfDay);
            this.Controls.Add(this.textBoxRunCount);
            this.Controls.Add(this.labelRunCount);
            this.Controls.Add(this.comboBoxDay);
            this.Controls.Add(this.radioButtonDI1);
            this.Controls.Add(this.labelDay);
            this.Controls.Add(this.radioButtonDI2);
            this.Controls.Add(this.radioButtonDI3);
            this.Controls.Add(this.labelHourOfDay);
            this.Controls.Add(this.radioButtonDI4);
            this.Name = "UserControlActivationEvent";
            this.Size = new System.Drawing.Size(200, 169);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxEvent;
        private System.Windows.Forms.ComboBox comboBoxHourOfDay;
        private System.Windows.Forms.TextBox textBoxRunCount;
        private System.Windows.Forms.Label labelRunCount;
        private System.Windows.Forms.ComboBox comboBoxDay;
        private System.Windows.Forms.RadioButton radioButtonDI1;
        private System.Windows.Forms.Label labelDay;
        private System.Windows.Forms.RadioButton radioButtonDI2;
        private System.Windows.Forms.RadioButton radioButtonDI3;
        private System.Windows.Forms.Label labelHourOfDay;
        private System.Windows.Forms.RadioButton radioButtonDI4;
        private System.Windows.Forms.Label label1;
    }
}
