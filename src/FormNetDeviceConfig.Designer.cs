namespace GarbeLor
{
    partial class FormNetDeviceConfig
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelMAC = new System.Windows.Forms.Label();
            this.labelMACValue = new System.Windows.Forms.Label();
            this.labelDeviceName = new System.Windows.Forms.Label();
            this.textBoxDeviceName = new System.Windows.Forms.TextBox();
            this.labelHostName = new System.Windows.Forms.Label();
            this.textBoxHostName = new System.Windows.Forms.TextBox();
            this.labelFixedIP = new System.Windows.Forms.Label();
            this.textBoxFixedIP = new System.Windows.Forms.TextBox();
            this.labelMask = new System.Windows.Forms.Label();
            this.textBoxMask = new System.Windows.Forms.TextBox();
            this.labelGateway = new System.Windows.Forms.Label();
            this.textBoxGateway = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelMAC
            // 
            this.labelMAC.AutoSize = true;
            this.labelMAC.Location = new System.Drawing.Point(12, 15);
            this.labelMAC.Name = "labelMAC";
            this.labelMAC.Text = "MAC Address";
            // 
            // labelMACValue
            // 
            this.labelMACValue.AutoSize = true;
            this.labelMACValue.Location = new System.Drawing.Point(120, 15);
            this.labelMACValue.Name = "labelMACValue";
            // 
            // labelDeviceName
            // 
            this.labelDeviceName.AutoSize = true;
            this.labelDeviceName.Location = new System.Drawing.Point(12, 41);
            this.labelDeviceName.Name = "labelDeviceName";
            this.labelDeviceName.Text = "Device Name";
            // 
            // textBoxDeviceName
            // 
            this.textBoxDeviceName.Location = new System.Drawing.Point(120, 38);
            this.textBoxDeviceName.MaxLength = 76;
            this.textBoxDeviceName.Name = "textBoxDeviceName";
            this.textBoxDeviceName.Size = new System.Drawing.Size(180, 20);
            this.textBoxDeviceName.TabIndex = 0;
            // 
            // labelHostName
            // 
            this.labelHostName.AutoSize = true;
            this.labelHostName.Location = new System.Drawing.Point(12, 67);
            this.labelHostName.Name = "labelHostName";
            this.labelHostName.Text = "Host Name";
            // 
            // textBoxHostName
            // 
            this.textBoxHostName.Location = new System.Drawing.Point(120, 64);
            this.textBoxHostName.MaxLength = 8;
            this.textBoxHostName.Name = "textBoxHostName";
            this.textBoxHostName.Size = new System.Drawing.Size(180, 20);
            this.textBoxHostName.TabIndex = 1;
            // 
            // labelFixedIP
            // 
            this.labelFixedIP.AutoSize = true;
            this.labelFixedIP.Location = new System.Drawing.Point(12, 93);
            this.labelFixedIP.Name = "labelFixedIP";
            this.labelFixedIP.Text = "Fixed IP Address";
            // 
            // textBoxFixedIP
            // 
            this.textBoxFixedIP.Location = new System.Drawing.Point(120, 90);
            this.textBoxFixedIP.MaxLength = 15;
            this.textBoxFixedIP.Name = "textBoxFixedIP";
            this.textBoxFixedIP.Size = new System.Drawing.Size(180, 20);
            this.textBoxFixedIP.TabIndex = 2;
            // 
            // labelMask
            // 
            this.labelMask.AutoSize = true;
            this.labelMask.Location = new System.Drawing.Point(12, 119);
            this.labelMask.Name = "labelMask";
            this.labelMask.Text = "IP Mask";
            // 
            // textBoxMask
            // 
            this.textBoxMask.Location = new System.Drawing.Point(120, 116);
            this.textBoxMask.MaxLength = 15;
            this.textBoxMask.Name = "textBoxMask";
            this.textBoxMask.Size = new System.Drawing.Size(180, 20);
            this.textBoxMask.TabIndex = 3;
            // 
            // labelGateway
            // 
            this.labelGateway.AutoSize = true;
            this.labelGateway.Location = new System.Drawing.Point(12, 145);
            this.labelGateway.Name = "labelGateway";
            this.labelGateway.Text = "Gateway";
            // 
            // textBoxGateway
            // 
            this.textBoxGateway.Location = new System.Drawing.Point(120, 142);
            this.textBoxGateway.MaxLength = 15;
            this.textBoxGateway.Name = "textBoxGateway";
            this.textBoxGateway.Size = new System.Drawing.Size(180, 20);
            this.textBoxGateway.TabIndex = 4;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(144, 179);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(225, 179);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Cancel";
            // 
            // FormNetDeviceConfig
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(314, 214);
            this.Controls.Add(this.labelMAC);
            this.Controls.Add(this.labelMACValue);
            this.Controls.Add(this.labelDeviceName);
            this.Controls.Add(this.textBoxDeviceName);
            this.Controls.Add(this.labelHostName);
            this.Controls.Add(this.textBoxHostName);
            this.Controls.Add(this.labelFixedIP);
            this.Controls.Add(this.textBoxFixedIP);
            this.Controls.Add(this.labelMask);
            this.Controls.Add(this.textBoxMask);
            this.Controls.Add(this.labelGateway);
            this.Controls.Add(this.textBoxGateway);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNetDeviceConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Network Device Setup";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelMAC;
        private System.Windows.Forms.Label labelMACValue;
        private System.Windows.Forms.Label labelDeviceName;
        private System.Windows.Forms.TextBox textBoxDeviceName;
        private System.Windows.Forms.Label labelHostName;
        private System.Windows.Forms.TextBox textBoxHostName;
        private System.Windows.Forms.Label labelFixedIP;
        private System.Windows.Forms.TextBox textBoxFixedIP;
        private System.Windows.Forms.Label labelMask;
        private System.Windows.Forms.TextBox textBoxMask;
        private System.Windows.Forms.Label labelGateway;
        private System.Windows.Forms.TextBox textBoxGateway;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
