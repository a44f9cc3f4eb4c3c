// Stand-in for the Crystal Reports viewer control (CrystalDecisions.Windows.Forms), which can't be
// had here. It shows a report plainly: each formula field's name and text, then the rows of the
// report's data table and of each sub-report's, a line a row; a picture cell is shown below.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    /// <summary>
    /// Unlike the Crystal viewer, which lays a report out from its .rpt design, this shows formula
    /// fields and data rows as plain text, and the settings below are only stored.
    /// </summary>
    public class CrystalReportViewer : Panel
    {
        private object reportSource;

        public int ActiveViewIndex { get; set; }
        public bool DisplayGroupTree { get; set; }
        public bool EnableDrillDown { get; set; }
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                List<string> lines = new List<string>();
                List<Image> pictures = new List<Image>();
                // A report file path, which the real viewer accepts, fails this cast.
                AddReport((ReportDocument)value, lines, pictures);

                Controls.Clear();
                Text = string.Join(Environment.NewLine, lines);
                Controls.Add(new TextBox { Multiline = true, ReadOnly = true, TabStop = false, WordWrap = false, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = Text });
                foreach (Image picture in pictures)
                    Controls.Add(new PictureBox { Image = picture, SizeMode = PictureBoxSizeMode.Zoom, Dock = DockStyle.Bottom, Height = Height / 2 });
            }
        }

        private static void AddReport(ReportDocument report, List<string> lines, List<Image> pictures)
        {
            foreach (FormulaFieldDefinition field in report.DataDefinition.FormulaFields)
                lines.Add(field.Name + ": " + field.Text);
            DataTable table = report.DataSource;
            if (table != null)
            {
                List<string> cells = new List<string>();
                foreach (DataColumn column in table.Columns)
                    cells.Add(column.ColumnName);
                lines.Add(string.Join("\t", cells));
                foreach (DataRow row in table.Rows)
                {
                    cells.Clear();
                    foreach (object cell in row.ItemArray)
                    {
                        byte[] bytes = cell as byte[];
                        if (bytes != null)
                            pictures.Add(Image.FromStream(new MemoryStream(bytes)));
                        cells.Add(bytes != null ? "[picture]" : Convert.ToString(cell));
                    }
                    lines.Add(string.Join("\t", cells));
                }
            }
            foreach (ReportDocument subreport in report.Subreports)
                AddReport(subreport, lines, pictures);
        }
    }
}
