/*
 * Animates a ring of SPOKES lines by advancing step on each 80 ms timer tick and repainting.
 * OnPaint derives each spoke's opacity from how far it lies behind step. The timer runs only
 * between Shown and FormClosed.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LORBEREX.IDE {
	/// <summary>
	/// Borderless busy indicator shown modally while another process starts. It spins until the
	/// caller closes it.
	/// </summary>
	public class SpinnerForm : Form {
		private const int SPOKES = 12;

		private System.ComponentModel.IContainer components = null;
		private Timer timer;
		private int step = 0;

		public SpinnerForm() {
			InitializeComponent();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.timer = new Timer(this.components);
			this.SuspendLayout();
			// 
			// timer
			// 
			this.timer.Interval = 80;
			this.timer.Tick += new EventHandler(this.timer_Tick);
			// 
			// SpinnerForm
			// 
			this.BackColor = Color.White;
			this.ClientSize = new Size(140, 140);
			this.ControlBox = false;
			this.DoubleBuffered = true;
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "SpinnerForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Loading";
			this.Shown += new EventHandler(this.SpinnerForm_Shown);
			this.FormClosed += new FormClosedEventHandler(this.SpinnerForm_FormClosed);
			this.ResumeLayout(false);
		}

		private void SpinnerForm_Shown(object sender, EventArgs e) {
			timer.Start();
		}

		private void SpinnerForm_FormClosed(object sender, FormClosedEventArgs e) {
			timer.Stop();
		}

		private void timer_Tick(object sender, EventArgs e) {
			// Wraps from 11 back to 0.
			step = (step + 1) % SPOKES;
			Invalidate();
		}

		/// <summary>
		/// Draws the spokes around the centre, the leading one darkest, and "Loading..." below.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			g.DrawRectangle(Pens.Gray, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
			// The centre is raised 10 px to leave room for the text below.
			PointF c = new PointF(ClientSize.Width / 2f, ClientSize.Height / 2f - 10);
			for (int i = 0; i < SPOKES; i++) {
				// Spokes behind the leading one fade out.
				int age = (step - i + SPOKES) % SPOKES;
				// Integer arithmetic: age 0 gives 255, and age 11 gives 255 - 2475/12 = 255 - 206
				// = 49.
				int alpha = 255 - age * (255 - 30) / SPOKES;
				double angle = 2 * Math.PI * i / SPOKES;
				using (Pen pen = new Pen(Color.FromArgb(alpha, 3, 35, 75), 5f)) {
					pen.StartCap = pen.EndCap = LineCap.Round;
					// Each spoke runs from radius 18 to radius 36 at its own angle, 30 degrees
					// apart.
					g.DrawLine(pen,
						c.X + (float)(Math.Cos(angle) * 18), c.Y + (float)(Math.Sin(angle) * 18),
						c.X + (float)(Math.Cos(angle) * 36), c.Y + (float)(Math.Sin(angle) * 36));
				}
			}
			TextRenderer.DrawText(g, "Loading...", Font, new Rectangle(0, ClientSize.Height - 30, ClientSize.Width, 20), Color.Black,
				TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
		}
	}
}
