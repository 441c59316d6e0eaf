// Small stand-in for the Iocomp instrumentation library: the plot control, drawing its channels
// as lines over the data view with the X axes below and the Y axes on their docking sides.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Iocomp.Classes;
using Iocomp.Types;

namespace Iocomp.Instrumentation.Plotting
{
    public class Plot : InstrumentationControl
    {
        private const int TickLength = 6;
        private const int Gap = 4;

        /// <summary>
        /// ContextMenusEnabled, UpdateFrameRate, LogFile and PrintAdapter are only stored in this
        /// stub, and nothing in the class reads them, whereas the library's plot uses them for its
        /// context menus, redraw rate, data logging and printing.
        /// </summary>
        public Plot()
        {
            Border = new PlotBorder();
            Channels = new OwnedCollection<PlotChannelTrace>(this);
            DataViews = new OwnedCollection<PlotDataView>(this);
            XAxes = new OwnedCollection<PlotXAxis>(this);
            YAxes = new OwnedCollection<PlotYAxis>(this);
            LogFile = new PlotLogFile();
            PrintAdapter = new PlotPrintAdapter();
            DefaultGridLineColor = Color.Gray;
        }

        public PlotBorder Border { get; private set; }
        public OwnedCollection<PlotChannelTrace> Channels { get; private set; }
        public bool ContextMenusEnabled { get; set; }
        public OwnedCollection<PlotDataView> DataViews { get; private set; }
        public Color DefaultGridLineColor { get; set; }
        public PlotLogFile LogFile { get; private set; }
        public PlotPrintAdapter PrintAdapter { get; private set; }
        public int UpdateFrameRate { get; set; }
        public OwnedCollection<PlotXAxis> XAxes { get; private set; }
        public OwnedCollection<PlotYAxis> YAxes { get; private set; }

        private static List<double> Ticks(PlotAxis axis, double step)
        {
            List<double> ticks = new List<double>();
            if (step > 0)
            {
                double low = Math.Min(axis.Min, axis.Min + axis.Span);
                double high = Math.Max(axis.Min, axis.Min + axis.Span);
                for (double v = Math.Ceiling(low / step) * step; v <= high + step * 1e-6; v += step)
                {
                    ticks.Add(v);
                }
            }
            return ticks;
        }

        private static float ToPixel(PlotAxis axis, double value, float from, float length)
        {
            return axis.Span != 0 ? (float)(from + (value - axis.Min) / axis.Span * length) : from;
        }

        private static T FindAxis<T>(OwnedCollection<T> axes, string name) where T : PlotAxis
        {
            foreach (T axis in axes)
            {
                if (axis.Name == name)
                {
                    return axis;
                }
            }
            return axes.Count > 0 ? axes[0] : null;
        }

        /// <summary>Width of the labels of a vertical axis, or the text height of a horizontal one.</summary>
        private float LabelExtent(Graphics g, PlotAxis axis, bool vertical)
        {
            if (!vertical)
            {
                return Font.Height;
            }
            float width = 0;
            foreach (double v in Ticks(axis, NiceStep(axis.Span, 5)))
            {
                width = Math.Max(width, g.MeasureString(Format(v, axis.ScaleDisplay.TextFormatting.Precision), Font).Width);
            }
            return width;
        }

        private float Depth(Graphics g, PlotAxis axis, bool vertical)
        {
            float depth = TickLength + 1 + LabelExtent(g, axis, vertical) + Gap;
            if (axis.Title.Visible)
            {
                depth += axis.Title.MarginSpacing + Font.Height;
            }
            return depth;
        }

        protected override void Draw(Graphics g)
        {
            Rectangle client = ClientRectangle;
            if (Border.Style != BorderStyleControl.None)
            {
                ControlPaint.DrawBorder3D(g, client, Border3DStyle.Sunken);
                client.Inflate(-2, -2);
            }

            float left = Gap, right = Gap, top = Font.Height / 2 + Gap, bottom = Gap;
            foreach (PlotYAxis axis in YAxes)
            {
                if (axis.DockSide == AlignmentQuadSide.Right)
                {
                    right += Depth(g, axis, true);
                }
                else
                {
                    left += Depth(g, axis, true);
                }
            }
            foreach (PlotXAxis axis in XAxes)
            {
                bottom += Depth(g, axis, false);
            }
            RectangleF view = new RectangleF(client.Left + left, client.Top + top, client.Width - left - right, client.Height - top - bottom);
            if (view.Width <= 1 || view.Height <= 1)
            {
                return;
            }

            foreach (PlotDataView dataView in DataViews)
            {
                using (Brush brush = new SolidBrush(dataView.FillInside.Brush.SolidColor))
                {
                    g.FillRectangle(brush, view);
                }
            }

            foreach (PlotXAxis axis in XAxes)
            {
                DrawGridLines(g, axis, false, view);
            }
            foreach (PlotYAxis axis in YAxes)
            {
                DrawGridLines(g, axis, true, view);
            }

            GraphicsState state = g.Save();
            g.SetClip(view);
            // Each channel is drawn only as a plain polyline here: Markers, TitleText and
            // VisibleInLegend are never read and no legend is drawn, unlike the library's plot,
            // which draws channel markers and a legend.
            foreach (PlotChannelTrace channel in Channels)
            {
                PlotXAxis xAxis = FindAxis(XAxes, channel.XAxisName);
                PlotYAxis yAxis = FindAxis(YAxes, channel.YAxisName);
                if (xAxis == null || yAxis == null || channel.X.Count < 2)
                {
                    continue;
                }
                PointF[] points = new PointF[channel.X.Count];
                for (int i = 0; i < points.Length; i++)
                {
                    points[i] = new PointF(ToPixel(xAxis, channel.X[i], view.Left, view.Width), ToPixel(yAxis, channel.Y[i], view.Bottom, -view.Height));
                }
                g.SmoothingMode = channel.DrawAntiAlias ? SmoothingMode.AntiAlias : SmoothingMode.None;
                using (Pen pen = new Pen(channel.Color, channel.Trace.Thickness))
                {
                    g.DrawLines(pen, points);
                }
            }
            g.Restore(state);

            foreach (PlotDataView dataView in DataViews)
            {
                using (Pen pen = new Pen(dataView.FillOutside.Pen.Color))
                {
                    g.DrawRectangle(pen, view.X, view.Y, view.Width, view.Height);
                }
            }

            float offsetLeft = 0, offsetRight = 0, offsetBottom = 0;
            foreach (PlotYAxis axis in YAxes)
            {
                if (axis.DockSide == AlignmentQuadSide.Right)
                {
                    DrawAxis(g, axis, true, view.Right + offsetRight, 1, view);
                    offsetRight += Depth(g, axis, true);
                }
                else
                {
                    DrawAxis(g, axis, true, view.Left - offsetLeft, -1, view);
                    offsetLeft += Depth(g, axis, true);
                }
            }
            foreach (PlotXAxis axis in XAxes)
            {
                DrawAxis(g, axis, false, view.Bottom + offsetBottom, 1, view);
                offsetBottom += Depth(g, axis, false);
            }
        }

        private void DrawGridLines(Graphics g, PlotAxis axis, bool vertical, RectangleF view)
        {
            PlotGridLine major = axis.GridLines.Major;
            if (!major.Visible)
            {
                return;
            }
            Color color = !major.Color.IsEmpty ? major.Color : !axis.GridLines.Color.IsEmpty ? axis.GridLines.Color : DefaultGridLineColor;
            using (Pen pen = new Pen(color))
            {
                if (major.Style == PlotPenStyle.Dash)
                {
                    pen.DashStyle = DashStyle.Dash;
                }
                else if (major.Style == PlotPenStyle.Wide_Dot)
                {
                    pen.DashPattern = new float[] { 1, 4 };
                }
                foreach (double v in Ticks(axis, NiceStep(axis.Span, 5)))
                {
                    if (vertical)
                    {
                        float y = ToPixel(axis, v, view.Bottom, -view.Height);
                        g.DrawLine(pen, view.Left, y, view.Right, y);
                    }
                    else
                    {
                        float x = ToPixel(axis, v, view.Left, view.Width);
                        g.DrawLine(pen, x, view.Top, x, view.Bottom);
                    }
                }
            }
        }

        /// <summary>
        /// Draws the axis line at basePos with ticks, labels and title on the side given by
        /// outward (-1 left, +1 right or below).
        /// </summary>
        private void DrawAxis(Graphics g, PlotAxis axis, bool vertical, float basePos, int outward, RectangleF view)
        {
            g.SmoothingMode = SmoothingMode.None;
            float from = vertical ? view.Bottom : view.Left;
            float length = vertical ? -view.Height : view.Width;
            double step = NiceStep(axis.Span, 5);
            ScaleDisplay scale = axis.ScaleDisplay;

            using (Pen pen = new Pen(axis.Color))
            using (Brush brush = new SolidBrush(axis.Color))
            using (StringFormat format = new StringFormat())
            {
                if (vertical)
                {
                    g.DrawLine(pen, basePos, view.Top, basePos, view.Bottom);
                }
                else
                {
                    g.DrawLine(pen, view.Left, basePos, view.Right, basePos);
                }

                DrawTicks(g, axis, scale.TickMinor.Thickness, step / 10, TickLength / 3f, vertical, basePos, outward, from, length);
                DrawTicks(g, axis, scale.TickMid.Thickness, step / 2, TickLength * 2 / 3f, vertical, basePos, outward, from, length);
                DrawTicks(g, axis, 1, step, TickLength, vertical, basePos, outward, from, length);

                float labelPos = basePos + outward * (TickLength + 1);
                format.Alignment = vertical ? (outward < 0 ? StringAlignment.Far : StringAlignment.Near) : StringAlignment.Center;
                format.LineAlignment = vertical ? StringAlignment.Center : StringAlignment.Near;
                foreach (double v in Ticks(axis, step))
                {
                    float p = ToPixel(axis, v, from, length);
                    string text = Format(v, scale.TextFormatting.Precision);
                    g.DrawString(text, Font, brush, vertical ? new PointF(labelPos, p) : new PointF(p, labelPos), format);
                }

                if (axis.Title.Visible && !string.IsNullOrEmpty(axis.Title.Text))
                {
                    float titlePos = labelPos + outward * (LabelExtent(g, axis, vertical) + axis.Title.MarginSpacing + Font.Height / 2f);
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;
                    using (Brush titleBrush = new SolidBrush(axis.Title.Color.IsEmpty ? axis.Color : axis.Title.Color))
                    {
                        GraphicsState state = g.Save();
                        if (vertical)
                        {
                            g.TranslateTransform(titlePos, view.Top + view.Height / 2);
                            g.RotateTransform(outward < 0 ? -90 : 90);
                        }
                        else
                        {
                            g.TranslateTransform(view.Left + view.Width / 2, titlePos);
                        }
                        g.DrawString(axis.Title.Text, Font, titleBrush, PointF.Empty, format);
                        g.Restore(state);
                    }
                }
            }
        }

        private static void DrawTicks(Graphics g, PlotAxis axis, int thickness, double step, float tickLength, bool vertical, float basePos, int outward, float from, float length)
        {
            if (thickness <= 0)
            {
                return;
            }
            using (Pen pen = new Pen(axis.Color, thickness))
            {
                foreach (double v in Ticks(axis, step))
                {
                    float p = ToPixel(axis, v, from, length);
                    float end = basePos + outward * tickLength;
                    if (vertical)
                    {
                        g.DrawLine(pen, basePos, p, end, p);
                    }
                    else
                    {
                        g.DrawLine(pen, p, basePos, p, end);
                    }
                }
            }
        }
    }
}
