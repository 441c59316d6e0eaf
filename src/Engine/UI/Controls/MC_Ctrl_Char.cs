/*
 * Edits a single-character variable through a label, a one-character text box and a unit label. A
 * variable is bound through MC_Variable, then InitCtrl paints the row red when unbound or blue
 * when bound, loads the value and subscribes DataChanged so later changes in the variable refresh
 * the text box. User edits flow back when the text box is validated: the handler marks the row
 * modified, Ctrl2Data writes the first character into the variable and Value_Changed is raised.
 * EventAllowed is held false while code writes to the controls, so those writes do not count as
 * user edits.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LORBEREX.Engine.UI.Controls
{
    public partial class MC_Ctrl_Char : MC_Ctrl_Var
    {
        //--------------------------------------------------

        #region Variables

        private MC_Char mVar;

        #endregion

        #region MC

        public override MC_Var MC_Variable
        {
            get { return mVar; }
            set
            {
                UpdateBinding(false);
                if (mVar != null)
                {
                    // Detaching from the old variable before replacing it keeps a dropped variable
                    // from still driving this control.
                    mVar.ValueParams_Changed -= DataChanged;
                }
                // Any value that is not an MC_Char, including null, leaves the control unbound.
                if (value is MC_Char && value != null)
                {
                    mVar = (MC_Char)value;
                }
                else
                {
                    mVar = null;
                }
                UpdateBinding(true);
            }
        }

        public char Value
        {
            get
            {
                char val = '\0';
                // With no variable bound the read throws; the error is reported and '\0' is
                // returned instead.
                try
                {
                    val = mVar.Value;
                }
                catch (Exception e)
                {
                    IDE.MainForm.ExcInfo(e);
                    val = '\0';
                }
                return val;
            }
            set
            {
                if (mVar != null)
                {
                    try
                    {
                        mVar.Value = Convert.ToChar(value);
                    }
                    catch (Exception e)
                    {
                        IDE.MainForm.ExcInfo(e);
                        // A failed conversion stores '\0' rather than keeping the old character.
                        mVar.Value = '\0';
                    }
                }
                // UpdateAfterValue runs even when nothing is bound.
                UpdateAfterValue();
            }
        }   //Value

        public override bool SmartEnable
        {
            get { return mSmartEnable; }
            set
            {
                mSmartEnable = value;
                // Enables or disables all three child controls and the row together.
                ValueCtrl.Enabled = mSmartEnable;
                TextCtrl.Enabled = mSmartEnable;
                UnitCtrl.Enabled = mSmartEnable;
                this.Enabled = mSmartEnable;
            }
        }   //SmartEnable

        public override string MC_Type { get { return "Char"; } }
        #endregion

        #region Initialization

        public MC_Ctrl_Char()
            : this(null)
        {
        }
        public MC_Ctrl_Char(MC_Var var)
        {
            EventAllowed = false;
            InitializeComponent();

            MC_Variable = var;
            TextCtrl = LabelName;
            ValueCtrl = TextBoxValue;
            UnitCtrl = LabelUnit;

            // InitCtrl reads TextCtrl, ValueCtrl and UnitCtrl, so it must come after they are
            // assigned; EventAllowed stays false until the end so this setup is not taken as user
            // input.
            InitCtrl();
            UpdateStatusCtrl();
            Data2Ctrl();
            EventAllowed = true;
        }   //MC_Ctrl_Char

    #endregion

        #region Control Mgmt

        public override void UpdateStatusCtrl()
        {
            ValueCtrl.Enabled = !ShowData;
            base.UpdateStatusCtrl();
        }   //UpdateStatusCtrl

        public override void InitCtrl()
        {
            EventAllowed = false;
            ErrorProviderCustom.Clear();
            if (MC_Variable == null)
            {
                TextCtrl.Text = this.Text + BindingStr;
                TextCtrl.ForeColor = System.Drawing.Color.Red;
                UnitCtrl.Text = "N/A";
                UnitCtrl.ForeColor = System.Drawing.Color.Red;
                ValueCtrl.BackColor = System.Drawing.Color.Red;
                ValueCtrl.Text = "None";
                TextBoxValue.ReadOnly = false;
            }   //variable is null
            else
            {
                TextCtrl.Text = this.Text;
                TextCtrl.ForeColor = System.Drawing.Color.DarkBlue;
                UnitCtrl.Text = mVar.Unit;
                UnitCtrl.ForeColor = System.Drawing.Color.DarkBlue;
                ValueCtrl.BackColor = System.Drawing.Color.White;
                TextBoxValue.ReadOnly = false;
                //----------
                ToolTipCustom.ToolTipTitle = MC_Variable.Title;
                // Example: title Speed with unit m/s gives the tooltip title 'Speed (m/s)'; an
                // empty unit leaves the title as it is.
                if (MC_Variable.Unit != "")
                {
                    ToolTipCustom.ToolTipTitle += " (" + MC_Variable.Unit + ")";
                }   //unit
                ToolTipCustom.SetToolTip(TextCtrl, ToolTipInformation());
                ToolTipCustom.SetToolTip(ValueCtrl, ToolTipInformation());

                DataChanged(MC_Variable, MC_Var.eChangedWhat.DataValue);
                // Removing before adding keeps exactly one subscription even though InitCtrl can
                // run more than once for the same variable.
                mVar.ValueParams_Changed -= DataChanged;
                mVar.ValueParams_Changed += DataChanged;
            }   //var not null

            base.InitCtrl();
            EventAllowed = true;
        }   //InitCtrl

        public void DataChanged(MC_Var mc_var, MC_Var.eChangedWhat what)
        {
            if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
            {
                // Events are switched off only if they were on, and switched back on only in that
                // case, so a caller that had already disabled them keeps them disabled.
                bool eventPrevState = false;
                if (EventAllowed == true)
                {
                    EventAllowed = false;
                    eventPrevState = true;
                }   //event was allowed

                // The row's enabled state follows the variable's Enable flag on each value change.
                SmartEnable = mVar.Enable;
                ValueCtrl.Text = mVar.Value.ToString();
                //---
                if (eventPrevState == true)
                {
                    EventAllowed = true;
                }   //recall to allowed
            }
        }   //DataChanged

        public override string ToolTipInformation()
        {
            String info = "";
            if (MC_Variable != null)
            {
                info = "";
            }
            info += base.ToolTipInformation();
            return info;
        }   //ToolTipInformation

        #endregion

        #region From and to the variable

        public override void Data2Ctrl()
        {
            EventAllowed = false;
            ErrorProviderCustom.Clear();
            if (mVar != null)
            {
                ValueCtrl.Text = mVar.Value.ToString();
            }
            EventAllowed = true;
            base.Data2Ctrl();
        }   //Data2Ctrl

        public override void Ctrl2Data()
        {
            EventAllowed = false;
            // Nothing is written unless Modified is set, as the Validated handler does before
            // calling this.
            if (mVar != null && Modified == true)
            {
                try
                {
                    // Only the first character is stored. An empty box makes Substring throw; that
                    // is reported and Data2Ctrl then puts the variable's current value back into
                    // the box.
                    mVar.Value = Convert.ToChar(ValueCtrl.Text.Substring(0, 1));
                }
                catch (Exception e)
                {
                    IDE.MainForm.ExcInfo(e);
                    Data2Ctrl();
                }
            }
            EventAllowed = true;
            base.Ctrl2Data();
        }   //Ctrl2Data

        #endregion

        #region Events

        private void TextBoxValue_Validated(object sender, EventArgs e)
        {
            // Validated fires after the text box passes validation on losing focus; the write-back
            // runs only when no code-driven update is in progress.
            if (EventAllowed)
            {
                Modified = true;
                Ctrl2Data();
                if (this.Value_Changed != null)
                {
                    Value_Changed(this.MC_Variable);
                }
                UpdateStatusCtrl();
            }
        }

        #endregion

    }
}
