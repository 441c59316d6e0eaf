// Small stand-in for the Iocomp instrumentation library: value holders, the gauge and odometer
// parts and the collections the instruments keep.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using Iocomp.Types;

namespace Iocomp.Classes
{
    public class ValueDouble
    {
        public ValueDouble(double value)
        {
            AsDouble = value;
        }

        public double AsDouble { get; set; }
    }

    public class ValueLong
    {
        internal readonly long AsLong;

        public ValueLong(long value)
        {
            AsLong = value;
        }
    }

    /// <summary>
    /// A part kept by an instrument; a change redraws the instrument that owns it.
    /// </summary>
    public abstract class OwnedItem
    {
        internal Control Owner;

        protected void Changed()
        {
            if (Owner != null)
            {
                Owner.Invalidate();
            }
        }
    }

    public class OwnedCollection<T> : Collection<T> where T : OwnedItem
    {
        private readonly Control mOwner;

        internal OwnedCollection(Control owner)
        {
            mOwner = owner;
        }

        protected override void InsertItem(int index, T item)
        {
            item.Owner = mOwner;
            base.InsertItem(index, item);
            mOwner.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            mOwner.Invalidate();
        }
    }

    /// <summary>
    /// A coloured band drawn along the gauge scale from Start to Stop.
    /// </summary>
    public class ColorSection : OwnedItem
    {
        public ColorSection()
        {
            Color = Color.Red;
            Start = 0;
            Stop = 50;
        }

        public ColorSection(Color color, double start, double stop)
        {
            Color = color;
            Start = start;
            Stop = stop;
        }

        public Color Color { get; set; }
        public double Start { get; set; }
        public double Stop { get; set; }
    }

    public class PointerGaugeAngular : OwnedItem
    {
        private ValueDouble mValue = new ValueDouble(0);

        public ValueDouble Value
        {
            get { return mValue; }
            set { mValue = value; Changed(); }
        }
    }

    public class PointerGaugeAngularCollection : OwnedCollection<PointerGaugeAngular>
    {
        internal PointerGaugeAngularCollection(Control owner) : base(owner)
        {
        }
    }

    /// <summary>
    /// Value range of an angular gauge (Max is Min plus Span) and the arc it is drawn on: the
    /// scale starts at AngleMin (degrees, counter-clockwise from 3 o'clock) and runs clockwise
    /// over AngleSpan degrees.
    /// </summary>
    public class ScaleRangeAngular : OwnedItem
    {
        private double mMin = 0;
        private double mSpan = 100;
        private double mAngleMin = 225;
        private double mAngleSpan = 270;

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

        public double Max
        {
            get { return mMin + mSpan; }
        }

        public double AngleMin
        {
            get { return mAngleMin; }
            set { mAngleMin = value; Changed(); }
        }

        public double AngleSpan
        {
            get { return mAngleSpan; }
            set { mAngleSpan = value; Changed(); }
        }
    }

    public class TextFormatting
    {
        public TextFormatting()
        {
            Precision = 1;
        }

        /// <summary>Decimal places of the scale labels.</summary>
        public int Precision { get; set; }
    }

    public class ScaleTick
    {
        public ScaleTick()
        {
            Thickness = 1;
        }

        /// <summary>0 hides the ticks.</summary>
        public int Thickness { get; set; }
    }

    public class ScaleDisplay
    {
        public ScaleDisplay()
        {
            TextFormatting = new TextFormatting();
            TickMid = new ScaleTick();
            TickMinor = new ScaleTick();
            LineInnerVisible = true;
        }

        public TextFormatting TextFormatting { get; private set; }
        public ScaleTick TickMid { get; private set; }
        public ScaleTick TickMinor { get; private set; }
        public bool LineInnerVisible { get; set; }
        public bool TextWidthMinAuto { get; set; }
        public double TextWidthMinValue { get; set; }
        public SideDirection Direction { get; set; }
    }

    public class OdometerDigits
    {
        public OdometerDigits()
        {
            BackColor2 = Color.Silver;
        }

        /// <summary>Lower colour of the wheels' white-to-colour shading.</summary>
        public Color BackColor2 { get; set; }
    }

    public class OdometerTenths : OwnedItem
    {
        private int mCount;

        /// <summary>Number of wheels right of the decimal point.</summary>
        public int Count
        {
            get { return mCount; }
            set { mCount = value; Changed(); }
        }
    }
}
