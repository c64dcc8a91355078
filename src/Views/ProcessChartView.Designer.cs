namespace GarbeLor.Views
{
    partial class ProcessChartView
    {
        private void InitializeComponent()
        {
            this.tableLayoutPanelTrend = new System.Windows.Forms.TableLayoutPanel();
            this.labelCurrent = new System.Windows.Forms.Label();
            this.labelHourlyMin = new System.Windows.Forms.Label();
            this.labelHourlyMax = new System.Windows.Forms.Label();
            this.labelHourlyAvg = new System.Windows.Forms.Label();
            this.labelDailyMin = new System.Windows.Forms.Label();
            this.labelDailyMax = new System.Windows.Forms.Label();
            this.labelDailyAvg = new System.Windows.Forms.Label();
            this.labelMonthlyMin = new System.Windows.Forms.Label();
            this.labelMonthlyMax = new System.Windows.Forms.Label();
            this.labelMonthlyAvg = new System.Windows.Forms.Label();
            this.labelProcess1 = new System.Windows.Forms.Label();
            this.labelProcess2 = new System.Windows.Forms.Label();
            this.labelCal1 = new System.Windows.Forms.Label();
            this.labelCal2 = new System.Windows.Forms.Label();
            this.labelProcess1Current = new System.Windows.Forms.Label();
            this.labelProcess1HourlyMin = new System.Windows.Forms.Label();
            this.labelProcess1HourlyMax = new System.Windows.Forms.Label();
            this.labelProcess1HourlyAvg = new System.Windows.Forms.Label();
            this.labelProcess1DailyMin = new System.Windows.Forms.Label();
            this.labelProcess1DailyMax = new System.Windows.Forms.Label();
            this.labelProcess1DailyAvg = new System.Windows.Forms.Label();
            this.labelProcess1MonthlyMin = new System.Windows.Forms.Label();
            this.labelProcess1MonthlyMax = new System.Windows.Forms.Label();
            this.labelProcess1MonthlyAvg = new System.Windows.Forms.Label();
            this.labelProcess2Current = new System.Windows.Forms.Label();
            this.labelProcess2HourlyMin = new System.Windows.Forms.Label();
            this.labelProcess2HourlyMax = new System.Windows.Forms.Label();
            this.labelProcess2HourlyAvg = new System.Windows.Forms.Label();
            this.labelProcess2DailyMin = new System.Windows.Forms.Label();
            this.labelProcess2DailyMax = new System.Windows.Forms.Label();
            this.labelProcess2DailyAvg = new System.Windows.Forms.Label();
            this.labelProcess2MonthlyMin = new System.Windows.Forms.Label();
            this.labelProcess2MonthlyMax = new System.Windows.Forms.Label();
            this.labelProcess2MonthlyAvg = new System.Windows.Forms.Label();
            this.labelCal1Current = new System.Windows.Forms.Label();
            this.labelCal1HourlyMin = new System.Windows.Forms.Label();
            this.labelCal1HourlyMax = new System.Windows.Forms.Label();
            this.labelCal1HourlyAvg = new System.Windows.Forms.Label();
            this.labelCal1DailyMin = new System.Windows.Forms.Label();
            this.labelCal1DailyMax = new System.Windows.Forms.Label();
            this.labelCal1DailyAvg = new System.Windows.Forms.Label();
            this.labelCal1MonthlyMin = new System.Windows.Forms.Label();
            this.labelCal1MonthlyMax = new System.Windows.Forms.Label();
            this.labelCal1MonthlyAvg = new System.Windows.Forms.Label();
            this.labelCal2Current = new System.Windows.Forms.Label();
            this.labelCal2HourlyMin = new System.Windows.Forms.Label();
            this.labelCal2HourlyMax = new System.Windows.Forms.Label();
            this.labelCal2HourlyAvg = new System.Windows.Forms.Label();
            this.labelCal2DailyMin = new System.Windows.Forms.Label();
            this.labelCal2DailyMax = new System.Windows.Forms.Label();
            this.labelCal2DailyAvg = new System.Windows.Forms.Label();
            this.labelCal2MonthlyMin = new System.Windows.Forms.Label();
            this.labelCal2MonthlyMax = new System.Windows.Forms.Label();
            this.labelCal2MonthlyAvg = new System.Windows.Forms.Label();
            this.panelChart = new System.Windows.Forms.Panel();
            this.tableLayoutPanelTrend.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelTrend
            // 
            this.tableLayoutPanelTrend.ColumnCount = 11;
            this.tableLayoutPanelTrend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanelTrend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelTrend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelTrend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelTrend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelTrend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelTrend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelTrend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelTrend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelTrend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelTrend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelTrend.Controls.Add(this.labelCurrent, 1, 0);
            this.tableLayoutPanelTrend.Controls.Add(this.labelHourlyMin, 2, 0);
            this.tableLayoutPanelTrend.Controls.Add(this.labelHourlyMax, 3, 0);
            this.tableLayoutPanelTrend.Controls.Add(this.labelHourlyAvg, 4, 0);
            this.tableLayoutPanelTrend.Controls.Add(this.labelDailyMin, 5, 0);
            this.tableLayoutPanelTrend.Controls.Add(this.labelDailyMax, 6, 0);
            this.tableLayoutPanelTrend.Controls.Add(this.labelDailyAvg, 7, 0);
            this.tableLayoutPanelTrend.Controls.Add(this.labelMonthlyMin, 8, 0);
            this.tableLayoutPanelTrend.Controls.Add(this.labelMonthlyMax, 9, 0);
            this.tableLayoutPanelTrend.Controls.Add(this.labelMonthlyAvg, 10, 0);
            this.tableLayoutPanelTrend.Controls.Add(this.labelProcess1, 0, 1);
            this.tableLayoutPanelTrend.Controls.Add(this.labelProcess2, 0, 2);
            this.tableLayoutPanelTrend.Controls.Add(this.labelCal1, 0, 3);
            this.tableLayoutPanelTrend.Controls.Add(this.labelCal2, 0, 4);
            this.tableLayoutPanelTrend.Controls.Add(this.labelProcess1Current, 1, 1);
            this.tableLayoutPanelTrend.Controls.Add(this.labelProcess1HourlyMin, 2, 1);
            this.tableLayoutPanelTrend.Controls.Add(this.labelProcess1HourlyMax, 3, 1);
            this.tableLayoutPanelTrend.Controls.Add(this.labelProcess1HourlyAvg, 4, 1);
            this.tableLayoutPanelTrend.Controls.Add(this.labelProcess1DailyMin, 5, 1);
            this.tableLayoutPanelTrend.Controls.Add(this.labelProcess1DailyMax, 6, 1);
            this.tableLayoutPanelTrend.Controls.Add(this.labelProcess1DailyAvg, 7, 1);
            this.tableLayoutPanelTrend.Controls.Add(this.labelProcess1MonthlyMin, 8, 1);
            this.tableLayoutPanelTrend.Controls.Add(this.labelProcess1MonthlyMax, 9, 1);
            this.tableLayoutPanelTrend.Controls.Add(this.labelProcess1MonthlyAvg, 10, 1);
            this.tableLayoutPanelTrend.Controls.Add(this.labelProcess2Current, 1, 2);
            this.tableLayoutPanelTrend.Controls.Add(this.labelProcess2HourlyMin, 2, 2);
            this.tableLayoutPanelTrend.Controls.Add(this.labelProcess2HourlyMax, 3, 2);
            this.tableLayoutPanelTrend.Controls.Add(this.labelProcess2HourlyAvg, 4, 2);
            this.tableLayoutPanelTrend.Controls.Add(this.labelProcess2DailyMin, 5, 2);
            this.tableLayoutPanelTrend.Controls.Add(this.labelProcess2DailyMax, 6, 2);
            this.tableLayoutPanelTrend.Controls.Add(this.labelProcess2DailyAvg, 7, 2);
            this.tableLayoutPanelTrend.Controls.Add(this.labelProcess2MonthlyMin, 8, 2);
            this.tableLayoutPanelTrend.Controls.Add(this.labelProcess2MonthlyMax, 9, 2);
            this.tableLayoutPanelTrend.Controls.Add(this.labelProcess2MonthlyAvg, 10, 2);
            this.tableLayoutPanelTrend.Controls.Add(this.labelCal1Current, 1, 3);
            this.tableLayoutPanelTrend.Controls.Add(this.labelCal1HourlyMin, 2, 3);
            this.tableLayoutPanelTrend.Controls.Add(this.labelCal1HourlyMax, 3, 3);
            this.tableLayoutPanelTrend.Controls.Add(this.labelCal1HourlyAvg, 4, 3);
            this.tableLayoutPanelTrend.Controls.Add(this.labelCal1DailyMin, 5, 3);
            this.tableLayoutPanelTrend.Controls.Add(this.labelCal1DailyMax, 6, 3);
            this.tableLayoutPanelTrend.Controls.Add(this.labelCal1DailyAvg, 7, 3);
            this.tableLayoutPanelTrend.Controls.Add(this.labelCal1MonthlyMin, 8, 3);
            this.tableLayoutPanelTrend.Controls.Add(this.labelCal1MonthlyMax, 9, 3);
            this.tableLayoutPanelTrend.Controls.Add(this.labelCal1MonthlyAvg, 10, 3);
            this.tableLayoutPanelTrend.Controls.Add(this.labelCal2Current, 1, 4);
            this.tableLayoutPanelTrend.Controls.Add(this.labelCal2HourlyMin, 2, 4);
            this.tableLayoutPanelTrend.Controls.Add(this.labelCal2HourlyMax, 3, 4);
            this.tableLayoutPanelTrend.Controls.Add(this.labelCal2HourlyAvg, 4, 4);
            this.tableLayoutPanelTrend.Controls.Add(this.labelCal2DailyMin, 5, 4);
            this.tableLayoutPanelTrend.Controls.Add(this.labelCal2DailyMax, 6, 4);
            this.tableLayoutPanelTrend.Controls.Add(this.labelCal2DailyAvg, 7, 4);
            this.tableLayoutPanelTrend.Controls.Add(this.labelCal2MonthlyMin, 8, 4);
            this.tableLayoutPanelTrend.Controls.Add(this.labelCal2MonthlyMax, 9, 4);
            this.tableLayoutPanelTrend.Controls.Add(this.labelCal2MonthlyAvg, 10, 4);
            this.tableLayoutPanelTrend.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelTrend.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelTrend.Name = "tableLayoutPanelTrend";
            this.tableLayoutPanelTrend.RowCount = 5;
            this.tableLayoutPanelTrend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelTrend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelTrend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelTrend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelTrend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelTrend.Size = new System.Drawing.Size(800, 120);
            this.tableLayoutPanelTrend.TabIndex = 0;
            // 
            // labelCurrent
            // 
            this.labelCurrent.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.labelCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCurrent.Location = new System.Drawing.Point(113, 1);
            this.labelCurrent.Name = "labelCurrent";
            this.labelCurrent.Size = new System.Drawing.Size(68, 22);
            this.labelCurrent.TabIndex = 0;
            this.labelCurrent.Text = "Current";
            this.labelCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelHourlyMin
            // 
            this.labelHourlyMin.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.labelHourlyMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHourlyMin.Location = new System.Drawing.Point(182, 1);
            this.labelHourlyMin.Name = "labelHourlyMin";
            this.labelHourlyMin.Size = new System.Drawing.Size(68, 22);
            this.labelHourlyMin.TabIndex = 1;
            this.labelHourlyMin.Text = "Hour Min.";
            this.labelHourlyMin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelHourlyMax
            // 
            this.labelHourlyMax.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.labelHourlyMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHourlyMax.Location = new System.Drawing.Point(251, 1);
            this.labelHourlyMax.Name = "labelHourlyMax";
            this.labelHourlyMax.Size = new System.Drawing.Size(68, 22);
            this.labelHourlyMax.TabIndex = 2;
            this.labelHourlyMax.Text = "Hour Max.";
            this.labelHourlyMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelHourlyAvg
            // 
            this.labelHourlyAvg.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.labelHourlyAvg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHourlyAvg.Location = new System.Drawing.Point(320, 1);
            this.labelHourlyAvg.Name = "labelHourlyAvg";
            this.labelHourlyAvg.Size = new System.Drawing.Size(68, 22);
            this.labelHourlyAvg.TabIndex = 3;
            this.labelHourlyAvg.Text = "Hour Avg.";
            this.labelHourlyAvg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDailyMin
            // 
            this.labelDailyMin.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.labelDailyMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDailyMin.Location = new System.Drawing.Point(389, 1);
            this.labelDailyMin.Name = "labelDailyMin";
            this.labelDailyMin.Size = new System.Drawing.Size(68, 22);
            this.labelDailyMin.TabIndex = 4;
            this.labelDailyMin.Text = "Day Min.";
            this.labelDailyMin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDailyMax
            // 
            this.labelDailyMax.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.labelDailyMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDailyMax.Location = new System.Drawing.Point(458, 1);
            this.labelDailyMax.Name = "labelDailyMax";
            this.labelDailyMax.Size = new System.Drawing.Size(68, 22);
            this.labelDailyMax.TabIndex = 5;
            this.labelDailyMax.Text = "Day Max.";
            this.labelDailyMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDailyAvg
            // 
            this.labelDailyAvg.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.labelDailyAvg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDailyAvg.Location = new System.Drawing.Point(527, 1);
            this.labelDailyAvg.Name = "labelDailyAvg";
            this.labelDailyAvg.Size = new System.Drawing.Size(68, 22);
            this.labelDailyAvg.TabIndex = 6;
            this.labelDailyAvg.Text = "Day Avg.";
            this.labelDailyAvg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelMonthlyMin
            // 
            this.labelMonthlyMin.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.labelMonthlyMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMonthlyMin.Location = new System.Drawing.Point(596, 1);
            this.labelMonthlyMin.Name = "labelMonthlyMin";
            this.labelMonthlyMin.Size = new System.Drawing.Size(68, 22);
            this.labelMonthlyMin.TabIndex = 7;
            this.labelMonthlyMin.Text = "Month Min.";
            this.labelMonthlyMin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelMonthlyMax
            // 
            this.labelMonthlyMax.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.labelMonthlyMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMonthlyMax.Location = new System.Drawing.Point(665, 1);
            this.labelMonthlyMax.Name = "labelMonthlyMax";
            this.labelMonthlyMax.Size = new System.Drawing.Size(68, 22);
            this.labelMonthlyMax.TabIndex = 8;
            this.labelMonthlyMax.Text = "Month Max.";
            this.labelMonthlyMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelMonthlyAvg
            // 
            this.labelMonthlyAvg.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.labelMonthlyAvg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMonthlyAvg.Location = new System.Drawing.Point(734, 1);
            this.labelMonthlyAvg.Name = "labelMonthlyAvg";
            this.labelMonthlyAvg.Size = new System.Drawing.Size(68, 22);
            this.labelMonthlyAvg.TabIndex = 9;
            this.labelMonthlyAvg.Text = "Month Avg.";
            this.labelMonthlyAvg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelProcess1
            // 
            this.labelProcess1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProcess1.ForeColor = System.Drawing.Color.Blue;
            this.labelProcess1.Location = new System.Drawing.Point(3, 25);
            this.labelProcess1.Name = "labelProcess1";
            this.labelProcess1.Size = new System.Drawing.Size(104, 22);
            this.labelProcess1.TabIndex = 10;
            this.labelProcess1.Text = "Process Stream 1";
            this.labelProcess1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelProcess2
            // 
            this.labelProcess2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProcess2.ForeColor = System.Drawing.Color.Green;
            this.labelProcess2.Location = new System.Drawing.Point(3, 49);
            this.labelProcess2.Name = "labelProcess2";
            this.labelProcess2.Size = new System.Drawing.Size(104, 22);
            this.labelProcess2.TabIndex = 11;
            this.labelProcess2.Text = "Process Stream 2";
            this.labelProcess2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCal1
            // 
            this.labelCal1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCal1.ForeColor = System.Drawing.Color.Red;
            this.labelCal1.Location = new System.Drawing.Point(3, 73);
            this.labelCal1.Name = "labelCal1";
            this.labelCal1.Size = new System.Drawing.Size(104, 22);
            this.labelCal1.TabIndex = 12;
            this.labelCal1.Text = "Cal. Stream 1";
            this.labelCal1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCal2
            // 
            this.labelCal2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCal2.ForeColor = System.Drawing.Color.DarkOrange;
            this.labelCal2.Location = new System.Drawing.Point(3, 97);
            this.labelCal2.Name = "labelCal2";
            this.labelCal2.Size = new System.Drawing.Size(104, 22);
            this.labelCal2.TabIndex = 13;
            this.labelCal2.Text = "Cal. Stream 2";
            this.labelCal2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelProcess1Current
            // 
            this.labelProcess1Current.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelProcess1Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProcess1Current.Location = new System.Drawing.Point(113, 25);
            this.labelProcess1Current.Name = "labelProcess1Current";
            this.labelProcess1Current.Size = new System.Drawing.Size(68, 22);
            this.labelProcess1Current.TabIndex = 14;
            this.labelProcess1Current.Text = "0.0";
            this.labelProcess1Current.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelProcess1Current.TextChanged += new System.EventHandler(this.labelStreamCurrent_TextChanged);
            // 
            // labelProcess1HourlyMin
            // 
            this.labelProcess1HourlyMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelProcess1HourlyMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProcess1HourlyMin.Location = new System.Drawing.Point(182, 25);
            this.labelProcess1HourlyMin.Name = "labelProcess1HourlyMin";
            this.labelProcess1HourlyMin.Size = new System.Drawing.Size(68, 22);
            this.labelProcess1HourlyMin.TabIndex = 15;
            this.labelProcess1HourlyMin.Text = "0.0";
            this.labelProcess1HourlyMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelProcess1HourlyMax
            // 
            this.labelProcess1HourlyMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelProcess1HourlyMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProcess1HourlyMax.Location = new System.Drawing.Point(251, 25);
            this.labelProcess1HourlyMax.Name = "labelProcess1HourlyMax";
            this.labelProcess1HourlyMax.Size = new System.Drawing.Size(68, 22);
            this.labelProcess1HourlyMax.TabIndex = 16;
            this.labelProcess1HourlyMax.Text = "0.0";
            this.labelProcess1HourlyMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelProcess1HourlyAvg
            // 
            this.labelProcess1HourlyAvg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelProcess1HourlyAvg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProcess1HourlyAvg.Location = new System.Drawing.Point(320, 25);
            this.labelProcess1HourlyAvg.Name = "labelProcess1HourlyAvg";
            this.labelProcess1HourlyAvg.Size = new System.Drawing.Size(68, 22);
            this.labelProcess1HourlyAvg.TabIndex = 17;
            this.labelProcess1HourlyAvg.Text = "0.0";
            this.labelProcess1HourlyAvg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelProcess1DailyMin
            // 
            this.labelProcess1DailyMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelProcess1DailyMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProcess1DailyMin.Location = new System.Drawing.Point(389, 25);
            this.labelProcess1DailyMin.Name = "labelProcess1DailyMin";
            this.labelProcess1DailyMin.Size = new System.Drawing.Size(68, 22);
            this.labelProcess1DailyMin.TabIndex = 18;
            this.labelProcess1DailyMin.Text = "0.0";
            this.labelProcess1DailyMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelProcess1DailyMax
            // 
            this.labelProcess1DailyMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelProcess1DailyMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProcess1DailyMax.Location = new System.Drawing.Point(458, 25);
            this.labelProcess1DailyMax.Name = "labelProcess1DailyMax";
            this.labelProcess1DailyMax.Size = new System.Drawing.Size(68, 22);
            this.labelProcess1DailyMax.TabIndex = 19;
            this.labelProcess1DailyMax.Text = "0.0";
            this.labelProcess1DailyMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelProcess1DailyAvg
            // 
            this.labelProcess1DailyAvg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelProcess1DailyAvg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProcess1DailyAvg.Location = new System.Drawing.Point(527, 25);
            this.labelProcess1DailyAvg.Name = "labelProcess1DailyAvg";
            this.labelProcess1DailyAvg.Size = new System.Drawing.Size(68, 22);
            this.labelProcess1DailyAvg.TabIndex = 20;
            this.labelProcess1DailyAvg.Text = "0.0";
            this.labelProcess1DailyAvg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelProcess1MonthlyMin
            // 
            this.labelProcess1MonthlyMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelProcess1MonthlyMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProcess1MonthlyMin.Location = new System.Drawing.Point(596, 25);
            this.labelProcess1MonthlyMin.Name = "labelProcess1MonthlyMin";
            this.labelProcess1MonthlyMin.Size = new System.Drawing.Size(68, 22);
            this.labelProcess1MonthlyMin.TabIndex = 21;
            this.labelProcess1MonthlyMin.Text = "0.0";
            this.labelProcess1MonthlyMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelProcess1MonthlyMax
            // 
            this.labelProcess1MonthlyMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelProcess1MonthlyMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProcess1MonthlyMax.Location = new System.Drawing.Point(665, 25);
            this.labelProcess1MonthlyMax.Name = "labelProcess1MonthlyMax";
            this.labelProcess1MonthlyMax.Size = new System.Drawing.Size(68, 22);
            this.labelProcess1MonthlyMax.TabIndex = 22;
            this.labelProcess1MonthlyMax.Text = "0.0";
            this.labelProcess1MonthlyMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelProcess1MonthlyAvg
            // 
            this.labelProcess1MonthlyAvg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelProcess1MonthlyAvg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProcess1MonthlyAvg.Location = new System.Drawing.Point(734, 25);
            this.labelProcess1MonthlyAvg.Name = "labelProcess1MonthlyAvg";
            this.labelProcess1MonthlyAvg.Size = new System.Drawing.Size(68, 22);
            this.labelProcess1MonthlyAvg.TabIndex = 23;
            this.labelProcess1MonthlyAvg.Text = "0.0";
            this.labelProcess1MonthlyAvg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelProcess2Current
            // 
            this.labelProcess2Current.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelProcess2Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProcess2Current.Location = new System.Drawing.Point(113, 49);
            this.labelProcess2Current.Name = "labelProcess2Current";
            this.labelProcess2Current.Size = new System.Drawing.Size(68, 22);
            this.labelProcess2Current.TabIndex = 24;
            this.labelProcess2Current.Text = "0.0";
            this.labelProcess2Current.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelProcess2Current.TextChanged += new System.EventHandler(this.labelStreamCurrent_TextChanged);
            // 
            // labelProcess2HourlyMin
            // 
            this.labelProcess2HourlyMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelProcess2HourlyMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProcess2HourlyMin.Location = new System.Drawing.Point(182, 49);
            this.labelProcess2HourlyMin.Name = "labelProcess2HourlyMin";
            this.labelProcess2HourlyMin.Size = new System.Drawing.Size(68, 22);
            this.labelProcess2HourlyMin.TabIndex = 25;
            this.labelProcess2HourlyMin.Text = "0.0";
            this.labelProcess2HourlyMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelProcess2HourlyMax
            // 
            this.labelProcess2HourlyMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelProcess2HourlyMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProcess2HourlyMax.Location = new System.Drawing.Point(251, 49);
            this.labelProcess2HourlyMax.Name = "labelProcess2HourlyMax";
            this.labelProcess2HourlyMax.Size = new System.Drawing.Size(68, 22);
            this.labelProcess2HourlyMax.TabIndex = 26;
            this.labelProcess2HourlyMax.Text = "0.0";
            this.labelProcess2HourlyMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelProcess2HourlyAvg
            // 
            this.labelProcess2HourlyAvg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelProcess2HourlyAvg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProcess2HourlyAvg.Location = new System.Drawing.Point(320, 49);
            this.labelProcess2HourlyAvg.Name = "labelProcess2HourlyAvg";
            this.labelProcess2HourlyAvg.Size = new System.Drawing.Size(68, 22);
            this.labelProcess2HourlyAvg.TabIndex = 27;
            this.labelProcess2HourlyAvg.Text = "0.0";
            this.labelProcess2HourlyAvg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelProcess2DailyMin
            // 
            this.labelProcess2DailyMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelProcess2DailyMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProcess2DailyMin.Location = new System.Drawing.Point(389, 49);
            this.labelProcess2DailyMin.Name = "labelProcess2DailyMin";
            this.labelProcess2DailyMin.Size = new System.Drawing.Size(68, 22);
            this.labelProcess2DailyMin.TabIndex = 28;
            this.labelProcess2DailyMin.Text = "0.0";
            this.labelProcess2DailyMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelProcess2DailyMax
            // 
            this.labelProcess2DailyMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelProcess2DailyMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProcess2DailyMax.Location = new System.Drawing.Point(458, 49);
            this.labelProcess2DailyMax.Name = "labelProcess2DailyMax";
            this.labelProcess2DailyMax.Size = new System.Drawing.Size(68, 22);
            this.labelProcess2DailyMax.TabIndex = 29;
            this.labelProcess2DailyMax.Text = "0.0";
            this.labelProcess2DailyMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelProcess2DailyAvg
            // 
            this.labelProcess2DailyAvg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelProcess2DailyAvg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProcess2DailyAvg.Location = new System.Drawing.Point(527, 49);
            this.labelProcess2DailyAvg.Name = "labelProcess2DailyAvg";
            this.labelProcess2DailyAvg.Size = new System.Drawing.Size(68, 22);
            this.labelProcess2DailyAvg.TabIndex = 30;
            this.labelProcess2DailyAvg.Text = "0.0";
            this.labelProcess2DailyAvg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelProcess2MonthlyMin
            // 
            this.labelProcess2MonthlyMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelProcess2MonthlyMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProcess2MonthlyMin.Location = new System.Drawing.Point(596, 49);
            this.labelProcess2MonthlyMin.Name = "labelProcess2MonthlyMin";
            this.labelProcess2MonthlyMin.Size = new System.Drawing.Size(68, 22);
            this.labelProcess2MonthlyMin.TabIndex = 31;
            this.labelProcess2MonthlyMin.Text = "0.0";
            this.labelProcess2MonthlyMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelProcess2MonthlyMax
            // 
            this.labelProcess2MonthlyMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelProcess2MonthlyMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProcess2MonthlyMax.Location = new System.Drawing.Point(665, 49);
            this.labelProcess2MonthlyMax.Name = "labelProcess2MonthlyMax";
            this.labelProcess2MonthlyMax.Size = new System.Drawing.Size(68, 22);
            this.labelProcess2MonthlyMax.TabIndex = 32;
            this.labelProcess2MonthlyMax.Text = "0.0";
            this.labelProcess2MonthlyMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelProcess2MonthlyAvg
            // 
            this.labelProcess2MonthlyAvg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelProcess2MonthlyAvg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProcess2MonthlyAvg.Location = new System.Drawing.Point(734, 49);
            this.labelProcess2MonthlyAvg.Name = "labelProcess2MonthlyAvg";
            this.labelProcess2MonthlyAvg.Size = new System.Drawing.Size(68, 22);
            this.labelProcess2MonthlyAvg.TabIndex = 33;
            this.labelProcess2MonthlyAvg.Text = "0.0";
            this.labelProcess2MonthlyAvg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCal1Current
            // 
            this.labelCal1Current.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelCal1Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCal1Current.Location = new System.Drawing.Point(113, 73);
            this.labelCal1Current.Name = "labelCal1Current";
            this.labelCal1Current.Size = new System.Drawing.Size(68, 22);
            this.labelCal1Current.TabIndex = 34;
            this.labelCal1Current.Text = "0.0";
            this.labelCal1Current.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCal1Current.TextChanged += new System.EventHandler(this.labelStreamCurrent_TextChanged);
            // 
            // labelCal1HourlyMin
            // 
            this.labelCal1HourlyMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelCal1HourlyMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCal1HourlyMin.Location = new System.Drawing.Point(182, 73);
            this.labelCal1HourlyMin.Name = "labelCal1HourlyMin";
            this.labelCal1HourlyMin.Size = new System.Drawing.Size(68, 22);
            this.labelCal1HourlyMin.TabIndex = 35;
            this.labelCal1HourlyMin.Text = "0.0";
            this.labelCal1HourlyMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCal1HourlyMax
            // 
            this.labelCal1HourlyMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelCal1HourlyMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCal1HourlyMax.Location = new System.Drawing.Point(251, 73);
            this.labelCal1HourlyMax.Name = "labelCal1HourlyMax";
            this.labelCal1HourlyMax.Size = new System.Drawing.Size(68, 22);
            this.labelCal1HourlyMax.TabIndex = 36;
            this.labelCal1HourlyMax.Text = "0.0";
            this.labelCal1HourlyMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCal1HourlyAvg
            // 
            this.labelCal1HourlyAvg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelCal1HourlyAvg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCal1HourlyAvg.Location = new System.Drawing.Point(320, 73);
            this.labelCal1HourlyAvg.Name = "labelCal1HourlyAvg";
            this.labelCal1HourlyAvg.Size = new System.Drawing.Size(68, 22);
            this.labelCal1HourlyAvg.TabIndex = 37;
            this.labelCal1HourlyAvg.Text = "0.0";
            this.labelCal1HourlyAvg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCal1DailyMin
            // 
            this.labelCal1DailyMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelCal1DailyMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCal1DailyMin.Location = new System.Drawing.Point(389, 73);
            this.labelCal1DailyMin.Name = "labelCal1DailyMin";
            this.labelCal1DailyMin.Size = new System.Drawing.Size(68, 22);
            this.labelCal1DailyMin.TabIndex = 38;
            this.labelCal1DailyMin.Text = "0.0";
            this.labelCal1DailyMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCal1DailyMax
            // 
            this.labelCal1DailyMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelCal1DailyMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCal1DailyMax.Location = new System.Drawing.Point(458, 73);
            this.labelCal1DailyMax.Name = "labelCal1DailyMax";
            this.labelCal1DailyMax.Size = new System.Drawing.Size(68, 22);
            this.labelCal1DailyMax.TabIndex = 39;
            this.labelCal1DailyMax.Text = "0.0";
            this.labelCal1DailyMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCal1DailyAvg
            // 
            this.labelCal1DailyAvg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelCal1DailyAvg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCal1DailyAvg.Location = new System.Drawing.Point(527, 73);
            this.labelCal1DailyAvg.Name = "labelCal1DailyAvg";
            this.labelCal1DailyAvg.Size = new System.Drawing.Size(68, 22);
            this.labelCal1DailyAvg.TabIndex = 40;
            this.labelCal1DailyAvg.Text = "0.0";
            this.labelCal1DailyAvg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCal1MonthlyMin
            // 
            this.labelCal1MonthlyMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelCal1MonthlyMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCal1MonthlyMin.Location = new System.Drawing.Point(596, 73);
            this.labelCal1MonthlyMin.Name = "labelCal1MonthlyMin";
            this.labelCal1MonthlyMin.Size = new System.Drawing.Size(68, 22);
            this.labelCal1MonthlyMin.TabIndex = 41;
            this.labelCal1MonthlyMin.Text = "0.0";
            this.labelCal1MonthlyMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCal1MonthlyMax
            // 
            this.labelCal1MonthlyMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelCal1MonthlyMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCal1MonthlyMax.Location = new System.Drawing.Point(665, 73);
            this.labelCal1MonthlyMax.Name = "labelCal1MonthlyMax";
            this.labelCal1MonthlyMax.Size = new System.Drawing.Size(68, 22);
            this.labelCal1MonthlyMax.TabIndex = 42;
            this.labelCal1MonthlyMax.Text = "0.0";
            this.labelCal1MonthlyMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCal1MonthlyAvg
            // 
            this.labelCal1MonthlyAvg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelCal1MonthlyAvg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCal1MonthlyAvg.Location = new System.Drawing.Point(734, 73);
            this.labelCal1MonthlyAvg.Name = "labelCal1MonthlyAvg";
            this.labelCal1MonthlyAvg.Size = new System.Drawing.Size(68, 22);
            this.labelCal1MonthlyAvg.TabIndex = 43;
            this.labelCal1MonthlyAvg.Text = "0.0";
            this.labelCal1MonthlyAvg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCal2Current
            // 
            this.labelCal2Current.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelCal2Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCal2Current.Location = new System.Drawing.Point(113, 97);
            this.labelCal2Current.Name = "labelCal2Current";
            this.labelCal2Current.Size = new System.Drawing.Size(68, 22);
            this.labelCal2Current.TabIndex = 44;
            this.labelCal2Current.Text = "0.0";
            this.labelCal2Current.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCal2Current.TextChanged += new System.EventHandler(this.labelStreamCurrent_TextChanged);
            // 
            // labelCal2HourlyMin
            // 
            this.labelCal2HourlyMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelCal2HourlyMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCal2HourlyMin.Location = new System.Drawing.Point(182, 97);
            this.labelCal2HourlyMin.Name = "labelCal2HourlyMin";
            this.labelCal2HourlyMin.Size = new System.Drawing.Size(68, 22);
            this.labelCal2HourlyMin.TabIndex = 45;
            this.labelCal2HourlyMin.Text = "0.0";
            this.labelCal2HourlyMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCal2HourlyMax
            // 
            this.labelCal2HourlyMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelCal2HourlyMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCal2HourlyMax.Location = new System.Drawing.Point(251, 97);
            this.labelCal2HourlyMax.Name = "labelCal2HourlyMax";
            this.labelCal2HourlyMax.Size = new System.Drawing.Size(68, 22);
            this.labelCal2HourlyMax.TabIndex = 46;
            this.labelCal2HourlyMax.Text = "0.0";
            this.labelCal2HourlyMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCal2HourlyAvg
            // 
            this.labelCal2HourlyAvg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelCal2HourlyAvg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCal2HourlyAvg.Location = new System.Drawing.Point(320, 97);
            this.labelCal2HourlyAvg.Name = "labelCal2HourlyAvg";
            this.labelCal2HourlyAvg.Size = new System.Drawing.Size(68, 22);
            this.labelCal2HourlyAvg.TabIndex = 47;
            this.labelCal2HourlyAvg.Text = "0.0";
            this.labelCal2HourlyAvg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCal2DailyMin
            // 
            this.labelCal2DailyMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelCal2DailyMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCal2DailyMin.Location = new System.Drawing.Point(389, 97);
            this.labelCal2DailyMin.Name = "labelCal2DailyMin";
            this.labelCal2DailyMin.Size = new System.Drawing.Size(68, 22);
            this.labelCal2DailyMin.TabIndex = 48;
            this.labelCal2DailyMin.Text = "0.0";
            this.labelCal2DailyMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCal2DailyMax
            // 
            this.labelCal2DailyMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelCal2DailyMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCal2DailyMax.Location = new System.Drawing.Point(458, 97);
            this.labelCal2DailyMax.Name = "labelCal2DailyMax";
            this.labelCal2DailyMax.Size = new System.Drawing.Size(68, 22);
            this.labelCal2DailyMax.TabIndex = 49;
            this.labelCal2DailyMax.Text = "0.0";
            this.labelCal2DailyMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCal2DailyAvg
            // 
            this.labelCal2DailyAvg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelCal2DailyAvg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCal2DailyAvg.Location = new System.Drawing.Point(527, 97);
            this.labelCal2DailyAvg.Name = "labelCal2DailyAvg";
            this.labelCal2DailyAvg.Size = new System.Drawing.Size(68, 22);
            this.labelCal2DailyAvg.TabIndex = 50;
            this.labelCal2DailyAvg.Text = "0.0";
            this.labelCal2DailyAvg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCal2MonthlyMin
            // 
            this.labelCal2MonthlyMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelCal2MonthlyMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCal2MonthlyMin.Location = new System.Drawing.Point(596, 97);
            this.labelCal2MonthlyMin.Name = "labelCal2MonthlyMin";
            this.labelCal2MonthlyMin.Size = new System.Drawing.Size(68, 22);
            this.labelCal2MonthlyMin.TabIndex = 51;
            this.labelCal2MonthlyMin.Text = "0.0";
            this.labelCal2MonthlyMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCal2MonthlyMax
            // 
            this.labelCal2MonthlyMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelCal2MonthlyMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCal2MonthlyMax.Location = new System.Drawing.Point(665, 97);
            this.labelCal2MonthlyMax.Name = "labelCal2MonthlyMax";
            this.labelCal2MonthlyMax.Size = new System.Drawing.Size(68, 22);
            this.labelCal2MonthlyMax.TabIndex = 52;
            this.labelCal2MonthlyMax.Text = "0.0";
            this.labelCal2MonthlyMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCal2MonthlyAvg
            // 
            this.labelCal2MonthlyAvg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelCal2MonthlyAvg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCal2MonthlyAvg.Location = new System.Drawing.Point(734, 97);
            this.labelCal2MonthlyAvg.Name = "labelCal2MonthlyAvg";
            this.labelCal2MonthlyAvg.Size = new System.Drawing.Size(68, 22);
            this.labelCal2MonthlyAvg.TabIndex = 53;
            this.labelCal2MonthlyAvg.Text = "0.0";
            this.labelCal2MonthlyAvg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelChart
            // 
            this.panelChart.BackColor = System.Drawing.Color.White;
            this.panelChart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelChart.Location = new System.Drawing.Point(0, 120);
            this.panelChart.Name = "panelChart";
            this.panelChart.Size = new System.Drawing.Size(800, 380);
            this.panelChart.TabIndex = 1;
            this.panelChart.Paint += new System.Windows.Forms.PaintEventHandler(this.panelChart_Paint);
            this.panelChart.Resize += new System.EventHandler(this.panelChart_Resize);
            // 
            // ProcessChartView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panelChart);
            this.Controls.Add(this.tableLayoutPanelTrend);
            this.Name = "ProcessChartView";
            this.Size = new System.Drawing.Size(800, 500);
            this.tableLayoutPanelTrend.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTrend;
        private System.Windows.Forms.Label labelCurrent;
        private System.Windows.Forms.Label labelHourlyMin;
        private System.Windows.Forms.Label labelHourlyMax;
        private System.Windows.Forms.Label labelHourlyAvg;
        private System.Windows.Forms.Label labelDailyMin;
        private System.Windows.Forms.Label labelDailyMax;
        private System.Windows.Forms.Label labelDailyAvg;
        private System.Windows.Forms.Label labelMonthlyMin;
        private System.Windows.Forms.Label labelMonthlyMax;
        private System.Windows.Forms.Label labelMonthlyAvg;
        private System.Windows.Forms.Label labelProcess1;
        private System.Windows.Forms.Label labelProcess2;
        private System.Windows.Forms.Label labelCal1;
        private System.Windows.Forms.Label labelCal2;
        private System.Windows.Forms.Label labelProcess1Current;
        private System.Windows.Forms.Label labelProcess1HourlyMin;
        private System.Windows.Forms.Label labelProcess1HourlyMax;
        private System.Windows.Forms.Label labelProcess1HourlyAvg;
        private System.Windows.Forms.Label labelProcess1DailyMin;
        private System.Windows.Forms.Label labelProcess1DailyMax;
        private System.Windows.Forms.Label labelProcess1DailyAvg;
        private System.Windows.Forms.Label labelProcess1MonthlyMin;
        private System.Windows.Forms.Label labelProcess1MonthlyMax;
        private System.Windows.Forms.Label labelProcess1MonthlyAvg;
        private System.Windows.Forms.Label labelProcess2Current;
        private System.Windows.Forms.Label labelProcess2HourlyMin;
        private System.Windows.Forms.Label labelProcess2HourlyMax;
        private System.Windows.Forms.Label labelProcess2HourlyAvg;
        private System.Windows.Forms.Label labelProcess2DailyMin;
        private System.Windows.Forms.Label labelProcess2DailyMax;
        private System.Windows.Forms.Label labelProcess2DailyAvg;
        private System.Windows.Forms.Label labelProcess2MonthlyMin;
        private System.Windows.Forms.Label labelProcess2MonthlyMax;
        private System.Windows.Forms.Label labelProcess2MonthlyAvg;
        private System.Windows.Forms.Label labelCal1Current;
        private System.Windows.Forms.Label labelCal1HourlyMin;
        private System.Windows.Forms.Label labelCal1HourlyMax;
        private System.Windows.Forms.Label labelCal1HourlyAvg;
        private System.Windows.Forms.Label labelCal1DailyMin;
        private System.Windows.Forms.Label labelCal1DailyMax;
        private System.Windows.Forms.Label labelCal1DailyAvg;
        private System.Windows.Forms.Label labelCal1MonthlyMin;
        private System.Windows.Forms.Label labelCal1MonthlyMax;
        private System.Windows.Forms.Label labelCal1MonthlyAvg;
        private System.Windows.Forms.Label labelCal2Current;
        private System.Windows.Forms.Label labelCal2HourlyMin;
        private System.Windows.Forms.Label labelCal2HourlyMax;
        private System.Windows.Forms.Label labelCal2HourlyAvg;
        private System.Windows.Forms.Label labelCal2DailyMin;
        private System.Windows.Forms.Label labelCal2DailyMax;
        private System.Windows.Forms.Label labelCal2DailyAvg;
        private System.Windows.Forms.Label labelCal2MonthlyMin;
        private System.Windows.Forms.Label labelCal2MonthlyMax;
        private System.Windows.Forms.Label labelCal2MonthlyAvg;
        private System.Windows.Forms.Panel panelChart;
    }
}
