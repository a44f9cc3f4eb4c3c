// Stand-in for the Dundas chart control's parts (Dundas.Charting.WinControl), which can't be had
// here: the areas, axes, series, points, enums and events that the transmitter viewer names.
// Settings that only style the real control are kept and otherwise ignored.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Dundas.Charting.WinControl
{
    public enum GradientType { DiagonalLeft }
    public enum ChartDashStyle { Solid, Dash }
    public enum BorderSkinStyle { Emboss }
    public enum AreaAlignOrientation { All }
    public enum ChartColorPalette { SemiTransparent }
    public enum ChartValueTypes { DateTime }
    public enum DateTimeIntervalType { Minutes, Hours, Days }
    public enum LabelRow { Second }
    public enum LabelMark { LineSideMark }
    public enum BreakLineType { Ragged }
    public enum AutoBool { False }
    public enum SeriesChartType { Line }
    public enum MarkerStyle { Cross, Circle }
    public enum ChartImageFormat { Jpeg }

    public delegate void ViewEventHandler(object sender, ViewEventArgs e);

    public class ViewEventArgs : EventArgs
    {
        internal ViewEventArgs(double newSize) { NewSize = newSize; }

        /// <summary>The width of the new view; NaN when the view was reset.</summary>
        public double NewSize { get; private set; }
    }

    public class BorderSkin
    {
        public Color FrameBackColor { get; set; }
        public Color FrameBackGradientEndColor { get; set; }
        public Color PageColor { get; set; }
        public BorderSkinStyle SkinStyle { get; set; }
    }

    public class ChartAreaCollection : List<ChartArea>
    {
        public ChartArea this[string name] { get { return Find(a => a.Name == name); } }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public AreaAlignOrientation AlignOrientation { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public ChartDashStyle BorderStyle { get; set; }
        public int ShadowOffset { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        public AxisCursor CursorX { get; } = new AxisCursor();
    }

    public class AxisCursor
    {
        public bool UserEnabled { get; set; }
        /// <summary>With the axis view zoomable, a drag across the chart zooms to the dragged range.</summary>
        public bool UserSelection { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
    }

    public class Axis
    {
        public Axis() { View = new AxisView(this); }

        /// <summary>The axis range; NaN, the default, means the data's own range.</summary>
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public AxisView View { get; private set; }
        public AxisLabelStyle LabelStyle { get; } = new AxisLabelStyle();
        public Grid MajorGrid { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public TickMark MinorTickMark { get; } = new TickMark();
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
        public AxisScaleBreakStyle ScaleBreakStyle { get; } = new AxisScaleBreakStyle();
        public CustomLabelsCollection CustomLabels { get; } = new CustomLabelsCollection();
        public bool Margin { get; set; }
        public string Title { get; set; }
        public Font TitleFont { get; set; }
    }

    public class AxisView
    {
        private readonly Axis axis;
        private bool zoomed;
        private double from, to;

        internal AxisView(Axis axis) { this.axis = axis; }

        public bool Zoomable { get; set; }
        public DateTimeIntervalType SmallScrollMinSizeType { get; set; }

        /// <summary>The start of the zoomed view, or the axis minimum when not zoomed.</summary>
        public double GetViewMinimum() { return zoomed ? from : axis.Minimum; }
        /// <summary>
        /// When the view is not zoomed, this stub returns Maximum (and GetViewMinimum returns
        /// Minimum) exactly as set on the axis, which is NaN if unset. The real control returns the
        /// edge of the range it actually shows.
        /// </summary>
        public double GetViewMaximum() { return zoomed ? to : axis.Maximum; }

        internal void Zoom(double from, double to) { this.from = from; this.to = to; zoomed = true; }
        internal void Reset() { zoomed = false; }
    }

    public class AxisLabelStyle
    {
        public string Format { get; set; }
        /// <summary>The distance between labels; the Y axis is labelled at each multiple of it.</summary>
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public int FontAngle { get; set; }
    }

    public class Grid
    {
        public Color LineColor { get; set; }
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public int LineWidth { get; set; }
    }

    public class TickMark
    {
        public float Size { get; set; }
        public double Interval { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
    }

    public class AxisScrollBar
    {
        public bool PositionInside { get; set; }
    }

    public class AxisScaleBreakStyle
    {
        public bool Enabled { get; set; }
        public BreakLineType BreakLineType { get; set; }
        public double Spacing { get; set; }
        public int LineWidth { get; set; }
        public Color LineColor { get; set; }
        public int CollapsibleSpaceThreshold { get; set; }
        public AutoBool StartFromZero { get; set; }
    }

    public class CustomLabelsCollection
    {
        private readonly List<string> labels = new List<string>();

        /// <summary>
        /// This stub keeps a single label, the range start formatted as a date, and ignores the
        /// step, interval type, end, row and mark. The real control adds a label at each step
        /// across the range.
        /// </summary>
        public void Add(double labelsStep, DateTimeIntervalType intervalType, double from, double to, string format, LabelRow rowIndex, LabelMark markStyle)
        {
            labels.Add(DateTime.FromOADate(from).ToString(format));
        }

        public void Clear() { labels.Clear(); }
    }

    public class Legend
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public int ShadowOffset { get; set; }
    }

    public class Title
    {
        public string Name { get; set; }
    }

    public class Series
    {
        public Series() { }
        public Series(string name) { Name = name; }

        public string Name { get; set; }
        public string LegendText { get; set; }
        public string ChartType { get; set; }
        public SeriesChartType Type { get; set; }
        public ChartValueTypes XValueType { get; set; }
        /// <summary>The colour of the line joining the points.</summary>
        public Color Color { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }
        public ChartDashStyle BorderStyle { get; set; }
        public int ShadowOffset { get; set; }
        public List<DataPoint> Points { get; } = new List<DataPoint>();
    }

    public class DataPoint
    {
        /// <summary>A date is kept as its OLE Automation number.</summary>
        internal double XValue { get; private set; }
        internal double YValue { get; private set; }

        /// <summary>A point with its own colour is marked in it.</summary>
        public Color Color { get; set; }
        public MarkerStyle MarkerStyle { get; set; }
        public string ToolTip { get; set; }

        public void SetValueXY(object xValue, params object[] yValue)
        {
            XValue = xValue is DateTime ? ((DateTime)xValue).ToOADate() : Convert.ToDouble(xValue);
            // Only the first Y value is kept here, where a real point keeps every Y value it is
            // given.
            YValue = Convert.ToDouble(yValue[0]);
        }
    }
}
