using System;
using System.Windows.Forms;

using PriveTro;

namespace AS300Analysis
{
    /// <summary>
    /// The main window: holds the transmitter viewers and the reports as child windows.
    /// </summary>
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the download files together into one new viewer. A file that can't be read
        /// throws, and no viewer is opened.
        /// </summary>
        public frmViewTransmitter OpenFiles(string[] paths)
        {
            TransFile transFile = new TransFile();
            foreach (string path in paths)
            {
                transFile.OpenTransFile(path);
            }
            transFile.Finalise();

            frmViewTransmitter viewer = new frmViewTransmitter();
            viewer.MdiParent = this;
            viewer.OpenFile(transFile);
            viewer.Show();
            return viewer;
        }

        /// <summary>
        /// The viewer the reports and Copy work on; null when another window, or none, is active.
        /// </summary>
        private frmViewTransmitter activeViewer
        {
            get
            {
                return this.ActiveMdiChild as frmViewTransmitter;
            }
        }

        /// <summary>
        /// Opens a new report window for the active viewer, filled by the given report method.
        /// </summary>
        private void openReport(Action<frmReport, frmViewTransmitter> setReport)
        {
            frmViewTransmitter viewer = activeViewer;
            if (viewer != null)
            {
                frmReport report = new frmReport();
                report.MdiParent = this;
                setReport(report, viewer);
                report.Show();
            }
        }

        private void mnuFileOpen_Click(object sender, EventArgs e)
        {
            if (dlgOpen.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            try
            {
                OpenFiles(dlgOpen.FileNames);
            }
            catch (Exception exc)
            {
                MessageBox.Show(this, exc.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuFileExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mnuEditCopy_Click(object sender, EventArgs e)
        {
            if (activeViewer != null)
            {
                activeViewer.copyToClipboard();
            }
        }

        private void mnuReportsTransmitter_Click(object sender, EventArgs e)
        {
            openReport((report, viewer) => report.setTransmitterReport(viewer.transFile.transFileTitle, viewer.selectedTransmitter, viewer.transmitterReadings));
        }

        private void mnuReportsGraph_Click(object sender, EventArgs e)
        {
            openReport((report, viewer) => report.setGraphReport(viewer.transFile.transFileTitle, viewer.selectedTransmitter, viewer.chartTable));
        }

        private void mnuReportsSummary_Click(object sender, EventArgs e)
        {
            openReport((report, viewer) => report.setSummaryReport(viewer.transFile.transFileTitle, viewer.getTransmitters, viewer.alarmData));
        }

        private void mnuReportsAlarms_Click(object sender, EventArgs e)
        {
            openReport((report, viewer) => report.setAlarmReport(viewer.transFile.transFileTitle, viewer.alarmData));
        }
    }
}
