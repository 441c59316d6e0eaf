/*
 * A Windows Forms parameters dialog that edits the polarity, dead-time and enabling-signal
 * settings of one of three drivers, U, V or W. Each driver has its own panel of controls, and each
 * control names the parameter it edits. The Driver setter shows one panel, stores the choice in
 * mDriver and retitles the form with that driver's suffix. UpdateForm runs after the base refresh.
 * It decides whether the use_STGAP1S checkbox is shown, and it enables the shared enabling-signal
 * checkbox only when all three drivers have their enabling signal on. OnLoad passes mDriver to the
 * all-drivers checkbox's variable through its Tag.
 */
using System;
using System.Drawing;

using System.Windows;
using System.Windows.Forms;

using LORBEREX.Engine;
using LORBEREX.Engine.UI;

using Bin2XML;
using LORBEREX.Engine.UI.Controls;

namespace LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500
{
    public class PS_DrivingSignalsPolarityForm
        : LORBEREX.Engine.UI.MC_ParametersForm
    {
        //------------------------------------------------------------------------
        // Constructors
        //------------------------------------------------------------------------
        public PS_DrivingSignalsPolarityForm() : this(null)
        { }
        //------------------------------------------------------------------------
        public PS_DrivingSignalsPolarityForm(LORBEREX.Engine.MC_Object mcobject)            
        {
            // The controls must exist before the post-initialization step receives mcobject, which
            // is null when the parameterless constructor is used.
            InitializeComponent();

            InitializeComponentPost(true, mcobject);
        }

        public override void UpdateForm()
        {
            base.UpdateForm();
            if(MCObject != null)
            {
                // Shown only when the project is not DUAL, or is DUAL with a motor number other
                // than 2, and the control stage's MCU is F303, F4 or F1; a DUAL project on motor 2
                // hides it whatever the MCU.
                if(((MCObject.Chain.theProject.Type != Engine.MC_Project.eType.DUAL ) ||
                   ((MCObject.Chain.theProject.Type == Engine.MC_Project.eType.DUAL ) && (MCObject.Chain.MotorNum != 2 ))) 
                   && (((MCObject.CS as LORBEREX.Engine.MC_ControlStage).mcu_new.isF303) 
                        || ((MCObject.CS as LORBEREX.Engine.MC_ControlStage).mcu_new.isF4)
                        || ((MCObject.CS as LORBEREX.Engine.MC_ControlStage).mcu_new.isF1)))
                {
                    chk_use_STGAP1S.Visible = true;
                }
                else
                {
                    chk_use_STGAP1S.Visible = false;
                }
                // These names match the MC_BindingName of the three enabling-signal checkboxes, so
                // the values read here are the ones those controls edit.
                var uEnable = MCObject.PS.Params_Lookup("U Driver enabling signal enable", false).ToBoolean();
                var vEnable = MCObject.PS.Params_Lookup("V Driver enabling signal enable", false).ToBoolean();
                var wEnable = MCObject.PS.Params_Lookup("W Driver enabling signal enable", false).ToBoolean();

                // Example: U and V enabled but W disabled gives false, so the shared checkbox is
                // cleared and greyed out.
                bool enable = uEnable && vEnable && wEnable;
                if(!enable)
                {
                    // The value is cleared before the control is disabled, so a disabled checkbox
                    // is never left checked.
                    chk_useSameSignalEnable.Value = false;
                }
                chk_useSameSignalEnable.Enabled = enable;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The variable is checked because it can still be null at load time, and Tag is only
            // set when a variable is present.
            if((chk_allDriver != null) && (chk_allDriver.MC_Variable != null))
            {
                chk_allDriver.MC_Variable.Tag = mDriver;
            }
        }

        /// <summary>
        /// The argument is ignored and the driver suffix is always passed on, so the parameterless
        /// call in the Driver setter still produces a driver-specific title.
        /// </summary>
        protected override void SetTitle(string str = "")
        {
            base.SetTitle(driverStr);
        }

        //------------------------------------------------------------------------

        public enum eDriver
        {
            U_DRIVER,
            V_DRIVER,
            W_DRIVER
        }
        /// <summary>
        /// Until Driver is set, this holds the enum default of 0, which is U_DRIVER.
        /// </summary>
        private eDriver mDriver;

        /// <summary>
        /// The three panels share the same location and size, so this setter hides two of them and
        /// shows one. A value outside the enum leaves visibility unchanged but is still stored, and
        /// the title is still refreshed.
        /// </summary>
        public eDriver Driver
        {
            set
            {
                mDriver = value;
                switch(value)
                {
                    case eDriver.U_DRIVER:
                        pnl_V.Visible = false;
                        pnl_W.Visible = false;

                        pnl_U.Visible = true;
                        break;

                    case eDriver.V_DRIVER:
                        pnl_U.Visible = false;
                        pnl_W.Visible = false;

                        pnl_V.Visible = true;
                        break;

                    case eDriver.W_DRIVER:
                        pnl_U.Visible = false;
                        pnl_V.Visible = false;

                        pnl_W.Visible = true;
                        break;
                }

                SetTitle();
            }
        }

        /// <summary>
        /// Only a value outside the three members reaches the default, giving an empty suffix.
        /// </summary>
        private string driverStr
        {
            get
            {
                switch(mDriver)
                {
                    case eDriver.U_DRIVER: return " - U Driver";
                    case eDriver.V_DRIVER: return " - V Driver";
                    case eDriver.W_DRIVER: return " - W Driver";
                    default: return "";
                }
            }
        }
        //------------------------------------------------------------------------
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose, not from the
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.mCtrl_UDrv_List3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mCtrl_UDrv_Bool2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mCtrl_UDrv_Bool1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.mCtrl_UDrv_Int1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_UDrv_List2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mCtrl_UDrv_List1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.mCtrl_VDrv_List3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mCtrl_VDrv_Bool2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.mCtrl_VDrv_Bool1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.mCtrl_VDrv_Int1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_VDrv_List2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.mCtrl_VDrv_List1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.mCtrl_WDrv_List3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mCtrl_WDrv_Bool2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.mCtrl_WDrv_Bool1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.mCtrl_WDrv_Int1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_WDrv_List2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.mCtrl_WDrv_List1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.pnl_U = new System.Windows.Forms.Panel();
            this.pnl_V = new System.Windows.Forms.Panel();
            this.pnl_W = new System.Windows.Forms.Panel();
            this.chk_allDriver = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.chk_use_STGAP1S = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.chk_useSameSignalEnable = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.groupBox7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.pnl_U.SuspendLayout();
            this.pnl_V.SuspendLayout();
            this.pnl_W.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(295, 412);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.mCtrl_UDrv_List3);
            this.groupBox7.Controls.Add(this.mCtrl_UDrv_Bool2);
            this.groupBox7.Location = new System.Drawing.Point(3, 194);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(397, 100);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Driver enabling signal";
            // 
            // mCtrl_UDrv_List3
            // 
            this.mCtrl_UDrv_List3.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_UDrv_List3.Binding_Changed = null;
            this.mCtrl_UDrv_List3.DebugItem = false;
            this.mCtrl_UDrv_List3.Enable_Changed = null;
            this.mCtrl_UDrv_List3.EventAllowed = true;
            this.mCtrl_UDrv_List3.ItemToBeExcludedByTag = -1;
            this.mCtrl_UDrv_List3.Location = new System.Drawing.Point(16, 56);
            this.mCtrl_UDrv_List3.MC_BindingId = -1;
            this.mCtrl_UDrv_List3.MC_BindingName = "U Driver enabling signal polarity";
            this.mCtrl_UDrv_List3.MC_BindingObject = "";
            this.mCtrl_UDrv_List3.MC_Variable = null;
            this.mCtrl_UDrv_List3.MultiColumn = false;
            this.mCtrl_UDrv_List3.Name = "mCtrl_UDrv_List3";
            this.mCtrl_UDrv_List3.Name_Width = 180;
            this.mCtrl_UDrv_List3.ShowData = false;
            this.mCtrl_UDrv_List3.Simple = false;
            this.mCtrl_UDrv_List3.Size = new System.Drawing.Size(375, 22);
            this.mCtrl_UDrv_List3.SmartEnable = false;
            this.mCtrl_UDrv_List3.SmartReadOnly = false;
            this.mCtrl_UDrv_List3.TabIndex = 0;
            this.mCtrl_UDrv_List3.TextCustom = "";
            this.mCtrl_UDrv_List3.Unit_Position = 291;
            this.mCtrl_UDrv_List3.Unit_Visible = false;
            this.mCtrl_UDrv_List3.Unit_Width = 108;
            this.mCtrl_UDrv_List3.Value = 0;
            this.mCtrl_UDrv_List3.Value_Changed = null;
            this.mCtrl_UDrv_List3.Value_Position = 185;
            this.mCtrl_UDrv_List3.Value_Width = 100;
            // 
            // mCtrl_UDrv_Bool2
            // 
            this.mCtrl_UDrv_Bool2.Binding_Changed = null;
            this.mCtrl_UDrv_Bool2.DebugItem = false;
            this.mCtrl_UDrv_Bool2.Enable_Changed = null;
            this.mCtrl_UDrv_Bool2.EventAllowed = true;
            this.mCtrl_UDrv_Bool2.Location = new System.Drawing.Point(11, 28);
            this.mCtrl_UDrv_Bool2.MC_BindingId = -1;
            this.mCtrl_UDrv_Bool2.MC_BindingName = "U Driver enabling signal enable";
            this.mCtrl_UDrv_Bool2.MC_BindingObject = "";
            this.mCtrl_UDrv_Bool2.MC_Bool_AutoSize = false;
            this.mCtrl_UDrv_Bool2.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_UDrv_Bool2.MC_Bool_Right = true;
            this.mCtrl_UDrv_Bool2.MC_Bool_Size = new System.Drawing.Size(204, 22);
            this.mCtrl_UDrv_Bool2.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mCtrl_UDrv_Bool2.MC_Variable = null;
            this.mCtrl_UDrv_Bool2.Name = "mCtrl_UDrv_Bool2";
            this.mCtrl_UDrv_Bool2.ShowData = false;
            this.mCtrl_UDrv_Bool2.Simple = true;
            this.mCtrl_UDrv_Bool2.Size = new System.Drawing.Size(204, 22);
            this.mCtrl_UDrv_Bool2.SmartEnable = false;
            this.mCtrl_UDrv_Bool2.SmartReadOnly = false;
            this.mCtrl_UDrv_Bool2.TabIndex = 0;
            this.mCtrl_UDrv_Bool2.TextCustom = "";
            this.mCtrl_UDrv_Bool2.Value = false;
            this.mCtrl_UDrv_Bool2.Value_Changed = null;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.mCtrl_UDrv_Bool1);
            this.groupBox2.Controls.Add(this.mCtrl_UDrv_Int1);
            this.groupBox2.Controls.Add(this.mCtrl_UDrv_List2);
            this.groupBox2.Location = new System.Drawing.Point(3, 76);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(397, 112);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Low side driving signal";
            // 
            // mCtrl_UDrv_Bool1
            // 
            this.mCtrl_UDrv_Bool1.Binding_Changed = null;
            this.mCtrl_UDrv_Bool1.DebugItem = false;
            this.mCtrl_UDrv_Bool1.Enable_Changed = null;
            this.mCtrl_UDrv_Bool1.EventAllowed = true;
            this.mCtrl_UDrv_Bool1.Location = new System.Drawing.Point(11, 20);
            this.mCtrl_UDrv_Bool1.MC_BindingId = -1;
            this.mCtrl_UDrv_Bool1.MC_BindingName = "x Driver complemented from high side";
            this.mCtrl_UDrv_Bool1.MC_BindingObject = "";
            this.mCtrl_UDrv_Bool1.MC_Bool_AutoSize = false;
            this.mCtrl_UDrv_Bool1.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_UDrv_Bool1.MC_Bool_Right = true;
            this.mCtrl_UDrv_Bool1.MC_Bool_Size = new System.Drawing.Size(204, 22);
            this.mCtrl_UDrv_Bool1.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mCtrl_UDrv_Bool1.MC_Variable = null;
            this.mCtrl_UDrv_Bool1.Name = "mCtrl_UDrv_Bool1";
            this.mCtrl_UDrv_Bool1.ShowData = false;
            this.mCtrl_UDrv_Bool1.Simple = true;
            this.mCtrl_UDrv_Bool1.Size = new System.Drawing.Size(204, 22);
            this.mCtrl_UDrv_Bool1.SmartEnable = false;
            this.mCtrl_UDrv_Bool1.SmartReadOnly = false;
            this.mCtrl_UDrv_Bool1.TabIndex = 0;
            this.mCtrl_UDrv_Bool1.TextCustom = "";
            this.mCtrl_UDrv_Bool1.Value = false;
            this.mCtrl_UDrv_Bool1.Value_Changed = null;
            // 
            // mCtrl_UDrv_Int1
            // 
            this.mCtrl_UDrv_Int1.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_UDrv_Int1.Binding_Changed = null;
            this.mCtrl_UDrv_Int1.DebugItem = false;
            this.mCtrl_UDrv_Int1.Enable_Changed = null;
            this.mCtrl_UDrv_Int1.EventAllowed = true;
            this.mCtrl_UDrv_Int1.Location = new System.Drawing.Point(16, 77);
            this.mCtrl_UDrv_Int1.MC_BindingId = -1;
            this.mCtrl_UDrv_Int1.MC_BindingName = "x Driver HW inserted dead time";
            this.mCtrl_UDrv_Int1.MC_BindingObject = "";
            this.mCtrl_UDrv_Int1.MC_Variable = null;
            this.mCtrl_UDrv_Int1.Name = "mCtrl_UDrv_Int1";
            this.mCtrl_UDrv_Int1.Name_Width = 180;
            this.mCtrl_UDrv_Int1.ShowData = false;
            this.mCtrl_UDrv_Int1.Simple = false;
            this.mCtrl_UDrv_Int1.Size = new System.Drawing.Size(375, 22);
            this.mCtrl_UDrv_Int1.SmartEnable = false;
            this.mCtrl_UDrv_Int1.SmartReadOnly = false;
            this.mCtrl_UDrv_Int1.TabIndex = 2;
            this.mCtrl_UDrv_Int1.TextCustom = "";
            this.mCtrl_UDrv_Int1.Unit_Position = 280;
            this.mCtrl_UDrv_Int1.Unit_Visible = false;
            this.mCtrl_UDrv_Int1.Unit_Width = 80;
            this.mCtrl_UDrv_Int1.Value = 0;
            this.mCtrl_UDrv_Int1.Value_Changed = null;
            this.mCtrl_UDrv_Int1.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_UDrv_Int1.Value_Position = 185;
            this.mCtrl_UDrv_Int1.Value_Width = 90;
            // 
            // mCtrl_UDrv_List2
            // 
            this.mCtrl_UDrv_List2.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_UDrv_List2.Binding_Changed = null;
            this.mCtrl_UDrv_List2.DebugItem = false;
            this.mCtrl_UDrv_List2.Enable_Changed = null;
            this.mCtrl_UDrv_List2.EventAllowed = true;
            this.mCtrl_UDrv_List2.ItemToBeExcludedByTag = -1;
            this.mCtrl_UDrv_List2.Location = new System.Drawing.Point(16, 48);
            this.mCtrl_UDrv_List2.MC_BindingId = -1;
            this.mCtrl_UDrv_List2.MC_BindingName = "U Driver Low side driving signal polarity";
            this.mCtrl_UDrv_List2.MC_BindingObject = "";
            this.mCtrl_UDrv_List2.MC_Variable = null;
            this.mCtrl_UDrv_List2.MultiColumn = false;
            this.mCtrl_UDrv_List2.Name = "mCtrl_UDrv_List2";
            this.mCtrl_UDrv_List2.Name_Width = 180;
            this.mCtrl_UDrv_List2.ShowData = false;
            this.mCtrl_UDrv_List2.Simple = false;
            this.mCtrl_UDrv_List2.Size = new System.Drawing.Size(375, 22);
            this.mCtrl_UDrv_List2.SmartEnable = false;
            this.mCtrl_UDrv_List2.SmartReadOnly = false;
            this.mCtrl_UDrv_List2.TabIndex = 1;
            this.mCtrl_UDrv_List2.TextCustom = "";
            this.mCtrl_UDrv_List2.Unit_Position = 291;
            this.mCtrl_UDrv_List2.Unit_Visible = false;
            this.mCtrl_UDrv_List2.Unit_Width = 108;
            this.mCtrl_UDrv_List2.Value = 0;
            this.mCtrl_UDrv_List2.Value_Changed = null;
            this.mCtrl_UDrv_List2.Value_Position = 185;
            this.mCtrl_UDrv_List2.Value_Width = 100;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mCtrl_UDrv_List1);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(397, 67);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "High side driving signal";
            // 
            // mCtrl_UDrv_List1
            // 
            this.mCtrl_UDrv_List1.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_UDrv_List1.Binding_Changed = null;
            this.mCtrl_UDrv_List1.DebugItem = false;
            this.mCtrl_UDrv_List1.Enable_Changed = null;
            this.mCtrl_UDrv_List1.EventAllowed = true;
            this.mCtrl_UDrv_List1.ItemToBeExcludedByTag = -1;
            this.mCtrl_UDrv_List1.Location = new System.Drawing.Point(16, 25);
            this.mCtrl_UDrv_List1.MC_BindingId = -1;
            this.mCtrl_UDrv_List1.MC_BindingName = "U Driver High side driving signal polarity";
            this.mCtrl_UDrv_List1.MC_BindingObject = "";
            this.mCtrl_UDrv_List1.MC_Variable = null;
            this.mCtrl_UDrv_List1.MultiColumn = false;
            this.mCtrl_UDrv_List1.Name = "mCtrl_UDrv_List1";
            this.mCtrl_UDrv_List1.Name_Width = 180;
            this.mCtrl_UDrv_List1.ShowData = false;
            this.mCtrl_UDrv_List1.Simple = false;
            this.mCtrl_UDrv_List1.Size = new System.Drawing.Size(375, 22);
            this.mCtrl_UDrv_List1.SmartEnable = false;
            this.mCtrl_UDrv_List1.SmartReadOnly = false;
            this.mCtrl_UDrv_List1.TabIndex = 0;
            this.mCtrl_UDrv_List1.TextCustom = "";
            this.mCtrl_UDrv_List1.Unit_Position = 291;
            this.mCtrl_UDrv_List1.Unit_Visible = false;
            this.mCtrl_UDrv_List1.Unit_Width = 108;
            this.mCtrl_UDrv_List1.Value = 0;
            this.mCtrl_UDrv_List1.Value_Changed = null;
            this.mCtrl_UDrv_List1.Value_Position = 185;
            this.mCtrl_UDrv_List1.Value_Width = 100;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.mCtrl_VDrv_List3);
            this.groupBox8.Controls.Add(this.mCtrl_VDrv_Bool2);
            this.groupBox8.Location = new System.Drawing.Point(3, 194);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(397, 100);
            this.groupBox8.TabIndex = 3;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Driver enabling signal";
            // 
            // mCtrl_VDrv_List3
            // 
            this.mCtrl_VDrv_List3.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_VDrv_List3.Binding_Changed = null;
            this.mCtrl_VDrv_List3.DebugItem = false;
            this.mCtrl_VDrv_List3.Enable_Changed = null;
            this.mCtrl_VDrv_List3.EventAllowed = true;
            this.mCtrl_VDrv_List3.ItemToBeExcludedByTag = -1;
            this.mCtrl_VDrv_List3.Location = new System.Drawing.Point(16, 56);
            this.mCtrl_VDrv_List3.MC_BindingId = -1;
            this.mCtrl_VDrv_List3.MC_BindingName = "V Driver enabling signal polarity";
            this.mCtrl_VDrv_List3.MC_BindingObject = "";
            this.mCtrl_VDrv_List3.MC_Variable = null;
            this.mCtrl_VDrv_List3.MultiColumn = false;
            this.mCtrl_VDrv_List3.Name = "mCtrl_VDrv_List3";
            this.mCtrl_VDrv_List3.Name_Width = 180;
            this.mCtrl_VDrv_List3.ShowData = false;
            this.mCtrl_VDrv_List3.Simple = false;
            this.mCtrl_VDrv_List3.Size = new System.Drawing.Size(375, 22);
            this.mCtrl_VDrv_List3.SmartEnable = false;
            this.mCtrl_VDrv_List3.SmartReadOnly = false;
            this.mCtrl_VDrv_List3.TabIndex = 0;
            this.mCtrl_VDrv_List3.TextCustom = "";
            this.mCtrl_VDrv_List3.Unit_Position = 291;
            this.mCtrl_VDrv_List3.Unit_Visible = false;
            this.mCtrl_VDrv_List3.Unit_Width = 108;
            this.mCtrl_VDrv_List3.Value = 0;
            this.mCtrl_VDrv_List3.Value_Changed = null;
            this.mCtrl_VDrv_List3.Value_Position = 185;
            this.mCtrl_VDrv_List3.Value_Width = 100;
            // 
            // mCtrl_VDrv_Bool2
            // 
            this.mCtrl_VDrv_Bool2.Binding_Changed = null;
            this.mCtrl_VDrv_Bool2.DebugItem = false;
            this.mCtrl_VDrv_Bool2.Enable_Changed = null;
            this.mCtrl_VDrv_Bool2.EventAllowed = true;
            this.mCtrl_VDrv_Bool2.Location = new System.Drawing.Point(11, 28);
            this.mCtrl_VDrv_Bool2.MC_BindingId = -1;
            this.mCtrl_VDrv_Bool2.MC_BindingName = "V Driver enabling signal enable";
            this.mCtrl_VDrv_Bool2.MC_BindingObject = "";
            this.mCtrl_VDrv_Bool2.MC_Bool_AutoSize = false;
            this.mCtrl_VDrv_Bool2.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_VDrv_Bool2.MC_Bool_Right = true;
            this.mCtrl_VDrv_Bool2.MC_Bool_Size = new System.Drawing.Size(204, 22);
            this.mCtrl_VDrv_Bool2.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mCtrl_VDrv_Bool2.MC_Variable = null;
            this.mCtrl_VDrv_Bool2.Name = "mCtrl_VDrv_Bool2";
            this.mCtrl_VDrv_Bool2.ShowData = false;
            this.mCtrl_VDrv_Bool2.Simple = true;
            this.mCtrl_VDrv_Bool2.Size = new System.Drawing.Size(204, 22);
            this.mCtrl_VDrv_Bool2.SmartEnable = false;
            this.mCtrl_VDrv_Bool2.SmartReadOnly = false;
            this.mCtrl_VDrv_Bool2.TabIndex = 0;
            this.mCtrl_VDrv_Bool2.TextCustom = "";
            this.mCtrl_VDrv_Bool2.Value = false;
            this.mCtrl_VDrv_Bool2.Value_Changed = null;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.mCtrl_VDrv_Bool1);
            this.groupBox4.Controls.Add(this.mCtrl_VDrv_Int1);
            this.groupBox4.Controls.Add(this.mCtrl_VDrv_List2);
            this.groupBox4.Location = new System.Drawing.Point(3, 76);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(397, 112);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Low side driving signal";
            // 
            // mCtrl_VDrv_Bool1
            // 
            this.mCtrl_VDrv_Bool1.Binding_Changed = null;
            this.mCtrl_VDrv_Bool1.DebugItem = false;
            this.mCtrl_VDrv_Bool1.Enable_Changed = null;
            this.mCtrl_VDrv_Bool1.EventAllowed = true;
            this.mCtrl_VDrv_Bool1.Location = new System.Drawing.Point(11, 20);
            this.mCtrl_VDrv_Bool1.MC_BindingId = -1;
            this.mCtrl_VDrv_Bool1.MC_BindingName = "x Driver complemented from high side";
            this.mCtrl_VDrv_Bool1.MC_BindingObject = "";
            this.mCtrl_VDrv_Bool1.MC_Bool_AutoSize = false;
            this.mCtrl_VDrv_Bool1.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_VDrv_Bool1.MC_Bool_Right = true;
            this.mCtrl_VDrv_Bool1.MC_Bool_Size = new System.Drawing.Size(204, 22);
            this.mCtrl_VDrv_Bool1.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mCtrl_VDrv_Bool1.MC_Variable = null;
            this.mCtrl_VDrv_Bool1.Name = "mCtrl_VDrv_Bool1";
            this.mCtrl_VDrv_Bool1.ShowData = false;
            this.mCtrl_VDrv_Bool1.Simple = true;
            this.mCtrl_VDrv_Bool1.Size = new System.Drawing.Size(204, 22);
            this.mCtrl_VDrv_Bool1.SmartEnable = false;
            this.mCtrl_VDrv_Bool1.SmartReadOnly = false;
            this.mCtrl_VDrv_Bool1.TabIndex = 0;
            this.mCtrl_VDrv_Bool1.TextCustom = "";
            this.mCtrl_VDrv_Bool1.Value = false;
            this.mCtrl_VDrv_Bool1.Value_Changed = null;
            // 
            // mCtrl_VDrv_Int1
            // 
            this.mCtrl_VDrv_Int1.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_VDrv_Int1.Binding_Changed = null;
            this.mCtrl_VDrv_Int1.DebugItem = false;
            this.mCtrl_VDrv_Int1.Enable_Changed = null;
            this.mCtrl_VDrv_Int1.EventAllowed = true;
            this.mCtrl_VDrv_Int1.Location = new System.Drawing.Point(16, 77);
            this.mCtrl_VDrv_Int1.MC_BindingId = -1;
            this.mCtrl_VDrv_Int1.MC_BindingName = "x Driver HW inserted dead time";
            this.mCtrl_VDrv_Int1.MC_BindingObject = "";
            this.mCtrl_VDrv_Int1.MC_Variable = null;
            this.mCtrl_VDrv_Int1.Name = "mCtrl_VDrv_Int1";
            this.mCtrl_VDrv_Int1.Name_Width = 180;
            this.mCtrl_VDrv_Int1.ShowData = false;
            this.mCtrl_VDrv_Int1.Simple = false;
            this.mCtrl_VDrv_Int1.Size = new System.Drawing.Size(375, 22);
            this.mCtrl_VDrv_Int1.SmartEnable = false;
            this.mCtrl_VDrv_Int1.SmartReadOnly = false;
            this.mCtrl_VDrv_Int1.TabIndex = 2;
            this.mCtrl_VDrv_Int1.TextCustom = "";
            this.mCtrl_VDrv_Int1.Unit_Position = 280;
            this.mCtrl_VDrv_Int1.Unit_Visible = false;
            this.mCtrl_VDrv_Int1.Unit_Width = 80;
            this.mCtrl_VDrv_Int1.Value = 0;
            this.mCtrl_VDrv_Int1.Value_Changed = null;
            this.mCtrl_VDrv_Int1.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_VDrv_Int1.Value_Position = 185;
            this.mCtrl_VDrv_Int1.Value_Width = 90;
            // 
            // mCtrl_VDrv_List2
            // 
            this.mCtrl_VDrv_List2.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_VDrv_List2.Binding_Changed = null;
            this.mCtrl_VDrv_List2.DebugItem = false;
            this.mCtrl_VDrv_List2.Enable_Changed = null;
            this.mCtrl_VDrv_List2.EventAllowed = true;
            this.mCtrl_VDrv_List2.ItemToBeExcludedByTag = -1;
            this.mCtrl_VDrv_List2.Location = new System.Drawing.Point(16, 48);
            this.mCtrl_VDrv_List2.MC_BindingId = -1;
            this.mCtrl_VDrv_List2.MC_BindingName = "V Driver Low side driving signal polarity";
            this.mCtrl_VDrv_List2.MC_BindingObject = "";
            this.mCtrl_VDrv_List2.MC_Variable = null;
            this.mCtrl_VDrv_List2.MultiColumn = false;
            this.mCtrl_VDrv_List2.Name = "mCtrl_VDrv_List2";
            this.mCtrl_VDrv_List2.Name_Width = 180;
            this.mCtrl_VDrv_List2.ShowData = false;
            this.mCtrl_VDrv_List2.Simple = false;
            this.mCtrl_VDrv_List2.Size = new System.Drawing.Size(375, 22);
            this.mCtrl_VDrv_List2.SmartEnable = false;
            this.mCtrl_VDrv_List2.SmartReadOnly = false;
            this.mCtrl_VDrv_List2.TabIndex = 1;
            this.mCtrl_VDrv_List2.TextCustom = "";
            this.mCtrl_VDrv_List2.Unit_Position = 291;
            this.mCtrl_VDrv_List2.Unit_Visible = false;
            this.mCtrl_VDrv_List2.Unit_Width = 108;
            this.mCtrl_VDrv_List2.Value = 0;
            this.mCtrl_VDrv_List2.Value_Changed = null;
            this.mCtrl_VDrv_List2.Value_Position = 185;
            this.mCtrl_VDrv_List2.Value_Width = 100;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.mCtrl_VDrv_List1);
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(397, 67);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "High side driving signal";
            // 
            // mCtrl_VDrv_List1
            // 
            this.mCtrl_VDrv_List1.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_VDrv_List1.Binding_Changed = null;
            this.mCtrl_VDrv_List1.DebugItem = false;
            this.mCtrl_VDrv_List1.Enable_Changed = null;
            this.mCtrl_VDrv_List1.EventAllowed = true;
            this.mCtrl_VDrv_List1.ItemToBeExcludedByTag = -1;
            this.mCtrl_VDrv_List1.Location = new System.Drawing.Point(16, 25);
            this.mCtrl_VDrv_List1.MC_BindingId = -1;
            this.mCtrl_VDrv_List1.MC_BindingName = "V Driver High side driving signal polarity";
            this.mCtrl_VDrv_List1.MC_BindingObject = "";
            this.mCtrl_VDrv_List1.MC_Variable = null;
            this.mCtrl_VDrv_List1.MultiColumn = false;
            this.mCtrl_VDrv_List1.Name = "mCtrl_VDrv_List1";
            this.mCtrl_VDrv_List1.Name_Width = 180;
            this.mCtrl_VDrv_List1.ShowData = false;
            this.mCtrl_VDrv_List1.Simple = false;
            this.mCtrl_VDrv_List1.Size = new System.Drawing.Size(375, 22);
            this.mCtrl_VDrv_List1.SmartEnable = false;
            this.mCtrl_VDrv_List1.SmartReadOnly = false;
            this.mCtrl_VDrv_List1.TabIndex = 0;
            this.mCtrl_VDrv_List1.TextCustom = "";
            this.mCtrl_VDrv_List1.Unit_Position = 291;
            this.mCtrl_VDrv_List1.Unit_Visible = false;
            this.mCtrl_VDrv_List1.Unit_Width = 108;
            this.mCtrl_VDrv_List1.Value = 0;
            this.mCtrl_VDrv_List1.Value_Changed = null;
            this.mCtrl_VDrv_List1.Value_Position = 185;
            this.mCtrl_VDrv_List1.Value_Width = 100;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.mCtrl_WDrv_List3);
            this.groupBox9.Controls.Add(this.mCtrl_WDrv_Bool2);
            this.groupBox9.Location = new System.Drawing.Point(4, 194);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(397, 100);
            this.groupBox9.TabIndex = 3;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Driver enabling signal";
            // 
            // mCtrl_WDrv_List3
            // 
            this.mCtrl_WDrv_List3.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_WDrv_List3.Binding_Changed = null;
            this.mCtrl_WDrv_List3.DebugItem = false;
            this.mCtrl_WDrv_List3.Enable_Changed = null;
            this.mCtrl_WDrv_List3.EventAllowed = true;
            this.mCtrl_WDrv_List3.ItemToBeExcludedByTag = -1;
            this.mCtrl_WDrv_List3.Location = new System.Drawing.Point(16, 56);
            this.mCtrl_WDrv_List3.MC_BindingId = -1;
            this.mCtrl_WDrv_List3.MC_BindingName = "W Driver enabling signal polarity";
            this.mCtrl_WDrv_List3.MC_BindingObject = "";
            this.mCtrl_WDrv_List3.MC_Variable = null;
            this.mCtrl_WDrv_List3.MultiColumn = false;
            this.mCtrl_WDrv_List3.Name = "mCtrl_WDrv_List3";
            this.mCtrl_WDrv_List3.Name_Width = 180;
            this.mCtrl_WDrv_List3.ShowData = false;
            this.mCtrl_WDrv_List3.Simple = false;
            this.mCtrl_WDrv_List3.Size = new System.Drawing.Size(375, 22);
            this.mCtrl_WDrv_List3.SmartEnable = false;
            this.mCtrl_WDrv_List3.SmartReadOnly = false;
            this.mCtrl_WDrv_List3.TabIndex = 0;
            this.mCtrl_WDrv_List3.TextCustom = "";
            this.mCtrl_WDrv_List3.Unit_Position = 291;
            this.mCtrl_WDrv_List3.Unit_Visible = false;
            this.mCtrl_WDrv_List3.Unit_Width = 108;
            this.mCtrl_WDrv_List3.Value = 0;
            this.mCtrl_WDrv_List3.Value_Changed = null;
            this.mCtrl_WDrv_List3.Value_Position = 185;
            this.mCtrl_WDrv_List3.Value_Width = 100;
            // 
            // mCtrl_WDrv_Bool2
            // 
            this.mCtrl_WDrv_Bool2.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_WDrv_Bool2.Binding_Changed = null;
            this.mCtrl_WDrv_Bool2.DebugItem = false;
            this.mCtrl_WDrv_Bool2.Enable_Changed = null;
            this.mCtrl_WDrv_Bool2.EventAllowed = true;
            this.mCtrl_WDrv_Bool2.Location = new System.Drawing.Point(11, 28);
            this.mCtrl_WDrv_Bool2.MC_BindingId = -1;
            this.mCtrl_WDrv_Bool2.MC_BindingName = "W Driver enabling signal enable";
            this.mCtrl_WDrv_Bool2.MC_BindingObject = "";
            this.mCtrl_WDrv_Bool2.MC_Bool_AutoSize = false;
            this.mCtrl_WDrv_Bool2.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_WDrv_Bool2.MC_Bool_Right = true;
            this.mCtrl_WDrv_Bool2.MC_Bool_Size = new System.Drawing.Size(204, 22);
            this.mCtrl_WDrv_Bool2.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mCtrl_WDrv_Bool2.MC_Variable = null;
            this.mCtrl_WDrv_Bool2.Name = "mCtrl_WDrv_Bool2";
            this.mCtrl_WDrv_Bool2.ShowData = false;
            this.mCtrl_WDrv_Bool2.Simple = true;
            this.mCtrl_WDrv_Bool2.Size = new System.Drawing.Size(204, 22);
            this.mCtrl_WDrv_Bool2.SmartEnable = false;
            this.mCtrl_WDrv_Bool2.SmartReadOnly = false;
            this.mCtrl_WDrv_Bool2.TabIndex = 0;
            this.mCtrl_WDrv_Bool2.TextCustom = "";
            this.mCtrl_WDrv_Bool2.Value = false;
            this.mCtrl_WDrv_Bool2.Value_Changed = null;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.mCtrl_WDrv_Bool1);
            this.groupBox5.Controls.Add(this.mCtrl_WDrv_Int1);
            this.groupBox5.Controls.Add(this.mCtrl_WDrv_List2);
            this.groupBox5.Location = new System.Drawing.Point(4, 76);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(397, 112);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Low side driving signal";
            // 
            // mCtrl_WDrv_Bool1
            // 
            this.mCtrl_WDrv_Bool1.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_WDrv_Bool1.Binding_Changed = null;
            this.mCtrl_WDrv_Bool1.DebugItem = false;
            this.mCtrl_WDrv_Bool1.Enable_Changed = null;
            this.mCtrl_WDrv_Bool1.EventAllowed = true;
            this.mCtrl_WDrv_Bool1.Location = new System.Drawing.Point(11, 20);
            this.mCtrl_WDrv_Bool1.MC_BindingId = -1;
            this.mCtrl_WDrv_Bool1.MC_BindingName = "x Driver complemented from high side";
            this.mCtrl_WDrv_Bool1.MC_BindingObject = "";
            this.mCtrl_WDrv_Bool1.MC_Bool_AutoSize = false;
            this.mCtrl_WDrv_Bool1.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_WDrv_Bool1.MC_Bool_Right = true;
            this.mCtrl_WDrv_Bool1.MC_Bool_Size = new System.Drawing.Size(204, 22);
            this.mCtrl_WDrv_Bool1.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mCtrl_WDrv_Bool1.MC_Variable = null;
            this.mCtrl_WDrv_Bool1.Name = "mCtrl_WDrv_Bool1";
            this.mCtrl_WDrv_Bool1.ShowData = false;
            this.mCtrl_WDrv_Bool1.Simple = true;
            this.mCtrl_WDrv_Bool1.Size = new System.Drawing.Size(204, 22);
            this.mCtrl_WDrv_Bool1.SmartEnable = false;
            this.mCtrl_WDrv_Bool1.SmartReadOnly = false;
            this.mCtrl_WDrv_Bool1.TabIndex = 0;
            this.mCtrl_WDrv_Bool1.TextCustom = "";
            this.mCtrl_WDrv_Bool1.Value = false;
            this.mCtrl_WDrv_Bool1.Value_Changed = null;
            // 
            // mCtrl_WDrv_Int1
            // 
            this.mCtrl_WDrv_Int1.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_WDrv_Int1.Binding_Changed = null;
            this.mCtrl_WDrv_Int1.DebugItem = false;
            this.mCtrl_WDrv_Int1.Enable_Changed = null;
            this.mCtrl_WDrv_Int1.EventAllowed = true;
            this.mCtrl_WDrv_Int1.Location = new System.Drawing.Point(16, 77);
            this.mCtrl_WDrv_Int1.MC_BindingId = -1;
            this.mCtrl_WDrv_Int1.MC_BindingName = "x Driver HW inserted dead time";
            this.mCtrl_WDrv_Int1.MC_BindingObject = "";
            this.mCtrl_WDrv_Int1.MC_Variable = null;
            this.mCtrl_WDrv_Int1.Name = "mCtrl_WDrv_Int1";
            this.mCtrl_WDrv_Int1.Name_Width = 180;
            this.mCtrl_WDrv_Int1.ShowData = false;
            this.mCtrl_WDrv_Int1.Simple = false;
            this.mCtrl_WDrv_Int1.Size = new System.Drawing.Size(375, 22);
            this.mCtrl_WDrv_Int1.SmartEnable = false;
            this.mCtrl_WDrv_Int1.SmartReadOnly = false;
            this.mCtrl_WDrv_Int1.TabIndex = 2;
            this.mCtrl_WDrv_Int1.TextCustom = "";
            this.mCtrl_WDrv_Int1.Unit_Position = 280;
            this.mCtrl_WDrv_Int1.Unit_Visible = false;
            this.mCtrl_WDrv_Int1.Unit_Width = 80;
            this.mCtrl_WDrv_Int1.Value = 0;
            this.mCtrl_WDrv_Int1.Value_Changed = null;
            this.mCtrl_WDrv_Int1.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_WDrv_Int1.Value_Position = 185;
            this.mCtrl_WDrv_Int1.Value_Width = 90;
            // 
            // mCtrl_WDrv_List2
            // 
            this.mCtrl_WDrv_List2.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_WDrv_List2.Binding_Changed = null;
            this.mCtrl_WDrv_List2.DebugItem = false;
            this.mCtrl_WDrv_List2.Enable_Changed = null;
            this.mCtrl_WDrv_List2.EventAllowed = true;
            this.mCtrl_WDrv_List2.ItemToBeExcludedByTag = -1;
            this.mCtrl_WDrv_List2.Location = new System.Drawing.Point(16, 48);
            this.mCtrl_WDrv_List2.MC_BindingId = -1;
            this.mCtrl_WDrv_List2.MC_BindingName = "W Driver Low side driving signal polarity";
            this.mCtrl_WDrv_List2.MC_BindingObject = "";
            this.mCtrl_WDrv_List2.MC_Variable = null;
            this.mCtrl_WDrv_List2.MultiColumn = false;
            this.mCtrl_WDrv_List2.Name = "mCtrl_WDrv_List2";
            this.mCtrl_WDrv_List2.Name_Width = 180;
            this.mCtrl_WDrv_List2.ShowData = false;
            this.mCtrl_WDrv_List2.Simple = false;
            this.mCtrl_WDrv_List2.Size = new System.Drawing.Size(375, 22);
            this.mCtrl_WDrv_List2.SmartEnable = false;
            this.mCtrl_WDrv_List2.SmartReadOnly = false;
            this.mCtrl_WDrv_List2.TabIndex = 1;
            this.mCtrl_WDrv_List2.TextCustom = "";
            this.mCtrl_WDrv_List2.Unit_Position = 291;
            this.mCtrl_WDrv_List2.Unit_Visible = false;
            this.mCtrl_WDrv_List2.Unit_Width = 108;
            this.mCtrl_WDrv_List2.Value = 0;
            this.mCtrl_WDrv_List2.Value_Changed = null;
            this.mCtrl_WDrv_List2.Value_Position = 185;
            this.mCtrl_WDrv_List2.Value_Width = 100;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.mCtrl_WDrv_List1);
            this.groupBox6.Location = new System.Drawing.Point(4, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(397, 67);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "High side driving signal";
            // 
            // mCtrl_WDrv_List1
            // 
            this.mCtrl_WDrv_List1.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_WDrv_List1.Binding_Changed = null;
            this.mCtrl_WDrv_List1.DebugItem = false;
            this.mCtrl_WDrv_List1.Enable_Changed = null;
            this.mCtrl_WDrv_List1.EventAllowed = true;
            this.mCtrl_WDrv_List1.ItemToBeExcludedByTag = -1;
            this.mCtrl_WDrv_List1.Location = new System.Drawing.Point(16, 25);
            this.mCtrl_WDrv_List1.MC_BindingId = -1;
            this.mCtrl_WDrv_List1.MC_BindingName = "W Driver High side driving signal polarity";
            this.mCtrl_WDrv_List1.MC_BindingObject = "";
            this.mCtrl_WDrv_List1.MC_Variable = null;
            this.mCtrl_WDrv_List1.MultiColumn = false;
            this.mCtrl_WDrv_List1.Name = "mCtrl_WDrv_List1";
            this.mCtrl_WDrv_List1.Name_Width = 180;
            this.mCtrl_WDrv_List1.ShowData = false;
            this.mCtrl_WDrv_List1.Simple = false;
            this.mCtrl_WDrv_List1.Size = new System.Drawing.Size(375, 22);
            this.mCtrl_WDrv_List1.SmartEnable = false;
            this.mCtrl_WDrv_List1.SmartReadOnly = false;
            this.mCtrl_WDrv_List1.TabIndex = 0;
            this.mCtrl_WDrv_List1.TextCustom = "";
            this.mCtrl_WDrv_List1.Unit_Position = 291;
            this.mCtrl_WDrv_List1.Unit_Visible = false;
            this.mCtrl_WDrv_List1.Unit_Width = 108;
            this.mCtrl_WDrv_List1.Value = 0;
            this.mCtrl_WDrv_List1.Value_Changed = null;
            this.mCtrl_WDrv_List1.Value_Position = 185;
            this.mCtrl_WDrv_List1.Value_Width = 100;
            // 
            // pnl_U
            // 
            this.pnl_U.Controls.Add(this.groupBox1);
            this.pnl_U.Controls.Add(this.groupBox7);
            this.pnl_U.Controls.Add(this.groupBox2);
            this.pnl_U.Location = new System.Drawing.Point(6, 3);
            this.pnl_U.Name = "pnl_U";
            this.pnl_U.Size = new System.Drawing.Size(405, 300);
            this.pnl_U.TabIndex = 3;
            // 
            // pnl_V
            // 
            this.pnl_V.Controls.Add(this.groupBox8);
            this.pnl_V.Controls.Add(this.groupBox3);
            this.pnl_V.Controls.Add(this.groupBox4);
            this.pnl_V.Location = new System.Drawing.Point(6, 3);
            this.pnl_V.Name = "pnl_V";
            this.pnl_V.Size = new System.Drawing.Size(405, 300);
            this.pnl_V.TabIndex = 4;
            // 
            // pnl_W
            // 
            this.pnl_W.Controls.Add(this.groupBox9);
            this.pnl_W.Controls.Add(this.groupBox6);
            this.pnl_W.Controls.Add(this.groupBox5);
            this.pnl_W.Location = new System.Drawing.Point(6, 3);
            this.pnl_W.Name = "pnl_W";
            this.pnl_W.Size = new System.Drawing.Size(405, 300);
            this.pnl_W.TabIndex = 5;
            // 
            // chk_allDriver
            // 
            this.chk_allDriver.Binding_Changed = null;
            this.chk_allDriver.DebugItem = false;
            this.chk_allDriver.Enable_Changed = null;
            this.chk_allDriver.EventAllowed = true;
            this.chk_allDriver.Location = new System.Drawing.Point(8, 309);
            this.chk_allDriver.MC_BindingId = -1;
            this.chk_allDriver.MC_BindingName = "xAllDrive";
            this.chk_allDriver.MC_BindingObject = "";
            this.chk_allDriver.MC_Bool_AutoSize = false;
            this.chk_allDriver.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
            this.chk_allDriver.MC_Bool_Right = false;
            this.chk_allDriver.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.chk_allDriver.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chk_allDriver.MC_Variable = null;
            this.chk_allDriver.Name = "chk_allDriver";
            this.chk_allDriver.ShowData = false;
            this.chk_allDriver.Simple = false;
            this.chk_allDriver.Size = new System.Drawing.Size(380, 23);
            this.chk_allDriver.SmartEnable = false;
            this.chk_allDriver.SmartReadOnly = false;
            this.chk_allDriver.TabIndex = 6;
            this.chk_allDriver.TextCustom = "";
            this.chk_allDriver.Value = false;
            this.chk_allDriver.Value_Changed = null;
            // 
            // chk_use_STGAP1S
            // 
            this.chk_use_STGAP1S.Binding_Changed = null;
            this.chk_use_STGAP1S.DebugItem = false;
            this.chk_use_STGAP1S.Enable_Changed = null;
            this.chk_use_STGAP1S.EventAllowed = true;
            this.chk_use_STGAP1S.Location = new System.Drawing.Point(8, 367);
            this.chk_use_STGAP1S.MC_BindingId = -1;
            this.chk_use_STGAP1S.MC_BindingName = "use_STGAP1S";
            this.chk_use_STGAP1S.MC_BindingObject = "";
            this.chk_use_STGAP1S.MC_Bool_AutoSize = false;
            this.chk_use_STGAP1S.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
            this.chk_use_STGAP1S.MC_Bool_Right = false;
            this.chk_use_STGAP1S.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.chk_use_STGAP1S.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chk_use_STGAP1S.MC_Variable = null;
            this.chk_use_STGAP1S.Name = "chk_use_STGAP1S";
            this.chk_use_STGAP1S.ShowData = false;
            this.chk_use_STGAP1S.Simple = false;
            this.chk_use_STGAP1S.Size = new System.Drawing.Size(209, 21);
            this.chk_use_STGAP1S.SmartEnable = false;
            this.chk_use_STGAP1S.SmartReadOnly = false;
            this.chk_use_STGAP1S.TabIndex = 7;
            this.chk_use_STGAP1S.TextCustom = "";
            this.chk_use_STGAP1S.Value = false;
            this.chk_use_STGAP1S.Value_Changed = null;
            // 
            // chk_useSameSignalEnable
            // 
            this.chk_useSameSignalEnable.Binding_Changed = null;
            this.chk_useSameSignalEnable.DebugItem = false;
            this.chk_useSameSignalEnable.Enable_Changed = null;
            this.chk_useSameSignalEnable.EventAllowed = true;
            this.chk_useSameSignalEnable.Location = new System.Drawing.Point(8, 338);
            this.chk_useSameSignalEnable.MC_BindingId = -1;
            this.chk_useSameSignalEnable.MC_BindingName = "xAllDriver_signal_enable";
            this.chk_useSameSignalEnable.MC_BindingObject = "";
            this.chk_useSameSignalEnable.MC_Bool_AutoSize = false;
            this.chk_useSameSignalEnable.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
            this.chk_useSameSignalEnable.MC_Bool_Right = false;
            this.chk_useSameSignalEnable.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.chk_useSameSignalEnable.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chk_useSameSignalEnable.MC_Variable = null;
            this.chk_useSameSignalEnable.Name = "chk_useSameSignalEnable";
            this.chk_useSameSignalEnable.ShowData = false;
            this.chk_useSameSignalEnable.Simple = false;
            this.chk_useSameSignalEnable.Size = new System.Drawing.Size(380, 23);
            this.chk_useSameSignalEnable.SmartEnable = false;
            this.chk_useSameSignalEnable.SmartReadOnly = false;
            this.chk_useSameSignalEnable.TabIndex = 8;
            this.chk_useSameSignalEnable.TextCustom = "";
            this.chk_useSameSignalEnable.Value = false;
            this.chk_useSameSignalEnable.Value_Changed = null;
            // 
            // PS_DrivingSignalsPolarityForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(479, 447);
            this.Controls.Add(this.chk_useSameSignalEnable);
            this.Controls.Add(this.chk_use_STGAP1S);
            this.Controls.Add(this.pnl_W);
            this.Controls.Add(this.pnl_V);
            this.Controls.Add(this.chk_allDriver);
            this.Controls.Add(this.pnl_U);
            this.Name = "PS_DrivingSignalsPolarityForm";
            this.Text = "Driving Signals Polarity";
            this.Controls.SetChildIndex(this.pnl_U, 0);
            this.Controls.SetChildIndex(this.chk_allDriver, 0);
            this.Controls.SetChildIndex(this.pnl_V, 0);
            this.Controls.SetChildIndex(this.pnl_W, 0);
            this.Controls.SetChildIndex(this.btnDone, 0);
            this.Controls.SetChildIndex(this.chk_use_STGAP1S, 0);
            this.Controls.SetChildIndex(this.chk_useSameSignalEnable, 0);
            this.groupBox7.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.pnl_U.ResumeLayout(false);
            this.pnl_V.ResumeLayout(false);
            this.pnl_W.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Form Controls
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private MC_Ctrl_List mCtrl_UDrv_List1;
        private MC_Ctrl_Int mCtrl_UDrv_Int1;
        private MC_Ctrl_List mCtrl_UDrv_List2;
        private MC_Ctrl_Bool mCtrl_UDrv_Bool1;
        private System.Windows.Forms.GroupBox groupBox4;
        private MC_Ctrl_Bool mCtrl_VDrv_Bool1;
        private MC_Ctrl_Int mCtrl_VDrv_Int1;
        private MC_Ctrl_List mCtrl_VDrv_List2;
        private System.Windows.Forms.GroupBox groupBox3;
        private MC_Ctrl_List mCtrl_VDrv_List1;
        private System.Windows.Forms.GroupBox groupBox5;
        private MC_Ctrl_Bool mCtrl_WDrv_Bool1;
        private MC_Ctrl_Int mCtrl_WDrv_Int1;
        private MC_Ctrl_List mCtrl_WDrv_List2;
        private System.Windows.Forms.GroupBox groupBox6;
        private MC_Ctrl_List mCtrl_WDrv_List1;
        private System.Windows.Forms.GroupBox groupBox7;
        private MC_Ctrl_List mCtrl_UDrv_List3;
        private MC_Ctrl_Bool mCtrl_UDrv_Bool2;
        private System.Windows.Forms.GroupBox groupBox8;
        private MC_Ctrl_List mCtrl_VDrv_List3;
        private MC_Ctrl_Bool mCtrl_VDrv_Bool2;
        private System.Windows.Forms.GroupBox groupBox9;
        private MC_Ctrl_List mCtrl_WDrv_List3;
        private MC_Ctrl_Bool mCtrl_WDrv_Bool2;
        private System.Windows.Forms.Panel pnl_U;
        private System.Windows.Forms.Panel pnl_V;
        private System.Windows.Forms.Panel pnl_W;
        #endregion

        /// <summary>
        /// These three checkboxes sit outside the driver panels, so they stay visible whichever
        /// driver is selected.
        /// </summary>
        private Engine.UI.Controls.MC_Ctrl_Bool chk_allDriver;
        private Engine.UI.Controls.MC_Ctrl_Bool chk_use_STGAP1S;
        private Engine.UI.Controls.MC_Ctrl_Bool chk_useSameSignalEnable;
    }
}
