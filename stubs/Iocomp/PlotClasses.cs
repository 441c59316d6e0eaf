// Small stand-in for the Iocomp instrumentation library: the channels, data views, axes and
// settings objects kept by the plot control.
using System.Collections.Generic;
using System.Drawing;
using Iocomp.Types;

namespace Iocomp.Classes
{
    /// <summary>
    /// Settings every plot part carries; the interaction flags are only kept.
    /// </summary>
    public abstract class PlotObject : OwnedItem
    {
        public bool CanFocus { get; set; }
        public bool ContextMenuEnabled { get; set; }
        public bool Enabled { get; set; }
        public string Name { get; set; }
        public bool UserCanEdit { get; set; }
    }

    public class PlotMarkers
    {
        public int Size { get; set; }
        public PlotMarkerStyle Style { get; set; }
        public string Text { get; set; }
    }

    public class PlotTrace
    {
        public PlotTrace()
        {
            Thickness = 1;
        }

        public int Thickness { get; set; }
    }

    /// <summary>
    /// A line through the added points, drawn against the axes named by XAxisName and YAxisName.
    /// </summary>
    public class PlotChannelTrace : PlotObject
    {
        internal readonly List<double> X = new List<double>();
        internal readonly List<double> Y = new List<double>();

        public PlotChannelTrace()
        {
            Color = Color.Red;
            Markers = new PlotMarkers();
            Trace = new PlotTrace();
        }

        public Color Color { get; set; }
        public bool DrawAntiAlias { get; set; }
        public PlotMarkers Markers { get; private set; }
        public string TitleText { get; set; }
        public PlotTrace Trace { get; private set; }
        public bool VisibleInLegend { get; set; }
        public string XAxisName { get; set; }
        public string YAxisName { get; set; }

        public void Clear()
        {
            X.Clear();
            Y.Clear();
            Changed();
        }

        public void AddXY(double x, double y)
        {
            X.Add(x);
            Y.Add(y);
            Changed();
        }
    }

    public class PlotBrush
    {
        public PlotBrush()
        {
            SolidColor = Color.White;
        }

        public Color SolidColor { get; set; }
    }

    public class PlotPen
    {
        public PlotPen()
        {
            Color = Color.Gray;
        }

        public Color Color { get; set; }
    }

    public class PlotFill
    {
        public PlotFill()
        {
            Brush = new PlotBrush();
            Pen = new PlotPen();
        }

        public PlotBrush Brush { get; private set; }
        public PlotPen Pen { get; private set; }
    }

    /// <summary>
    /// The area the channels are drawn in: filled with FillInside.Brush, outlined with
    /// FillOutside.Pen.
    /// </summary>
    public class PlotDataView : PlotObject
    {
        public PlotDataView()
        {
            FillInside = new PlotFill();
            FillOutside = new PlotFill();
        }

        public bool AxesControlEnabled { get; set; }
        public PlotFill FillInside { get; private set; }
        public PlotFill FillOutside { get; private set; }
        public string TitleText { get; set; }
    }

    public class PlotGridLine
    {
        public PlotGridLine()
        {
            Visible = true;
        }

        /// <summary>Empty takes the grid lines' colour.</summary>
        public Color Color { get; set; }
        public PlotPenStyle Style { get; set; }
        public bool Visible { get; set; }
    }

    public class PlotGridLines
    {
        public PlotGridLines()
        {
            Major = new PlotGridLine();
        }

        /// <summary>Empty takes the plot's DefaultGridLineColor.</summary>
        public Color Color { get; set; }
        public PlotGridLine Major { get; private set; }
    }

    public class PlotAxisTitle
    {
        public PlotAxisTitle()
        {
            MarginSpacing = 3;
        }

        /// <summary>Empty takes the axis colour.</summary>
        public Color Color { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; }
        /// <summary>Pixels between the scale labels and the title.</summary>
        public int MarginSpacing { get; set; }
    }

    public class PlotTracking
    {
        public PlotTrackingStyle Style { get; set; }
    }

    /// <summary>
    /// A scale from Min over Span along one side of the data view, with ticks, labels, an
    /// optional title and major grid lines across the view.
    /// </summary>
    public abstract class PlotAxis : PlotObject
    {
        private double mMin = 0;
        private double mSpan = 10;

        protected PlotAxis()
        {
            Color = Color.Black;
            GridLines = new PlotGridLines();
            ScaleDisplay = new ScaleDisplay();
            Title = new PlotAxisTitle();
        }

        public Color Color { get; set; }
        public bool ControlKeyToggleEnabled { get; set; }
        public int DockOrder { get; set; }
        public PlotGridLines GridLines { get; private set; }
        public bool MasterUISlave { get; set; }
        public ScaleDisplay ScaleDisplay { get; private set; }
        public PlotAxisTitle Title { get; private set; }

        public double Min
        {
            get { return mMin; }
            set { mMin = value; Changed(); }
        }

        public double Span
        {
            get { return mSpan; }
            set { mSpan = value; Changed(); }
        }
    }

    public class PlotXAxis : PlotAxis
    {
        public PlotXAxis()
        {
            Tracking = new PlotTracking();
        }

        public PlotTracking Tracking { get; private set; }
    }

    public class PlotYAxis : PlotAxis
    {
        public AlignmentQuadSide DockSide { get; set; }
        public int Layer { get; set; }
    }

    public class PlotBorder
    {
        public BorderStyleControl Style { get; set; }
    }

    public class PlotLogFile
    {
        public bool AllowFileOverwrite { get; set; }
    }

    public class PlotPrintAdapter
    {
        public bool ShowPrintDialog { get; set; }
    }
}
