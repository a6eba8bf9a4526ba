// Stand-in for the DevExpress WinForms chart (no registry here serves it): one series read from
// the data source by member names and drawn as a line under its title. Written from the
// program's callers on top of System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ScaleType { Auto, DateTime }
    public enum ScaleMode { Automatic, Manual }
    public enum DateTimeMeasureUnit { Millisecond, Second }

    public class ChartTitle
    {
        public StringAlignment Alignment { get; set; } = StringAlignment.Center;
        public Font Font { get; set; }
        public string Text { get; set; }
        public Color TextColor { get; set; }
    }

    public class SeriesViewBase : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LineStyle
    {
        public int Thickness { get; set; } = 2;
    }

    public class SwiftPlotSeriesView : SeriesViewBase
    {
        public Color Color { get; set; }
        public LineStyle LineStyle { get; } = new LineStyle();
    }

    public class LineSeriesView : SeriesViewBase { }

    public class CrosshairTextOptions
    {
        public Font Font { get; set; }
        public Color TextColor { get; set; }
    }

    public class Series : ISupportInitialize
    {
        public string Name { get; set; }
        public string ArgumentDataMember { get; set; }
        public ScaleType ArgumentScaleType { get; set; }
        public string ValueDataMembersSerializable { get; set; }
        public SeriesViewBase View { get; set; }
        public string CrosshairLabelPattern { get; set; }
        public CrosshairTextOptions CrosshairTextOptions { get; } = new CrosshairTextOptions();
        public DefaultBoolean ToolTipEnabled { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SeriesTemplate
    {
        public SeriesViewBase View { get; set; }
    }

    public class ResolveOverlappingOptions
    {
        public bool AllowRotate { get; set; }
        public bool AllowStagger { get; set; }
        public int MinIndent { get; set; }
    }

    public class AxisLabel
    {
        public ResolveOverlappingOptions ResolveOverlappingOptions { get; } = new ResolveOverlappingOptions();
        public Color TextColor { get; set; }
    }

    public class ScaleOptions
    {
        public ScaleMode ScaleMode { get; set; }
        public DateTimeMeasureUnit MeasureUnit { get; set; }
    }

    public class GridLines
    {
        public bool MinorVisible { get; set; }
    }

    public class Tickmarks
    {
        public int MinorLength { get; set; }
    }

    public class WholeRange
    {
        public bool AutoSideMargins { get; set; }
        public double SideMarginsValue { get; set; }
        public bool AlwaysShowZeroLevel { get; set; }
    }

    public class SwiftPlotDiagramAxis
    {
        public Color Color { get; set; }
        public ScaleOptions DateTimeScaleOptions { get; } = new ScaleOptions();
        public GridLines GridLines { get; } = new GridLines();
        public Color InterlacedColor { get; set; }
        public AxisLabel Label { get; } = new AxisLabel();
        public int MinorCount { get; set; }
        public ScaleOptions NumericScaleOptions { get; } = new ScaleOptions();
        public bool StickToEnd { get; set; }
        public Tickmarks Tickmarks { get; } = new Tickmarks();
        public DefaultBoolean Visibility { get; set; }
        public string VisibleInPanesSerializable { get; set; }
        public WholeRange WholeRange { get; } = new WholeRange();
    }

    public class ScrollBarOptions
    {
        public bool XAxisScrollBarVisible { get; set; }
    }

    public class StackedBarTotalLabel
    {
        public bool Visible { get; set; }
    }

    public class XYDiagramPane
    {
        public Color BackColor { get; set; }
        public bool BorderVisible { get; set; }
        public ScrollBarOptions ScrollBarOptions { get; } = new ScrollBarOptions();
        public StackedBarTotalLabel StackedBarTotalLabel { get; } = new StackedBarTotalLabel();
    }

    public class Diagram { }

    public class SwiftPlotDiagram : Diagram, ISupportInitialize
    {
        public SwiftPlotDiagramAxis AxisX { get; } = new SwiftPlotDiagramAxis();
        public SwiftPlotDiagramAxis AxisY { get; } = new SwiftPlotDiagramAxis();
        public XYDiagramPane DefaultPane { get; } = new XYDiagramPane();
        public DefaultBoolean DependentAxesYRange { get; set; }
        public bool EnableAxisXScrolling { get; set; }
        public bool EnableAxisXZooming { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BorderOptions
    {
        public DefaultBoolean Visibility { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
        public DefaultBoolean Visibility { get; set; }
    }

    /// <summary>
    /// Reads the first series' points (public properties, names matched exactly) when DataSource
    /// is set and on RefreshData, and draws them
    /// in argument order with the first and last argument and the lowest and highest value as
    /// labels. BeginInit holds the drawing until EndInit.
    /// </summary>
    public class ChartControl : Control, ISupportInitialize
    {
        object dataSource;
        int initLock;
        List<KeyValuePair<object, double>> points = new List<KeyValuePair<object, double>>();

        public ChartControl()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public bool AutoLayout { get; set; }
        public BorderOptions BorderOptions { get; } = new BorderOptions();
        public Diagram Diagram { get; set; } = new SwiftPlotDiagram();
        public Legend Legend { get; } = new Legend();
        public string PaletteName { get; set; }
        public List<Series> Series { get; } = new List<Series>();
        public SeriesTemplate SeriesTemplate { get; } = new SeriesTemplate();
        public List<ChartTitle> Titles { get; } = new List<ChartTitle>();
        /// <summary>
        /// This stub stores the value but never reads it, so data is read only when DataSource is
        /// set or RefreshData is called. DevExpress re-reads the data source on every repaint when
        /// this is true.
        /// </summary>
        public bool RefreshDataOnRepaint { get; set; } = true;

        public Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set
            {
                Series.Clear();
                Series.AddRange(value);
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                RefreshData();
            }
        }

        public void RefreshData()
        {
            var read = new List<KeyValuePair<object, double>>();
            IEnumerable items = dataSource is IListSource source ? source.GetList() : dataSource as IEnumerable;
            // Only the first series is used, and only the first name in its value members.
            // DevExpress ChartControl reads and draws every series in Series.
            Series series = Series.FirstOrDefault();
            if (items != null && series != null)
                foreach (object item in items)
                {
                    PropertyDescriptorCollection members = TypeDescriptor.GetProperties(item);
                    object argument = members.Find(series.ArgumentDataMember ?? "", false)?.GetValue(item);
                    object value = members.Find((series.ValueDataMembersSerializable ?? "").Split(';')[0], false)?.GetValue(item);
                    if (argument != null && value != null) read.Add(new KeyValuePair<object, double>(argument, Convert.ToDouble(value)));
                }
            points = read.OrderBy(p => Position(p.Key)).ToList();
            Invalidate();
        }

        /// <summary>
        /// A text argument throws here. DevExpress can also place qualitative (text) arguments
        /// along the axis.
        /// </summary>
        static double Position(object argument) => argument is DateTime time ? time.Ticks : Convert.ToDouble(argument);

        static string Label(object argument) => argument is DateTime time ? time.ToString("HH:mm") : Convert.ToString(argument);

        public void BeginInit() { initLock++; }

        public void EndInit()
        {
            if (initLock > 0 && --initLock == 0) Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (initLock > 0) return;
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            int top = 8;
            foreach (ChartTitle title in Titles)
            {
                Font font = title.Font ?? Font;
                var bounds = new Rectangle(8, top, ClientSize.Width - 16, font.Height + 4);
                Painter.DrawText(g, title.Text, font, title.TextColor.IsEmpty ? ForeColor : title.TextColor, null, bounds, title.Alignment);
                top = bounds.Bottom + 4;
            }
            var diagram = Diagram as SwiftPlotDiagram;
            Color labelColor = diagram == null || diagram.AxisY.Label.TextColor.IsEmpty ? ForeColor : diagram.AxisY.Label.TextColor;
            var plot = Rectangle.FromLTRB(80, top + 6, ClientSize.Width - 16, ClientSize.Height - 24);
            if (plot.Width <= 0 || plot.Height <= 0) return;
            if (diagram != null && !diagram.DefaultPane.BackColor.IsEmpty)
                using (var pane = new SolidBrush(diagram.DefaultPane.BackColor)) g.FillRectangle(pane, plot);
            using (var axis = new Pen(labelColor)) g.DrawLines(axis, new[] { new Point(plot.Left, plot.Top), new Point(plot.Left, plot.Bottom), new Point(plot.Right, plot.Bottom) });
            if (points.Count == 0) return;

            double minX = Position(points[0].Key), maxX = Position(points[points.Count - 1].Key);
            double minY = points.Min(p => p.Value), maxY = points.Max(p => p.Value);
            PointF[] line = points.Select(p => new PointF(
                plot.Left + (float)(maxX == minX ? plot.Width / 2.0 : (Position(p.Key) - minX) / (maxX - minX) * plot.Width),
                plot.Bottom - (float)(maxY == minY ? plot.Height / 2.0 : (p.Value - minY) / (maxY - minY) * plot.Height))).ToArray();
            var view = Series[0].View as SwiftPlotSeriesView;
            // PaletteName is ignored, and an empty view color falls back to orange. DevExpress
            // takes series colors from the named palette.
            using (var pen = new Pen(view == null || view.Color.IsEmpty ? Color.Orange : view.Color, view?.LineStyle.Thickness ?? 2))
                if (line.Length > 1) g.DrawLines(pen, line);
                else g.DrawEllipse(pen, line[0].X - 3, line[0].Y - 3, 6, 6);

            // Only four labels are drawn: the lowest and highest values and the first and last
            // arguments, with times as HH:mm. DevExpress draws full axis labels, gridlines and
            // tickmarks, and applies the axis, legend and crosshair options that this stub stores
            // but does not draw.
            Font labelFont = Font;
            var left = new Rectangle(0, 0, plot.Left - 4, 16);
            Painter.DrawText(g, maxY.ToString("N4"), labelFont, labelColor, null, new Rectangle(left.X, plot.Top - 8, left.Width, 16), StringAlignment.Far);
            Painter.DrawText(g, minY.ToString("N4"), labelFont, labelColor, null, new Rectangle(left.X, plot.Bottom - 8, left.Width, 16), StringAlignment.Far);
            Painter.DrawText(g, Label(points[0].Key), labelFont, labelColor, null, new Rectangle(plot.Left - 4, plot.Bottom + 2, 80, 18), StringAlignment.Near);
            Painter.DrawText(g, Label(points[points.Count - 1].Key), labelFont, labelColor, null, new Rectangle(plot.Right - 76, plot.Bottom + 2, 80, 18), StringAlignment.Far);
        }
    }
}
