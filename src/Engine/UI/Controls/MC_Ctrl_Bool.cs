/*
 * A Windows Forms user control that edits one MC_Bool variable through a single check box. The
 * constructor builds the check box, binds the variable through MC_Variable, then runs InitCtrl,
 * UpdateStatusCtrl and Data2Ctrl in that order. Values travel both ways. The variable's
 * ValueParams_Changed event drives DataChanged, which updates the box, and a user toggle goes
 * through CheckBoxValue_CheckedChanged into Ctrl2Data. The inherited EventAllowed flag is lowered
 * around programmatic changes to the box so that the change handler does not take them as user
 * input and write them back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LORBEREX.Engine.UI.Controls
{
    /// <summary>
    /// MC_Ctrl_Bool
    /// </summary>
    public class MC_Ctrl_Bool : MC_Ctrl_Var
    {
        #region sptecifc

        /// <summary>
        /// MC_Ctrl_Bool constructor
        /// </summary>
        public MC_Ctrl_Bool() : this(null) { }

        //*********************************
        // Variable Instance
        //*********************************
        private MC_Bool mVar = null;
        /// <summary>
        /// Background color requested through MC_Bool_BackColor; it is stored and returned even
        /// when it is not applied to the box.
        /// </summary>
        private Color mNormalColor = SystemColors.Control;

        /// <summary>
        /// MC_Variable
        /// </summary>
        public override MC_Var MC_Variable
        {
            get
            {
                return mVar;
            }
            // Replaces the bound variable. DataChanged is taken off the old variable here, and
            // UpdateBinding brackets the swap with false before and true after. Subscribing to the
            // new variable and refreshing the box are left to InitCtrl.
            set
            {
                UpdateBinding(false); // For MC_Object we don't want to unlink at once
                if (mVar != null)
                {
                    mVar.ValueParams_Changed -= DataChanged;
                }
                // Any value that is not an MC_Bool, null included, leaves the control unbound, so
                // mVar is either an MC_Bool or null.
                if ((value is MC_Bool) && (value != null))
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

        #endregion

        /// <summary>
        /// MC_Ctrl_Bool constructor
        /// </summary>
        /// <param name="var"> parameter variable </param>
        public MC_Ctrl_Bool(MC_Var var)
        {
            // InitializeComponent has to run first because InitCtrl and the later calls use
            // CheckBoxValue. ValueCtrl is set before InitCtrl because InitCtrl attaches the
            // tooltip to it.
            EventAllowed = false;
            InitializeComponent();
            MC_Variable = var;
            ValueCtrl = CheckBoxValue;
            InitCtrl();
            UpdateStatusCtrl();
            // EventAllowed is still false because Data2Ctrl would update data
            Data2Ctrl();
            EventAllowed = true;
        }

        #region MC_Ctrl_InterfaceBase interface implementation

        ///<summary> UpdateStatusCtrl </summary>        
        public override void UpdateStatusCtrl()
        {
            // The box accepts input only while ShowData is false.
            CheckBoxValue.Enabled = !ShowData;

            base.UpdateStatusCtrl();
        }

        /// <summary> InitCtrl </summary>        
        public override void InitCtrl()
        {
            EventAllowed = false;
            // Unbound: the box shows Text followed by BindingStr in red, unchecked and disabled,
            // so the caption names the expected binding.
            if (MC_Variable == null)
            {
                CheckBoxValue.Text = Text + BindingStr; ;
                CheckBoxValue.ForeColor = System.Drawing.Color.Red;
                CheckBoxValue.Checked = false;
                CheckBoxValue.Enabled = false;
            }
            else
            {
                // Bound: the caption is Text, a space and the variable's unit, in dark blue.
                CheckBoxValue.Text = Text + " " + mVar.Unit; ;// MC_Bool is Yes and No
                CheckBoxValue.ForeColor = System.Drawing.Color.DarkBlue;
                CheckBoxValue.Enabled = true;
                ToolTipCustom.ToolTipTitle = MC_Variable.Title;
                // The unit is added to the tooltip title only when it is non-empty; for example,
                // Title "Speed" and Unit "rpm" give "Speed (rpm)".
                if (MC_Variable.Unit != "")
                {
                    ToolTipCustom.ToolTipTitle += " (" + MC_Variable.Unit + ")";
                }
                ToolTipCustom.SetToolTip(ValueCtrl, ToolTipInformation());
                ToolTipCustom.SetToolTip(this, ToolTipInformation()); // Enables ToolTipInformation on button

                // Runs the handler once by hand so the check state and SmartEnable match the
                // variable before any change event arrives. EventAllowed is still false here, so
                // the resulting Checked change is not written back.
                DataChanged(MC_Variable, MC_Var.eChangedWhat.DataValue);

                // Any earlier subscription is removed first, so repeated InitCtrl calls keep a
                // single handler.
                mVar.ValueParams_Changed -= DataChanged;
                mVar.ValueParams_Changed += DataChanged;
            }

            base.InitCtrl();

            EventAllowed = true;
        }

        /// <summary> Init Data Edit : Events and routines </summary>
        public void DataChanged(MC_Var mc_var, MC_Var.eChangedWhat what)
        {
            // Only changes flagged with DataValue are mirrored; other kinds of change leave the
            // box as it is.
            if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
            {
                SmartEnable = mVar.Enable ;
                CheckBoxValue.Checked = mVar.Value;
            }
        }

        /// <summary>
        /// ToolTipInformation
        /// </summary>
        public override string ToolTipInformation()
        {
            // Prefixing an empty string turns a null from the base into an empty string; any other
            // base text passes unchanged.
            return "" + base.ToolTipInformation();
        }

        /// <summary> Data2Ctrl </summary>        
        public override void Data2Ctrl()
        {
            // Var -> Ctrl
            EventAllowed = false;
            // With EventAllowed lowered, the CheckedChanged handler ignores this assignment, so
            // pulling the value into the box does not set Modified or push the value back.
            if (mVar != null)
            {
                CheckBoxValue.Checked = mVar.Value;
            }
            EventAllowed = true;

            base.Data2Ctrl();
        }

        /// <summary> Ctrl2Data </summary>        
        public override void Ctrl2Data()
        {
            // Ctrl -> Var
            EventAllowed = false;
            // Writes only after a user edit has set Modified. EventAllowed stays lowered during
            // the write, so a box update caused by the variable's change event is not taken as new
            // input.
            if ((mVar != null) && (Modified))
            {
                mVar.Value = CheckBoxValue.Checked;
            }
            EventAllowed = true;

            base.Ctrl2Data();
        }

        #endregion

        #region Events

        /// <summary>
        /// SmartEnable
        /// </summary>
        public override bool SmartEnable
        {
            get
            {
                return mSmartEnable;
            }
            set
            {
                // Both the inner box and the whole control are switched, so a disabled variable
                // blocks input to the control as a whole.
                mSmartEnable = value;
                ValueCtrl.Enabled = mSmartEnable;
                Enabled = mSmartEnable;
            }
        }

        private void CheckBoxValue_CheckedChanged(object sender, EventArgs e)
        {
            // Only user toggles pass this check. The box state is pushed into the variable before
            // the Value_Changed listeners run, so they read the new value.
            if (EventAllowed)
            {
                Modified = true;
                Ctrl2Data();
                if (Value_Changed != null) { Value_Changed(MC_Variable); }
                UpdateStatusCtrl();
            }
        }

        #endregion

        #region access including for Ctrl and Variable

        /// <summary>
        /// MC_Type
        /// </summary>
        public override string MC_Type
        {
            get { return "Bool"; }
        }

        /// <summary> Value </summary>
        public bool Value
        {
            get
            {
                // With no variable bound, reading mVar.Value throws; the catch reports the
                // exception through ExcInfo and the getter returns false.
                bool bReturn = false;
                try
                {
                    bReturn = mVar.Value;
                }
                catch (Exception exc)
                {
                    LORBEREX.IDE.MainForm.ExcInfo(exc);
                    bReturn = false;
                }

                return bReturn;
            }
            set
            {
                if (mVar != null)
                {
                    try
                    {
                        // Convert.ToBoolean of a bool returns it unchanged. If the write throws,
                        // the exception is reported and false is stored instead; UpdateAfterValue
                        // runs whether or not a variable is bound.
                        mVar.Value = Convert.ToBoolean(value);
                    }
                    catch (Exception exc)
                    {
                        LORBEREX.IDE.MainForm.ExcInfo(exc);
                        mVar.Value = false;
                    }
                }
                UpdateAfterValue();
            }
        }
        #endregion


        #region MC_[Bool] specific

        /// <summary>
        /// MC_Bool_AutoSize
        /// </summary>
        [System.ComponentModel.Description("MC Workbench")]
        [System.ComponentModel.Category("AMC Workbench")]
        [System.ComponentModel.DisplayName("MC_Bool_AutoSize")]
        [System.ComponentModel.Browsable(true)]
        public bool MC_Bool_AutoSize
        {
            get
            {
                return CheckBoxValue.AutoSize;
            }

            set
            {
                CheckBoxValue.AutoSize = value;
            }
        }

        /// <summary>
        /// MC_Bool_Size
        /// </summary>
        [System.ComponentModel.Description("MC Workbench")]
        [System.ComponentModel.Category("AMC Workbench")]
        [System.ComponentModel.DisplayName("MC_Bool_Size")]
        [System.ComponentModel.Browsable(true)]
        public Size MC_Bool_Size
        {
            get
            {
                return CheckBoxValue.Size;
            }

            set
            {
                CheckBoxValue.Size = value;
            }
        }

        /// <summary>
        /// MC_Bool_Right
        /// </summary>
        [System.ComponentModel.Description("MC Workbench")]
        [System.ComponentModel.Category("AMC Workbench")]
        [System.ComponentModel.DisplayName("MC_Bool_Right")]
        [System.ComponentModel.Browsable(true)]
        public bool MC_Bool_Right
        {
            get
            {
                // Only RightToLeft.Yes reads as true, so an inherited setting reads as false.
                return CheckBoxValue.RightToLeft == RightToLeft.Yes;
            }

            set
            {
                CheckBoxValue.RightToLeft = (value) ? RightToLeft.Yes : RightToLeft.No;
            }
        }

        /// <summary>
        /// MC_Bool_TextAlign
        /// </summary>
        [System.ComponentModel.Description("MC Workbench")]
        [System.ComponentModel.Category("AMC Workbench")]
        [System.ComponentModel.DisplayName("MC_Bool_TextAlign")]
        [System.ComponentModel.Browsable(true)]
        public ContentAlignment MC_Bool_TextAlign
        {
            get
            {
                return CheckBoxValue.TextAlign;
            }

            set
            {
                CheckBoxValue.TextAlign = value;
            }
        }

        /// <summary>
        /// MC_Bool_BackColor
        /// </summary>
        [System.ComponentModel.Description("MC Workbench")]
        [System.ComponentModel.Category("AMC Workbench")]
        [System.ComponentModel.DisplayName("MC_Bool_BackColor")]
        [System.ComponentModel.Browsable(true)]
        public Color MC_Bool_BackColor
        {
            get
            {
                return mNormalColor;
            }

            set
            {
                mNormalColor = value;

                // The new color reaches the box only while the control is not Modified, but the
                // getter returns it either way.
                if (!Modified)
                {
                    CheckBoxValue.BackColor = value;
                }
            }
        }

        #endregion

        #region Designer

        private IContainer components = null;
        private CheckBox CheckBoxValue;

        /// <summary>
        /// Dispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Detaches DataChanged so the variable's event no longer holds or calls this disposed
            // control.
            if (disposing && mVar != null)
            {
                mVar.ValueParams_Changed -= DataChanged;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a 340 by 20 box at the origin of a 380 by 22 control. Its caption reads
        /// "No binding" until InitCtrl replaces it, and CheckedChanged is wired to the toggle
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.CheckBoxValue = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // CheckBoxValue
            // 
            this.CheckBoxValue.BackColor = System.Drawing.Color.Transparent;
            this.CheckBoxValue.Location = new System.Drawing.Point(0, 0);
            this.CheckBoxValue.Name = "CheckBoxValue";
            this.CheckBoxValue.Size = new System.Drawing.Size(340, 20);
            this.CheckBoxValue.TabIndex = 7;
            this.CheckBoxValue.Text = "No binding";
            this.CheckBoxValue.UseVisualStyleBackColor = false;
            this.CheckBoxValue.CheckedChanged += new System.EventHandler(this.CheckBoxValue_CheckedChanged);
            // 
            // MC_Ctrl_Bool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CheckBoxValue);
            this.Name = "MC_Ctrl_Bool";
            this.Size = new System.Drawing.Size(380, 22);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
