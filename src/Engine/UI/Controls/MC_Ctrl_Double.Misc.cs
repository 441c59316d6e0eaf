/*
 * Binds the control to a floating-point variable and keeps its two value editors, a spin box and a
 * text box, in step with the read-only and enable state. Setting MC_Variable detaches the change
 * handler from the old variable and rebinds to the new one. Value clamps any write into the
 * variable's range. ModeSpinVisible picks which editor is shown, and both SmartReadOnly and
 * SmartEnable recompute colours, visibility and ValueCtrl whenever they change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LORBEREX.Engine.UI.Controls;

namespace LORBEREX.Engine.UI.Controls
{
    public partial class MC_Ctrl_Double : MC_Ctrl_Var
    {
        public override MC_Var MC_Variable
        {
            get { return mVar; }
            set
            {
                // The binding is released before the old variable's DataChanged handler is
                // removed, and is set up again only after the new variable is stored.
                UpdateBinding(false);
                if (mVar != null)
                    mVar.ValueParams_Changed -= new MC_Var.MC_Changed(DataChanged);
                // A variable that is not an MC_Double leaves mVar null, so the control acts as if
                // nothing were bound.
                mVar = value is MC_Double && value != null ? (MC_Double)value : null;
                UpdateBinding(true);
            }
        }

        public double Value
        {
            // With no bound variable the getter returns 0 rather than failing.
            get { return (mVar == null) ? (0) : Convert.ToDouble(mVar.Value); }
            set
            {
                if (mVar != null)
                {
                    double v = 0.0;
                    try
                    {
                        v = Convert.ToDouble(value);
                        // Example: with Minimum 0 and Maximum 10, a write of 12.5 stores 10 and a
                        // write of -3 stores 0.
                        if (v < mVar.Minimum)
                            v = mVar.Minimum;
                        if (v > mVar.Maximum)
                            v = mVar.Maximum;
                        mVar.Value = v;
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        // An ArgumentOutOfRangeException while storing resets the variable to 0.
                        // Any other exception goes to IDE.MainForm.ExcInfo instead of propagating.
                        mVar.Value = 0;
                    }
                    catch (Exception ex)
                    {
                        IDE.MainForm.ExcInfo(ex);
                    }
                }

                // Runs even when no variable is bound.
                UpdateAfterValue();
            }
        }
        
        private bool ModeSpinVisible
        {
            // Spin always uses the spin box. Alternate uses it only while editable and switches to
            // the text box when read-only. Simple always uses the text box.
            get { return Value_Mode == Mode.Spin || (Value_Mode == Mode.Alternate && !mSmartReadOnly); }
        }

        public override bool SmartReadOnly
        {
            get { return mSmartReadOnly; }
            set
            {
                mSmartReadOnly = value;
                NumericUpDownValue.ReadOnly = mSmartReadOnly;
                TextBoxValue.ReadOnly = mSmartReadOnly;

                // The grey read-only shading is applied only while enabled. SmartEnable restores
                // it from each editor's ReadOnly flag when the control is enabled again.
                if (mSmartEnable)
                {
                    NumericUpDownValue.BackColor = mSmartReadOnly ? SystemColors.ControlLight : Color.White;
                    TextBoxValue.BackColor = mSmartReadOnly ? SystemColors.ControlLight : Color.White;
                }
                // In Alternate mode a change of read-only switches editors, so visibility and
                // ValueCtrl are recomputed and the value is reloaded into the editor now shown.
                if (TextBoxValue != null && NumericUpDownValue != null)
                {
                    NumericUpDownValue.Visible = ModeSpinVisible;
                    TextBoxValue.Visible = !ModeSpinVisible;
                    ValueCtrl = (ModeSpinVisible) ? NumericUpDownValue : (Control)TextBoxValue;
                    Data2Ctrl();
                }
            }
        }
        public override bool SmartEnable
        {
            get { return mSmartEnable; }
            set
            {
                mSmartEnable = value;

                if(!mSmartEnable)
                {
                    NumericUpDownValue.BackColor = Color.White;
                    TextBoxValue.BackColor = Color.White;
                }

                NumericUpDownValue.Enabled = mSmartEnable;
                TextBoxValue.Enabled = mSmartEnable;
                
                TextCtrl.Enabled = mSmartEnable;
                UnitCtrl.Enabled = mSmartEnable;

                if (mSmartEnable)
                {
                    NumericUpDownValue.BackColor = NumericUpDownValue.ReadOnly ? SystemColors.ControlLight : Color.White;
                    TextBoxValue.BackColor = TextBoxValue.ReadOnly? SystemColors.ControlLight : Color.White;
                }
                // Unlike SmartReadOnly, this switches editors without calling Data2Ctrl.
                NumericUpDownValue.Visible = ModeSpinVisible;
                TextBoxValue.Visible       = !ModeSpinVisible;
                ValueCtrl = (ModeSpinVisible) ? NumericUpDownValue : (Control)TextBoxValue;

                Enabled = mSmartEnable;
            }
        }
        public override string MC_Type
        {
            get { return "Float"; }
        }
    }
}
