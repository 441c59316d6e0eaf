/*
 * Shows a register value on an angular gauge with a numeric label beside it, using the scaled
 * minimum, span, value and decimal places supplied by MC_COM_UI_Reg_Base. UpdateControl maps
 * register events onto the gauge's scale range and then rebuilds the colored bands with
 * UpdateLevels, which also runs whenever Symmetric changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LORBEREX.Communication
{
	public partial class MC_COM_UI_Reg_View_Meter : MC_COM_UI_Reg_Base
	{
		public bool Symmetric
		{
			get { return mSymmetric; }
			set
			{
				mSymmetric = value;
				UpdateLevels();
			}
		}

		private bool mSymmetric;

		public Iocomp.Instrumentation.Standard.GaugeAngular MainControl
		{
			get { return gaugeAngular1; }
		}

		public Iocomp.Classes.PointerGaugeAngularCollection Pointers
		{
		get { return (gaugeAngular1.Pointers); }
		}

		public MC_COM_UI_Reg_View_Meter() : base(false)
		{
			// Based on Iocomp.Instrumentation.Standard.Gauge

			InitializeComponent();
			Init();
		}

		public override void UpdateControl(RegEvent ev = RegEvent.All)
		{
			DescriptionControl = lblDescription;

			if (MainControl != null)
			{
				MainControl.BackColor = BackColorUpdate(false);

				// The gauge range is held as a minimum plus a span, so a new minimum needs both to
				// be reset, while a new maximum only changes the span.
				switch (ev)
				{
					case RegEvent.Minimum:
					{
						MainControl.ScaleRange.Min = MinimumScaled;
						MainControl.ScaleRange.Span = SpanScaled;
						UpdateLevels();	// Updates colors
					}
					break;

					case RegEvent.Maximum:
					{
						MainControl.ScaleRange.Span = SpanScaled;
						UpdateLevels();	// Updates colors
					}
					break;

					default:
					{
						MainControl.ScaleRange.Min = MinimumScaled;
						MainControl.ScaleRange.Span = SpanScaled;
						MainControl.ScaleDisplay.TextFormatting.Precision = DecimalPlaces;
						UpdateLevels();	// Updates colors
					}
					break;
				}
			}

			base.UpdateControl(ev);
		}

		public override void UpdateControlValue()
		{
			try
			{
				if (MainControl != null)
				{
					MainControl.Value = new Iocomp.Classes.ValueDouble(ValueScaled);
					// The label shows ValueScaled with default ToString formatting, not with
					// DecimalPlaces.
					label1.Text = ValueScaled.ToString();
				}
			}
			catch (Exception ex)
			{
				LORBEREX.IDE.MainForm.ExcInfo(ex);
				MC_COM_Tools.MyDebug(ex);
			}
		}

		public void UpdateLevels()
		{
			double min = MainControl.ScaleRange.Min;
			double max = MainControl.ScaleRange.Max;
			double span = MainControl.ScaleRange.Span;
			double factor = 0;

			// Each band is a tenth of the range; e.g. 0 to 100 gives factor 10. Symmetric draws
			// red 0-10, yellow 10-20, lime 20-80, yellow 80-90 and red 90-100; otherwise it draws
			// lime 0-80 followed by the same two top bands.
			factor = (max - min) * 0.1;

			// Clearing first replaces any bands set earlier, including those set at design time.
			MainControl.ColorSections.Clear();

			if (mSymmetric)
			{
				MainControl.ColorSections.Add(new Iocomp.Classes.ColorSection(Color.Red, min, min + factor));
				MainControl.ColorSections.Add(new Iocomp.Classes.ColorSection(Color.Yellow, min + factor, min + 2 * factor));
				MainControl.ColorSections.Add(new Iocomp.Classes.ColorSection(Color.Lime, min + 2 * factor, max - 2 * factor));
			}
			else
			{
				MainControl.ColorSections.Add(new Iocomp.Classes.ColorSection(Color.Lime, min, max - 2 * factor));
			}

			MainControl.ColorSections.Add(new Iocomp.Classes.ColorSection(Color.Yellow, max - 2 * factor, max - factor));
			MainControl.ColorSections.Add(new Iocomp.Classes.ColorSection(Color.Red, max - factor, max));
		}
	}
}
