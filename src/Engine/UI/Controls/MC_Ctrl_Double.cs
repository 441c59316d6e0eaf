/*
 * Builds and drives one row of a form: a name label, a value editor and a unit label for a
 * floating-point variable. The constructor turns EventAllowed off while it binds, lays out and
 * fills the control. InitCtrl paints the bound or unbound look and subscribes DataChanged, and
 * DataChanged and Data2Ctrl push the variable into both editors. Editor change events set
 * Modified, write back through Ctrl2Data and raise Value_Changed. The Validating handlers keep
 * focus on an invalid entry and show the error through ErrorProviderCustom.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace LORBEREX.Engine.UI.Controls
{
    public partial class MC_Ctrl_Double : MC_Ctrl_Var
    {
        /// <summary>
        /// Bound variable. It is null when nothing is bound or when the assigned variable is not an
        /// MC_Double.
        /// </summary>
        MC_Double   mVar;
        /// <summary>
        /// Backing field of Value_Mode. It defaults to Spin, the first enum member.
        /// </summary>
        Mode        mValue_Mode;
        
        public MC_Ctrl_Double() : this(null) { }

        public MC_Ctrl_Double(MC_Var var)
        {
            // While this is off, the ValueChanged and TextChanged events raised by filling the
            // editors do not write back to the variable. It is turned on again at the end.
            EventAllowed = false;
            InitializeComponent();

            MC_Variable = var;

            TextCtrl    = LabelName;
            NumericUpDownValue.Visible = ModeSpinVisible;
            TextBoxValue.Visible = !ModeSpinVisible;
            ValueCtrl = (ModeSpinVisible) ? NumericUpDownValue : (Control)TextBoxValue;
            UnitCtrl    = LabelUnit;

            // Order matters: InitCtrl first sets the spin box limits from the variable, and only
            // then does Data2Ctrl write the value into them.
            InitCtrl();
            UpdateStatusCtrl();
            Data2Ctrl();

            // force to set here but during properties set it has be removed
            NumericUpDownValue.Visible = true;
            TextBoxValue.Visible       = false;

            EventAllowed = true;
       }

        public override void UpdateStatusCtrl ()
        {
            base.UpdateStatusCtrl ();
        }

        public override void InitCtrl ()
        {
            EventAllowed = false;
            ErrorProviderCustom.Clear();

            // Unbound: the name gets BindingStr appended, and the red colours, a read-only spin
            // box pinned to the range 0..0 and the unit "N/A" mark the missing binding.
            if (MC_Variable == null)
            {
                TextCtrl.Text       = Text + BindingStr;
                TextCtrl.ForeColor  = Color.Red;
                
                UnitCtrl.Text       = "N/A";
                UnitCtrl.ForeColor  = Color.Red;

                TextBoxValue.BackColor      = Color.Red;
                NumericUpDownValue.BackColor = Color.Red;
                NumericUpDownValue.Minimum  = 0;
                NumericUpDownValue.Maximum  = 0;
                NumericUpDownValue.Value    = 0;
                NumericUpDownValue.DecimalPlaces = 2;
                NumericUpDownValue.ReadOnly = true;
            }
            else
            {
                TextCtrl.Text       = Text;
                TextCtrl.ForeColor  = Color.DarkBlue;
                
                UnitCtrl.Text       = mVar.Unit;
                UnitCtrl.ForeColor  = Color.DarkBlue;

                NumericUpDownValue.BackColor    = Color.White;
                NumericUpDownValue.ReadOnly     = false;

                TextBoxValue.BackColor = Color.White;
                TextBoxValue.Text      = "";

                ToolTipCustom.ToolTipTitle = MC_Variable.Title;
                // The unit is added in brackets only if it is non-empty: title "Speed" with unit
                // "mm/s" gives "Speed (mm/s)".
                if (MC_Variable.Unit != "")
                    ToolTipCustom.ToolTipTitle += " (" + MC_Variable.Unit + ")";
                
                ToolTipCustom.SetToolTip(TextCtrl, ToolTipInformation());
                ToolTipCustom.SetToolTip(NumericUpDownValue, ToolTipInformation());
                ToolTipCustom.SetToolTip(TextBoxValue, ToolTipInformation());
                ToolTipCustom.SetToolTip(UnitCtrl, ToolTipInformation());
                ToolTipCustom.SetToolTip(this, ToolTipInformation());

                NumericUpDownValue.Visible = ModeSpinVisible;
                TextBoxValue.Visible       = !ModeSpinVisible;
                ValueCtrl = (ModeSpinVisible) ? NumericUpDownValue : (Control)TextBoxValue;

                // Loads the limits, increment, decimals and value now, instead of waiting for the
                // variable's next change event.
                DataChanged(MC_Variable, MC_Var.eChangedWhat.DataValue);
                // Removing before adding keeps exactly one subscription, even when InitCtrl runs
                // more than once.
                mVar.ValueParams_Changed -= new MC_Var.MC_Changed(DataChanged);
                mVar.ValueParams_Changed += new MC_Var.MC_Changed(DataChanged);
            }

            base.InitCtrl();
            
            EventAllowed = true;
        }

        public void DataChanged(MC_Var mc_var, MC_Var.eChangedWhat what)
        {
            // Only DataValue notifications are handled; all others are ignored.
            if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
            {
                SmartEnable = mVar.Enable;
                // Minimum and Maximum are set before Value because NumericUpDown throws
                // ArgumentOutOfRangeException for a value outside its current range.
                NumericUpDownValue.Minimum      = Convert.ToDecimal(mVar.Minimum);
                NumericUpDownValue.Maximum      = Convert.ToDecimal(mVar.Maximum);
                NumericUpDownValue.Increment    = Convert.ToDecimal(mVar.Increment);
                NumericUpDownValue.DecimalPlaces = mVar.DecimalPlaces;
                NumericUpDownValue.Value        = Convert.ToDecimal(mVar.Value);

                // The text box shows the variable's own formatted text, so both editors display
                // the same value.
                TextBoxValue.Text = mVar.ToString("#V");
            }
        }

        public override string ToolTipInformation()
        {
            string ss = "";
            if (MC_Variable != null)
            {
                // Example: Minimum 0, Maximum 100 and unit "V" give the lines "Min:\t0 V" and
                // "Max:\t100 V", with the numbers formatted by mVar.Format.
                ss = "Min:\t" + mVar.Minimum.ToString(mVar.Format) + " " + mVar.Unit + "\n" +
                     "Max:\t" + mVar.Maximum.ToString(mVar.Format) + " " + mVar.Unit + "\n" ?? "";
            }
            ss += base.ToolTipInformation();
            return ss;
        }


        public override void Data2Ctrl()
        {
            // Events stay off so that filling the editors here does not loop back into Ctrl2Data.
            EventAllowed = false;
            ErrorProviderCustom.Clear();

            if (mVar != null)
            {
                NumericUpDownValue.Value = Convert.ToDecimal(mVar.Value);
                TextBoxValue.Text = mVar.ToString("#V");
            }

            EventAllowed = true;
            base.Data2Ctrl();
        }

        public override void Ctrl2Data()
        {
            EventAllowed = false;
            // Writes back only after an editor change has set Modified.
            if (mVar != null && Modified)
            {
                // The editor on show is the source. The hidden one is then refreshed from the
                // stored value so the two agree.
                if (ModeSpinVisible)
                {
                    mVar.Value = Convert.ToDouble(NumericUpDownValue.Value);
                    TextBoxValue.Text = mVar.ToString("#V");
                }
                else
                {
                    double parsed;
                    // Text that does not parse leaves the variable unchanged;
                    // TextBoxValue_Validating reports it when focus leaves.
                    if (double.TryParse(TextBoxValue.Text, out parsed))
                    {
                        mVar.Value = parsed;
                        NumericUpDownValue.Value = Convert.ToDecimal(mVar.Value);
                    }
                }
            }
            EventAllowed = true;
            base.Ctrl2Data();
        }
        #region [Event handlers definition]
        
        private void NumericUpDownValue_ValueChanged(object sender, EventArgs e)
        {
            // Updates made by code run with EventAllowed off, so only user edits reach Ctrl2Data
            // and Value_Changed.
            if (EventAllowed)
            {
                Modified = true;
                Ctrl2Data();
                if (Value_Changed != null)
                    Value_Changed(MC_Variable);

                UpdateStatusCtrl();
            }
        }

        private void TextBoxValue_ValueChanged(object sender, EventArgs e)
        {
            if (EventAllowed)
            {
                Modified = true;
                Ctrl2Data();
                if (Value_Changed != null)
                    Value_Changed(MC_Variable);

                UpdateStatusCtrl();
            }
        }
        #endregion

        #region [Event handlers]
        private void NumericUpDownValue_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Checks only while the spin box is the active editor. Example: with Maximum 10,
            // typing 12 cancels the focus change and shows "Value greater then maximum (10)".
            if (ModeSpinVisible)
            {
                string txtValue;
                string tError;

                txtValue = NumericUpDownValue.Text;
                tError = "";
                ErrorProviderCustom.Clear();
                try
                {
                    Decimal value = Convert.ToDecimal(txtValue);
                    if (value > NumericUpDownValue.Maximum)
                        tError = "Value greater then maximum (" + NumericUpDownValue.Maximum.ToString() + ")";
                    if (value < NumericUpDownValue.Minimum)
                        tError = "Value lower then minimum (" + NumericUpDownValue.Minimum.ToString() + ")";
                }
                catch (Exception ex)
                {
                    IDE.MainForm.ExcInfo(ex);
                    tError = "Not valid format";
                }

                if (tError != "")
                {
                    e.Cancel = true;
                    ErrorProviderCustom.SetError((Control)sender, tError);
                }
            }
        }
        private void TextBoxValue_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The text box checks only that the text converts to a double. Its range is not
            // checked here.
            if (!ModeSpinVisible)
            {
                string txtValue;
                string tError;

                txtValue = TextBoxValue.Text;
                tError = "";
                ErrorProviderCustom.Clear();
                try
                {
                    Convert.ToDouble(txtValue);
                }
                catch (Exception ex)
                {
                    IDE.MainForm.ExcInfo(ex);
                    tError = "Not valid format";
                }

                if (tError != "")
                {
                    e.Cancel = true;
                    ErrorProviderCustom.SetError((Control)sender, tError);
                }
            }
        }
        #endregion

 
        #region [Designer code] 
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Detaches the handler so the variable no longer calls DataChanged on a disposed
            // control.
            if (disposing && mVar != null)
                mVar.ValueParams_Changed -= new MC_Var.MC_Changed(DataChanged);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region [Component Designer generated code]

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            NumericUpDownValue = new MC_Base_NumericUpDownReadonly();
            LabelUnit = new Label();
            LabelName = new Label();
            btnService = new Button();
            TextBoxValue = new TextBox();
            ((System.ComponentModel.ISupportInitialize)(NumericUpDownValue)).BeginInit();
            SuspendLayout();
            NumericUpDownValue.DecimalPlaces = 2;
            NumericUpDownValue.Location = new Point(185, 2);
            NumericUpDownValue.Name = "NumericUpDownValue";
            NumericUpDownValue.Size = new Size(90, 20);
            NumericUpDownValue.TabIndex = 4;
            NumericUpDownValue.ValueChanged += NumericUpDownValue_ValueChanged;
            NumericUpDownValue.Validating += NumericUpDownValue_Validating;
            LabelUnit.Location = new Point(280, 0);
            LabelUnit.Name = "LabelUnit";
            LabelUnit.Size = new Size(80, 20);
            LabelUnit.TabIndex = 3;
            LabelUnit.Text = "n/a";
            LabelUnit.TextAlign = ContentAlignment.MiddleLeft;
            LabelName.Location = new Point(0, 0);
            LabelName.Name = "LabelName";
            LabelName.Size = new Size(180, 20);
            LabelName.TabIndex = 2;
            LabelName.Text = "not specified";
            LabelName.TextAlign = ContentAlignment.MiddleLeft;
            btnService.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnService.Location = new Point(357, 3);
            btnService.Name = "btnService";
            btnService.Size = new Size(20, 20);
            btnService.TabIndex = 5;
            btnService.Text = "S";
            btnService.UseVisualStyleBackColor = true;
            btnService.Visible = false;
            TextBoxValue.Location = new Point(89, 3);
            TextBoxValue.Name = "TextBoxValue";
            TextBoxValue.Size = new Size(90, 20);
            TextBoxValue.TabIndex = 6;
            TextBoxValue.Visible = false;
            TextBoxValue.TextChanged += TextBoxValue_ValueChanged;
            TextBoxValue.Validating += TextBoxValue_Validating;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(TextBoxValue);
            Controls.Add(btnService);
            Controls.Add(NumericUpDownValue);
            Controls.Add(LabelUnit);
            Controls.Add(LabelName);
            Name = "MC_Ctrl_Double";
            Size = new Size(380, 22);
            ((System.ComponentModel.ISupportInitialize)(NumericUpDownValue)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
