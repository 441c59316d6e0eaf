/*
 * Shows a floating-point variable as a label, a text box and a unit label, with designer-visible
 * properties for widths, positions and unit visibility. InitCtrl paints the row red and shows 0
 * when no variable is bound, or blue with the variable's '#V' formatted text when one is bound;
 * Data2Ctrl refreshes that text. The Value property writes to the variable after clamping to its
 * Minimum and Maximum. No handler here reads the text box back and no subscription to the variable
 * is made, so the box changes only when InitCtrl, Data2Ctrl or Value is called.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LORBEREX.Engine.UI.Controls
{
    public partial class MC_Ctrl_DecimalShow : MC_Ctrl_Var
    {
        //--------------------------------------------------

        #region Variables

        private MC_Double mVar;

        #endregion

        #region MC

        public override MC_Var MC_Variable
        {
            get { return mVar; }
            set
            {
                UpdateBinding(false);
                // Anything other than an MC_Double, including null, unbinds the control.
                if (value is MC_Double && value != null)
                {
                    mVar = (MC_Double)value;
                }
                else
                {
                    mVar = null;
                }
                UpdateBinding(true);
            }
        }

        public double Value
        {
            get
            {
                double val = 0;
                // Reading with no variable bound throws; the error is reported and 0 is returned.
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
                double val = 0;

                if (mVar != null)
                {
                    try
                    {
                        val = Convert.ToDouble(value);
                        // Clamping example: with Minimum 0 and Maximum 10, setting 12.5 stores 10
                        // and setting -3 stores 0.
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
                        // If the variable rejects the value with ArgumentOutOfRangeException it is
                        // set to 0; any other failure is only reported and leaves the old value.
                        mVar.Value = 0;
                    }
                    catch (Exception e)
                    {
                        IDE.MainForm.ExcInfo(e);
                    }
                }
                // Runs whether or not a variable is bound and whether or not the write succeeded.
                UpdateAfterValue();
            }
        }   //Value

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
            // The height stays fixed at 20; only the width changes.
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
            // The value box sits at y = 2 and the unit label at y = 0, matching the designer
            // layout.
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

        #region MC

        public override bool SmartEnable
        {
            get { return mSmartEnable; }
            set
            {
                mSmartEnable = value;
                // Turns the three child controls and the row on or off together.
                ValueCtrl.Enabled = mSmartEnable;
                TextCtrl.Enabled = mSmartEnable;
                UnitCtrl.Enabled = mSmartEnable;
                this.Enabled = mSmartEnable;
            }
        }   //SmartEnable

        public override string MC_Type { get { return "Double"; } }
        #endregion

        #region Initialization

        public MC_Ctrl_DecimalShow()
            : this(null)
        {
        }
        public MC_Ctrl_DecimalShow(MC_Var var)
        {
            EventAllowed = false;
            InitializeComponent();

            MC_Variable = var;
            TextCtrl = LabelName;
            ValueCtrl = TextBoxValue;
            UnitCtrl = LabelUnit;

            // InitCtrl uses the three controls assigned above, so the order matters; EventAllowed
            // stays false throughout the setup.
            InitCtrl();
            UpdateStatusCtrl();
            Data2Ctrl();
            EventAllowed = true;
        }   //MC_Ctrl_DecimalShow

        #endregion

        #region Control Mgmt

        public override void UpdateStatusCtrl()
        {
            // This control makes the box read-only while ShowData is true, rather than disabling
            // it, so its text can still be selected.
            TextBoxValue.ReadOnly = ShowData;
            base.UpdateStatusCtrl();
        }   //UpdateStatusCtrl

        public override void InitCtrl()
        {
            EventAllowed = false;
            if (MC_Variable == null)
            {
                LabelName.Text = this.Text + BindingStr;
                LabelName.ForeColor = System.Drawing.Color.Red;
                LabelUnit.Text = "N/A";
                LabelUnit.ForeColor = System.Drawing.Color.Red;
                TextBoxValue.Text = "0";
                TextBoxValue.BackColor = System.Drawing.Color.Red;
                // With nothing bound the box is red, shows 0 and cannot be edited.
                TextBoxValue.ReadOnly = true;
            }   //variable is null
            else
            {
                LabelName.Text = this.Text;
                LabelName.ForeColor = System.Drawing.Color.DarkBlue;
                LabelUnit.Text = mVar.Unit;
                LabelUnit.ForeColor = System.Drawing.Color.DarkBlue;
                // The '#V' format is handed to the variable's own ToString, so this text matches
                // what Data2Ctrl writes later.
                TextBoxValue.Text = mVar.ToString("#V");
                TextBoxValue.BackColor = System.Drawing.Color.White;
                TextBoxValue.ReadOnly = false;
                //----------
                ToolTipCustom.ToolTipTitle = MC_Variable.Title;
                if (MC_Variable.Unit != "")
                {
                    // Example: title Length and unit mm give 'Length (mm)'.
                    ToolTipCustom.ToolTipTitle += " (" + MC_Variable.Unit + ")"; 
                }   //unit
                ToolTipCustom.SetToolTip(LabelName, ToolTipInformation());
                ToolTipCustom.SetToolTip(TextBoxValue, ToolTipInformation());
            }   //var not null

            base.InitCtrl();
            EventAllowed = true;
        }   //InitCtrl

        public override string ToolTipInformation()
        {
            // The tooltip text is only what the base class supplies.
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
            // Events are off during the write and turned back on unconditionally before the base
            // Data2Ctrl runs.
            EventAllowed = false;
            if (mVar != null)
            {
                TextBoxValue.Text = mVar.ToString("#V");
            }
            EventAllowed = true;
            base.Data2Ctrl();
        }   //Data2Ctrl

        #endregion

    }
}
