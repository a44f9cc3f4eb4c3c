/*
 * Fills a Crystal Reports viewer form with one of four kinds of report built from the caller's
 * data. Each set method creates a report object and sets the window caption and the report's
 * ReportTitle formula to a kind-specific prefix plus the file title. It then writes further values
 * into named formula fields as quoted string literals, binds DataTable data and hands the report
 * to the viewer. A caller constructs the form, then calls one set method before showing it. Each
 * method ties the report's disposal to the form's Disposed event, so the report is released along
 * with the form.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using PriveTro;
using System.Data;
using System.Windows.Forms;
using AS300Analysis;
using System.Drawing.Imaging;
namespace AS300Analysis
{
    public partial class frmReport : Form
    {
        public frmReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the transmitter report. Every formula value is wrapped in double quotes so the
        /// report treats it as a string. Numbers are therefore formatted here rather than in the
        /// report: a transNum of 7 becomes "07", and a temperature of 23.46 becomes "23.5".
        /// </summary>
        public void setTransmitterReport(String transFileTitle, Transmitter selectedTransmitter, DataTable transmitterReadings)
        {
            rptTransmitter olanMyReport = new rptTransmitter();
            String reportTitle = "Transmitter Report - " + transFileTitle;
            this.Text = reportTitle;
            olanMyReport.DataDefinition.FormulaFields["ReportTitle"].Text = "\"" + reportTitle + "\"";
            olanMyReport.DataDefinition.FormulaFields["TransmitterNumber"].Text = "\"" + selectedTransmitter.transNum.ToString("00") + "\"";
            olanMyReport.DataDefinition.FormulaFields["SerialNumber"].Text = "\"" + selectedTransmitter.serialNum.ToString() + "\"";
            olanMyReport.DataDefinition.FormulaFields["FirstReading"].Text = "\"" + selectedTransmitter.firstReading.ToString() + "\"";
            olanMyReport.DataDefinition.FormulaFields["LastReading"].Text = "\"" + selectedTransmitter.lastReading.ToString() + "\"";
            olanMyReport.DataDefinition.FormulaFields["NumOfReadings"].Text = "\"" + selectedTransmitter.numOfReadings.ToString() + "\"";
            olanMyReport.DataDefinition.FormulaFields["IP1MaxTemp"].Text = "\"" + selectedTransmitter.IP1MaxTemp.ToString("0.0") + "\"";
            olanMyReport.DataDefinition.FormulaFields["IP1MinTemp"].Text = "\"" + selectedTransmitter.IP1MinTemp.ToString("0.0") + "\"";
            olanMyReport.DataDefinition.FormulaFields["IP1AverageTemp"].Text = "\"" + selectedTransmitter.IP1AverageTemp.ToString("0.0") + "\"";

            // Second-input values are nullable. A missing maximum, minimum or average is shown as
            // the literal text N/A instead of a number.
            if (selectedTransmitter.IP2MaxTemp.HasValue)
                olanMyReport.DataDefinition.FormulaFields["IP2MaxTemp"].Text = "\"" + selectedTransmitter.IP2MaxTemp.Value.ToString("0.0") + "\"";
            else
                olanMyReport.DataDefinition.FormulaFields["IP2MaxTemp"].Text = "\"N/A\"";

            if (selectedTransmitter.IP2MinTemp.HasValue)
                olanMyReport.DataDefinition.FormulaFields["IP2MinTemp"].Text = "\"" + selectedTransmitter.IP2MinTemp.Value.ToString("0.0") + "\"";
            else
                olanMyReport.DataDefinition.FormulaFields["IP2MinTemp"].Text = "\"N/A\"";

            if (selectedTransmitter.IP2AverageTemp.HasValue)
                olanMyReport.DataDefinition.FormulaFields["IP2AverageTemp"].Text = "\"" + selectedTransmitter.IP2AverageTemp.Value.ToString("0.0") + "\"";
            else
                olanMyReport.DataDefinition.FormulaFields["IP2AverageTemp"].Text = "\"N/A\"";

            // The readings rows become the report's record data. The formula values set above stay
            // the same for every row.
            olanMyReport.SetDataSource(transmitterReadings);
            crvReportViewer.ReportSource = olanMyReport;
            // The viewer only references the report while displaying it, so the report is disposed
            // when the form is, not at the end of this method.
            this.Disposed += delegate { olanMyReport.Dispose(); };
        }

        /// <summary>
        /// Builds the graph report from the same transmitter header values plus the three input
        /// descriptions. Its formula names differ from the transmitter report's (MaxTemp1 here
        /// against IP1MaxTemp there), so each report's names must match its own definition.
        /// </summary>
        public void setGraphReport(String transFileTitle, Transmitter selectedTransmitter,  DataTable tableChart)
        {
            rptGraphReport olanMyReport = new rptGraphReport();
            String reportTitle = "Graph Report - " + transFileTitle;
            this.Text = reportTitle;
            olanMyReport.DataDefinition.FormulaFields["ReportTitle"].Text = "\"" + reportTitle + "\"";
            olanMyReport.DataDefinition.FormulaFields["TransmitterNumber"].Text = "\"" + selectedTransmitter.transNum.ToString("00") + "\"";
            olanMyReport.DataDefinition.FormulaFields["SerialNumber"].Text = "\"" + selectedTransmitter.serialNum.ToString() + "\"";
            // A double quote in a description is doubled, so it stays inside the string literal. A
            // null description concatenates as an empty string.
            olanMyReport.DataDefinition.FormulaFields["DescIP1"].Text = "\"" + (selectedTransmitter.descIP1 + "").Replace("\"", "\"\"") + "\"";
            olanMyReport.DataDefinition.FormulaFields["DescIP2"].Text = "\"" + (selectedTransmitter.descIP2 + "").Replace("\"", "\"\"") + "\"";
            olanMyReport.DataDefinition.FormulaFields["DescIP3"].Text = "\"" + (selectedTransmitter.descIP3 + "").Replace("\"", "\"\"") + "\"";
            olanMyReport.DataDefinition.FormulaFields["FirstReading"].Text = "\"" + selectedTransmitter.firstReading.ToString() + "\"";
            olanMyReport.DataDefinition.FormulaFields["LastReading"].Text = "\"" + selectedTransmitter.lastReading.ToString() + "\"";
            olanMyReport.DataDefinition.FormulaFields["NumOfReadings"].Text = "\"" + selectedTransmitter.numOfReadings.ToString() + "\"";
            olanMyReport.DataDefinition.FormulaFields["MaxTemp1"].Text = "\"" + selectedTransmitter.IP1MaxTemp.ToString("0.0") + "\"";
            olanMyReport.DataDefinition.FormulaFields["MinTemp1"].Text = "\"" + selectedTransmitter.IP1MinTemp.ToString("0.0") + "\"";
            olanMyReport.DataDefinition.FormulaFields["AverageTemp1"].Text = "\"" + selectedTransmitter.IP1AverageTemp.ToString("0.0") + "\"";

            // Same N/A rule as the transmitter report, applied to the graph report's MaxTemp2,
            // MinTemp2 and AverageTemp2 fields.
            if (selectedTransmitter.IP2MaxTemp.HasValue)
                olanMyReport.DataDefinition.FormulaFields["MaxTemp2"].Text = "\"" + selectedTransmitter.IP2MaxTemp.Value.ToString("0.0") + "\"";
            else
                olanMyReport.DataDefinition.FormulaFields["MaxTemp2"].Text = "\"N/A\"";

            if (selectedTransmitter.IP2MinTemp.HasValue)
                olanMyReport.DataDefinition.FormulaFields["MinTemp2"].Text = "\"" + selectedTransmitter.IP2MinTemp.Value.ToString("0.0") + "\"";
            else
                olanMyReport.DataDefinition.FormulaFields["MinTemp2"].Text = "\"N/A\"";

            if (selectedTransmitter.IP2AverageTemp.HasValue)
                olanMyReport.DataDefinition.FormulaFields["AverageTemp2"].Text = "\"" + selectedTransmitter.IP2AverageTemp.Value.ToString("0.0") + "\"";
            else
                olanMyReport.DataDefinition.FormulaFields["AverageTemp2"].Text = "\"N/A\"";

            // tableChart supplies the rows the graph report plots and lists.
            olanMyReport.SetDataSource(tableChart);
            crvReportViewer.ReportSource = olanMyReport;
            this.Disposed += delegate { olanMyReport.Dispose(); };
        }

        /// <summary>
        /// The summary report takes no single transmitter. The main report is bound to the
        /// transmitters table, and the first subreport, chosen by position, to alarmData. The
        /// report definition must therefore hold at least one subreport.
        /// </summary>
        public void setSummaryReport(String transFileTitle, DataTable transmitters, DataTable alarmData)
        {
            rptSummaryReport olanMyReport = new rptSummaryReport();
            String reportTitle = "Summary Report - " + transFileTitle;
            this.Text = reportTitle;
            olanMyReport.DataDefinition.FormulaFields["ReportTitle"].Text = "\"" + reportTitle + "\"";
            olanMyReport.SetDataSource(transmitters);
            olanMyReport.Subreports[0].SetDataSource(alarmData);
            crvReportViewer.ReportSource = olanMyReport;
            this.Disposed += delegate { olanMyReport.Dispose(); };
        }

        /// <summary>
        /// The alarm report sets only its title formula and binds alarmData as its one data source.
        /// </summary>
        public void setAlarmReport(String transFileTitle, DataTable alarmData)
        {
            rptAlarms olanMyReport = new rptAlarms();
            String reportTitle = "Alarm Report - " + transFileTitle;
            this.Text = reportTitle;
            olanMyReport.DataDefinition.FormulaFields["ReportTitle"].Text = "\"" + reportTitle + "\"";
            olanMyReport.SetDataSource(alarmData);
            crvReportViewer.ReportSource = olanMyReport;
            this.Disposed += delegate { olanMyReport.Dispose(); };
        }
    }
}
