/*
 * Shows a register value as a pointer on a round dial and lets the user set it by dragging. Mouse
 * down starts a drag, and each move recomputes mDragValue from the pointer position through
 * PointToValue. Mouse up turns that value into a raw value and writes it. While mDragging is set,
 * painting and GetControlValue use the drag value instead of the register value. ValueToAngle and
 * PointToValue map between value and angle in opposite directions over the same 270 degree arc,
 * and OnPaint uses AngleToPoint for both the scale ticks and the pointer.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LORBEREX.Engine;

namespace LORBEREX.Communication
{
    /// <summary>
    /// Register editor drawn as a rotary knob over a 270 degree scale from MinimumScaled to
    /// MaximumScaled. Dragging the knob with the left button moves the pointer; releasing it
    /// writes the value to the board when connected, otherwise only the local register value
    /// changes.
    /// </summary>
    public class MC_COM_UI_Reg_Edit_Knob : MC_COM_UI_Reg_Base
    {
        /// <summary>
        /// Angles are in degrees, counter-clockwise from the positive x axis with y pointing up.
        /// 225 puts the minimum at the lower left, and 225 - 270 = -45 puts the maximum at the
        /// lower right, leaving a 90 degree gap at the bottom.
        /// </summary>
        private const double ANGLE_MIN = 225;
        private const double ANGLE_SPAN = 270;

        private System.ComponentModel.IContainer components = null;
        private bool mReadOnly;
        private bool mDragging;
        /// <summary>
        /// Scaled value under the pointer during a drag, already rounded to DecimalPlaces; it is
        /// used only while mDragging is true.
        /// </summary>
        private double mDragValue;

        public bool ReadOnly
        {
            get { return mReadOnly; }
            set
            {
                mReadOnly = value;
                // Redraws so the pointer and body switch between their active and inactive
                // colours.
                Invalidate();
            }
        }

        public MC_COM_UI_Reg_Edit_Knob() : base(false)
        {
            InitializeComponent();
            Init();
        }

        public override void UpdateControl(RegEvent ev = RegEvent.All)
        {
            BackColor = BackColorUpdate(false);
            base.UpdateControl(ev);
            Invalidate();
        }

        public override void UpdateControlValue()
        {
            Invalidate();
        }

        public override void GetControlValue()
        {
            // Outside a drag the raw value is left as it is. Example: a drag value of 12.34 with
            // ScaleFactor 0.1 gives 123.4, rounded to raw 123; Math.Round rounds halves to even.
            if (mDragging)
            {
                ControlValueDirectAccess = Convert.ToInt64(Math.Round(mDragValue / ScaleFactor));
            }
        }

        private double ShownValue
        {
            get { return mDragging ? mDragValue : ControlValueScaled; }
        }

        private Rectangle KnobBounds
        {
            get
            {
                // The side is the smaller client dimension less 40, at least 20. This leaves 20 px
                // on each side for ticks that reach 12 px past the rim; at the default 200 x 171
                // size it gives a 131 px square at (34, 20).
                int size = Math.Max(Math.Min(ClientSize.Width, ClientSize.Height) - 40, 20);
                return new Rectangle((ClientSize.Width - size) / 2, (ClientSize.Height - size) / 2, size, size);
            }
        }

        /// <summary>
        /// Angle in degrees, counter-clockwise from the positive x axis as on a clock face seen
        /// from the front: the minimum sits at the lower left, the maximum at the lower right.
        /// </summary>
        private double ValueToAngle(double value)
        {
            double span = SpanScaled;
            // A zero span maps every value to the minimum angle, and the clamp pins out-of-range
            // values to the scale ends. Example: minimum 0, maximum 100 and value 50 give ratio
            // 0.5 and an angle of 225 - 135 = 90, straight up.
            double ratio = span != 0 ? (value - MinimumScaled) / span : 0;
            ratio = Math.Max(0, Math.Min(1, ratio));
            return ANGLE_MIN - ratio * ANGLE_SPAN;
        }

        private double PointToValue(Point p)
        {
            Rectangle r = KnobBounds;
            double dx = p.X - (r.Left + r.Width / 2.0);
            // Screen y grows downward, so it is flipped to match the angle convention of
            // ValueToAngle and AngleToPoint.
            double dy = (r.Top + r.Height / 2.0) - p.Y;
            double angle = Math.Atan2(dy, dx) * 180 / Math.PI;
            // Angles are measured from the minimum end, clockwise; the dead zone at the bottom
            // snaps to the nearer end.
            double from_min = ANGLE_MIN - angle;
            while (from_min < 0) from_min += 360;
            while (from_min >= 360) from_min -= 360;
            // The gap is any from_min between 270 and 360. A point less than 45 degrees past the
            // maximum snaps to it; otherwise it snaps to the minimum. Example: straight below the
            // centre, Atan2 gives -90 and from_min is 315, exactly 45 past the end, so it snaps to
            // the minimum.
            if (from_min > ANGLE_SPAN)
                from_min = (from_min - ANGLE_SPAN < (360 - ANGLE_SPAN) / 2) ? ANGLE_SPAN : 0;
            double value = MinimumScaled + from_min / ANGLE_SPAN * SpanScaled;
            // Example: minimum 0, maximum 100 and a point straight above the centre give from_min
            // 135 and value 50. A negative DecimalPlaces is treated as 0.
            return Math.Round(value, Math.Max(DecimalPlaces, 0));
        }

        private static PointF AngleToPoint(PointF center, double radius, double angle)
        {
            double rad = angle * Math.PI / 180;
            // The sine is subtracted because screen y grows downward.
            return new PointF((float)(center.X + radius * Math.Cos(rad)), (float)(center.Y - radius * Math.Sin(rad)));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            Rectangle r = KnobBounds;
            PointF center = new PointF(r.Left + r.Width / 2f, r.Top + r.Height / 2f);
            float radius = r.Width / 2f;
            // A read-only or disabled knob is drawn with a grey pointer and a lighter body.
            bool active = Enabled && !mReadOnly;

            using (Pen scale = new Pen(ForeColor, 1))
            {
                for (int i = 0; i <= 10; i++)
                {
                    // Eleven ticks 27 degrees apart run from the minimum to the maximum. Ticks 0,
                    // 5 and 10 reach 12 px past the rim, the rest 8 px.
                    double a = ANGLE_MIN - i * ANGLE_SPAN / 10;
                    g.DrawLine(scale, AngleToPoint(center, radius + 4, a), AngleToPoint(center, radius + (i % 5 == 0 ? 12 : 8), a));
                }
            }

            using (LinearGradientBrush body = new LinearGradientBrush(r, Color.WhiteSmoke, active ? Color.DarkGray : Color.Gainsboro, 45f))
            {
                g.FillEllipse(body, r);
            }
            g.DrawEllipse(Pens.DimGray, r);

            double angle = ValueToAngle(ShownValue);
            using (Pen pointer = new Pen(active ? Color.Red : Color.DimGray, 3))
            {
                g.DrawLine(pointer, AngleToPoint(center, radius * 0.2, angle), AngleToPoint(center, radius * 0.85, angle));
            }

            using (SolidBrush text = new SolidBrush(ForeColor))
            {
                StringFormat near = new StringFormat() { Alignment = StringAlignment.Near };
                StringFormat far = new StringFormat() { Alignment = StringAlignment.Far };
                StringFormat middle = new StringFormat() { Alignment = StringAlignment.Center };
                // The minimum, the maximum and the current value share the bottom row: left, right
                // and centred.
                g.DrawString(MinimumScaled.ToString(Format), Font, text, new RectangleF(0, ClientSize.Height - Font.Height, ClientSize.Width / 2f, Font.Height), near);
                g.DrawString(MaximumScaled.ToString(Format), Font, text, new RectangleF(ClientSize.Width / 2f, ClientSize.Height - Font.Height, ClientSize.Width / 2f, Font.Height), far);
                g.DrawString(ShownValue.ToString(Format), Font, text, new RectangleF(0, ClientSize.Height - Font.Height, ClientSize.Width, Font.Height), middle);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only the left button starts a drag, and not when ReadOnly. The first press already
            // moves the pointer to the clicked position.
            if (e.Button == MouseButtons.Left && !mReadOnly)
            {
                mDragging = true;
                mDragValue = PointToValue(e.Location);
                Invalidate();
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (mDragging)
            {
                mDragValue = PointToValue(e.Location);
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Releasing any button ends a drag, and the release point is taken as the final
            // position.
            if (mDragging)
            {
                mDragValue = PointToValue(e.Location);
                long raw = Convert.ToInt64(Math.Round(mDragValue / ScaleFactor));
                // Cleared before the write, so from here on ShownValue and GetControlValue use the
                // register value again.
                mDragging = false;
                try
                {
                    if (Reg != null && Reg.Connected)
                    {
                        // A write error is logged, not thrown. The drag value is dropped either
                        // way, and the dial then shows ControlValueScaled.
                        ushort err = Reg.Write(raw, true);
                        if (err != MC_COM_Error.None)
                            MC_Log.Error("Monitor", -1, Reg.Name + " writing failed, " + MC_COM_Error.GetErrorDescription(err), "");
                    }
                    else
                    {
                        // Without a connected board only the local value changes.
                        Value = raw;
                    }
                }
                catch (Exception exc)
                {
                    LORBEREX.IDE.MainForm.ExcInfo(exc);
                    MC_COM_Tools.MyDebug(exc);
                }
                Invalidate();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Double buffering keeps the frequent drag redraws from flickering. ResizeRedraw repaints
        /// the whole knob on resize, since its bounds depend on the client size.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
            this.Name = "MC_COM_UI_Reg_Edit_Knob";
            this.Size = new System.Drawing.Size(200, 171);
            this.ResumeLayout(false);
        }
    }
}
