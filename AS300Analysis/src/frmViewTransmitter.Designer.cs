namespace AS300Analysis
{
    partial class frmViewTransmitter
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Dundas.Charting.WinControl.ChartArea chartArea1 = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.Legend legend1 = new Dundas.Charting.WinControl.Legend();
            Dundas.Charting.WinControl.Series series1 = new Dundas.Charting.WinControl.Series();
            Dundas.Charting.WinControl.Series series2 = new Dundas.Charting.WinControl.Series();
            Dundas.Charting.WinControl.Series series3 = new Dundas.Charting.WinControl.Series();
            Dundas.Charting.WinControl.Series series4 = new Dundas.Charting.WinControl.Series();
            Dundas.Charting.WinControl.Title title1 = new Dundas.Charting.WinControl.Title();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmViewTransmitter));
            this.tabViews = new System.Windows.Forms.TabControl();
            this.tabGrid = new System.Windows.Forms.TabPage();
            this.dvgReadings = new System.Windows.Forms.DataGridView();
            this.tabChart = new System.Windows.Forms.TabPage();
            this.chtTransReadings = new Dundas.Charting.WinControl.Chart();
            this.tabAlarms = new System.Windows.Forms.TabPage();
            this.dvgAlarms = new System.Windows.Forms.DataGridView();
            this.txtFirstReading = new System.Windows.Forms.TextBox();
            this.txtLastReading = new System.Windows.Forms.TextBox();
            this.txtNumOfReadings = new System.Windows.Forms.TextBox();
            this.txtIP1AvgeTemp = new System.Windows.Forms.TextBox();
            this.txtIP1MinTemp = new System.Windows.Forms.TextBox();
            this.txtIP1MaxTemp = new System.Windows.Forms.TextBox();
            this.txtSerialNumber = new System.Windows.Forms.TextBox();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.lblFirstReading = new System.Windows.Forms.Label();
            this.lblLastReading = new System.Windows.Forms.Label();
            this.lblNumOfReadings = new System.Windows.Forms.Label();
            this.lblIP1MaxTemp = new System.Windows.Forms.Label();
            this.lblIP1MinTemp = new System.Windows.Forms.Label();
            this.lblIP1AvgeTemp = new System.Windows.Forms.Label();
            this.dtpFilterStartTime = new System.Windows.Forms.DateTimePicker();
            this.dtpFilterStartDate = new System.Windows.Forms.DateTimePicker();
            this.dtpFilterEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtpFilterEndTime = new System.Windows.Forms.DateTimePicker();
            this.cmdFilter = new System.Windows.Forms.Button();
            this.chkFilter = new System.Windows.Forms.CheckBox();
            this.lblStart = new System.Windows.Forms.Label();
            this.lblEnd = new System.Windows.Forms.Label();
            this.chkScaleBreak = new System.Windows.Forms.CheckBox();
            this.lblIP2AvgeTemp = new System.Windows.Forms.Label();
            this.lblIP2MinTemp = new System.Windows.Forms.Label();
            this.lblIP2MaxTemp = new System.Windows.Forms.Label();
            this.txtIP2AvgeTemp = new System.Windows.Forms.TextBox();
            this.txtIP2MinTemp = new System.Windows.Forms.TextBox();
            this.txtIP2MaxTemp = new System.Windows.Forms.TextBox();
            this.lblInput1 = new System.Windows.Forms.Label();
            this.lblInput2 = new System.Windows.Forms.Label();
            this.cboTransmitters = new System.Windows.Forms.ComboBox();
            this.lblTransmitters = new System.Windows.Forms.Label();
            this.tabViews.SuspendLayout();
            this.tabGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgReadings)).BeginInit();
            this.tabChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtTransReadings)).BeginInit();
            this.tabAlarms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgAlarms)).BeginInit();
            this.SuspendLayout();
            // 
            // tabViews
            // 
            this.tabViews.Controls.Add(this.tabGrid);
            this.tabViews.Controls.Add(this.tabChart);
            this.tabViews.Controls.Add(this.tabAlarms);
            this.tabViews.Location = new System.Drawing.Point(12, 199);
            this.tabViews.Name = "tabViews";
            this.tabViews.SelectedIndex = 0;
            this.tabViews.Size = new System.Drawing.Size(740, 339);
            this.tabViews.TabIndex = 30;
            this.tabViews.SelectedIndexChanged += new System.EventHandler(this.tabViews_SelectedIndexChanged);
            // 
            // tabGrid
            // 
            this.tabGrid.Controls.Add(this.dvgReadings);
            this.tabGrid.Location = new System.Drawing.Point(4, 22);
            this.tabGrid.Name = "tabGrid";
            this.tabGrid.Padding = new System.Windows.Forms.Padding(3);
            this.tabGrid.Size = new System.Drawing.Size(732, 313);
            this.tabGrid.TabIndex = 0;
            this.tabGrid.Text = "Data";
            this.tabGrid.UseVisualStyleBackColor = true;
            // 
            // dvgReadings
            // 
            this.dvgReadings.AllowUserToAddRows = false;
            this.dvgReadings.AllowUserToDeleteRows = false;
            this.dvgReadings.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dvgReadings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvgReadings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvgReadings.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dvgReadings.Location = new System.Drawing.Point(3, 3);
            this.dvgReadings.Name = "dvgReadings";
            this.dvgReadings.Size = new System.Drawing.Size(726, 307);
            this.dvgReadings.TabIndex = 31;
            // 
            // tabChart
            // 
            this.tabChart.Controls.Add(this.chtTransReadings);
            this.tabChart.Location = new System.Drawing.Point(4, 22);
            this.tabChart.Name = "tabChart";
            this.tabChart.Padding = new System.Windows.Forms.Padding(3);
            this.tabChart.Size = new System.Drawing.Size(732, 313);
            this.tabChart.TabIndex = 1;
            this.tabChart.Text = "Graph";
            this.tabChart.UseVisualStyleBackColor = true;
            // 
            // chtTransReadings
            // 
            this.chtTransReadings.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chtTransReadings.BackGradientEndColor = System.Drawing.Color.White;
            this.chtTransReadings.BackGradientType = Dundas.Charting.WinControl.GradientType.DiagonalLeft;
            this.chtTransReadings.BorderLineColor = System.Drawing.Color.FromArgb(26, 59, 105);
            this.chtTransReadings.BorderLineStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
            this.chtTransReadings.BorderSkin.FrameBackColor = System.Drawing.Color.CornflowerBlue;
            this.chtTransReadings.BorderSkin.FrameBackGradientEndColor = System.Drawing.Color.CornflowerBlue;
            this.chtTransReadings.BorderSkin.PageColor = System.Drawing.Color.AliceBlue;
            this.chtTransReadings.BorderSkin.SkinStyle = Dundas.Charting.WinControl.BorderSkinStyle.Emboss;
            chartArea1.AlignOrientation = Dundas.Charting.WinControl.AreaAlignOrientation.All;
            chartArea1.AxisX.LabelStyle.Format = "t";
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisX.Margin = false;
            chartArea1.AxisX.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisX.MinorTickMark.Size = 2F;
            chartArea1.AxisX.Title = "Time";
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisX2.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.LabelStyle.Format = "G";
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.MinorTickMark.Size = 2F;
            chartArea1.AxisY.Title = "Temperature °C";
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY2.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.BackColor = System.Drawing.Color.White;
            chartArea1.BorderColor = System.Drawing.Color.FromArgb(26, 59, 105);
            chartArea1.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
            chartArea1.Name = "Default";
            chartArea1.ShadowOffset = 2;
            this.chtTransReadings.ChartAreas.Add(chartArea1);
            this.chtTransReadings.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.BackColor = System.Drawing.Color.White;
            legend1.BorderColor = System.Drawing.Color.FromArgb(26, 59, 105);
            legend1.Name = "Default";
            legend1.ShadowOffset = 2;
            this.chtTransReadings.Legends.Add(legend1);
            this.chtTransReadings.Location = new System.Drawing.Point(3, 3);
            this.chtTransReadings.Name = "chtTransReadings";
            this.chtTransReadings.Palette = Dundas.Charting.WinControl.ChartColorPalette.SemiTransparent;
            series1.BorderColor = System.Drawing.Color.FromArgb(26, 59, 105);
            series1.BorderWidth = 2;
            series1.ChartType = "Line";
            series1.LegendText = "HighAlarm";
            series1.Name = "seriesHighAlarm";
            series1.ShadowOffset = 2;
            series1.XValueType = Dundas.Charting.WinControl.ChartValueTypes.DateTime;
            series2.BorderColor = System.Drawing.Color.FromArgb(26, 59, 105);
            series2.BorderWidth = 2;
            series2.ChartType = "Line";
            series2.LegendText = "LowAlarm";
            series2.Name = "seriesLowAlarm";
            series2.ShadowOffset = 2;
            series2.XValueType = Dundas.Charting.WinControl.ChartValueTypes.DateTime;
            series3.BorderColor = System.Drawing.Color.FromArgb(26, 59, 105);
            series3.BorderWidth = 2;
            series3.ChartType = "Line";
            series3.LegendText = "Temp1";
            series3.Name = "seriesTemp1";
            series3.ShadowOffset = 2;
            series3.XValueType = Dundas.Charting.WinControl.ChartValueTypes.DateTime;
            series4.BorderColor = System.Drawing.Color.FromArgb(26, 59, 105);
            series4.BorderWidth = 2;
            series4.ChartType = "Line";
            series4.LegendText = "Temp2";
            series4.Name = "seriesTemp2";
            series4.ShadowOffset = 2;
            series4.XValueType = Dundas.Charting.WinControl.ChartValueTypes.DateTime;
            this.chtTransReadings.Series.Add(series1);
            this.chtTransReadings.Series.Add(series2);
            this.chtTransReadings.Series.Add(series3);
            this.chtTransReadings.Series.Add(series4);
            this.chtTransReadings.Size = new System.Drawing.Size(726, 307);
            this.chtTransReadings.TabIndex = 34;
            title1.Name = "Title1";
            this.chtTransReadings.Titles.Add(title1);
            this.chtTransReadings.AxisViewChanged += new Dundas.Charting.WinControl.ViewEventHandler(this.chtTransReadings_AxisViewChanged);
            // 
            // tabAlarms
            // 
            this.tabAlarms.Controls.Add(this.dvgAlarms);
            this.tabAlarms.Location = new System.Drawing.Point(4, 22);
            this.tabAlarms.Name = "tabAlarms";
            this.tabAlarms.Padding = new System.Windows.Forms.Padding(3);
            this.tabAlarms.Size = new System.Drawing.Size(732, 313);
            this.tabAlarms.TabIndex = 2;
            this.tabAlarms.Text = "Alarms";
            this.tabAlarms.UseVisualStyleBackColor = true;
            // 
            // dvgAlarms
            // 
            this.dvgAlarms.AllowUserToAddRows = false;
            this.dvgAlarms.AllowUserToDeleteRows = false;
            this.dvgAlarms.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dvgAlarms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvgAlarms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvgAlarms.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dvgAlarms.Location = new System.Drawing.Point(3, 3);
            this.dvgAlarms.Name = "dvgAlarms";
            this.dvgAlarms.Size = new System.Drawing.Size(726, 307);
            this.dvgAlarms.TabIndex = 32;
            // 
            // txtFirstReading
            // 
            this.txtFirstReading.Location = new System.Drawing.Point(91, 69);
            this.txtFirstReading.Name = "txtFirstReading";
            this.txtFirstReading.ReadOnly = true;
            this.txtFirstReading.Size = new System.Drawing.Size(122, 20);
            this.txtFirstReading.TabIndex = 11;
            this.txtFirstReading.WordWrap = false;
            // 
            // txtLastReading
            // 
            this.txtLastReading.Location = new System.Drawing.Point(92, 96);
            this.txtLastReading.Name = "txtLastReading";
            this.txtLastReading.ReadOnly = true;
            this.txtLastReading.Size = new System.Drawing.Size(121, 20);
            this.txtLastReading.TabIndex = 13;
            this.txtLastReading.WordWrap = false;
            // 
            // txtNumOfReadings
            // 
            this.txtNumOfReadings.Location = new System.Drawing.Point(106, 122);
            this.txtNumOfReadings.Name = "txtNumOfReadings";
            this.txtNumOfReadings.ReadOnly = true;
            this.txtNumOfReadings.Size = new System.Drawing.Size(107, 20);
            this.txtNumOfReadings.TabIndex = 15;
            this.txtNumOfReadings.WordWrap = false;
            // 
            // txtIP1AvgeTemp
            // 
            this.txtIP1AvgeTemp.Location = new System.Drawing.Point(373, 120);
            this.txtIP1AvgeTemp.Name = "txtIP1AvgeTemp";
            this.txtIP1AvgeTemp.ReadOnly = true;
            this.txtIP1AvgeTemp.Size = new System.Drawing.Size(56, 20);
            this.txtIP1AvgeTemp.TabIndex = 21;
            this.txtIP1AvgeTemp.WordWrap = false;
            // 
            // txtIP1MinTemp
            // 
            this.txtIP1MinTemp.Location = new System.Drawing.Point(350, 94);
            this.txtIP1MinTemp.Name = "txtIP1MinTemp";
            this.txtIP1MinTemp.ReadOnly = true;
            this.txtIP1MinTemp.Size = new System.Drawing.Size(62, 20);
            this.txtIP1MinTemp.TabIndex = 19;
            this.txtIP1MinTemp.WordWrap = false;
            // 
            // txtIP1MaxTemp
            // 
            this.txtIP1MaxTemp.Location = new System.Drawing.Point(350, 68);
            this.txtIP1MaxTemp.Name = "txtIP1MaxTemp";
            this.txtIP1MaxTemp.ReadOnly = true;
            this.txtIP1MaxTemp.Size = new System.Drawing.Size(62, 20);
            this.txtIP1MaxTemp.TabIndex = 17;
            this.txtIP1MaxTemp.WordWrap = false;
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Location = new System.Drawing.Point(91, 39);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.ReadOnly = true;
            this.txtSerialNumber.Size = new System.Drawing.Size(148, 20);
            this.txtSerialNumber.TabIndex = 3;
            this.txtSerialNumber.WordWrap = false;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.AutoSize = true;
            this.lblSerialNumber.Location = new System.Drawing.Point(9, 42);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(76, 13);
            this.lblSerialNumber.TabIndex = 2;
            this.lblSerialNumber.Text = "Serial &Number:";
            // 
            // lblFirstReading
            // 
            this.lblFirstReading.AutoSize = true;
            this.lblFirstReading.Location = new System.Drawing.Point(13, 70);
            this.lblFirstReading.Name = "lblFirstReading";
            this.lblFirstReading.Size = new System.Drawing.Size(72, 13);
            this.lblFirstReading.TabIndex = 10;
            this.lblFirstReading.Text = "First R&eading:";
            // 
            // lblLastReading
            // 
            this.lblLastReading.AutoSize = true;
            this.lblLastReading.Location = new System.Drawing.Point(13, 96);
            this.lblLastReading.Name = "lblLastReading";
            this.lblLastReading.Size = new System.Drawing.Size(73, 13);
            this.lblLastReading.TabIndex = 12;
            this.lblLastReading.Text = "&Last Reading:";
            // 
            // lblNumOfReadings
            // 
            this.lblNumOfReadings.AutoSize = true;
            this.lblNumOfReadings.Location = new System.Drawing.Point(13, 122);
            this.lblNumOfReadings.Name = "lblNumOfReadings";
            this.lblNumOfReadings.Size = new System.Drawing.Size(87, 13);
            this.lblNumOfReadings.TabIndex = 14;
            this.lblNumOfReadings.Text = "&No. of Readings:";
            // 
            // lblIP1MaxTemp
            // 
            this.lblIP1MaxTemp.AutoSize = true;
            this.lblIP1MaxTemp.Location = new System.Drawing.Point(264, 67);
            this.lblIP1MaxTemp.Name = "lblIP1MaxTemp";
            this.lblIP1MaxTemp.Size = new System.Drawing.Size(80, 13);
            this.lblIP1MaxTemp.TabIndex = 16;
            this.lblIP1MaxTemp.Text = "Ma&x Temp (°C):";
            // 
            // lblIP1MinTemp
            // 
            this.lblIP1MinTemp.AutoSize = true;
            this.lblIP1MinTemp.Location = new System.Drawing.Point(264, 94);
            this.lblIP1MinTemp.Name = "lblIP1MinTemp";
            this.lblIP1MinTemp.Size = new System.Drawing.Size(77, 13);
            this.lblIP1MinTemp.TabIndex = 18;
            this.lblIP1MinTemp.Text = "&Min Temp (°C):";
            // 
            // lblIP1AvgeTemp
            // 
            this.lblIP1AvgeTemp.AutoSize = true;
            this.lblIP1AvgeTemp.Location = new System.Drawing.Point(264, 120);
            this.lblIP1AvgeTemp.Name = "lblIP1AvgeTemp";
            this.lblIP1AvgeTemp.Size = new System.Drawing.Size(100, 13);
            this.lblIP1AvgeTemp.TabIndex = 20;
            this.lblIP1AvgeTemp.Text = "&Average Temp (°C):";
            // 
            // dtpFilterStartTime
            // 
            this.dtpFilterStartTime.Enabled = false;
            this.dtpFilterStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpFilterStartTime.Location = new System.Drawing.Point(175, 171);
            this.dtpFilterStartTime.Name = "dtpFilterStartTime";
            this.dtpFilterStartTime.ShowUpDown = true;
            this.dtpFilterStartTime.Size = new System.Drawing.Size(74, 20);
            this.dtpFilterStartTime.TabIndex = 25;
            // 
            // dtpFilterStartDate
            // 
            this.dtpFilterStartDate.Enabled = false;
            this.dtpFilterStartDate.Location = new System.Drawing.Point(46, 171);
            this.dtpFilterStartDate.Name = "dtpFilterStartDate";
            this.dtpFilterStartDate.Size = new System.Drawing.Size(123, 20);
            this.dtpFilterStartDate.TabIndex = 24;
            // 
            // dtpFilterEndDate
            // 
            this.dtpFilterEndDate.Enabled = false;
            this.dtpFilterEndDate.Location = new System.Drawing.Point(320, 171);
            this.dtpFilterEndDate.Name = "dtpFilterEndDate";
            this.dtpFilterEndDate.Size = new System.Drawing.Size(123, 20);
            this.dtpFilterEndDate.TabIndex = 27;
            // 
            // dtpFilterEndTime
            // 
            this.dtpFilterEndTime.Enabled = false;
            this.dtpFilterEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpFilterEndTime.Location = new System.Drawing.Point(449, 171);
            this.dtpFilterEndTime.Name = "dtpFilterEndTime";
            this.dtpFilterEndTime.ShowUpDown = true;
            this.dtpFilterEndTime.Size = new System.Drawing.Size(74, 20);
            this.dtpFilterEndTime.TabIndex = 28;
            // 
            // cmdFilter
            // 
            this.cmdFilter.Enabled = false;
            this.cmdFilter.Location = new System.Drawing.Point(542, 170);
            this.cmdFilter.Name = "cmdFilter";
            this.cmdFilter.Size = new System.Drawing.Size(75, 23);
            this.cmdFilter.TabIndex = 29;
            this.cmdFilter.Text = "Filter";
            this.cmdFilter.UseVisualStyleBackColor = true;
            this.cmdFilter.Click += new System.EventHandler(this.cmdFilter_Click);
            // 
            // chkFilter
            // 
            this.chkFilter.AutoSize = true;
            this.chkFilter.Location = new System.Drawing.Point(12, 151);
            this.chkFilter.Name = "chkFilter";
            this.chkFilter.Size = new System.Drawing.Size(48, 17);
            this.chkFilter.TabIndex = 22;
            this.chkFilter.Text = "F&ilter";
            this.chkFilter.UseVisualStyleBackColor = true;
            this.chkFilter.CheckedChanged += new System.EventHandler(this.chkFilter_CheckedChanged);
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Enabled = false;
            this.lblStart.Location = new System.Drawing.Point(11, 175);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(32, 13);
            this.lblStart.TabIndex = 23;
            this.lblStart.Text = "&Start:";
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Enabled = false;
            this.lblEnd.Location = new System.Drawing.Point(282, 171);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(29, 13);
            this.lblEnd.TabIndex = 26;
            this.lblEnd.Text = "&End:";
            // 
            // chkScaleBreak
            // 
            this.chkScaleBreak.AutoSize = true;
            this.chkScaleBreak.Location = new System.Drawing.Point(638, 171);
            this.chkScaleBreak.Name = "chkScaleBreak";
            this.chkScaleBreak.Size = new System.Drawing.Size(115, 17);
            this.chkScaleBreak.TabIndex = 37;
            this.chkScaleBreak.Text = "&Graph Scale break";
            this.chkScaleBreak.UseVisualStyleBackColor = true;
            this.chkScaleBreak.Visible = false;
            this.chkScaleBreak.CheckedChanged += new System.EventHandler(this.chkScaleBreak_CheckedChanged);
            // 
            // lblIP2AvgeTemp
            // 
            this.lblIP2AvgeTemp.AutoSize = true;
            this.lblIP2AvgeTemp.Location = new System.Drawing.Point(449, 121);
            this.lblIP2AvgeTemp.Name = "lblIP2AvgeTemp";
            this.lblIP2AvgeTemp.Size = new System.Drawing.Size(100, 13);
            this.lblIP2AvgeTemp.TabIndex = 42;
            this.lblIP2AvgeTemp.Text = "&Average Temp (°C):";
            // 
            // lblIP2MinTemp
            // 
            this.lblIP2MinTemp.AutoSize = true;
            this.lblIP2MinTemp.Location = new System.Drawing.Point(449, 95);
            this.lblIP2MinTemp.Name = "lblIP2MinTemp";
            this.lblIP2MinTemp.Size = new System.Drawing.Size(77, 13);
            this.lblIP2MinTemp.TabIndex = 40;
            this.lblIP2MinTemp.Text = "&Min Temp (°C):";
            // 
            // lblIP2MaxTemp
            // 
            this.lblIP2MaxTemp.AutoSize = true;
            this.lblIP2MaxTemp.Location = new System.Drawing.Point(446, 68);
            this.lblIP2MaxTemp.Name = "lblIP2MaxTemp";
            this.lblIP2MaxTemp.Size = new System.Drawing.Size(80, 13);
            this.lblIP2MaxTemp.TabIndex = 38;
            this.lblIP2MaxTemp.Text = "Ma&x Temp (°C):";
            // 
            // txtIP2AvgeTemp
            // 
            this.txtIP2AvgeTemp.Location = new System.Drawing.Point(555, 121);
            this.txtIP2AvgeTemp.Name = "txtIP2AvgeTemp";
            this.txtIP2AvgeTemp.ReadOnly = true;
            this.txtIP2AvgeTemp.Size = new System.Drawing.Size(56, 20);
            this.txtIP2AvgeTemp.TabIndex = 43;
            this.txtIP2AvgeTemp.WordWrap = false;
            // 
            // txtIP2MinTemp
            // 
            this.txtIP2MinTemp.Location = new System.Drawing.Point(532, 95);
            this.txtIP2MinTemp.Name = "txtIP2MinTemp";
            this.txtIP2MinTemp.ReadOnly = true;
            this.txtIP2MinTemp.Size = new System.Drawing.Size(62, 20);
            this.txtIP2MinTemp.TabIndex = 41;
            this.txtIP2MinTemp.WordWrap = false;
            // 
            // txtIP2MaxTemp
            // 
            this.txtIP2MaxTemp.Location = new System.Drawing.Point(532, 69);
            this.txtIP2MaxTemp.Name = "txtIP2MaxTemp";
            this.txtIP2MaxTemp.ReadOnly = true;
            this.txtIP2MaxTemp.Size = new System.Drawing.Size(62, 20);
            this.txtIP2MaxTemp.TabIndex = 39;
            this.txtIP2MaxTemp.WordWrap = false;
            // 
            // lblInput1
            // 
            this.lblInput1.AutoSize = true;
            this.lblInput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInput1.Location = new System.Drawing.Point(264, 45);
            this.lblInput1.Name = "lblInput1";
            this.lblInput1.Size = new System.Drawing.Size(51, 13);
            this.lblInput1.TabIndex = 44;
            this.lblInput1.Text = "Probe 1";
            // 
            // lblInput2
            // 
            this.lblInput2.AutoSize = true;
            this.lblInput2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInput2.Location = new System.Drawing.Point(446, 46);
            this.lblInput2.Name = "lblInput2";
            this.lblInput2.Size = new System.Drawing.Size(51, 13);
            this.lblInput2.TabIndex = 45;
            this.lblInput2.Text = "Probe 2";
            // 
            // cboTransmitters
            // 
            this.cboTransmitters.FormattingEnabled = true;
            this.cboTransmitters.Location = new System.Drawing.Point(91, 12);
            this.cboTransmitters.Name = "cboTransmitters";
            this.cboTransmitters.Size = new System.Drawing.Size(121, 21);
            this.cboTransmitters.Sorted = true;
            this.cboTransmitters.TabIndex = 0;
            this.cboTransmitters.SelectedIndexChanged += new System.EventHandler(this.cboTransmitters_SelectedIndexChanged);
            // 
            // lblTransmitters
            // 
            this.lblTransmitters.AutoSize = true;
            this.lblTransmitters.Location = new System.Drawing.Point(11, 12);
            this.lblTransmitters.Name = "lblTransmitters";
            this.lblTransmitters.Size = new System.Drawing.Size(62, 13);
            this.lblTransmitters.TabIndex = 47;
            this.lblTransmitters.Text = "&Transmitter:";
            // 
            // frmViewTransmitter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 550);
            this.Controls.Add(this.lblTransmitters);
            this.Controls.Add(this.cboTransmitters);
            this.Controls.Add(this.lblInput2);
            this.Controls.Add(this.lblInput1);
            this.Controls.Add(this.lblIP2AvgeTemp);
            this.Controls.Add(this.lblIP2MinTemp);
            this.Controls.Add(this.lblIP2MaxTemp);
            this.Controls.Add(this.txtIP2AvgeTemp);
            this.Controls.Add(this.txtIP2MinTemp);
            this.Controls.Add(this.txtIP2MaxTemp);
            this.Controls.Add(this.chkScaleBreak);
            this.Controls.Add(this.lblEnd);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.chkFilter);
            this.Controls.Add(this.cmdFilter);
            this.Controls.Add(this.dtpFilterEndTime);
            this.Controls.Add(this.dtpFilterEndDate);
            this.Controls.Add(this.dtpFilterStartDate);
            this.Controls.Add(this.dtpFilterStartTime);
            this.Controls.Add(this.lblIP1AvgeTemp);
            this.Controls.Add(this.lblIP1MinTemp);
            this.Controls.Add(this.lblIP1MaxTemp);
            this.Controls.Add(this.lblNumOfReadings);
            this.Controls.Add(this.lblLastReading);
            this.Controls.Add(this.lblFirstReading);
            this.Controls.Add(this.lblSerialNumber);
            this.Controls.Add(this.txtSerialNumber);
            this.Controls.Add(this.txtIP1AvgeTemp);
            this.Controls.Add(this.txtIP1MinTemp);
            this.Controls.Add(this.txtIP1MaxTemp);
            this.Controls.Add(this.txtNumOfReadings);
            this.Controls.Add(this.txtLastReading);
            this.Controls.Add(this.txtFirstReading);
            this.Controls.Add(this.tabViews);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmViewTransmitter";
            this.Text = "Transmitters";
            this.Load += new System.EventHandler(this.frmViewTransmitter_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmViewTransmitter_FormClosing);
            this.Resize += new System.EventHandler(this.frmViewTransmitter_Resize);
            this.tabViews.ResumeLayout(false);
            this.tabGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgReadings)).EndInit();
            this.tabChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtTransReadings)).EndInit();
            this.tabAlarms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgAlarms)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabViews;
        private System.Windows.Forms.TabPage tabGrid;
        private System.Windows.Forms.TabPage tabChart;
        private System.Windows.Forms.DataGridView dvgReadings;
        private System.Windows.Forms.TextBox txtFirstReading;
        private System.Windows.Forms.TextBox txtLastReading;
        private System.Windows.Forms.TextBox txtNumOfReadings;
        private System.Windows.Forms.TextBox txtIP1AvgeTemp;
        private System.Windows.Forms.TextBox txtIP1MinTemp;
        private System.Windows.Forms.TextBox txtIP1MaxTemp;
        private System.Windows.Forms.TextBox txtSerialNumber;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.Label lblFirstReading;
        private System.Windows.Forms.Label lblLastReading;
        private System.Windows.Forms.Label lblNumOfReadings;
        private System.Windows.Forms.Label lblIP1MaxTemp;
        private System.Windows.Forms.Label lblIP1MinTemp;
        private System.Windows.Forms.Label lblIP1AvgeTemp;
        private System.Windows.Forms.DateTimePicker dtpFilterStartTime;
        private System.Windows.Forms.DateTimePicker dtpFilterStartDate;
        private System.Windows.Forms.DateTimePicker dtpFilterEndDate;
        private System.Windows.Forms.DateTimePicker dtpFilterEndTime;
        private System.Windows.Forms.Button cmdFilter;
        private System.Windows.Forms.CheckBox chkFilter;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.Label lblEnd;
        private Dundas.Charting.WinControl.Chart chtTransReadings;
        private System.Windows.Forms.CheckBox chkScaleBreak;
        private System.Windows.Forms.Label lblIP2AvgeTemp;
        private System.Windows.Forms.Label lblIP2MinTemp;
        private System.Windows.Forms.Label lblIP2MaxTemp;
        private System.Windows.Forms.TextBox txtIP2AvgeTemp;
        private System.Windows.Forms.TextBox txtIP2MinTemp;
        private System.Windows.Forms.TextBox txtIP2MaxTemp;
        private System.Windows.Forms.Label lblInput1;
        private System.Windows.Forms.Label lblInput2;
        private System.Windows.Forms.TabPage tabAlarms;
        private System.Windows.Forms.DataGridView dvgAlarms;
        private System.Windows.Forms.ComboBox cboTransmitters;
        private System.Windows.Forms.Label lblTransmitters;
    }
}
