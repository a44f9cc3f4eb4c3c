// Stand-in for the Dundas chart control (Dundas.Charting.WinControl.Chart), which can't be had
// here. It draws each series' points joined by lines over the "Default" area's axis ranges, marks
// the points that have their own colour, zooms the X axis to a dragged range and resets it on a
// double-click, and saves the same drawing as a picture.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace Dundas.Charting.WinControl
{
    /// <summary>
    /// Unlike the Dundas chart, which draws each series by its chart type with titles, palette,
    /// gradients and border skin, this stub draws every series as a line and only stores those
    /// settings; Legends and Titles are never drawn, and the legend comes from series names.
    /// </summary>
    public class Chart : Control, ISupportInitialize
    {
        private const int Left0 = 60, Top0 = 30;
        /// <summary>The pixel where a drag began; -1 when not dragging.</summary>
        private int dragFrom = -1, dragTo;

        public Chart()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            Series = new SeriesCollection(this);
        }

        public event ViewEventHandler AxisViewChanged;

        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public SeriesCollection Series { get; }
        public List<Legend> Legends { get; } = new List<Legend>();
        public List<Title> Titles { get; } = new List<Title>();
        public BorderSkin BorderSkin { get; } = new BorderSkin();
        public Color BackGradientEndColor { get; set; }
        public GradientType BackGradientType { get; set; }
        public Color BorderLineColor { get; set; }
        public ChartDashStyle BorderLineStyle { get; set; }
        public ChartColorPalette Palette { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Writes the chart as drawn on screen, at the control's size, in the given format.</summary>
        public void SaveAsImage(Stream imageStream, ChartImageFormat format)
        {
            SaveAsImage(imageStream, (ImageFormat)typeof(ImageFormat).GetProperty(format.ToString()).GetValue(null, null));
        }

        public void SaveAsImage(Stream imageStream, ImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(Width, Height))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                    Draw(graphics);
                bitmap.Save(imageStream, format);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics);
        }

        private Rectangle Plot
        {
            get { return new Rectangle(Left0, Top0, Math.Max(1, Width - Left0 - 20), Math.Max(1, Height - Top0 - 40)); }
        }

        private ChartArea Area
        {
            get { return ChartAreas["Default"]; }
        }

        /// <summary>X over the view of the X axis, Y over the Y axis range; NaN takes the data's range.</summary>
        private void GetRanges(out double xLo, out double xHi, out double yLo, out double yHi)
        {
            double dxLo = double.MaxValue, dxHi = double.MinValue, dyLo = double.MaxValue, dyHi = double.MinValue;
            foreach (Series series in Series)
                foreach (DataPoint point in series.Points)
                {
                    dxLo = Math.Min(dxLo, point.XValue);
                    dxHi = Math.Max(dxHi, point.XValue);
                    dyLo = Math.Min(dyLo, point.YValue);
                    dyHi = Math.Max(dyHi, point.YValue);
                }
            if (dxLo > dxHi)
            {
                dxLo = dyLo = 0;
                dxHi = dyHi = 1;
            }
            xLo = Or(Area.AxisX.View.GetViewMinimum(), dxLo);
            xHi = Or(Area.AxisX.View.GetViewMaximum(), dxHi);
            yLo = Or(Area.AxisY.Minimum, dyLo);
            yHi = Or(Area.AxisY.Maximum, dyHi);
            if (xHi <= xLo) xHi = xLo + 1;
            if (yHi <= yLo) yHi = yLo + 1;
        }

        private static double Or(double value, double fallback)
        {
            return double.IsNaN(value) ? fallback : value;
        }

        private void Draw(Graphics g)
        {
            g.Clear(BackColor);
            Rectangle plot = Plot;
            g.FillRectangle(Brushes.White, plot);
            if (Area == null)
                return;
            double xLo, xHi, yLo, yHi;
            GetRanges(out xLo, out xHi, out yLo, out yHi);
            Func<double, float> toX = x => (float)(plot.Left + (x - xLo) / (xHi - xLo) * plot.Width);
            Func<double, float> toY = y => (float)(plot.Bottom - (y - yLo) / (yHi - yLo) * plot.Height);

            // An interval of 0, which the real chart treats as automatic, draws no grid lines or Y
            // labels here.
            double step = Area.AxisY.LabelStyle.Interval;
            if (step > 0)
                for (double y = Math.Ceiling(yLo / step) * step; y <= yHi; y += step)
                {
                    g.DrawLine(Pens.Silver, plot.Left, toY(y), plot.Right, toY(y));
                    g.DrawString(y.ToString(), Font, Brushes.Black, 4, toY(y) - 7);
                }
            g.DrawRectangle(Pens.Gray, plot);
            // The X ends are always labelled as OLE Automation dates, whatever the axis label
            // format, unlike the real chart.
            string end = DateTime.FromOADate(xHi).ToString("g");
            g.DrawString(DateTime.FromOADate(xLo).ToString("g"), Font, Brushes.Black, plot.Left, plot.Bottom + 4);
            g.DrawString(end, Font, Brushes.Black, plot.Right - g.MeasureString(end, Font).Width, plot.Bottom + 4);

            float legendX = plot.Left;
            foreach (Series series in Series)
            {
                string text = series.LegendText ?? series.Name;
                using (Brush brush = new SolidBrush(series.Color.IsEmpty ? Color.Black : series.Color))
                    g.DrawString(text, Font, brush, legendX, 8);
                legendX += g.MeasureString(text, Font).Width + 20;
            }

            g.SetClip(plot);
            foreach (Series series in Series)
            {
                using (Pen pen = new Pen(series.Color.IsEmpty ? Color.Black : series.Color, 2))
                {
                    PointF? previous = null;
                    foreach (DataPoint point in series.Points)
                    {
                        PointF at = new PointF(toX(point.XValue), toY(point.YValue));
                        if (previous.HasValue)
                            g.DrawLine(pen, previous.Value, at);
                        previous = at;
                    }
                }
                foreach (DataPoint point in series.Points)
                    if (!point.Color.IsEmpty)
                        using (Brush brush = new SolidBrush(point.Color))
                            g.FillRectangle(brush, toX(point.XValue) - 3, toY(point.YValue) - 3, 6, 6);
            }
            if (dragFrom >= 0)
                using (Brush brush = new SolidBrush(Color.FromArgb(60, Color.SteelBlue)))
                    g.FillRectangle(brush, Math.Min(dragFrom, dragTo), plot.Top, Math.Abs(dragTo - dragFrom), plot.Height);
            g.ResetClip();
        }

        private bool CanZoom
        {
            get { return Area != null && Area.CursorX.UserSelection && Area.AxisX.View.Zoomable; }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && CanZoom)
                dragFrom = dragTo = e.X;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragFrom >= 0)
            {
                dragTo = e.X;
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragFrom < 0)
                return;
            Rectangle plot = Plot;
            int from = Math.Max(plot.Left, Math.Min(dragFrom, e.X));
            int to = Math.Min(plot.Right, Math.Max(dragFrom, e.X));
            dragFrom = -1;
            Invalidate();
            if (to - from < 3)
                return;
            double xLo, xHi, yLo, yHi;
            GetRanges(out xLo, out xHi, out yLo, out yHi);
            double lo = xLo + (from - plot.Left) * (xHi - xLo) / plot.Width;
            double hi = xLo + (to - plot.Left) * (xHi - xLo) / plot.Width;
            Area.AxisX.View.Zoom(lo, hi);
            OnAxisViewChanged(hi - lo);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (CanZoom)
            {
                Area.AxisX.View.Reset();
                OnAxisViewChanged(double.NaN);
            }
        }

        private void OnAxisViewChanged(double newSize)
        {
            if (AxisViewChanged != null)
                AxisViewChanged(this, new ViewEventArgs(newSize));
            Invalidate();
        }
    }

    /// <summary>The chart's series; adding or clearing them redraws the chart.</summary>
    public class SeriesCollection : Collection<Series>
    {
        private readonly Control chart;

        internal SeriesCollection(Control chart) { this.chart = chart; }

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            chart.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            chart.Invalidate();
        }
    }
}
