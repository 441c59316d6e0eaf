using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LORBEREX.Communication
{
    /// <summary>
    /// Window that plots the speed reference and the measured speed of the manager over the last
    /// seconds. While the window is open both registers are marked Plotted, so every periodic read
    /// reaches the curve even when the value did not change.
    /// </summary>
    public class MC_COM_Plot_Speed : Form
    {
        public delegate void MC_COM_Plot_Shown(bool shown);
        public MC_COM_Plot_Shown Plot_Shown;

        private const double WINDOW_SECONDS = 10;
        private static readonly string[] REGISTER_NAMES = new string[] { "Speed reference", "Speed measured" };
        private static readonly Color[] REGISTER_COLORS = new Color[] { Color.Blue, Color.Red };

        private System.ComponentModel.IContainer components = null;
        private PlotPanel panelPlot;
        private Timer timerRefresh;

        private MC_COM_Manager mManager;
        private MC_COM_Register[] mRegs = new MC_COM_Register[REGISTER_NAMES.Length];
        private List<PointF>[] mSamples = new List<PointF>[REGISTER_NAMES.Length];
        private DateTime mStart = DateTime.Now;
        private readonly object mLock = new object();

        /// <summary>
        /// Setting a manager moves the plotted registers from the old manager to the new one and
        /// clears the curves.
        /// </summary>
        public MC_COM_Manager Manager
        {
            get { return mManager; }
            set
            {
                Unplug();
                mManager = value;
                Plug();
            }
        }

        public MC_COM_Plot_Speed()
        {
            InitializeComponent();
            for (int i = 0; i < mSamples.Length; i++)
                mSamples[i] = new List<PointF>();
        }

        private void Plug()
        {
            lock (mLock)
            {
                mStart = DateTime.Now;
                foreach (List<PointF> l in mSamples) l.Clear();
            }
            if (mManager == null) return;
            for (int i = 0; i < REGISTER_NAMES.Length; i++)
            {
                mRegs[i] = mManager.Reg_Lookup(REGISTER_NAMES[i]);
                if (mRegs[i] != null)
                {
                    mRegs[i].Changed += Reg_Changed;
                    mRegs[i].Plotted = true;
                }
            }
        }

        private void Unplug()
        {
            for (int i = 0; i < mRegs.Length; i++)
            {
                if (mRegs[i] != null)
                {
                    mRegs[i].Changed -= Reg_Changed;
                    mRegs[i].Plotted = false;
                    mRegs[i] = null;
                }
            }
        }

        /// <summary>
        /// May run on the acquisition thread; samples are stored under a lock and drawn by the
        /// refresh timer. Samples older than the visible window are dropped.
        /// </summary>
        private void Reg_Changed(MC_COM_Register sender, RegEvent ev)
        {
            if (ev != RegEvent.Value && ev != RegEvent.All) return;
            int index = Array.IndexOf(mRegs, sender);
            if (index < 0) return;

            float t = (float)(DateTime.Now - mStart).TotalSeconds;
            lock (mLock)
            {
                List<PointF> l = mSamples[index];
                l.Add(new PointF(t, sender.Value));
                while (l.Count > 2 && l[1].X < t - WINDOW_SECONDS)
                    l.RemoveAt(0);
            }
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            panelPlot.Invalidate();
        }

        private void panelPlot_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.Clear(Color.White);

            Rectangle area = new Rectangle(60, 10, panelPlot.ClientSize.Width - 70, panelPlot.ClientSize.Height - 40);
            if (area.Width <= 0 || area.Height <= 0) return;

            // The vertical range covers the bounds of the plotted registers.
            double y_min = 0, y_max = 0;
            bool first = true;
            foreach (MC_COM_Register r in mRegs)
            {
                if (r == null) continue;
                if (first || r.Minimum < y_min) y_min = r.Minimum;
                if (first || r.Maximum > y_max) y_max = r.Maximum;
                first = false;
            }
            if (y_max <= y_min) { y_min = -1; y_max = 1; }

            double t_now = (DateTime.Now - mStart).TotalSeconds;
            double t_min = Math.Max(0, t_now - WINDOW_SECONDS);
            double t_max = t_min + WINDOW_SECONDS;

            Func<double, float> tx = t => (float)(area.Left + (t - t_min) / (t_max - t_min) * area.Width);
            Func<double, float> vy = v => (float)(area.Bottom - (v - y_min) / (y_max - y_min) * area.Height);

            using (Pen grid = new Pen(Color.Gainsboro))
            using (SolidBrush text = new SolidBrush(Color.Black))
            {
                StringFormat right = new StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
                StringFormat center = new StringFormat() { Alignment = StringAlignment.Center };
                for (int i = 0; i <= 4; i++)
                {
                    double v = y_min + i * (y_max - y_min) / 4;
                    float y = vy(v);
                    g.DrawLine(grid, area.Left, y, area.Right, y);
                    g.DrawString(v.ToString("0"), Font, text, new RectangleF(0, y - Font.Height / 2f, area.Left - 4, Font.Height), right);
                }
                for (int s = (int)Math.Ceiling(t_min); s <= t_max; s++)
                {
                    float x = tx(s);
                    g.DrawLine(grid, x, area.Top, x, area.Bottom);
                    g.DrawString(s + " s", Font, text, new RectangleF(x - 30, area.Bottom + 4, 60, Font.Height), center);
                }
                g.DrawRectangle(Pens.DimGray, area);

                lock (mLock)
                {
                    g.SetClip(area);
                    for (int i = 0; i < mSamples.Length; i++)
                    {
                        List<PointF> l = mSamples[i];
                        if (l.Count < 2) continue;
                        PointF[] points = new PointF[l.Count];
                        for (int k = 0; k < l.Count; k++)
                            points[k] = new PointF(tx(l[k].X), vy(l[k].Y));
                        using (Pen p = new Pen(REGISTER_COLORS[i], 2))
                            g.DrawLines(p, points);
                    }
                    g.ResetClip();
                }

                for (int i = 0; i < REGISTER_NAMES.Length; i++)
                {
                    using (Pen p = new Pen(REGISTER_COLORS[i], 2))
                        g.DrawLine(p, area.Left + 8, area.Top + 10 + i * 16, area.Left + 28, area.Top + 10 + i * 16);
                    string unit = (mRegs[i] != null && mRegs[i].Unit != "" ? " (" + mRegs[i].Unit + ")" : "");
                    g.DrawString(REGISTER_NAMES[i] + unit, Font, text, area.Left + 32, area.Top + 3 + i * 16);
                }
            }
        }

        private void MC_COM_Plot_Speed_Shown(object sender, EventArgs e)
        {
            timerRefresh.Enabled = true;
            if (Plot_Shown != null) Plot_Shown(true);
        }

        private void MC_COM_Plot_Speed_FormClosed(object sender, FormClosedEventArgs e)
        {
            timerRefresh.Enabled = false;
            Unplug();
            if (Plot_Shown != null) Plot_Shown(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelPlot = new PlotPanel();
            this.timerRefresh = new Timer(this.components);
            this.SuspendLayout();
            this.panelPlot.Dock = DockStyle.Fill;
            this.panelPlot.Location = new Point(0, 0);
            this.panelPlot.Name = "panelPlot";
            this.panelPlot.Size = new Size(684, 361);
            this.panelPlot.TabIndex = 0;
            this.panelPlot.Paint += new PaintEventHandler(this.panelPlot_Paint);
            this.timerRefresh.Interval = 100;
            this.timerRefresh.Tick += new EventHandler(this.timerRefresh_Tick);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(684, 361);
            this.Controls.Add(this.panelPlot);
            this.MinimumSize = new Size(300, 200);
            this.Name = "MC_COM_Plot_Speed";
            this.ShowInTaskbar = false;
            this.Text = "Speed plot";
            this.Shown += new EventHandler(this.MC_COM_Plot_Speed_Shown);
            this.FormClosed += new FormClosedEventHandler(this.MC_COM_Plot_Speed_FormClosed);
            this.ResumeLayout(false);
        }

        private class PlotPanel : Panel
        {
            public PlotPanel()
            {
                DoubleBuffered = true;
                ResizeRedraw = true;
            }
        }
    }
}
