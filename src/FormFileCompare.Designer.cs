namespace GarbeLor
{
    partial class FormFileCompare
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
            this.buttonFirstFile = new System.Windows.Forms.Button();
            this.labelFirstFile = new System.Windows.Forms.Label();
            this.buttonSecondFile = new System.Windows.Forms.Button();
            this.labelSecondFile = new System.Windows.Forms.Label();
            this.listViewDifferences = new System.Windows.Forms.ListView();
            this.columnHeaderSetting = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFirst = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSecond = new System.Windows.Forms.ColumnHeader();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonFirstFile
            // 
            this.buttonFirstFile.Location = new System.Drawing.Point(12, 12);
            this.buttonFirstFile.Name = "buttonFirstFile";
            this.buttonFirstFile.Size = new System.Drawing.Size(100, 23);
            this.buttonFirstFile.TabIndex = 0;
            this.buttonFirstFile.Text = "First File...";
            this.buttonFirstFile.UseVisualStyleBackColor = true;
            this.buttonFirstFile.Click += new System.EventHandler(this.buttonFirstFile_Click);
            // 
            // labelFirstFile
            // 
            this.labelFirstFile.AutoSize = true;
            this.labelFirstFile.Location = new System.Drawing.Point(118, 17);
            this.labelFirstFile.Name = "labelFirstFile";
            this.labelFirstFile.Size = new System.Drawing.Size(0, 13);
            this.labelFirstFile.TabIndex = 1;
            // 
            // buttonSecondFile
            // 
            this.buttonSecondFile.Location = new System.Drawing.Point(12, 41);
            this.buttonSecondFile.Name = "buttonSecondFile";
            this.buttonSecondFile.Size = new System.Drawing.Size(100, 23);
            this.buttonSecondFile.TabIndex = 2;
            this.buttonSecondFile.Text = "Second File...";
            this.buttonSecondFile.UseVisualStyleBackColor = true;
            this.buttonSecondFile.Click += new System.EventHandler(this.buttonSecondFile_Click);
            // 
            // labelSecondFile
            // 
            this.labelSecondFile.AutoSize = true;
            this.labelSecondFile.Location = new System.Drawing.Point(118, 46);
            this.labelSecondFile.Name = "labelSecondFile";
            this.labelSecondFile.Size = new System.Drawing.Size(0, 13);
            this.labelSecondFile.TabIndex = 3;
            // 
            // listViewDifferences
            // 
            this.listViewDifferences.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewDifferences.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderSetting,
            this.columnHeaderFirst,
            this.columnHeaderSecond});
            this.listViewDifferences.FullRowSelect = true;
            this.listViewDifferences.Location = new System.Drawing.Point(12, 70);
            this.listViewDifferences.Name = "listViewDifferences";
            this.listViewDifferences.Size = new System.Drawing.Size(596, 300);
            this.listViewDifferences.TabIndex = 4;
            this.listViewDifferences.UseCompatibleStateImageBehavior = false;
            this.listViewDifferences.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderSetting
            // 
            this.columnHeaderSetting.Text = "Setting";
            this.columnHeaderSetting.Width = 320;
            // 
            // columnHeaderFirst
            // 
            this.columnHeaderFirst.Text = "First File";
            this.columnHeaderFirst.Width = 130;
            // 
            // columnHeaderSecond
            // 
            this.columnHeaderSecond.Text = "Second File";
            this.columnHeaderSecond.Width = 130;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(533, 382);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 5;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // FormFileCompare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(620, 417);
            this.Controls.Add(this.buttonFirstFile);
            this.Controls.Add(this.labelFirstFile);
            this.Controls.Add(this.buttonSecondFile);
            this.Controls.Add(this.labelSecondFile);
            this.Controls.Add(this.listViewDifferences);
            this.Controls.Add(this.buttonClose);
            this.MinimizeBox = false;
            this.Name = "FormFileCompare";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Compare Configuration Files";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonFirstFile;
        private System.Windows.Forms.Label labelFirstFile;
        private System.Windows.Forms.Button buttonSecondFile;
        private System.Windows.Forms.Label labelSecondFile;
        private System.Windows.Forms.ListView listViewDifferences;
        private System.Windows.Forms.ColumnHeader columnHeaderSetting;
        private System.Windows.Forms.ColumnHeader columnHeaderFirst;
        private System.Windows.Forms.ColumnHeader columnHeaderSecond;
        private System.Windows.Forms.Button buttonClose;
    }
}
