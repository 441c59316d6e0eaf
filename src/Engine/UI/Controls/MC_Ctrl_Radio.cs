/*
 * A user control wrapping one radio button that shows and edits an MC_Bool variable. Assigning
 * MC_Variable keeps only MC_Bool values. InitCtrl then labels and colours the button, sets
 * tooltips, pushes the current value in and subscribes DataChanged to the variable's changes.
 * Model-to-control copying runs through Data2Ctrl and DataChanged, and control-to-model copying
 * through Ctrl2Data. EventAllowed is cleared around programmatic updates so they are not written
 * back as user edits. Because each radio button sits inside its own control, Data2Ctrl unchecks
 * the sibling MC_Ctrl_Radio controls directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using LORBEREX.IDE;

namespace LORBEREX.Engine.UI.Controls
{
	public class MC_Ctrl_Radio : MC_Ctrl_Var
	{
		private MC_Bool? mVar;

		private IContainer? components;

		private RadioButton? radioBoxValue;

		public override MC_Var? MC_Variable
		{
			get
			{
				return mVar;
			}
			set
			{
				UpdateBinding(false);
				if (mVar != null)
				{
					// Detaches the old variable's handler so that variable no longer drives this
					// control.
					mVar.ValueParams_Changed -= new MC_Var.MC_Changed(DataChanged);
				}
				// Any value that is not an MC_Bool, including null, leaves the control unbound
				// with mVar null.
				if (value is MC_Bool && value != null)
				{
					mVar = (MC_Bool)value;
				}
				else
				{
					mVar = null;
				}
				UpdateBinding(true);
			}
		}

		public bool Value
		{
			get
			{
				try
				{
					// With no bound variable the dereference throws, which is reported and read as
					// false.
					return mVar.Value;
				}
				catch (Exception ex)
				{
					MainForm.ExcInfo(ex);
					return false;
				}
			}
			set
			{
				if (mVar != null)
				{
					try
					{
						mVar.Value = Convert.ToBoolean(value);
					}
					catch (Exception ex)
					{
						MainForm.ExcInfo(ex);
						mVar.Value = false;
					}
				}
				// Runs even when no variable is bound.
				base.UpdateAfterValue();
			}
		}

		public override bool SmartEnable
		{
			get
			{
				return mSmartEnable;
			}
			set
			{
				mSmartEnable = value;
				// Enabling is applied both to the inner button and to this container.
				ValueCtrl.Enabled = mSmartEnable;
				Enabled = mSmartEnable;
			}
		}

		public override string MC_Type => "Bool";

		private Color mNormalColor = SystemColors.Control;

		[Description("MC Workbench")]
		[Category("AMC Workbench")]
		[DisplayName("MC_Bool_AutoSize")]
		[Browsable(true)]
		public bool MC_Bool_AutoSize
		{
			get
			{
				return radioBoxValue.AutoSize;
			}
			set
			{
				radioBoxValue.AutoSize = value;
			}
		}

		[Description("MC Workbench")]
		[Category("AMC Workbench")]
		[DisplayName("MC_Bool_Size")]
		[Browsable(true)]
		public Size MC_Bool_Size
		{
			get
			{
				return radioBoxValue.Size;
			}
			set
			{
				radioBoxValue.Size = value;
			}
		}

		[Description("MC Workbench")]
		[Category("AMC Workbench")]
		[DisplayName("MC_Bool_Right")]
		[Browsable(true)]
		public bool MC_Bool_Right
		{
			get
			{
				return radioBoxValue.RightToLeft == RightToLeft.Yes;
			}
			set
			{
				radioBoxValue.RightToLeft = value ? RightToLeft.Yes : RightToLeft.No;
			}
		}

		[Description("MC Workbench")]
		[Category("AMC Workbench")]
		[DisplayName("MC_Bool_TextAlign")]
		[Browsable(true)]
		public ContentAlignment MC_Bool_TextAlign
		{
			get
			{
				return radioBoxValue.TextAlign;
			}
			set
			{
				radioBoxValue.TextAlign = value;
			}
		}

		[Description("MC Workbench")]
		[Category("AMC Workbench")]
		[DisplayName("MC_Bool_BackColor")]
		[Browsable(true)]
		public Color MC_Bool_BackColor
		{
			get
			{
				return mNormalColor;
			}
			set
			{
				mNormalColor = value;
				// While Modified is set, the colour is only stored and not applied to the button.
				if (!Modified)
				{
					radioBoxValue.BackColor = value;
				}
			}
		}

		public MC_Ctrl_Radio()
			: this(null)
		{
		}

		public MC_Ctrl_Radio(MC_Var? var)
		{
			// Events stay off until construction finishes, so the initial Checked value set by
			// Data2Ctrl is not treated as a user click.
			EventAllowed = false;
			InitializeComponent();
			MC_Variable = var;
			ValueCtrl = radioBoxValue;
			InitCtrl();
			UpdateStatusCtrl();
			Data2Ctrl();
			EventAllowed = true;
		}

		public override void UpdateStatusCtrl()
		{
			radioBoxValue.Enabled = !ShowData;
			base.UpdateStatusCtrl();
		}

		public override void InitCtrl()
		{
			EventAllowed = false;
			if (MC_Variable == null)
			{
				// When unbound, the caption shows the binding text in red and the button is
				// unchecked and disabled.
				radioBoxValue.Text = Text + BindingStr;
				radioBoxValue.ForeColor = Color.Red;
				radioBoxValue.Checked = false;
				radioBoxValue.Enabled = false;
			}
			else
			{
				radioBoxValue.Text = Text + " " + mVar.Unit;
				radioBoxValue.ForeColor = Color.DarkBlue;
				radioBoxValue.Enabled = true;
				ToolTipCustom.ToolTipTitle = MC_Variable.Title;
				if (MC_Variable.Unit != "")
				{
					ToolTip toolTipCustom = ToolTipCustom;
					toolTipCustom.ToolTipTitle = toolTipCustom.ToolTipTitle + " (" + MC_Variable.Unit + ")";
				}
				ToolTipCustom.SetToolTip(ValueCtrl, ToolTipInformation());
				ToolTipCustom.SetToolTip(this, ToolTipInformation());
				// Pushes the current value and enable state in before subscribing.
				DataChanged(MC_Variable, MC_Var.eChangedWhat.DataValue);
				// Removes any earlier subscription first, so calling it repeatedly for the same
				// variable keeps a single handler.
				mVar.ValueParams_Changed -= new MC_Var.MC_Changed(DataChanged);
				mVar.ValueParams_Changed += new MC_Var.MC_Changed(DataChanged);
			}
			base.InitCtrl();
			EventAllowed = true;
		}

		public void DataChanged(MC_Var mc_var, MC_Var.eChangedWhat what)
		{
			// Only data-value changes matter here; other kinds of change are ignored.
			if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
			{
				SmartEnable = mVar.Enable;
				radioBoxValue.Checked = mVar.Value;
			}
		}

		public override string ToolTipInformation()
		{
			return "" + base.ToolTipInformation();
		}

		public override void Data2Ctrl()
		{
			EventAllowed = false;
			if (mVar != null)
			{
				radioBoxValue.Checked = mVar.Value;
				// WinForms clears other radio buttons only within the same container, so when this
				// one is checked, its MC_Ctrl_Radio siblings under a Panel or GroupBox are
				// unchecked here instead.
				if (Parent is Panel || Parent is GroupBox)
				{
					if (radioBoxValue.Checked)
					{
						foreach (Control sibling in Parent.Controls)
						{
							if (sibling is MC_Ctrl_Radio otherRadio && sibling != this)
							{
								otherRadio.radioBoxValue.Checked = false;
							}
						}
					}
				}
			}
			EventAllowed = true;
			base.Data2Ctrl();
		}

		public override void Ctrl2Data()
		{
			EventAllowed = false;
			// Writes back only after an edit; an unmodified control leaves the variable untouched.
			if (mVar != null && Modified)
			{
				mVar.Value = radioBoxValue.Checked;
			}
			EventAllowed = true;
			base.Ctrl2Data();
		}

		private void radioBoxValue_CheckedChanged(object? sender, EventArgs e)
		{
			// Skipped while EventAllowed is false, so programmatic Checked changes neither set
			// Modified nor raise Value_Changed.
			if (EventAllowed)
			{
				Modified = true;
				Ctrl2Data();
				Changed_Delegate? value_Changed = Value_Changed;
				if (value_Changed != null)
				{
					value_Changed.Invoke(MC_Variable);
				}
				UpdateStatusCtrl();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// Detaches from the variable so it no longer calls into a disposed control.
			if (disposing && mVar != null)
			{
				mVar.ValueParams_Changed -= new MC_Var.MC_Changed(DataChanged);
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			radioBoxValue = new RadioButton();
			SuspendLayout();
			radioBoxValue.Location = new Point(0, 0);
			radioBoxValue.Name = "radioBoxValue";
			radioBoxValue.Size = new Size(340, 20);
			radioBoxValue.TabIndex = 8;
			radioBoxValue.TabStop = true;
			radioBoxValue.Text = "radioButton1";
			radioBoxValue.UseVisualStyleBackColor = true;
			radioBoxValue.CheckedChanged += new EventHandler(radioBoxValue_CheckedChanged);
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(radioBoxValue);
			Name = "MC_Ctrl_Radio";
			Size = new Size(355, 22);
			ResumeLayout(false);
		}
	}
}
