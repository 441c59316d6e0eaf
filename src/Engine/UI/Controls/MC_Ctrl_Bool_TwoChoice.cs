/*
 * A Windows Forms user control that edits one MC_Bool variable as a choice between two radio
 * buttons, with A standing for true and B for false. InitCtrl takes the two captions from Text
 * split at ';', and the constructor runs it after binding the variable and before Data2Ctrl.
 * Variable changes reach the buttons through DataChanged, which is subscribed to
 * ValueParams_Changed. A user choice goes through RadioButton_Click into Ctrl2Data, which stores
 * whether A is checked. EventAllowed is lowered around programmatic updates so the click handler
 * ignores them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LORBEREX.Engine.UI.Controls
{
    /// <summary>
    /// MC_Ctrl_Bool_TwoChoice
    /// </summary>
    public class MC_Ctrl_Bool_TwoChoice : MC_Ctrl_Var
    {
        #region sptecifc

        /// <summary>
        /// MC_Ctrl_Bool_TwoChoice constructor
        /// </summary>
        public MC_Ctrl_Bool_TwoChoice() : this(null) { }

        //*********************************
        // Variable Instance
        //*********************************
        private MC_Bool mVar = null;
        private Color mNormalColor = SystemColors.Control;
        /// <summary>
        /// Captions for the true and false buttons; the defaults "A" and "B" stay in place when
        /// Text yields fewer parts.
        /// </summary>
        private string ValueStrA = "A";
        private string ValueStrB = "B";

        /// <summary>
        /// MC_Variable
        /// </summary>
        public override MC_Var MC_Variable
        {
            get
            {
                return mVar;
            }
            // Swaps the bound variable; only an MC_Bool is accepted, and anything else, null
            // included, unbinds. DataChanged is removed from the old variable here and added to
            // the new one by InitCtrl.
            set
            {
                UpdateBinding(false); // For MC_Object we don't want to unlink at once
                if (mVar != null)
                {
                    mVar.ValueParams_Changed -= DataChanged;
                }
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
        /// MC_Ctrl_Bool_TwoChoice constructor
        /// </summary>
        /// <param name="var"> parameter variable </param>
        public MC_Ctrl_Bool_TwoChoice(MC_Var var)
        {
            // The buttons must exist before InitCtrl sets their captions and check states.
            EventAllowed = false;
            InitializeComponent();
            MC_Variable = var;
            ValueCtrl = RadioButton_A;
            InitCtrl();
            UpdateStatusCtrl();
            // EventAllowed is still false because Data2Ctrl would update data
            Data2Ctrl();
            EventAllowed = true;
        }

        #region MC_Ctrl_InterfaceBase interface implementation

        ///<summary> SmartReadOnly </summary>
        public override bool SmartReadOnly
        {
            get
            {
                return mSmartReadOnly;
            }

            // Read-only disables both buttons so that neither choice can be made.
            set
            {
                mSmartReadOnly = value;
                RadioButton_A.Enabled = !value;
                RadioButton_B.Enabled = !value;
            }
        }

        ///<summary> UpdateStatusCtrl </summary>        
        public override void UpdateStatusCtrl()
        {
            // Both buttons accept input only while ShowData is false.
            RadioButton_A.Enabled = !ShowData;
            RadioButton_B.Enabled = !ShowData;
            
            base.UpdateStatusCtrl();
        }

        /// <summary> InitCtrl </summary>        
        public override void InitCtrl()
        {
            EventAllowed = false;
            try
            {
                // Example: Text "Off;On" gives A "Off" and B "On". With Text "Run", parts has one
                // element, so ValueStrA becomes "Run" and reading parts[1] throws. The exception
                // is reported and ValueStrB keeps its previous value. Parts after the second are
                // ignored.
                string[] parts = Text.Split(';');
                ValueStrA = parts[0];
                ValueStrB = parts[1];
            }
            catch (Exception exc)
            {
                LORBEREX.IDE.MainForm.ExcInfo(exc);
            }

            // Unbound: both buttons show their caption plus BindingStr in red and are disabled.
            if (MC_Variable == null)
            {
                RadioButton_A.Text = ValueStrA + BindingStr; ;
                RadioButton_A.ForeColor = Color.Red;
                RadioButton_A.Enabled = false;
                RadioButton_B.Text = ValueStrB + BindingStr; ;
                RadioButton_B.ForeColor = Color.Red;
                RadioButton_B.Enabled = false;
            }
            else
            {
                RadioButton_A.Text = ValueStrA;
                RadioButton_B.Text = ValueStrB;
                RadioButton_A.ForeColor = System.Drawing.Color.DarkBlue;
                RadioButton_B.ForeColor = System.Drawing.Color.DarkBlue;
                RadioButton_A.Enabled = true;
                RadioButton_B.Enabled = true;

                // Exactly one button is checked: A when the value is true, B when it is false.
                RadioButton_A.Checked = mVar.Value;
                RadioButton_B.Checked = !mVar.Value;

                ToolTipCustom.ToolTipTitle = MC_Variable.Title;
                
                if (MC_Variable.Unit != "")
                {
                    ToolTipCustom.ToolTipTitle += " (" + MC_Variable.Unit + ")";
                }
                ToolTipCustom.SetToolTip(RadioButton_A, ToolTipInformation());
                ToolTipCustom.SetToolTip(RadioButton_B, ToolTipInformation());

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
            // Reacts only to DataValue changes, and applies Enable through SmartEnable before
            // setting the check states.
            if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
            {
                SmartEnable = mVar.Enable;
                RadioButton_A.Checked = mVar.Value;
                RadioButton_B.Checked = !mVar.Value;
            }
        }

        /// <summary>
        /// ToolTipInformation
        /// </summary>
        public override string ToolTipInformation()
        {
            return "" + base.ToolTipInformation();
        }

        /// <summary> Data2Ctrl </summary>        
        public override void Data2Ctrl()
        {
            // Var -> Ctrl
            EventAllowed = false;
            // EventAllowed is lowered so RadioButton_Click ignores these assignments and nothing
            // is written back.
            if (mVar != null)
            {
                RadioButton_A.Checked = mVar.Value;
                RadioButton_B.Checked = !mVar.Value;
            }
            EventAllowed = true;

            base.Data2Ctrl();
        }

        /// <summary> Ctrl2Data </summary>        
        public override void Ctrl2Data()
        {
            // Ctrl -> Var
            EventAllowed = false;
            // Only a user edit (Modified) is written, and the stored value is simply whether A is
            // checked.
            if ((mVar != null) && (Modified))
            {
                mVar.Value = RadioButton_A.Checked;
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
                mSmartEnable = value;
                // Both buttons and the control itself follow the enable state.
                RadioButton_A.Enabled = mSmartEnable;
                RadioButton_B.Enabled = mSmartEnable;
                Enabled = mSmartEnable;
            }
        }

        private void RadioButton_Click(object sender, EventArgs e)
        {
            // The CheckedChanged events of both buttons land here, so one user choice fires this
            // handler twice. The call for the button being unchecked is skipped by the Checked
            // test. The call for the button being checked marks Modified, writes the variable,
            // notifies the Value_Changed listeners and refreshes the status.
            if (EventAllowed)
            {
                RadioButton rb = (RadioButton)sender;
                if ((rb != null) && (rb.Checked))
                {
                    Modified = true;
                    Ctrl2Data();
                    if (Value_Changed != null) { Value_Changed(MC_Variable); }
                    UpdateStatusCtrl();
                }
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
                // With no variable bound the read throws; the catch reports it and the getter
                // returns false.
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
                        // On a failed write the exception is reported and false is stored instead;
                        // UpdateAfterValue runs in every case.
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

        private void btnService_Click(object sender, EventArgs e)
        {

        }

        #region Designer

        private IContainer components = null;
        private RadioButton RadioButton_A;
        private RadioButton RadioButton_B;
        private Button btnService;

        /// <summary>
        /// Dispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
        /// Designer layout: A at (4, 4) above B at (4, 28), each with CheckedChanged wired to
        /// RadioButton_Click, plus a hidden service button.
        /// </summary>
        private void InitializeComponent()
        {
            this.RadioButton_A = new System.Windows.Forms.RadioButton();
            this.RadioButton_B = new System.Windows.Forms.RadioButton();
            this.btnService = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // RadioButton_A
            // 
            this.RadioButton_A.AutoSize = true;
            this.RadioButton_A.Location = new System.Drawing.Point(4, 4);
            this.RadioButton_A.Name = "RadioButton_A";
            this.RadioButton_A.Size = new System.Drawing.Size(32, 17);
            this.RadioButton_A.TabIndex = 0;
            this.RadioButton_A.TabStop = true;
            this.RadioButton_A.Text = "A";
            this.RadioButton_A.UseVisualStyleBackColor = true;
            this.RadioButton_A.CheckedChanged += new System.EventHandler(this.RadioButton_Click);
            // 
            // RadioButton_B
            // 
            this.RadioButton_B.AutoSize = true;
            this.RadioButton_B.Location = new System.Drawing.Point(4, 28);
            this.RadioButton_B.Name = "RadioButton_B";
            this.RadioButton_B.Size = new System.Drawing.Size(32, 17);
            this.RadioButton_B.TabIndex = 1;
            this.RadioButton_B.TabStop = true;
            this.RadioButton_B.Text = "B";
            this.RadioButton_B.UseVisualStyleBackColor = true;
            this.RadioButton_B.CheckedChanged += new System.EventHandler(this.RadioButton_Click);
            // 
            // btnService
            // 
            this.btnService.Location = new System.Drawing.Point(211, 15);
            this.btnService.Name = "btnService";
            this.btnService.Size = new System.Drawing.Size(20, 20);
            this.btnService.TabIndex = 7;
            this.btnService.Text = "S";
            this.btnService.UseVisualStyleBackColor = true;
            this.btnService.Visible = false;
            this.btnService.Click += new System.EventHandler(this.btnService_Click);
            // 
            // MC_Ctrl_Bool_TwoChoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnService);
            this.Controls.Add(this.RadioButton_B);
            this.Controls.Add(this.RadioButton_A);
            this.Name = "MC_Ctrl_Custom_PMSM_Motor";
            this.Size = new System.Drawing.Size(253, 54);
            this.TextCustom = "A;B";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
