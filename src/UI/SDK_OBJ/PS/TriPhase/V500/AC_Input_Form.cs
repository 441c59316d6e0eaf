/*
 * Shows and edits the AC input settings of an MC_PowerStage in a parameters dialog. The
 * constructor builds the designer controls before handing the object to the base initialisation.
 * Binding links each registered control to an acInput variable named by the control's
 * MC_BindingName. UpdateForm selects the frequency radio button from mainFreq, and the radio
 * handlers write 50 or 60 straight back to _mainFreq.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using LORBEREX.Engine;
using LORBEREX.Engine.UI;
using LORBEREX.Engine.UI.Controls;
using LORBEREX.UI;
using LORBEREX.IDE;


namespace LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500
{
    public class AC_Input_Form : MC_ParametersForm
    {
        private IContainer components = null;

        private Panel panel5;
        private Label label5;
        private Panel panel2;
        private Label label4;
        private MC_Ctrl_Int mC_Ctrl_Int1;
        private MC_Ctrl_List mC_Ctrl_List2;
        private RadioButton rb_60Hz;
        private RadioButton rb_50Hz;
        private MC_Ctrl_Int mCtrl_Int3;
        private MC_Ctrl_Int mCtrl_Int2;
        private GroupBox groupBox3;
        private MC_Ctrl_Int mC_Ctrl_Int_OV;
        private MC_Ctrl_Bool mC_Ctrl_Bool_OVFromPS;


        #region Constructors and Init

        /// <summary>
        /// With a null object, Binding and UpdateForm skip their work as long as MCObject stays
        /// null.
        /// </summary>
        public AC_Input_Form() : this(null) { }
        public AC_Input_Form(MC_Object mcobject)
        {
            InitializeComponent();     // Required to initialize variables

            InitializeComponentPost(true, mcobject);
        }

        protected override void Binding()
        {
            if (MCObject != null)
            {
                foreach (MC_Ctrl_Var ctrl in base.mMCControlsBase)
                {
                    try
                    {
                        // A failed lookup is asserted, reported and logged. The loop then goes on
                        // with the next control.
                        ctrl.MC_Variable = (MCObject as MC_PowerStage).acInput.binding(ctrl.MC_BindingName);
                    }
                    catch (Exception exc)
                    {
                        Debug.Assert(false);  // variable(s) missing
                        MainForm.ExcInfo(exc);
                        MC_Log.Error("Binding", -1, exc.Message, "");
                    }
                    // This runs even when binding failed, so every registered control gets
                    // initialised.
                    ctrl.InitCtrl();
                }
               
            }
        }

        #endregion

        #region Updates


        public override void UpdateForm()
        {
            base.UpdateForm();
            if (MCObject != null)
            {
                // Any value other than 50, such as 60 or 0, selects the 60 Hz button.
                if ((MCObject as MC_PowerStage).acInput.mainFreq == 50)
                {
                    rb_50Hz.Checked = true;
                }
                else
                {
                    rb_60Hz.Checked = true;
                }
            }
        }

        #endregion

     
        #region Event handlers - MISC

        /// <summary>
        /// CheckedChanged fires for both the button that is being checked and the one being
        /// unchecked. The Checked test lets only the newly selected button write its frequency.
        /// </summary>
        private void rb_50Hz_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_50Hz.Checked)
            {
                (MCObject as MC_PowerStage).acInput._mainFreq.DirectValue = 50 ;
            }
        }

        private void rb_60Hz_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_60Hz.Checked)
            {
                (MCObject as MC_PowerStage).acInput._mainFreq.DirectValue = 60;
            }

        }

        #endregion

        /// <summary>
        /// The str argument is ignored, so the title is always mTextBase.
        /// </summary>
        protected override void SetTitle(string str = "")
        {
            Text = mTextBase;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //-------------------- designer form



        private void InitializeComponent()
        {
            this.panel5 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.mC_Ctrl_Int1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mC_Ctrl_List2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.rb_60Hz = new System.Windows.Forms.RadioButton();
            this.rb_50Hz = new System.Windows.Forms.RadioButton();
            this.mCtrl_Int3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Int2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.mC_Ctrl_Int_OV = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mC_Ctrl_Bool_OVFromPS = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(388, 330);
            this.btnDone.TabIndex = 9;
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Location = new System.Drawing.Point(18, 222);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(442, 1);
            this.panel5.TabIndex = 42;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(133, 194);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(201, 25);
            this.label5.TabIndex = 7;
            this.label5.Text = "Firmware protection";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(18, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(442, 1);
            this.panel2.TabIndex = 44;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(146, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(188, 25);
            this.label4.TabIndex = 0;
            this.label4.Text = "Hardware Settings";
            // 
            // mC_Ctrl_Int1
            // 
            this.mC_Ctrl_Int1.BackColor = System.Drawing.SystemColors.Control;
            this.mC_Ctrl_Int1.Binding_Changed = null;
            this.mC_Ctrl_Int1.DebugItem = false;
            this.mC_Ctrl_Int1.Enable_Changed = null;
            this.mC_Ctrl_Int1.EventAllowed = true;
            this.mC_Ctrl_Int1.Location = new System.Drawing.Point(12, 129);
            this.mC_Ctrl_Int1.MC_BindingId = -1;
            this.mC_Ctrl_Int1.MC_BindingName = "AC_Nominal_Input_Voltage";
            this.mC_Ctrl_Int1.MC_BindingObject = "";
            this.mC_Ctrl_Int1.MC_Variable = null;
            this.mC_Ctrl_Int1.Name = "mC_Ctrl_Int1";
            this.mC_Ctrl_Int1.Name_Width = 150;
            this.mC_Ctrl_Int1.ShowData = false;
            this.mC_Ctrl_Int1.Simple = false;
            this.mC_Ctrl_Int1.Size = new System.Drawing.Size(267, 22);
            this.mC_Ctrl_Int1.SmartEnable = false;
            this.mC_Ctrl_Int1.SmartReadOnly = false;
            this.mC_Ctrl_Int1.TabIndex = 4;
            this.mC_Ctrl_Int1.TextCustom = "";
            this.mC_Ctrl_Int1.Unit_Position = 230;
            this.mC_Ctrl_Int1.Unit_Visible = true;
            this.mC_Ctrl_Int1.Unit_Width = 80;
            this.mC_Ctrl_Int1.Value = 0;
            this.mC_Ctrl_Int1.Value_Changed = null;
            this.mC_Ctrl_Int1.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int1.Value_Position = 155;
            this.mC_Ctrl_Int1.Value_Width = 70;
            // 
            // mC_Ctrl_List2
            // 
            this.mC_Ctrl_List2.BackColor = System.Drawing.SystemColors.Control;
            this.mC_Ctrl_List2.Binding_Changed = null;
            this.mC_Ctrl_List2.DebugItem = false;
            this.mC_Ctrl_List2.Enable_Changed = null;
            this.mC_Ctrl_List2.EventAllowed = true;
            this.mC_Ctrl_List2.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List2.Location = new System.Drawing.Point(12, 44);
            this.mC_Ctrl_List2.MC_BindingId = -1;
            this.mC_Ctrl_List2.MC_BindingName = "AC_Voltage_Range";
            this.mC_Ctrl_List2.MC_BindingObject = "";
            this.mC_Ctrl_List2.MC_Variable = null;
            this.mC_Ctrl_List2.MultiColumn = false;
            this.mC_Ctrl_List2.Name = "mC_Ctrl_List2";
            this.mC_Ctrl_List2.Name_Width = 150;
            this.mC_Ctrl_List2.ShowData = false;
            this.mC_Ctrl_List2.Simple = false;
            this.mC_Ctrl_List2.Size = new System.Drawing.Size(334, 22);
            this.mC_Ctrl_List2.SmartEnable = false;
            this.mC_Ctrl_List2.SmartReadOnly = false;
            this.mC_Ctrl_List2.TabIndex = 1;
            this.mC_Ctrl_List2.TextCustom = "";
            this.mC_Ctrl_List2.Unit_Position = 291;
            this.mC_Ctrl_List2.Unit_Visible = true;
            this.mC_Ctrl_List2.Unit_Width = 108;
            this.mC_Ctrl_List2.Value = 0;
            this.mC_Ctrl_List2.Value_Changed = null;
            this.mC_Ctrl_List2.Value_Position = 155;
            this.mC_Ctrl_List2.Value_Width = 130;
            // 
            // rb_60Hz
            // 
            this.rb_60Hz.AutoSize = true;
            this.rb_60Hz.Location = new System.Drawing.Point(372, 101);
            this.rb_60Hz.Name = "rb_60Hz";
            this.rb_60Hz.Size = new System.Drawing.Size(53, 17);
            this.rb_60Hz.TabIndex = 6;
            this.rb_60Hz.TabStop = true;
            this.rb_60Hz.Text = "60 Hz";
            this.rb_60Hz.UseVisualStyleBackColor = true;
            this.rb_60Hz.CheckedChanged += new System.EventHandler(this.rb_60Hz_CheckedChanged);
            // 
            // rb_50Hz
            // 
            this.rb_50Hz.AutoSize = true;
            this.rb_50Hz.Location = new System.Drawing.Point(372, 78);
            this.rb_50Hz.Name = "rb_50Hz";
            this.rb_50Hz.Size = new System.Drawing.Size(53, 17);
            this.rb_50Hz.TabIndex = 5;
            this.rb_50Hz.TabStop = true;
            this.rb_50Hz.Text = "50 Hz";
            this.rb_50Hz.UseVisualStyleBackColor = true;
            this.rb_50Hz.CheckedChanged += new System.EventHandler(this.rb_50Hz_CheckedChanged);
            // 
            // mCtrl_Int3
            // 
            this.mCtrl_Int3.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int3.Binding_Changed = null;
            this.mCtrl_Int3.DebugItem = false;
            this.mCtrl_Int3.Enable_Changed = null;
            this.mCtrl_Int3.EventAllowed = true;
            this.mCtrl_Int3.Location = new System.Drawing.Point(12, 101);
            this.mCtrl_Int3.MC_BindingId = -1;
            this.mCtrl_Int3.MC_BindingName = "AC_Max_Input_Voltage";
            this.mCtrl_Int3.MC_BindingObject = "";
            this.mCtrl_Int3.MC_Variable = null;
            this.mCtrl_Int3.Name = "mCtrl_Int3";
            this.mCtrl_Int3.Name_Width = 150;
            this.mCtrl_Int3.ShowData = false;
            this.mCtrl_Int3.Simple = false;
            this.mCtrl_Int3.Size = new System.Drawing.Size(267, 22);
            this.mCtrl_Int3.SmartEnable = false;
            this.mCtrl_Int3.SmartReadOnly = false;
            this.mCtrl_Int3.TabIndex = 3;
            this.mCtrl_Int3.TextCustom = "";
            this.mCtrl_Int3.Unit_Position = 230;
            this.mCtrl_Int3.Unit_Visible = true;
            this.mCtrl_Int3.Unit_Width = 80;
            this.mCtrl_Int3.Value = 0;
            this.mCtrl_Int3.Value_Changed = null;
            this.mCtrl_Int3.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int3.Value_Position = 155;
            this.mCtrl_Int3.Value_Width = 70;
            // 
            // mCtrl_Int2
            // 
            this.mCtrl_Int2.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int2.Binding_Changed = null;
            this.mCtrl_Int2.DebugItem = false;
            this.mCtrl_Int2.Enable_Changed = null;
            this.mCtrl_Int2.EventAllowed = true;
            this.mCtrl_Int2.Location = new System.Drawing.Point(12, 73);
            this.mCtrl_Int2.MC_BindingId = -1;
            this.mCtrl_Int2.MC_BindingName = "AC_Min_Input_Voltage";
            this.mCtrl_Int2.MC_BindingObject = "";
            this.mCtrl_Int2.MC_Variable = null;
            this.mCtrl_Int2.Name = "mCtrl_Int2";
            this.mCtrl_Int2.Name_Width = 150;
            this.mCtrl_Int2.ShowData = false;
            this.mCtrl_Int2.Simple = false;
            this.mCtrl_Int2.Size = new System.Drawing.Size(267, 22);
            this.mCtrl_Int2.SmartEnable = false;
            this.mCtrl_Int2.SmartReadOnly = false;
            this.mCtrl_Int2.TabIndex = 2;
            this.mCtrl_Int2.TextCustom = "";
            this.mCtrl_Int2.Unit_Position = 230;
            this.mCtrl_Int2.Unit_Visible = true;
            this.mCtrl_Int2.Unit_Width = 80;
            this.mCtrl_Int2.Value = 0;
            this.mCtrl_Int2.Value_Changed = null;
            this.mCtrl_Int2.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int2.Value_Position = 155;
            this.mCtrl_Int2.Value_Width = 70;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.mC_Ctrl_Int_OV);
            this.groupBox3.Controls.Add(this.mC_Ctrl_Bool_OVFromPS);
            this.groupBox3.Location = new System.Drawing.Point(12, 229);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(448, 75);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Over-voltage";
            // 
            // mC_Ctrl_Int_OV
            // 
            this.mC_Ctrl_Int_OV.BackColor = System.Drawing.SystemColors.Control;
            this.mC_Ctrl_Int_OV.Binding_Changed = null;
            this.mC_Ctrl_Int_OV.DebugItem = false;
            this.mC_Ctrl_Int_OV.Enable_Changed = null;
            this.mC_Ctrl_Int_OV.EventAllowed = true;
            this.mC_Ctrl_Int_OV.Location = new System.Drawing.Point(5, 42);
            this.mC_Ctrl_Int_OV.MC_BindingId = -1;
            this.mC_Ctrl_Int_OV.MC_BindingName = "AC_Input_OverVoltage";
            this.mC_Ctrl_Int_OV.MC_BindingObject = "";
            this.mC_Ctrl_Int_OV.MC_Variable = null;
            this.mC_Ctrl_Int_OV.Name = "mC_Ctrl_Int_OV";
            this.mC_Ctrl_Int_OV.Name_Width = 160;
            this.mC_Ctrl_Int_OV.ShowData = false;
            this.mC_Ctrl_Int_OV.Simple = false;
            this.mC_Ctrl_Int_OV.Size = new System.Drawing.Size(301, 22);
            this.mC_Ctrl_Int_OV.SmartEnable = false;
            this.mC_Ctrl_Int_OV.SmartReadOnly = false;
            this.mC_Ctrl_Int_OV.TabIndex = 1;
            this.mC_Ctrl_Int_OV.TextCustom = "";
            this.mC_Ctrl_Int_OV.Unit_Position = 265;
            this.mC_Ctrl_Int_OV.Unit_Visible = true;
            this.mC_Ctrl_Int_OV.Unit_Width = 80;
            this.mC_Ctrl_Int_OV.Value = 0;
            this.mC_Ctrl_Int_OV.Value_Changed = null;
            this.mC_Ctrl_Int_OV.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int_OV.Value_Position = 165;
            this.mC_Ctrl_Int_OV.Value_Width = 90;
            // 
            // mC_Ctrl_Bool_OVFromPS
            // 
            this.mC_Ctrl_Bool_OVFromPS.Binding_Changed = null;
            this.mC_Ctrl_Bool_OVFromPS.DebugItem = false;
            this.mC_Ctrl_Bool_OVFromPS.Enable_Changed = null;
            this.mC_Ctrl_Bool_OVFromPS.EventAllowed = true;
            this.mC_Ctrl_Bool_OVFromPS.Location = new System.Drawing.Point(5, 18);
            this.mC_Ctrl_Bool_OVFromPS.MC_BindingId = -1;
            this.mC_Ctrl_Bool_OVFromPS.MC_BindingName = "AC_Input_OverVoltage_FromPS";
            this.mC_Ctrl_Bool_OVFromPS.MC_BindingObject = "";
            this.mC_Ctrl_Bool_OVFromPS.MC_Bool_AutoSize = false;
            this.mC_Ctrl_Bool_OVFromPS.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
            this.mC_Ctrl_Bool_OVFromPS.MC_Bool_Right = false;
            this.mC_Ctrl_Bool_OVFromPS.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.mC_Ctrl_Bool_OVFromPS.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mC_Ctrl_Bool_OVFromPS.MC_Variable = null;
            this.mC_Ctrl_Bool_OVFromPS.Name = "mC_Ctrl_Bool_OVFromPS";
            this.mC_Ctrl_Bool_OVFromPS.ShowData = false;
            this.mC_Ctrl_Bool_OVFromPS.Simple = false;
            this.mC_Ctrl_Bool_OVFromPS.Size = new System.Drawing.Size(345, 22);
            this.mC_Ctrl_Bool_OVFromPS.SmartEnable = false;
            this.mC_Ctrl_Bool_OVFromPS.SmartReadOnly = false;
            this.mC_Ctrl_Bool_OVFromPS.TabIndex = 0;
            this.mC_Ctrl_Bool_OVFromPS.TextCustom = "";
            this.mC_Ctrl_Bool_OVFromPS.Value = false;
            this.mC_Ctrl_Bool_OVFromPS.Value_Changed = null;
            // 
            // AC_Input_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 376);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.mC_Ctrl_Int1);
            this.Controls.Add(this.mC_Ctrl_List2);
            this.Controls.Add(this.rb_60Hz);
            this.Controls.Add(this.rb_50Hz);
            this.Controls.Add(this.mCtrl_Int3);
            this.Controls.Add(this.mCtrl_Int2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.label5);
            this.Name = "AC_Input_Form";
            this.Text = "AC Input Info";
            this.Controls.SetChildIndex(this.btnDone, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.panel5, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.mCtrl_Int2, 0);
            this.Controls.SetChildIndex(this.mCtrl_Int3, 0);
            this.Controls.SetChildIndex(this.rb_50Hz, 0);
            this.Controls.SetChildIndex(this.rb_60Hz, 0);
            this.Controls.SetChildIndex(this.mC_Ctrl_List2, 0);
            this.Controls.SetChildIndex(this.mC_Ctrl_Int1, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

       
       



    }
}
