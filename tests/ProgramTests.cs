/*
 * Drives the whole program through its main window. Each case opens the two-transmitter sample in
 * a frmMain, then works the viewer's combo box, filter, graph, grid copy, report menus and window
 * size, and checks what the controls show. xUnit builds a new instance for each case, so every
 * case starts with its own main window and a freshly opened viewer, and Dispose closes that window
 * afterwards. Controls are found by name anywhere below a form. Menu clicks are followed by
 * Application.DoEvents so that their handlers and any new windows have run before the checks.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dundas.Charting.WinControl;
using Xunit;

namespace AS300Analysis.Tests
{
    /// <summary>What a user does, through the main window.</summary>
    public class ProgramTests : IDisposable
    {
        private readonly frmMain main = new frmMain();
        /// <summary>
        /// This field is not readonly because the filter case replaces it with a viewer opened
        /// under another culture, and Text, Readings and the finds all look in whichever viewer it
        /// holds.
        /// </summary>
        private frmViewTransmitter viewer;

        public ProgramTests()
        {
            main.Show();
            viewer = main.OpenFiles(new[] { Download.Write(Download.TwoTransmitters) });
            // Lets pending window messages run so the viewer is laid out and filled before a case
            // starts.
            Application.DoEvents();
        }

        public void Dispose()
        {
            main.Close();
            main.Dispose();
        }

        private T Find<T>(Control parent, string name) where T : Control
        {
            // Searches every level below parent; Single throws if the name matches no control or
            // more than one.
            return (T)parent.Controls.Find(name, true).Single();
        }

        private string Text(string name)
        {
            return Find<Control>(viewer, name).Text;
        }

        private DataGridView Readings
        {
            get { return Find<DataGridView>(viewer, "dvgReadings"); }
        }

        private void Menu(string name)
        {
            // Only the items one level under each top menu are searched, and the item must match
            // exactly once.
            main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>())
                .Single(i => i.Name == name).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Opens a report from the menu, checks its title and gives the viewer showing it.</summary>
        private Control OpenReport(string menu, string kind)
        {
            Menu(menu);
            // Exactly one report window must be open, since each case opens only one report.
            frmReport report = main.MdiChildren.OfType<frmReport>().Single();
            Assert.Equal(kind + " Report - 03/12/2024 to 04/12/2024", report.Text);
            return Find<Control>(report, "crvReportViewer");
        }

        [Fact]
        public void OpeningADownloadShowsAViewerWithItsTransmitters()
        {
            Assert.Same(viewer, main.MdiChildren.Single());
            Assert.Equal("03/12/2024 to 04/12/2024", viewer.Text);
            // Transmitter numbers show as two decimal digits, so 1 appears as 01 and 0A as 10.
            Assert.Equal(new object[] { "01", "10" }, Find<ComboBox>(viewer, "cboTransmitters").Items.Cast<object>());
            // Probe 2 reads +9999 throughout for transmitter 1, so all its probe 2 figures show
            // N/A.
            Assert.Equal(new[] { "123", "3", "8.6", "1.8", "4.8", "N/A", "N/A", "N/A" },
                new[] { "txtSerialNumber", "txtNumOfReadings", "txtIP1MaxTemp", "txtIP1MinTemp", "txtIP1AvgeTemp", "txtIP2MaxTemp", "txtIP2MinTemp", "txtIP2AvgeTemp" }.Select(Text));
            // The first reading is shown in the current culture's default form, unlike the fixed
            // day-first times in the grid.
            Assert.Equal(new DateTime(2024, 12, 3, 6, 0, 0).ToString(), Text("txtFirstReading"));
            Assert.Equal(new[] { "03/12/2024 06:00:00", "03/12/2024 21:00:00", "04/12/2024 15:00:00" },
                Readings.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
            // Row colours follow probe 1's limits of 2.0 to 8.0: 4.0 stays plain, 8.6 is red for
            // being above, and 1.8 is blue for being below.
            Assert.Equal(new[] { Color.Empty, Color.Red, Color.Blue },
                Readings.Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.BackColor));
            DataGridView alarms = Find<DataGridView>(viewer, "dvgAlarms");
            // The grid shows the sent alarm (3 Dec 21:05:12) before the received one (4 Dec
            // 09:45), the reverse of their order in the file.
            Assert.Equal(new[] { "SENT", "RECEIVED" }, alarms.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value));
        }

        [Fact]
        public void AFileThatCantBeReadOpensNoViewer()
        {
            // Closing the viewer first leaves no MDI child, so the empty check shows that the
            // failed open added none.
            viewer.Close();
            Assert.ThrowsAny<Exception>(() => main.OpenFiles(new[] { Download.Write("<Title>AS300</Title><Data>\n</Data>") }));
            Assert.Empty(main.MdiChildren);
        }

        [Fact]
        public void ChoosingAnotherTransmitterShowsItsFiguresGridAndGraph()
        {
            Find<ComboBox>(viewer, "cboTransmitters").SelectedIndex = 1;

            // Transmitter 10's probe 2 holds 3.2 and 7.2, which gives the mean 5.2.
            Assert.Equal(new[] { "456", "5.7", "7.2", "3.2", "5.2" },
                new[] { "txtSerialNumber", "txtIP1MaxTemp", "txtIP2MaxTemp", "txtIP2MinTemp", "txtIP2AvgeTemp" }.Select(Text));
            Assert.Equal(2, Readings.Rows.Count);
            Assert.Equal("7.2", Readings.Rows[1].Cells["colProbe2Temp"].Value);
            // The second row is red because 7.2 passes probe 2's own upper limit of 7.0, though it
            // is under probe 1's 8.0.
            Assert.Equal(new[] { Color.Empty, Color.Red }, Readings.Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.BackColor));
            Chart chart = Find<Chart>(viewer, "chtTransReadings");
            Assert.Equal(2, chart.Series.Single(s => s.Name == "seriesProbe2").Points.Count);
            // The time axis ends at this transmitter's last reading, 4 Dec 06:00, given as an OLE
            // Automation date.
            Assert.Equal(new DateTime(2024, 12, 4, 6, 0, 0).ToOADate(), chart.ChartAreas["Default"].AxisX.Maximum);
        }

        [Fact]
        public void FilterShowsTheChosenRangeAndUntickingItShowsAll()
        {
            // In a viewer opened under a month-first culture.
            Download.UnderCulture("en-US", () =>
            {
                // Reassigns the field so that Readings and the finds look in this new viewer.
                viewer = main.OpenFiles(new[] { Download.Write(Download.TwoTransmitters) });
                Find<CheckBox>(viewer, "chkFilter").Checked = true;
                Find<DateTimePicker>(viewer, "dtpFilterStartDate").Value = new DateTime(2024, 12, 3);
                Find<DateTimePicker>(viewer, "dtpFilterStartTime").Value = new DateTime(2024, 12, 3, 12, 0, 0);
                Find<DateTimePicker>(viewer, "dtpFilterEndDate").Value = new DateTime(2024, 12, 4);
                Find<DateTimePicker>(viewer, "dtpFilterEndTime").Value = new DateTime(2024, 12, 4, 12, 0, 0);
                Find<Button>(viewer, "cmdFilter").PerformClick();
                // Only 21:00 on 3 Dec lies between 3 Dec 12:00 and 4 Dec 12:00, since 06:00 is
                // before and the next day's 15:00 is after. The grid still shows the time
                // day-first under en-US.
                Assert.Equal("03/12/2024 21:00:00", Readings.Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);

                Find<CheckBox>(viewer, "chkFilter").Checked = false;
                Assert.Equal(3, Readings.Rows.Count);
                // Unticking the filter shows all three readings again and disables the filter
                // button.
                Assert.False(Find<Button>(viewer, "cmdFilter").Enabled);
            });
        }

        [Fact]
        public void DraggingOnTheGraphZoomsAndRelaysTheTimeAxis()
        {
            // The graph sits on the second tab, so selecting it and pumping messages lets the
            // chart lay out before the mouse is used.
            Find<TabControl>(viewer, "tabViews").SelectedIndex = 1;
            Application.DoEvents();
            Chart chart = Find<Chart>(viewer, "chtTransReadings");
            Axis axisX = chart.ChartAreas["Default"].AxisX;
            Assert.Equal(4, axisX.LabelStyle.Interval);

            // OnMouseDown and the other handlers are protected on Control, so they are invoked
            // through reflection with a left-button event at height 100.
            Action<string, int> mouse = (handler, x) => typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(chart, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, 100, 0) });
            mouse("OnMouseDown", 100);
            mouse("OnMouseMove", 300);
            mouse("OnMouseUp", 300);
            // Dragging from x 100 to 300 zooms to a span between 0.1 and 1 OLE Automation day, and
            // the label interval drops from 4 to 1.
            Assert.InRange(axisX.View.GetViewMaximum() - axisX.View.GetViewMinimum(), 0.1, 1);
            Assert.Equal(1, axisX.LabelStyle.Interval);

            // A double-click resets the zoom to the whole range.
            mouse("OnMouseDoubleClick", 300);
            // After the reset, the view ends at the latest reading, 4 Dec 15:00, and the label
            // interval is 4 again.
            Assert.Equal(new DateTime(2024, 12, 4, 15, 0, 0).ToOADate(), axisX.View.GetViewMaximum());
            Assert.Equal(4, axisX.LabelStyle.Interval);

            // Ticking the scale-break box turns on the break on the Y axis.
            Find<CheckBox>(viewer, "chkScaleBreak").Checked = true;
            Assert.True(chart.ChartAreas["Default"].AxisY.ScaleBreakStyle.Enabled);
        }

        [Fact]
        public void CopyPutsTheSelectedCellsWithHeadersOnTheClipboard()
        {
            // Selects two cells of the second row (21:00 on 3 Dec): its time and its probe 1
            // reading of 8.6.
            Readings.ClearSelection();
            Readings.Rows[1].Cells[0].Selected = true;
            Readings.Rows[1].Cells[1].Selected = true;
            Menu("mnuEditCopy");

            string copied = Clipboard.GetText();
            // The copied text holds a tab-separated line of the selected columns' headers and a
            // line of their values.
            Assert.Contains("Time\tProbe 1 Actual Temp (°C)", copied);
            Assert.Contains("03/12/2024 21:00:00\t8.6", copied);
        }

        [Fact]
        public void TransmitterReportShowsTheSelectedTransmitter()
        {
            string text = OpenReport("mnuReportsTransmitter", "Transmitter").Text;
            Assert.Contains("TransmitterNumber: \"01\"", text);
            Assert.Contains("IP1AverageTemp: \"4.8\"", text);
            Assert.Contains("IP2MaxTemp: \"N/A\"", text);
            // Each reading gives one line that starts with its date in the culture's short form:
            // two on 3 Dec and one on 4 Dec.
            Assert.Equal(3, text.Split('\n').Count(l => l.StartsWith(new DateTime(2024, 12, 3).ToString("d")) || l.StartsWith(new DateTime(2024, 12, 4).ToString("d"))));
        }

        [Fact]
        public void GraphReportShowsTheFiguresAndTheGraphsPicture()
        {
            Control report = OpenReport("mnuReportsGraph", "Graph");
            Assert.Contains("MaxTemp1: \"8.6\"", report.Text);
            Assert.Contains("[picture]", report.Text);
            // The report's picture has the same size as the chart in the viewer.
            Assert.Equal(Find<Chart>(viewer, "chtTransReadings").Size, report.Controls.OfType<PictureBox>().Single().Image.Size);
        }

        [Fact]
        public void SummaryReportShowsAllTransmittersWithTheAlarms()
        {
            string[] lines = OpenReport("mnuReportsSummary", "Summary").Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            // In the lines starting with 1, the first two tab fields are the transmitter number
            // and serial without leading zeros: 1 and 123, then 10 and 456.
            Assert.Equal(new[] { "1\t123", "10\t456" }, lines.Where(l => l.StartsWith("1")).Select(l => string.Join("\t", l.Split('\t').Take(2))));
            // Two lines carry the phone number, one for each alarm.
            Assert.Equal(2, lines.Count(l => l.Contains("+61400000001")));
        }

        [Fact]
        public void AlarmReportShowsTheAlarms()
        {
            string text = OpenReport("mnuReportsAlarms", "Alarm").Text;
            // The phone number keeps the two trailing spaces it has in the alarm line's
            // fixed-width field.
            Assert.Contains("RECEIVED\t+61400000001  \tInput 2", text);
            Assert.Contains("SENT\t+61400000001  \tInput 1", text);
        }

        [Fact]
        public void TheViewersSizeIsSavedOnClosingAndUsedOnTheNextOpening()
        {
            // The Settings class is reached through reflection, and its Default instance holds the
            // stored window size.
            ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(frmMain).Assembly
                .GetType("AS300Analysis.Properties.Settings").GetProperty("Default").GetValue(null, null);
            Size before = viewer.Size;
            viewer.Size = new Size(901, 602);
            viewer.Close();
            // Reload rereads the stored values, so the next viewer gets the new size only if
            // closing saved it.
            settings.Reload();

            frmViewTransmitter next = main.OpenFiles(new[] { Download.Write(Download.TwoTransmitters) });
            Assert.Equal(new Size(901, 602), next.Size);
            // Putting the old size back and closing saves it again, so later runs start from it.
            next.Size = before;
            next.Close();
        }
    }
}
