// Small stand-in for the Iocomp instrumentation library: the angular gauge, the odometer and the
// seven-segment readout, each a plain control drawing its value with GDI+.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using Iocomp.Classes;

namespace Iocomp.Instrumentation
{
    /// <summary>
    /// Common base of the instruments: double-buffered, redrawn on resize, and not drawn between
    /// LoadingBegin and LoadingEnd while the designer code sets it up.
    /// </summary>
    public abstract class InstrumentationControl : Control
    {
        private bool mLoading;

        protected InstrumentationControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public void LoadingBegin()
        {
            mLoading = true;
        }

        public void LoadingEnd()
        {
            mLoading = false;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!mLoading)
            {
                Draw(e.Graphics);
            }
        }

        protected abstract void Draw(Graphics g);

        /// <summary>A 1, 2 or 5 times a power of ten step that cuts span into about count parts.</summary>
        internal static double NiceStep(double span, int count)
        {
            double raw = Math.Abs(span) / count;
            if (raw <= 0 || double.IsNaN(raw) || double.IsInfinity(raw))
            {
                return 0;
            }
            double magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double f = raw / magnitude;
            return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * magnitude;
        }

        internal static string Format(double value, int precision)
        {
            return value.ToString("F" + Math.Max(0, precision), CultureInfo.InvariantCulture);
        }
    }
}

namespace Iocomp.Instrumentation.Standard
{
    /// <summary>
    /// Needle gauge: a scale arc with coloured sections, labelled major ticks and one needle per
    /// pointer. The arc is fitted into the padded client area, no larger than InnerRadius.
    /// </summary>
    public class GaugeAngular : InstrumentationControl
    {
        private const int BandWidth = 8;

        public GaugeAngular()
        {
            ColorSections = new OwnedCollection<ColorSection>(this);
            Pointers = new PointerGaugeAngularCollection(this);
            ScaleRange = new ScaleRangeAngular { Owner = this };
            ScaleDisplay = new ScaleDisplay();
            InnerRadius = 100;
        }

        public OwnedCollection<ColorSection> ColorSections { get; private set; }
        public PointerGaugeAngularCollection Pointers { get; private set; }
        public ScaleRangeAngular ScaleRange { get; private set; }
        public ScaleDisplay ScaleDisplay { get; private set; }
        public int InnerRadius { get; set; }

        /// <summary>The value of the first pointer.</summary>
        public ValueDouble Value
        {
            get { return Pointers[0].Value; }
            set { Pointers[0].Value = value; }
        }

        private double AngleOf(double value)
        {
            double span = ScaleRange.Span;
            double fraction = span != 0 ? (value - ScaleRange.Min) / span : 0;
            return ScaleRange.AngleMin - fraction * ScaleRange.AngleSpan;
        }

        private static PointF PointAt(PointF center, double radius, double angle)
        {
            double rad = angle * Math.PI / 180;
            return new PointF((float)(center.X + radius * Math.Cos(rad)), (float)(center.Y - radius * Math.Sin(rad)));
        }

        protected override void Draw(Graphics g)
        {
            Rectangle area = new Rectangle(Padding.Left, Padding.Top, ClientSize.Width - Padding.Horizontal, ClientSize.Height - Padding.Vertical);
            if (area.Width <= 0 || area.Height <= 0)
            {
                return;
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // Extent of the arc and its centre for radius 1, to fit and centre the dial.
            double minX = 0, maxX = 0, minY = 0, maxY = 0;
            for (int i = 0; i <= 360; i++)
            {
                double rad = (ScaleRange.AngleMin - ScaleRange.AngleSpan * i / 360.0) * Math.PI / 180;
                minX = Math.Min(minX, Math.Cos(rad));
                maxX = Math.Max(maxX, Math.Cos(rad));
                minY = Math.Min(minY, -Math.Sin(rad));
                maxY = Math.Max(maxY, -Math.Sin(rad));
            }
            double radius = Math.Min(InnerRadius, Math.Min(area.Width / Math.Max(maxX - minX, 0.01), area.Height / Math.Max(maxY - minY, 0.01)));
            if (radius <= BandWidth)
            {
                return;
            }
            PointF center = new PointF((float)(area.Left + (area.Width - (maxX - minX) * radius) / 2 - minX * radius),
                (float)(area.Top + (area.Height - (maxY - minY) * radius) / 2 - minY * radius));

            double min = ScaleRange.Min;
            double max = ScaleRange.Max;
            float r = (float)radius;

            // Coloured sections as a band just inside the scale arc.
            float rb = r - BandWidth / 2f;
            RectangleF band = new RectangleF(center.X - rb, center.Y - rb, 2 * rb, 2 * rb);
            foreach (ColorSection section in ColorSections)
            {
                double start = Math.Max(Math.Min(section.Start, section.Stop), Math.Min(min, max));
                double stop = Math.Min(Math.Max(section.Start, section.Stop), Math.Max(min, max));
                if (stop <= start)
                {
                    continue;
                }
                using (Pen pen = new Pen(section.Color, BandWidth))
                {
                    double a0 = AngleOf(start), a1 = AngleOf(stop);
                    g.DrawArc(pen, band, (float)-Math.Max(a0, a1), (float)Math.Abs(a0 - a1));
                }
            }

            using (Pen pen = new Pen(ForeColor))
            using (Brush brush = new SolidBrush(ForeColor))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.DrawArc(pen, center.X - r, center.Y - r, 2 * r, 2 * r, (float)-ScaleRange.AngleMin, (float)ScaleRange.AngleSpan);

                // Only the labelled major ticks are drawn in this stub; ScaleDisplay's TickMid,
                // TickMinor, LineInnerVisible, text width and Direction settings are never read by
                // the gauge, whereas the library's gauge draws mid and minor ticks and honours
                // those settings.
                double step = NiceStep(max - min, 5);
                if (step > 0)
                {
                    int precision = ScaleDisplay.TextFormatting.Precision;
                    for (double v = Math.Ceiling(Math.Min(min, max) / step) * step; v <= Math.Max(min, max) + step * 1e-6; v += step)
                    {
                        double angle = AngleOf(v);
                        g.DrawLine(pen, PointAt(center, r, angle), PointAt(center, r - BandWidth - 4, angle));
                        string text = Format(v, precision);
                        SizeF size = g.MeasureString(text, Font);
                        PointF p = PointAt(center, r - BandWidth - 6 - Math.Max(size.Width, size.Height) / 2, angle);
                        g.DrawString(text, Font, brush, p, format);
                    }
                }

                using (Pen needle = new Pen(ForeColor, 3))
                {
                    needle.EndCap = LineCap.Triangle;
                    foreach (PointerGaugeAngular pointer in Pointers)
                    {
                        double v = Math.Max(Math.Min(pointer.Value.AsDouble, Math.Max(min, max)), Math.Min(min, max));
                        g.DrawLine(needle, center, PointAt(center, r - 4, AngleOf(v)));
                    }
                }
                g.FillEllipse(brush, center.X - 5, center.Y - 5, 10, 10);
            }
        }
    }

    /// <summary>
    /// Counter of digit wheels showing the value, with Tenths.Count wheels (red digits) after the
    /// decimal point; the integer part is padded with zeros to fill the width.
    /// </summary>
    public class Odometer : InstrumentationControl
    {
        private ValueDouble mValue = new ValueDouble(0);

        public Odometer()
        {
            Digits = new OdometerDigits();
            Tenths = new OdometerTenths { Owner = this };
        }

        public OdometerDigits Digits { get; private set; }
        public OdometerTenths Tenths { get; private set; }

        public ValueDouble Value
        {
            get { return mValue; }
            set { mValue = value; Invalidate(); }
        }

        protected override void Draw(Graphics g)
        {
            double value = mValue.AsDouble;
            string text = Format(Math.Abs(value), Tenths.Count);
            int point = text.IndexOf('.');
            string whole = point < 0 ? text : text.Substring(0, point);
            string tenths = point < 0 ? string.Empty : text.Substring(point + 1);
            string sign = value < 0 && text.Trim('0', '.').Length > 0 ? "-" : string.Empty;

            int cellHeight = ClientSize.Height - 4;
            int cellWidth = (int)g.MeasureString("0", Font).Width + 6;
            if (cellHeight <= 0)
            {
                return;
            }
            int cells = Math.Max(sign.Length + whole.Length + tenths.Length, ClientSize.Width / cellWidth);
            whole = whole.PadLeft(cells - sign.Length - tenths.Length, '0');
            string wheels = sign + whole + tenths;

            int x = (ClientSize.Width - cells * cellWidth) / 2;
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                for (int i = 0; i < wheels.Length; i++)
                {
                    Rectangle cell = new Rectangle(x + i * cellWidth, 2, cellWidth, cellHeight);
                    using (LinearGradientBrush back = new LinearGradientBrush(cell, Color.White, Digits.BackColor2, LinearGradientMode.Vertical))
                    {
                        g.FillRectangle(back, cell);
                    }
                    g.DrawRectangle(Pens.DimGray, cell);
                    g.DrawString(wheels[i].ToString(), Font, i >= wheels.Length - tenths.Length ? Brushes.Red : Brushes.Black, cell, format);
                }
            }
        }
    }

    /// <summary>
    /// Seven-segment readout of a whole number with DigitCount digits (leading zeros blank) and,
    /// with ShowSign, a leading position for the minus sign. Lit segments use ForeColor.
    /// </summary>
    public class SevenSegmentInteger : InstrumentationControl
    {
        // Segments a, b, c, d, e, f, g (top, top right, bottom right, bottom, bottom left, top left, middle).
        private static readonly byte[] Patterns = { 0x3F, 0x06, 0x5B, 0x4F, 0x66, 0x6D, 0x7D, 0x07, 0x7F, 0x6F };
        private const byte Minus = 0x40;

        private ValueLong mValue = new ValueLong(0);
        private int mDigitCount = 4;
        private bool mShowSign;

        public ValueLong Value
        {
            get { return mValue; }
            set { mValue = value; Invalidate(); }
        }

        public int DigitCount
        {
            get { return mDigitCount; }
            set { mDigitCount = value; Invalidate(); }
        }

        public bool ShowSign
        {
            get { return mShowSign; }
            set { mShowSign = value; Invalidate(); }
        }

        protected override void Draw(Graphics g)
        {
            int digits = Math.Max(mDigitCount, 1);
            int positions = digits + (mShowSign ? 1 : 0);
            float cellWidth = ClientSize.Width / (float)positions;
            if (cellWidth < 4 || ClientSize.Height < 8)
            {
                return;
            }

            long value = mValue.AsLong;
            string text = value == long.MinValue ? "9223372036854775808" : Math.Abs(value).ToString(CultureInfo.InvariantCulture);
            if (text.Length > digits)
            {
                text = text.Substring(text.Length - digits);
            }
            byte[] segments = new byte[positions];
            for (int i = 0; i < text.Length; i++)
            {
                segments[positions - text.Length + i] = Patterns[text[i] - '0'];
            }
            if (mShowSign && value < 0)
            {
                segments[0] = Minus;
            }

            using (Brush on = new SolidBrush(ForeColor))
            using (Brush off = new SolidBrush(Color.FromArgb(30, ForeColor)))
            {
                for (int i = 0; i < positions; i++)
                {
                    DrawDigit(g, new RectangleF(i * cellWidth, 0, cellWidth, ClientSize.Height), segments[i], on, off);
                }
            }
        }

        private static void DrawDigit(Graphics g, RectangleF cell, byte lit, Brush on, Brush off)
        {
            float w = cell.Width * 0.7f;
            float h = cell.Height * 0.8f;
            float t = Math.Max(1, Math.Min(w, h) * 0.14f);
            float x = cell.X + (cell.Width - w) / 2;
            float y = cell.Y + (cell.Height - h) / 2;
            float half = (h - t) / 2;
            RectangleF[] bars =
            {
                new RectangleF(x + t, y, w - 2 * t, t),
                new RectangleF(x + w - t, y + t, t, half - t),
                new RectangleF(x + w - t, y + half + t, t, half - t),
                new RectangleF(x + t, y + h - t, w - 2 * t, t),
                new RectangleF(x, y + half + t, t, half - t),
                new RectangleF(x, y + t, t, half - t),
                new RectangleF(x + t, y + half, w - 2 * t, t)
            };
            for (int s = 0; s < bars.Length; s++)
            {
                g.FillRectangle((lit & (1 << s)) != 0 ? on : off, bars[s]);
            }
        }
    }
}
