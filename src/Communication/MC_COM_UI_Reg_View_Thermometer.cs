/*
 * Draws a register's scaled value as a thermometer in OnPaint, with the description label docked
 * at the bottom. UpdateControl and UpdateControlValue only refresh colours and invalidate. All
 * geometry is worked out again from the client size on each paint. The column height is the
 * value's share of SpanScaled above MinimumScaled.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LORBEREX.Communication
{
    /// <summary>
    /// Read-only register view drawn as a thermometer: the column fills from MinimumScaled up to
    /// the scaled value, against a scale of ten steps, with the description underneath.
    /// </summary>
    public class MC_COM_UI_Reg_View_Thermometer : MC_COM_UI_Reg_Base
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblDescription;

        public MC_COM_UI_Reg_View_Thermometer() : base(false)
        {
            InitializeComponent();
            Init();
        }

        public override void UpdateControl(RegEvent ev = RegEvent.All)
        {
            DescriptionControl = lblDescription;
            BackColor = BackColorUpdate(false);
            base.UpdateControl(ev);
            Invalidate();
        }

        public override void UpdateControlValue()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // The drawing area excludes the description label. The tube is an eighth of the width,
            // at least 8 px, and sits at a third of the width; the bulb is twice as wide. The top
            // leaves two font heights for the value text.
            int height = ClientSize.Height - lblDescription.Height;
            int tube_width = Math.Max(ClientSize.Width / 8, 8);
            int bulb = tube_width * 2;
            int tube_x = ClientSize.Width / 3;
            int top = Font.Height * 2;
            int bottom = height - bulb - 2;
            // When there is no room for a tube, nothing is drawn beyond the base painting.
            if (bottom <= top) return;

            double span = SpanScaled;
            double ratio = span != 0 ? (ControlValueScaled - MinimumScaled) / span : 0;
            ratio = Math.Max(0, Math.Min(1, ratio));
            // Example: with bottom - top = 100 and the value a quarter of the span above the
            // minimum, level is 25 px above bottom. A zero span or a value below the minimum gives
            // an empty column, and a value above the maximum gives a full one.
            int level = bottom - (int)Math.Round(ratio * (bottom - top));

            // The tube and the filled part reach tube_width below bottom, into the bulb, so the
            // column and the bulb join.
            Rectangle tube = new Rectangle(tube_x, top, tube_width, bottom - top + tube_width);
            Rectangle bulb_rect = new Rectangle(tube_x + tube_width / 2 - bulb / 2, bottom, bulb, bulb);
            Color fill = Enabled ? Color.Red : Color.DarkGray;

            g.FillRectangle(Brushes.White, tube);
            using (SolidBrush b = new SolidBrush(fill))
            {
                g.FillRectangle(b, new Rectangle(tube_x, level, tube_width, bottom - level + tube_width));
                g.FillEllipse(b, bulb_rect);
            }
            g.DrawRectangle(Pens.DimGray, tube);
            g.DrawEllipse(Pens.DimGray, bulb_rect);

            using (SolidBrush text = new SolidBrush(ForeColor))
            using (Pen scale = new Pen(ForeColor, 1))
            {
                int x = tube_x + tube_width + 3;
                for (int i = 0; i <= 10; i++)
                {
                    // Eleven ticks run from bottom to top. Ticks 0, 5 and 10 are longer and are
                    // labelled with the minimum, the midpoint and the top of the span.
                    int y = bottom - (int)Math.Round(i * (bottom - top) / 10.0);
                    g.DrawLine(scale, x, y, x + (i % 5 == 0 ? 8 : 4), y);
                    if (i % 5 == 0)
                        g.DrawString((MinimumScaled + i * span / 10).ToString(Format), Font, text, x + 10, y - Font.Height / 2);
                }
                StringFormat middle = new StringFormat() { Alignment = StringAlignment.Center };
                // The current value is centred across the top row, in the space that top leaves
                // free.
                g.DrawString(ControlValueScaled.ToString(Format), Font, text, new RectangleF(0, 0, ClientSize.Width, Font.Height), middle);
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
        /// Double buffering and ResizeRedraw make each resize repaint the whole drawing, which
        /// depends on the client size.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDescription = new Label();
            this.SuspendLayout();
            this.lblDescription.Dock = DockStyle.Bottom;
            this.lblDescription.Location = new System.Drawing.Point(0, 141);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(109, 30);
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = "None";
            this.lblDescription.TextAlign = ContentAlignment.MiddleCenter;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
            this.Controls.Add(this.lblDescription);
            this.Name = "MC_COM_UI_Reg_View_Thermometer";
            this.Size = new System.Drawing.Size(109, 171);
            this.ResumeLayout(false);
        }
    }
}
