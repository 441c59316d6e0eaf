/*
 * A push button that flips between an expanded and a compressed state, and rewrites its caption
 * and tooltip each time state is assigned. The tooltip is created in InitializeComponent, so state
 * must not be set before the constructor has run.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LORBEREX.Engine.UI.Controls
{
	public class ExpandedButton : Button
	{
		public enum STATE
		{
			EXPANDED,
			COMPRESSED
		}

		private STATE _state;

		private IContainer? components;

		private ToolTip? toolTip1;

		public STATE state
		{
			get
			{
				return _state;
			}
			set
			{
				_state = value;
				if (state == STATE.EXPANDED)
				{
					Text = "<< Less";
					toolTip1.SetToolTip(this, "Click to hide advanced features");
				}
				else
				{
					Text = "More >>";
					toolTip1.SetToolTip(this, "Click to show advanced features");
				}
			}
		}

		public void toggle()
		{
			// Only flips the value; the state setter does the relabelling.
			state = ((state == STATE.COMPRESSED) ? STATE.EXPANDED : STATE.COMPRESSED);
		}

		public ExpandedButton()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			toolTip1 = new ToolTip(components);
			SuspendLayout();
			Size = new Size(65, 23);
			ResumeLayout(false);
		}
	}
}
