/*
 * Edits an integer variable through a label, a text box and a unit label, with designer-visible
 * layout properties. A variable is bound through MC_Variable, then InitCtrl paints the row, loads
 * the '#V' text and subscribes DataChanged so changes in the variable refresh the box. Each text
 * change, with events allowed, marks the row modified, lets Ctrl2Data parse and store the integer,
 * then raises Value_Changed. On leaving the box, Validating rejects text that is not an integer,
 * keeping the focus there and showing an error mark. EventAllowed is held false while code writes
 * to the controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

//***********************************************************************

namespace LORBEREX.Engine.UI.Controls
{
    public partial class MC_Ctrl_Int_Simple : MC_Ctrl_Var
    {
        //--------------------------------------------------

        #region Variables

        private MC_Int mVar;

        #endregion

        #region MC

        public override MC_Var MC_Variable
        {
            get { return mVar; }
            set
            {
                UpdateBinding(false);
                // The old variable is detached first so it no longer drives this control.
                if (mVar != null)
                {
                    mVar.ValueParams_Changed -= DataChanged;
                }
                // Any other type, including null, leaves the control unbound.
                if (value is MC_Int && value != null)
                {
                    mVar = (MC_Int)value;
                }
                else
                {
                    mVar = null;
                }
                UpdateBinding(true);
            }
        }

        public int Value
        {
            get
            {
                int val = 0;
                // With no variable bound the read throws; the error is reported and 0 is returned.
                try
                {
                    val = mVar.Value;
                }
                catch (Exception e)
                {
                    IDE.MainForm.ExcInfo(e);
                    val = 0;
                }
                return val;
            }
            set
            {
                int val = 0;

                if (mVar != null)
                {
                    try
                    {
                        val = Convert.ToInt32(value);
                        // Example: with Minimum 1 and Maximum 10, setting 15 stores 10 and setting
                        // 0 stores 1.
                        if (val < mVar.Minimum)
                        {
                            val = mVar.Minimum;
                        }
                        if (val > mVar.Maximum)
                        {
                            val = mVar.Maximum;
                        }
                        mVar.Value = val;
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        // A range rejection from the variable stores 0; other failures are only
                        // reported.
                        mVar.Value = 0;
                    }
                    catch (Exception e)
                    {
                        IDE.MainForm.ExcInfo(e);
                    }
                }
                UpdateAfterValue();
            }
        }   //Value

        public override bool SmartEnable
        {
            get { return mSmartEnable; }
            set
            {
                mSmartEnable = value;
                // All three child controls and the row are enabled or disabled together.
                ValueCtrl.Enabled = mSmartEnable;
                TextCtrl.Enabled = mSmartEnable;
                UnitCtrl.Enabled = mSmartEnable;
                this.Enabled = mSmartEnable;
            }
        }   //SmartEnable

        public override string MC_Type { get { return "Int"; } }
        #endregion

        #region User Layout and Position

        [Description("Show or hide the unit label")]
        [Category("AMC Workbench Layout and Position")]
        [DisplayName("MC_Unit_Visible")]
        [Browsable(true)]
        public Boolean Unit_Visible
        {
            get { return UnitCtrl.Visible; }
            set { UnitCtrl.Visible = value; }
        }   //Unit Visible

        [Description("Specify the size of the text")]
        [Category("AMC Workbench Layout and Position")]
        [DisplayName("MC_Name_Width")]
        [Browsable(true)]
        public Int32 Name_Width
        {
            get { return TextCtrl.Width; }
            set { TextCtrl.Size = new System.Drawing.Size(value, 20); }
        }   //Name Width

        [Description("Specify the size of the combo")]
        [Category("AMC Workbench Layout and Position")]
        [DisplayName("MC_Value_Width")]
        [Browsable(true)]
        public Int32 Value_Width
        {
            get { return ValueCtrl.Width; }
            set { ValueCtrl.Size = new System.Drawing.Size(value, 20); }
        }   //Value Width

        [Description("Specify the left position of the combo")]
        [Category("AMC Workbench Layout and Position")]
        [DisplayName("MC_Value_Position")]
        [Browsable(true)]
        public Int32 Value_Position
        {
            get { return ValueCtrl.Left; }
            set { ValueCtrl.Location = new System.Drawing.Point(value, 2); }
        }   //Value Position

        [Description("Specify the size of the unit")]
        [Category("AMC Workbench Layout and Position")]
        [DisplayName("MC_Unit_Width")]
        [Browsable(true)]
        public Int32 Unit_Width
        {
            get { return UnitCtrl.Width; }
            set { UnitCtrl.Size = new System.Drawing.Size(value, 20); }
        }   //Unit Width

        [Description("Specify the left position of the unit")]
        [Category("AMC Workbench Layout and Position")]
        [DisplayName("MC_Unit_Position")]
        [Browsable(true)]
        public Int32 Unit_Position
        {
            get { return UnitCtrl.Left; }
            set { UnitCtrl.Location = new System.Drawing.Point(value, 0); }
        }   //Unit Position

        #endregion

        #region Initialization

        public MC_Ctrl_Int_Simple() : this(null)
        {
        }
        public MC_Ctrl_Int_Simple(MC_Var var)
        {
            EventAllowed = false;
            InitializeComponent();

            MC_Variable = var;
            TextCtrl = LabelName;
            ValueCtrl = TextBoxValue;
            UnitCtrl = LabelUnit;

            // InitCtrl needs the three controls assigned just above; EventAllowed stays false so
            // this setup is not taken for user edits.
            InitCtrl();
            UpdateStatusCtrl();
            Data2Ctrl();
            EventAllowed = true;
        }   //MC_Ctrl_Int_Simple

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
                // When unbound, the box is red and read-only, and its text is left as it was.
                TextBoxValue.ReadOnly = true;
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
                // Loads the value once now; the remove-then-add keeps a single subscription
                // however often InitCtrl is called.
                DataChanged(MC_Variable, MC_Var.eChangedWhat.DataValue);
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
                // Unlike the Char control, EventAllowed is not switched off here, so when events
                // are allowed this Text write can reach TextBoxValue_ValueChanged like a typed
                // change.
                SmartEnable = mVar.Enable;
                TextBoxValue.Text = mVar.ToString("#V");
            }
        }   //DataChanged

        public override string ToolTipInformation()
        {
            String info = "";
            if (MC_Variable != null)
            {
                // Example: Minimum 0, Maximum 100 and unit rpm give 'Min:\t0 rpm', a newline,
                // 'Max:\t100 rpm' and a newline, followed by the base class text.
                info = "Min:\t" + mVar.Minimum.ToString() + " " + mVar.Unit
                    + "\nMax:\t" + mVar.Maximum.ToString() + " " + mVar.Unit
                    + "\n" ?? "";
            }
            info += base.ToolTipInformation();
            return info;
        }   //ToolTipInformation

        #endregion

        #region From and to the variable

        public override void Data2Ctrl()
        {
            EventAllowed = false;
            // Clearing the error mark here means a refresh from the variable also drops a pending
            // format error.
            ErrorProviderCustom.Clear();
            if (mVar != null)
            {
                TextBoxValue.Text = mVar.ToString("#V");
            }
            EventAllowed = true;
            base.Data2Ctrl();
        }   //Data2Ctrl

        public override void Ctrl2Data()
        {
            EventAllowed = false;
            // Nothing is written unless the row has been marked modified.
            if (mVar != null && Modified == true)
            {
                int val;
                // Text that does not parse, such as '12a' or an empty box, leaves the variable
                // unchanged, while '42' stores 42. No Minimum or Maximum clamping is applied on
                // this path, unlike the Value setter.
                if (Int32.TryParse(TextBoxValue.Text, out val))
                {
                    mVar.Value = val;
                }
            }
            EventAllowed = true;
            base.Ctrl2Data();
        }   //Ctrl2Data

        #endregion

        #region Events

        private void TextBoxValue_ValueChanged(object sender, EventArgs e)
        {
            // Fires on every change of the text, so with events allowed each keystroke is written
            // straight to the variable.
            if (EventAllowed)
            {
                Modified = true;
                Ctrl2Data();
                if (this.Value_Changed != null)
                {
                    Value_Changed(this.MC_Variable);
                }
                // The enabled state is recomputed after every accepted change.
                UpdateStatusCtrl();
            }
        }

        private void btnService_Click(object sender, EventArgs e)
        {
        }

        private void TextBoxValue_Validating(object sender, CancelEventArgs e)
        {
            string val = TextBoxValue.Text;
            string error = "";

            // Clears any earlier error mark before checking again.
            ErrorProviderCustom.Clear();

            try
            {
                // Convert.ToInt32 is used only to test the format and its result is discarded.
                // Example: '7' passes, while 'abc' or an empty box throws and is reported.
                Convert.ToInt32(val);
            }
            catch (Exception ex)
            {
                IDE.MainForm.ExcInfo(ex);
                error = "Not valid format";
            }
            //if error was encountered, cancel the event, and provide information
            if (error != "")
            {
                // Cancelling keeps the focus in the box, and the error mark stays beside it until
                // a later check or refresh clears it.
                e.Cancel = true;
                ErrorProviderCustom.SetError((Control)sender, error);
            }
        }

        #endregion
    }
}
