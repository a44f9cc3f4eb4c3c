using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using PriveTro;

namespace AS300Analysis
{
    public partial class frmViewTransmitter : Form
    {
        #region Local Variables
        //Local object
        private PriveTro.TransFile _transFile;
        /// <summary>
        /// The transmitter on display; null until getTransData runs.
        /// </summary>
        private Transmitter transmitter;
        /// <summary>
        /// All readings of the displayed transmitter, unfiltered.
        /// </summary>
        private DataTable dtTransReadings;
        /// <summary>
        /// Alarm rows in loaded order; the grid shows a time-sorted copy.
        /// </summary>
        private DataTable dtAlarms;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="frmViewTransmitter" /> class.
        /// </summary>
        public frmViewTransmitter()
        {
            // The grids exist only after InitializeComponent, so columns are added after it.
            InitializeComponent();
            
            //Add the collumns
            dvgReadings.Columns.Add("colTime", "Time");
            // showTransData fills these nine columns by position, so their order must match its
            // Rows.Add arguments.
            dvgReadings.Columns["colTime"].Width = 125;
            dvgReadings.Columns.Add("colProbe1Temp", "Probe 1 Actual Temp (°C)");
            dvgReadings.Columns["colProbe1Temp"].Width = 75;
            dvgReadings.Columns.Add("colProbe1Upper", "Probe 1 Upper Limit (°C)");
            dvgReadings.Columns["colProbe1Upper"].Width = 75;
            dvgReadings.Columns.Add("colProbe1Lower", "Probe 1 Lower Limit (°C)");
            dvgReadings.Columns["colProbe1Lower"].Width = 75;
            dvgReadings.Columns.Add("colProbe1TimeDelay", "Probe 1 Time Delay");
            dvgReadings.Columns["colProbe1TimeDelay"].Width = 75;
            dvgReadings.Columns.Add("colProbe2Temp", "Probe 2 Actual Temp (°C)");
            dvgReadings.Columns["colProbe2Temp"].Width = 75;
            dvgReadings.Columns.Add("colProbe2Upper", "Probe 2 Upper Limit (°C)");
            dvgReadings.Columns["colProbe2Upper"].Width = 75;
            dvgReadings.Columns.Add("colProbe2Lower", "Probe 2 Lower Limit (°C)");
            dvgReadings.Columns["colProbe2Lower"].Width = 75;
            dvgReadings.Columns.Add("colProbe2TimeDelay", "Probe 2 Time Delay");
            dvgReadings.Columns["colProbe2TimeDelay"].Width = 50;
            
            // showAlarmData fills these five columns by position in this order.
            dvgAlarms.Columns.Add("colTime", "Time");
            dvgAlarms.Columns["colTime"].Width = 125;
            dvgAlarms.Columns.Add("colSMSDirection", "Call Log");
            dvgAlarms.Columns.Add("colGSMNumber", "GSM Number");
            dvgAlarms.Columns.Add("colMessage", "Alarm Input");
            dvgAlarms.Columns.Add("colSendFail", "Send/Fail");
        }

        
        /// <summary>
        /// Opens the file.
        /// </summary>
        public void OpenFile(PriveTro.TransFile transFile)
        {
            //Opens the Transfile object
            _transFile = transFile;

            //Get all the transmitters from the _transfile object.
            System.Collections.ArrayList objTransList = _transFile.Transmitters().transmittersList();

            //Display the first transmitter in the list
            if (objTransList.Count != 0)
            {
                // The first list entry supplies the title and serial only until the combo box
                // selection below reloads the lowest-numbered transmitter.
                Transmitter trans = (Transmitter)objTransList[0];

                //Set the FrmViewTransmitter form title equal to the opened transfile title
                this.Text = _transFile.transFileTitle;

                //Show the transmitter serial number
                txtSerialNumber.Text = trans.serialNum.ToString("0000");

                //Display the transmitter readings
                getTransData(trans.transNum);

                //Add each transmitter number to the combobox.
                foreach (Transmitter currentTrans in objTransList)
                {
                    // Two-digit text keeps the sorted combo box in numeric order for numbers up to
                    // 99, and cboTransmitters_SelectedIndexChanged converts it back, e.g. 7
                    // becomes "07" and then 7 again. Setting SelectedIndex to 0 below raises
                    // SelectedIndexChanged, so the lowest-numbered transmitter is loaded again and
                    // replaces what getTransData showed for the list's first entry.
                    cboTransmitters.Items.Add(currentTrans.transNum.ToString("00"));
                }

                //Select the first transmitter in the list for analysing
                cboTransmitters.SelectedIndex = 0;
            }

            //Get all the dtAlarms from the _transfile object.
            // Alarms are loaded even when the file has no transmitters. In that case nothing is
            // selected and transmitter stays null.
            dtAlarms = _transFile.AlarmData().alarmReadings;

            //Display the alarm data.
            DataView dv = new DataView(dtAlarms, "", "Time ASC", DataViewRowState.CurrentRows);
            // The sort is done on a copy because showAlarmData fills the grid by row position.
            // dtAlarms and the alarmData property keep the table in its loaded order.
            DataTable dtSortedAlarms = dv.ToTable();
            showAlarmData(dtSortedAlarms);
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cboTransmitters control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void cboTransmitters_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Need to block the UI interaction as load time of graph can cause app to hang

            //Display a circle cursor
            this.Cursor = Cursors.WaitCursor;
            // getTransData runs on the UI thread, so no input is processed until it returns.
            // Items are two-digit text such as "03", which Convert.ToInt32 reads as 3.
            getTransData(Convert.ToInt32(cboTransmitters.SelectedItem.ToString()));
            //Display an arrow cursor
            this.Cursor = Cursors.Default;
        }

        #region properties
        public PriveTro.TransFile transFile
        {
            get
            {
                return _transFile;
            }
        }

        /// <summary>
        /// Gets the transmitters with a index of [0 - 15] and returns a datatable of the
        /// transmitter readings.
        /// </summary>
        public DataTable transmitterReadings
        {
            get
            {
                // The full table, not the filtered rows the grid shows.
                return dtTransReadings;
            }
        }

        /// <summary>
        /// Gets the dtAlarms and returns a DataTable containing the alarm sms messages
        /// </summary>
        public DataTable alarmData
        {
            get
            {
                return dtAlarms;
            }
        }

        /// <summary>
        /// Gets the file date.
        /// </summary>
        public DateTime fileDate
        {
            get
            {
                // OpenFile must have run, since _transFile is null until then.
                return _transFile.fileDate;
            }
        }

        /// <summary>
        /// Gets the transmitters data table for the selected file.
        /// </summary>
        public DataTable getTransmitters
        {
            get
            {
                return _transFile.TransmittersDataTable;
            }
        }

        /// <summary>
        /// Gets the selected transmitter.
        /// </summary>
        public Transmitter selectedTransmitter
        {
            get
            {
                // Null until a transmitter has been loaded.
                return this.transmitter;
            }
        }

        public DataTable chartTable
        {
            get
            {
                // The result is a one-row table whose ChartImage column holds the chart as JPEG
                // bytes, drawn at its current zoom.
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                this.chtTransReadings.SaveAsImage(ms, Dundas.Charting.WinControl.ChartImageFormat.Jpeg);

                DataTable dtTable = new PriveTro.AS300.tableChartDataTable();

                DataRow drRow = dtTable.NewRow();

                //Convert Memory Stream to Byte
                drRow["ChartImage"] = ms.ToArray();

                dtTable.Rows.Add(drRow);

                return dtTable;
            }
        }

        #endregion
        /// <summary>
        /// Gets the transmitter data from the selected file.
        /// </summary>
        /// <param name="transNumber">The transmitter number selected.</param>
        private void getTransData(int transNumber)
        {
            //Get the transmitter object for the select transmitter
            transmitter = _transFile.Transmitters().getTransmitter(transNumber);

            //Populate the serial number textbox with the serial number of the transmitter
            txtSerialNumber.Text = transmitter.serialNum.ToString();

            //Populate the first reading textbox with the first reading of the transmitter
            txtFirstReading.Text = transmitter.firstReading.ToString();

            //Populate the last reading textbox with the last reading of the transmitter
            txtLastReading.Text = transmitter.lastReading.ToString();

            //Populate the number of readings textbox for the transmitter
            txtNumOfReadings.Text = transmitter.numOfReadings.ToString();

            //Set the max temperature textbox
            txtIP1MaxTemp.Text = transmitter.IP1MaxTemp.ToString("0.0");

            //Set the min temperature textbox
            txtIP1MinTemp.Text = transmitter.IP1MinTemp.ToString("0.0");

            //Set the min temperature textbox
            txtIP1AvgeTemp.Text = transmitter.IP1AverageTemp.ToString("0.0");

            // A null IP2 value means there is no second-probe figure, and "N/A" is shown.
            if (transmitter.IP2MaxTemp != null)
            {
                txtIP2MaxTemp.Text = transmitter.IP2MaxTemp.Value.ToString("0.0");
            }
            else
            {
                txtIP2MaxTemp.Text = "N/A";
            }

            if (transmitter.IP2MinTemp != null)
            {
                txtIP2MinTemp.Text = transmitter.IP2MinTemp.Value.ToString("0.0");
            }
            else
            {
                txtIP2MinTemp.Text = "N/A";
            }

            if (transmitter.IP2AverageTemp != null)
            {
                txtIP2AvgeTemp.Text = transmitter.IP2AverageTemp.Value.ToString("0.0");
            }
            else
            {
                txtIP2AvgeTemp.Text = "N/A";
            }

            // Each newly selected transmitter resets the pickers and the view to its full reading
            // range, whatever the filter check box shows.
            dtpFilterStartDate.Value = transmitter.firstReading;
            dtpFilterStartTime.Value = transmitter.firstReading;
            dtpFilterEndDate.Value = transmitter.lastReading;
            dtpFilterEndTime.Value = transmitter.lastReading;
            // The unfiltered table is kept so that later filtering, or clearing the filter, starts
            // from all readings.
            this.dtTransReadings = transmitter.transmitterReadings;
            showTransData(this.dtTransReadings, transmitter.firstReading, transmitter.lastReading);
    }

        /// <summary>
        /// Shows the transmitter data.
        /// </summary>
        /// <param name="dtInput">The data table.</param>
        /// <param name="startDate">The data filter start date.</param>
        /// <param name="endDate">The data filter end date.</param>
        private void showTransData(DataTable dtInput, DateTime startDate, DateTime endDate)
        {
            //Create a dataview and filter the readings by date range
            DataView dv = new DataView(dtInput);
            // Both bounds are inclusive, so a reading stamped exactly at the start or end is kept.
            // DateTime.ToString() drops fractions of a second from the bounds. ToTable copies the
            // matching rows into a new table and leaves dtInput unchanged.
            dv.RowFilter = "Time >= '" + startDate.ToString() + "' AND Time <= '" + endDate.ToString() + "'";
            DataTable dtFilteredReadings = dv.ToTable();

            //Clear current data grid
            dvgReadings.Rows.Clear();

            //Add the data to the dvgReadings control
            int i = 0;
            // The loop reads rows by index i rather than dr so that i also addresses the grid row
            // just added. This holds only because the grid is cleared first and AllowUserToAddRows
            // is false, which leaves no extra row.
            foreach (DataRow dr in dtFilteredReadings.Rows)
            {
                //Add data row to dvgReadings
                dvgReadings.Rows.Add(System.Convert.ToDateTime(dtFilteredReadings.Rows[i]["Time"]).ToString("dd/MM/yyyy HH:mm:ss"),
                                    System.Convert.ToDecimal(dtFilteredReadings.Rows[i]["Probe1ActualTemp"]).ToString("0.0"),
                                    System.Convert.ToDecimal(dtFilteredReadings.Rows[i]["Probe1UpperLimit"]).ToString("0.0"),
                                    System.Convert.ToDecimal(dtFilteredReadings.Rows[i]["Probe1LowerLimit"]).ToString("0.0"),
                                    System.Convert.ToInt32(dtFilteredReadings.Rows[i]["Probe1TimeDelay"]).ToString("0"),
                                    dtFilteredReadings.Rows[i]["Probe2ActualTemp"] == System.DBNull.Value ? "N/A" : System.Convert.ToDecimal(dtFilteredReadings.Rows[i]["Probe2ActualTemp"]).ToString("0.0"),
                                    System.Convert.ToDecimal(dtFilteredReadings.Rows[i]["Probe2UpperLimit"]).ToString("0.0"),
                                    System.Convert.ToDecimal(dtFilteredReadings.Rows[i]["Probe2LowerLimit"]).ToString("0.0"),
                                    System.Convert.ToInt32(dtFilteredReadings.Rows[i]["Probe2TimeDelay"]).ToString("0")
                                    );

                //Set row colour depending on actual temprature value
                decimal temp1 = System.Convert.ToDecimal(dtFilteredReadings.Rows[i]["Probe1ActualTemp"]);
                decimal uppL = System.Convert.ToDecimal(dtFilteredReadings.Rows[i]["Probe1UpperLimit"]);
                decimal lowL = System.Convert.ToDecimal(dtFilteredReadings.Rows[i]["Probe1LowerLimit"]);
                // Grid colours include equality: red at or above the upper limit, blue at or below
                // the lower limit, and the default style otherwise. The chart uses strict
                // comparisons, so a reading equal to a limit is coloured here but not on the
                // chart.
                if (temp1 >= uppL)
                {
                    dvgReadings.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                }
                else if (temp1 <= lowL)
                {
                    dvgReadings.Rows[i].DefaultCellStyle.BackColor = Color.Blue;
                }

                //Set row colour depending on actual temprature value for probe 2
                if (dtFilteredReadings.Rows[i]["Probe2ActualTemp"] != System.DBNull.Value)
                {

                    // Probe 2 is checked after probe 1, so an out-of-range probe 2 colour replaces
                    // probe 1's. When probe 2 is in range the row keeps probe 1's colour.
                    decimal temp2 = System.Convert.ToDecimal(dtFilteredReadings.Rows[i]["Probe2ActualTemp"]);
                    if (temp2 >= System.Convert.ToDecimal(dtFilteredReadings.Rows[i]["Probe2UpperLimit"]))
                    {
                        dvgReadings.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                    }
                    else if (temp2 <= System.Convert.ToDecimal(dtFilteredReadings.Rows[i]["Probe2LowerLimit"]))
                    {
                        dvgReadings.Rows[i].DefaultCellStyle.BackColor = Color.Blue;
                    }
                }

                i++;
            }

            //Plot chart
            DisplayChartData(dtFilteredReadings, startDate, endDate);  
        }

        private void DisplayChartData(DataTable dtReadings, DateTime startDate, DateTime endDate)
        {
            // Clearing first lets each call rebuild the four series from nothing. It also removes
            // the four series created in the designer, two of which share names with series added
            // below.
            this.chtTransReadings.Series.Clear();

            //Set up the chart area scrolling and zoom types etc
            this.chtTransReadings.ChartAreas["Default"].CursorX.UserEnabled = true;
            this.chtTransReadings.ChartAreas["Default"].CursorX.UserSelection = true;
            this.chtTransReadings.ChartAreas["Default"].CursorX.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Minutes;
            this.chtTransReadings.ChartAreas["Default"].AxisX.View.Zoomable = true;
            this.chtTransReadings.ChartAreas["Default"].AxisX.ScrollBar.PositionInside = true;
            this.chtTransReadings.ChartAreas["Default"].AxisX.View.SmallScrollMinSizeType = Dundas.Charting.WinControl.DateTimeIntervalType.Minutes;

            //Graph 
            this.chtTransReadings.ChartAreas["Default"].AxisY.ScaleBreakStyle.Enabled = chkScaleBreak.Checked;
            // These settings matter only while the scale-break check box is on;
            // chkScaleBreak_CheckedChanged toggles Enabled alone.
            this.chtTransReadings.ChartAreas["Default"].AxisY.ScaleBreakStyle.BreakLineType = Dundas.Charting.WinControl.BreakLineType.Ragged;
            this.chtTransReadings.ChartAreas["Default"].AxisY.ScaleBreakStyle.Spacing = 1;
            this.chtTransReadings.ChartAreas["Default"].AxisY.ScaleBreakStyle.LineWidth = 1;
            this.chtTransReadings.ChartAreas["Default"].AxisY.ScaleBreakStyle.LineColor = Color.Gray;
            this.chtTransReadings.ChartAreas["Default"].AxisY.ScaleBreakStyle.CollapsibleSpaceThreshold = 10;
            this.chtTransReadings.ChartAreas["Default"].AxisY.ScaleBreakStyle.StartFromZero = Dundas.Charting.WinControl.AutoBool.False;

            //Graph Temperature part
            Dundas.Charting.WinControl.Series plotProbe1 = new Dundas.Charting.WinControl.Series("seriesProbe1");
            plotProbe1.Type = Dundas.Charting.WinControl.SeriesChartType.Line;
            plotProbe1.Color = Color.Green;
            plotProbe1.LegendText = "Probe 1";

            //Graph Temperature part
            Dundas.Charting.WinControl.Series plotProbe2 = new Dundas.Charting.WinControl.Series("seriesProbe2");
            plotProbe2.Type = Dundas.Charting.WinControl.SeriesChartType.Line;
            plotProbe2.Color = Color.Yellow;
            plotProbe2.LegendText = "Probe 2";
            
            //Graph High Alarm part
            Dundas.Charting.WinControl.Series plotHighAlarm = new Dundas.Charting.WinControl.Series("seriesHighAlarm");
            plotHighAlarm.Type = Dundas.Charting.WinControl.SeriesChartType.Line;
            plotHighAlarm.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Dash;
            plotHighAlarm.Color = Color.Red;
            plotHighAlarm.LegendText = "High Alarm";

            //Graph low Alarm part
            Dundas.Charting.WinControl.Series plotLowAlarm = new Dundas.Charting.WinControl.Series("seriesLowAlarm");
            plotLowAlarm.Type = Dundas.Charting.WinControl.SeriesChartType.Line;
            plotLowAlarm.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Dash;
            plotLowAlarm.Color = Color.Blue;
            plotLowAlarm.LegendText = "Low Alarm";

            DataView dvwGraph = new DataView(dtReadings);

            DateTime currentTime = new DateTime();
            foreach (DataRowView drvw in dvwGraph)
            {
                Dundas.Charting.WinControl.DataPoint dpTemp1 = new Dundas.Charting.WinControl.DataPoint();
                Dundas.Charting.WinControl.DataPoint dpTemp2 = new Dundas.Charting.WinControl.DataPoint();
                Dundas.Charting.WinControl.DataPoint dpHighAlarm = new Dundas.Charting.WinControl.DataPoint();
                Dundas.Charting.WinControl.DataPoint dpLowAlarm = new Dundas.Charting.WinControl.DataPoint();
                dpTemp1.MarkerStyle = Dundas.Charting.WinControl.MarkerStyle.Cross;
                dpTemp2.MarkerStyle = Dundas.Charting.WinControl.MarkerStyle.Circle;

                // X values are DateTime, which matches the OLE Automation dates that setAxisScales
                // writes to the axis.
                currentTime = System.Convert.ToDateTime(drvw["Time"]);

                //Add the Temp1 points to this series
                dpTemp1.SetValueXY(currentTime, System.Convert.ToDouble(drvw["Probe1ActualTemp"]));
                // The tooltip shows only the time, so on multi-day ranges the date is not in it.
                dpTemp1.ToolTip = "Probe1ActualTemp:\n" + System.Convert.ToDouble(drvw["Probe1ActualTemp"]) + "°C at " + currentTime.ToShortTimeString();

                // Only values strictly above or below a limit count here.
                if (System.Convert.ToDouble(drvw["Probe1ActualTemp"]) > System.Convert.ToDouble(drvw["Probe1UpperLimit"]))
                {
                    //Alarm is on!
                    dpTemp1.Color = Color.Red;
                    

                }
                else if (System.Convert.ToDouble(drvw["Probe1ActualTemp"]) < System.Convert.ToDouble(drvw["Probe1LowerLimit"]))
                {
                    //Alarm is on!
                    dpTemp1.Color = Color.SteelBlue;

                }

                plotProbe1.Points.Add(dpTemp1);

                // Probe 2 points are added only for numeric values, so probe 2 can have fewer
                // points than probe 1 and rows without a value leave no point.
                if (Functions.IsNumeric(drvw["Probe2ActualTemp"]))
                {
                    //Add the temp2 points to this series
                    dpTemp2.SetValueXY(currentTime, System.Convert.ToDouble(drvw["Probe2ActualTemp"]));
                    dpTemp2.ToolTip = "Probe2ActualTemp:\n" + System.Convert.ToDouble(drvw["Probe2ActualTemp"]) + "°C at " + currentTime.ToShortTimeString();

                    if (System.Convert.ToDouble(drvw["Probe2ActualTemp"]) > System.Convert.ToDouble(drvw["Probe2UpperLimit"]))
                    {
                        //Alarm is on!
                        dpTemp2.Color = Color.Red;


                    }
                    else if (System.Convert.ToDouble(drvw["Probe2ActualTemp"]) < System.Convert.ToDouble(drvw["Probe2LowerLimit"]))
                    {
                        //Alarm is on!
                        dpTemp2.Color = Color.SteelBlue;

                    }

                    plotProbe2.Points.Add(dpTemp2);
                }
                
                //Add the Alarm points to this series
                dpHighAlarm.SetValueXY(currentTime, System.Convert.ToDouble(drvw["Probe1UpperLimit"]));
                plotHighAlarm.Points.Add(dpHighAlarm);

                //Add the Alarm points to this series
                dpLowAlarm.SetValueXY(currentTime, System.Convert.ToDouble(drvw["Probe1LowerLimit"]));
                plotLowAlarm.Points.Add(dpLowAlarm);
            }

            //Add series to the chart
            this.chtTransReadings.Series.Add(plotProbe1);
            this.chtTransReadings.Series.Add(plotProbe2);
            this.chtTransReadings.Series.Add(plotHighAlarm);
            this.chtTransReadings.Series.Add(plotLowAlarm);

            // Axis scales are set after the series are added. They read this.transmitter, so
            // getTransData must have set it before any chart is drawn.
            setAxisScales(startDate, endDate);

        }

        /// <summary>
        /// This parameter hides the field of the same name. Callers pass the time-sorted copy, and
        /// row i of the table becomes row i of the grid.
        /// </summary>
        private void showAlarmData(DataTable dtAlarms)
        {
            //Clear current data grid
            dvgAlarms.Rows.Clear();

            //Add the data to the dvgReadings control
            int i = 0;
            foreach (DataRow dr in dtAlarms.Rows)
            {
                //Add data row to dvgReadings
                // The time pattern is fixed regardless of culture and matches the reading grid.
                dvgAlarms.Rows.Add(Convert.ToDateTime(dtAlarms.Rows[i]["Time"]).ToString("dd/MM/yyyy HH:mm:ss"), dtAlarms.Rows[i]["SMSDirection"].ToString(), dtAlarms.Rows[i]["GSMNumber"].ToString(),
                        dtAlarms.Rows[i]["Message"].ToString(), dtAlarms.Rows[i]["SendFail"].ToString());
                i++;
            }
        }

        /// <summary>
        /// Copies the selected Grid, to the clipboard.
        /// </summary>
        public void copyToClipboard()
        {
            // Tabs are matched by Name, so renaming tabGrid or tabAlarms sends that tab to the
            // chart branch. A grid with no selected cells copies nothing and leaves the clipboard
            // unchanged.
            if (tabViews.SelectedTab.Name == "tabGrid")
            {
                if (dvgReadings.GetCellCount(DataGridViewElementStates.Selected) > 0)
                {
                    // ClipboardCopyMode is EnableAlwaysIncludeHeaderText, so the column headers
                    // are copied with the cells.
                    Clipboard.SetDataObject(dvgReadings.GetClipboardContent());
                }
            }
            else if (tabViews.SelectedTab.Name == "tabAlarms")
            {
                if (dvgAlarms.GetCellCount(DataGridViewElementStates.Selected) > 0)
                {
                    Clipboard.SetDataObject(dvgAlarms.GetClipboardContent());
                }
            }
            else
            {
                // The only other tab is the graph, which is copied as a bitmap at its current
                // zoom.
                System.IO.MemoryStream ms = new System.IO.MemoryStream();

                //Save the chart as an image in the Memory Stream
                this.chtTransReadings.SaveAsImage(ms, System.Drawing.Imaging.ImageFormat.Bmp);

                //Copy the memory stream to the clipboard as a bitmap
                Clipboard.SetDataObject(new System.Drawing.Bitmap(ms));
            }
        }

        #region Form & Control Events
        /// <summary>
        /// Top 201 places the tabs below the filter row. The width leaves four times the left
        /// margin, e.g. Left 12 and form Width 900 give 852. The height leaves 251 pixels, e.g.
        /// Height 600 gives 349.
        /// </summary>
        private void frmViewTransmitter_Resize(object sender, EventArgs e)
        {
            //tabViews Control
            tabViews.Top = 201;
            tabViews.Width = this.Width - tabViews.Left * 4;
            tabViews.Height = this.Height - tabViews.Top - 50;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkFilter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void chkFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFilter.Checked)
            {
                //Enable the datetime filter controls
                lblStart.Enabled = true;
                dtpFilterStartDate.Enabled = true;
                dtpFilterStartTime.Enabled = true;
                lblEnd.Enabled = true;
                dtpFilterEndDate.Enabled = true;
                dtpFilterEndTime.Enabled = true;
                cmdFilter.Enabled = true;
            }
            else
            {
                //Reset the graph to show all dates

                //Enable the filter parameters
                DateTime startDate = Convert.ToDateTime(txtFirstReading.Text);
                DateTime endDate = Convert.ToDateTime(txtLastReading.Text);

                dtpFilterStartDate.Value = startDate;
                dtpFilterStartTime.Value = startDate;
                dtpFilterEndDate.Value = endDate;
                dtpFilterEndTime.Value = endDate;

                //Disable the datetime filter
                lblStart.Enabled = false;
                dtpFilterStartDate.Enabled = false;
                dtpFilterStartTime.Enabled = false;
                lblEnd.Enabled = false;
                dtpFilterEndDate.Enabled = false;
                dtpFilterEndTime.Enabled = false;
                cmdFilter.Enabled = false;
                
                //Display all transmitter readings
                showTransData(this.dtTransReadings, startDate, endDate);
            }
        }

        /// <summary>
        /// Handles the Click event of the cmdFilter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void cmdFilter_Click(object sender, EventArgs e)
        {
            //Get filter start and end date/time
            DateTime startDate;
            DateTime endDate;
            DateTime datePart;
            DateTime timePart;

            // The date part of the date picker and the time part of the time picker are joined,
            // whatever the culture. Fractions of a second are dropped.
            datePart = dtpFilterStartDate.Value;
            timePart = dtpFilterStartTime.Value;
            startDate = datePart.Date + new TimeSpan(timePart.Hour, timePart.Minute, timePart.Second);

            datePart = dtpFilterEndDate.Value;
            timePart = dtpFilterEndTime.Value;
            endDate = datePart.Date + new TimeSpan(timePart.Hour, timePart.Minute, timePart.Second);


            // Equal start and end values are allowed.
            if (startDate > endDate) {
                MessageBox.Show(this, "The start filter date and time is after the end date and time", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtpFilterStartDate.Focus();
                return;
            }

            showTransData(this.dtTransReadings, startDate, endDate);
        }
        #endregion

        /// <summary>
        /// Handles the Load event of the frmViewTransmitter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void frmViewTransmitter_Load(object sender, EventArgs e)
        {
            // The saved size replaces the designer's size on every load.
            this.Size = global::AS300Analysis.Properties.Settings.Default.ViewerWindowSize;
        }

        /// <summary>
        /// Handles the FormClosing event of the frmViewTransmitter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs" /> instance containing the event data.</param>
        private void frmViewTransmitter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // store form window size
            if (this.WindowState == FormWindowState.Normal)
            {
                // RestoreBounds holds the normal size when the form closes maximized or minimized,
                // so the next open does not start at the maximized size.
                global::AS300Analysis.Properties.Settings.Default.ViewerWindowSize = this.Size;
            }
            else
            {
                global::AS300Analysis.Properties.Settings.Default.ViewerWindowSize = this.RestoreBounds.Size;
            }
            global::AS300Analysis.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the tabViews control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void tabViews_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The indices follow the designer's tab order: 0 is the data grid, 1 the graph and 2
            // the alarms. The scale-break check box therefore shows only with the graph.
            if (tabViews.SelectedIndex == 0 || tabViews.SelectedIndex == 2)
            {
                chkScaleBreak.Visible = false;
            }
            else if (tabViews.SelectedIndex == 1)
            {
                chkScaleBreak.Visible = true;
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkScaleBreak control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void chkScaleBreak_CheckedChanged(object sender, EventArgs e)
        {
            //Need to block the UI interaction as load time of graph can cause app to hang

            //Display a circle cursor
            this.Cursor = Cursors.WaitCursor;

            // Only Enabled changes here. DisplayChartData also reads the check box, so a reload
            // keeps the choice.
            this.chtTransReadings.ChartAreas["Default"].AxisY.ScaleBreakStyle.Enabled = chkScaleBreak.Checked;

            //Display an arrow cursor
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sets the axis scales.
        /// </summary>
        /// <param name="viewableStart">The viewable start.</param>
        /// <param name="viewableEnd">The viewable end.</param>
        private void setAxisScales(DateTime viewableStart, DateTime viewableEnd)
        {
            //X - Axis Setup ====================================================================
            
            //Set Y max scaling to round to ten above max temp
            double axisYMax = Convert.ToDouble((this.transmitter.OverallMaxTemp + 10) - (this.transmitter.OverallMaxTemp + 10) % 10);
            // Like the maximum above, the minimum snaps to a multiple of 10 outside the
            // transmitter's overall range. C# % keeps the dividend's sign, so both formulas
            // truncate toward zero. For example, OverallMaxTemp 23.4 gives 33.4 - 3.4 = 30,
            // OverallMinTemp 4.2 gives -5.8 - (-5.8) = 0, and OverallMinTemp -3 gives -13 - (-3) =
            // -10. Both limits come from the whole transmitter, so filtering or zooming never
            // changes the Y range.
            double axisYMin = Convert.ToDouble((this.transmitter.OverallMinTemp - 10) - (this.transmitter.OverallMinTemp - 10) % 10);

            this.chtTransReadings.ChartAreas["Default"].AxisY.Maximum = axisYMax;
            this.chtTransReadings.ChartAreas["Default"].AxisY.Minimum = axisYMin;

            //Set the initial graph extents (start at highest else error occurs [Y-axis first setting affects X-axis Y-extent]
            this.chtTransReadings.ChartAreas["Default"].AxisX.Minimum = viewableStart.ToOADate();
            this.chtTransReadings.ChartAreas["Default"].AxisX.Maximum = viewableEnd.ToOADate();
            
            //Graph (X-Axis) times appropriately for the data in the viewable window
            TimeSpan timeSpan = viewableEnd - viewableStart;

            // Only whole days and hours count. A span of 3 days 23 hours has Days 3 and takes the
            // second branch; 4 days or more take this one. The branches give 12-hour labels for 4
            // or more days, 4-hour labels for 1 to 3 days, hourly labels under a day with 2 or
            // more whole hours, and 10-minute labels under two hours.
            if (timeSpan.Days > 3)
            {
                this.chtTransReadings.ChartAreas["Default"].AxisX.LabelStyle.Format = "t";
                this.chtTransReadings.ChartAreas["Default"].AxisX.LabelStyle.IntervalOffset = 0;
                this.chtTransReadings.ChartAreas["Default"].AxisX.LabelStyle.Interval = 12;
                this.chtTransReadings.ChartAreas["Default"].AxisX.LabelStyle.FontAngle = 45;
                this.chtTransReadings.ChartAreas["Default"].AxisX.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Hours;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MajorTickMark.Interval = 12;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Hours;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MinorTickMark.Interval = 4;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MinorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Hours;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MajorGrid.IntervalOffset = 00;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MajorGrid.Interval = 12;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MajorGrid.LineWidth = 2;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Hours;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MinorGrid.Interval = 6;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MinorGrid.LineWidth = 1;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MinorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Hours;
                // A second label row spans the whole range and shows its date as dd/MM/yyyy.
                this.chtTransReadings.ChartAreas["Default"].AxisX.CustomLabels.Clear();
                this.chtTransReadings.ChartAreas["Default"].AxisX.CustomLabels.Add(1, Dundas.Charting.WinControl.DateTimeIntervalType.Days, viewableStart.ToOADate(), viewableEnd.ToOADate(), "dd/MM/yyyy", Dundas.Charting.WinControl.LabelRow.Second, Dundas.Charting.WinControl.LabelMark.LineSideMark);
            }
            else if (timeSpan.Days >= 1)
            {
                this.chtTransReadings.ChartAreas["Default"].AxisX.LabelStyle.Format = "t";
                this.chtTransReadings.ChartAreas["Default"].AxisX.LabelStyle.IntervalOffset = 0;
                this.chtTransReadings.ChartAreas["Default"].AxisX.LabelStyle.Interval = 4;
                this.chtTransReadings.ChartAreas["Default"].AxisX.LabelStyle.FontAngle = 45;
                this.chtTransReadings.ChartAreas["Default"].AxisX.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Hours;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MajorTickMark.Interval = 1;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Days;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MinorTickMark.Interval = 4;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MinorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Hours;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MajorGrid.IntervalOffset = 1;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MajorGrid.Interval = 1;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MajorGrid.LineWidth = 2;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Hours;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MinorGrid.Interval = 1;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MinorGrid.LineWidth = 1;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MinorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Hours;

                //Changed to show how data crosses days
                this.chtTransReadings.ChartAreas["Default"].AxisX.CustomLabels.Clear();
                // Clearing first keeps a single date label when the range changes.
                this.chtTransReadings.ChartAreas["Default"].AxisX.CustomLabels.Add(1, Dundas.Charting.WinControl.DateTimeIntervalType.Days, viewableStart.ToOADate(), viewableEnd.ToOADate(), "dd/MM/yyyy", Dundas.Charting.WinControl.LabelRow.Second, Dundas.Charting.WinControl.LabelMark.LineSideMark);
            }
            else if (timeSpan.Days < 1 && timeSpan.Hours > 1)
            {
                this.chtTransReadings.ChartAreas["Default"].AxisX.LabelStyle.Format = "t";
                this.chtTransReadings.ChartAreas["Default"].AxisX.LabelStyle.IntervalOffset = 0;
                this.chtTransReadings.ChartAreas["Default"].AxisX.LabelStyle.Interval = 1;
                this.chtTransReadings.ChartAreas["Default"].AxisX.LabelStyle.FontAngle = 45;
                this.chtTransReadings.ChartAreas["Default"].AxisX.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Hours;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MajorTickMark.Interval = 1;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Hours;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MinorTickMark.Interval = 30;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MinorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Minutes;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MajorGrid.IntervalOffset = 1;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MajorGrid.Interval = 1;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MajorGrid.LineWidth = 2;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Hours;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MinorGrid.Interval = 30;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MinorGrid.LineWidth = 1;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MinorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Minutes;
            }
            else if (timeSpan.Hours <= 1)
            {
                this.chtTransReadings.ChartAreas["Default"].AxisX.LabelStyle.Format = "t";
                this.chtTransReadings.ChartAreas["Default"].AxisX.LabelStyle.IntervalOffset = 0;
                this.chtTransReadings.ChartAreas["Default"].AxisX.LabelStyle.Interval = 10;
                this.chtTransReadings.ChartAreas["Default"].AxisX.LabelStyle.FontAngle = 45;
                this.chtTransReadings.ChartAreas["Default"].AxisX.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Minutes;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MajorTickMark.Interval = 10;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Minutes;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MinorTickMark.Interval = 1;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MinorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Minutes;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MajorGrid.IntervalOffset = 1;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MajorGrid.Interval = 1;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MajorGrid.LineWidth = 2;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Hours;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MinorGrid.Interval = 10;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MinorGrid.LineWidth = 1;
                this.chtTransReadings.ChartAreas["Default"].AxisX.MinorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Minutes;
            }


            //Y - Axis Setup ============================================================

            //Graph monitored temperature top range (Y-Axis labels)
            this.chtTransReadings.ChartAreas["Default"].AxisY.LabelStyle.Interval = 10;

            //Graph top ranges for gridlines (Y-Axis)
            this.chtTransReadings.ChartAreas["Default"].AxisY.MajorGrid.Interval = 10;
            // The 10-degree majors line up with the multiples of 10 chosen for the Y limits, and
            // the minors fall at 5.
            this.chtTransReadings.ChartAreas["Default"].AxisY.MajorTickMark.Interval = 10;
            this.chtTransReadings.ChartAreas["Default"].AxisY.MajorTickMark.Size = 0.3F;

            //Graph lower ranges for gridlines (Y-Axis)
            this.chtTransReadings.ChartAreas["Default"].AxisY.MinorGrid.Interval = 5;
            this.chtTransReadings.ChartAreas["Default"].AxisY.MinorTickMark.Interval = 5;
            this.chtTransReadings.ChartAreas["Default"].AxisY.MinorTickMark.Size = 0.1F;
        }

        /// <summary>
        /// Handles the AxisViewChanged event of the chtTransReadings control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Dundas.Charting.WinControl.ViewEventArgs" /> instance containing the event data.</param>
        private void chtTransReadings_AxisViewChanged(object sender, Dundas.Charting.WinControl.ViewEventArgs e)
        {
            DateTime viewableStart, viewableEnd;

            //Determine when either the new X-Axis lower or upper limit is reset (Null Exception error occurs when scaling resets happen)
            if (e.NewSize.ToString() != "NaN")
            {
                // When the view is zoomed, the label layout follows the visible span. On a reset,
                // where NewSize is NaN, the axis limits give the range instead.
                viewableStart = DateTime.FromOADate(this.chtTransReadings.ChartAreas["Default"].AxisX.View.GetViewMinimum());
                viewableEnd = DateTime.FromOADate(this.chtTransReadings.ChartAreas["Default"].AxisX.View.GetViewMaximum());
            }
            else
            {
                viewableStart = DateTime.FromOADate(this.chtTransReadings.ChartAreas["Default"].AxisX.Minimum);
                viewableEnd = DateTime.FromOADate(this.chtTransReadings.ChartAreas["Default"].AxisX.Maximum);
            }
            
            // setAxisScales also writes AxisX.Minimum and Maximum. They are put back afterwards, so
            // the axis keeps the full range and a reset of the zoom shows all of it again.
            double axisMinimum = this.chtTransReadings.ChartAreas["Default"].AxisX.Minimum;
            double axisMaximum = this.chtTransReadings.ChartAreas["Default"].AxisX.Maximum;
            setAxisScales(viewableStart, viewableEnd);
            this.chtTransReadings.ChartAreas["Default"].AxisX.Minimum = axisMinimum;
            this.chtTransReadings.ChartAreas["Default"].AxisX.Maximum = axisMaximum;
         }
    }
}
