/*
 * Edits the bus voltage divider parameters (R1, R2, an optional R3 and the divider value), either
 * for a single drive or for one numbered motor. The constructor rewrites the designer's binding
 * names and objects for that motor before InitializeComponentPost runs. The useR3 checkbox swaps
 * the divider diagram and shows or hides the R3 field, and the Shown event replays that handler
 * once.
 */
using LORBEREX;
using LORBEREX.Engine;
using LORBEREX.Engine.UI;
using LORBEREX.Engine.UI.Controls;
using LORBEREX.Properties;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500
{
    public class PS_BusVoltageSensingForm : MC_ParametersForm
    {
        private IContainer components;
        private MC_Ctrl_Double mC_R1;
        private PictureBox imgPartitore;
        private MC_Ctrl_Double mC_R2;
        private MC_Ctrl_Bool mCtrl_useR3;
        private MC_Ctrl_Double mC_R3;
        private MC_Ctrl_Double mC_BusVoltageDivider;

        public PS_BusVoltageSensingForm(bool single, int numMotor)
            : this(null, single, numMotor)
        {
        }

        public PS_BusVoltageSensingForm(MC_Object mcobject, bool single, int numMotor)
        {
            InitializeComponent();
            // Example: single false, numMotor 2 gives "M2_AI_BVF_R3"; single true leaves
            // "AI_BVF_R3". R3 and useR3 keep the designer's "CS" object.
            string num = (single ? "" : "M" + numMotor + "_");
            mC_R3.MC_BindingName = num + "AI_BVF_R3";
            mCtrl_useR3.MC_BindingName = num + "AI_BVF_useR3";

            mC_R1.MC_BindingObject = "PS";
            mC_R1.MC_BindingName = "R1";
            mC_R2.MC_BindingObject = "PS";
            mC_R2.MC_BindingName = "R2";
            mC_BusVoltageDivider.MC_BindingObject = "PS";
            mC_BusVoltageDivider.MC_BindingName = "Bus voltage divider";
            if (!single)
            {
                // Motor 2 turns "PS" into "PS2".
                mC_R1.MC_BindingObject += numMotor;
                mC_R2.MC_BindingObject += numMotor;
                mC_BusVoltageDivider.MC_BindingObject += numMotor;
            }
            // Called only once every binding name and object is final.
            InitializeComponentPost(true, mcobject);

            mCtrl_useR3.Value_Changed += useR3_Changed;
        }

        private void useR3_Changed(MC_Var sender)
        {
            bool val = sender.ToBoolean();
            imgPartitore.Image = (val ? Resources.partitore_R1R2R3 : Resources.partitore_R1R2);
            mC_R3.Visible = val;
        }

        private void PS_BusVoltageSensingForm_Shown(object sender, System.EventArgs e)
        {
            // The designer defaults the image to R1R2R3, so this call makes the image and R3 match
            // the bound value when the form opens.
            useR3_Changed(mCtrl_useR3.MC_Variable);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mC_R1 = new MC_Ctrl_Double();
            this.imgPartitore = new PictureBox();
            this.mC_R2 = new MC_Ctrl_Double();
            this.mCtrl_useR3 = new MC_Ctrl_Bool();
            this.mC_R3 = new MC_Ctrl_Double();
            this.mC_BusVoltageDivider = new MC_Ctrl_Double();
            ((ISupportInitialize)(this.imgPartitore)).BeginInit();
            this.SuspendLayout();
            // 
            // mC_R1
            // 
            this.mC_R1.Binding_Changed = null;
            this.mC_R1.DebugItem = false;
            this.mC_R1.Enable_Changed = null;
            this.mC_R1.EventAllowed = true;
            this.mC_R1.Location = new Point(95, 112);
            this.mC_R1.MC_BindingId = -1;
            this.mC_R1.MC_BindingName = "R1";
            this.mC_R1.MC_BindingObject = "";
            this.mC_R1.MC_Variable = null;
            this.mC_R1.Name = "mC_R1";
            this.mC_R1.Name_Width = 0;
            this.mC_R1.ShowData = false;
            this.mC_R1.Simple = false;
            this.mC_R1.Size = new Size(115, 22);
            this.mC_R1.SmartEnable = false;
            this.mC_R1.SmartReadOnly = false;
            this.mC_R1.TabIndex = 1;
            this.mC_R1.TextCustom = "";
            this.mC_R1.Unit_Position = 76;
            this.mC_R1.Unit_Visible = true;
            this.mC_R1.Unit_Width = 50;
            this.mC_R1.Value = 0d;
            this.mC_R1.Value_Changed = null;
            this.mC_R1.Value_Mode = MC_Ctrl_Double.Mode.Spin;
            this.mC_R1.Value_Position = 5;
            this.mC_R1.Value_Width = 70;
            // 
            // imgPartitore
            // 
            this.imgPartitore.BackColor = Color.Transparent;
            this.imgPartitore.Image = Resources.partitore_R1R2R3;
            this.imgPartitore.Location = new Point(12, 12);
            this.imgPartitore.Name = "imgPartitore";
            this.imgPartitore.Size = new Size(350, 310);
            this.imgPartitore.SizeMode = PictureBoxSizeMode.AutoSize;
            this.imgPartitore.TabIndex = 5;
            this.imgPartitore.TabStop = false;
            // 
            // mC_R2
            // 
            this.mC_R2.Binding_Changed = null;
            this.mC_R2.DebugItem = false;
            this.mC_R2.Enable_Changed = null;
            this.mC_R2.EventAllowed = true;
            this.mC_R2.Location = new Point(95, 198);
            this.mC_R2.MC_BindingId = -1;
            this.mC_R2.MC_BindingName = "R2";
            this.mC_R2.MC_BindingObject = "";
            this.mC_R2.MC_Variable = null;
            this.mC_R2.Name = "mC_R2";
            this.mC_R2.Name_Width = 0;
            this.mC_R2.ShowData = false;
            this.mC_R2.Simple = false;
            this.mC_R2.Size = new Size(115, 22);
            this.mC_R2.SmartEnable = false;
            this.mC_R2.SmartReadOnly = false;
            this.mC_R2.TabIndex = 6;
            this.mC_R2.TextCustom = "";
            this.mC_R2.Unit_Position = 76;
            this.mC_R2.Unit_Visible = true;
            this.mC_R2.Unit_Width = 50;
            this.mC_R2.Value = 0d;
            this.mC_R2.Value_Changed = null;
            this.mC_R2.Value_Mode = MC_Ctrl_Double.Mode.Spin;
            this.mC_R2.Value_Position = 5;
            this.mC_R2.Value_Width = 70;
            // 
            // mCtrl_useR3
            // 
            this.mCtrl_useR3.BackColor = Color.Transparent;
            this.mCtrl_useR3.Binding_Changed = null;
            this.mCtrl_useR3.DebugItem = false;
            this.mCtrl_useR3.Enable_Changed = null;
            this.mCtrl_useR3.EventAllowed = true;
            this.mCtrl_useR3.Location = new Point(286, 179);
            this.mCtrl_useR3.MC_BindingId = -1;
            this.mCtrl_useR3.MC_BindingName = "AI_BVF_useR3";
            this.mCtrl_useR3.MC_BindingObject = "CS";
            this.mCtrl_useR3.MC_Bool_AutoSize = false;
            this.mCtrl_useR3.MC_Bool_BackColor = Color.Transparent;
            this.mCtrl_useR3.MC_Bool_Right = false;
            this.mCtrl_useR3.MC_Bool_Size = new Size(16, 18);
            this.mCtrl_useR3.MC_Bool_TextAlign = ContentAlignment.MiddleLeft;
            this.mCtrl_useR3.MC_Variable = null;
            this.mCtrl_useR3.Name = "mCtrl_useR3";
            this.mCtrl_useR3.ShowData = false;
            this.mCtrl_useR3.Simple = true;
            this.mCtrl_useR3.Size = new Size(16, 18);
            this.mCtrl_useR3.SmartEnable = false;
            this.mCtrl_useR3.SmartReadOnly = false;
            this.mCtrl_useR3.TabIndex = 23;
            this.mCtrl_useR3.TextCustom = "";
            this.mCtrl_useR3.Value = false;
            this.mCtrl_useR3.Value_Changed = null;
            // 
            // mC_R3
            // 
            this.mC_R3.Binding_Changed = null;
            this.mC_R3.DebugItem = false;
            this.mC_R3.Enable_Changed = null;
            this.mC_R3.EventAllowed = true;
            this.mC_R3.Location = new Point(260, 198);
            this.mC_R3.MC_BindingId = -1;
            this.mC_R3.MC_BindingName = "AI_BVF_R3";
            this.mC_R3.MC_BindingObject = "CS";
            this.mC_R3.MC_Variable = null;
            this.mC_R3.Name = "mC_R3";
            this.mC_R3.Name_Width = 0;
            this.mC_R3.ShowData = false;
            this.mC_R3.Simple = false;
            this.mC_R3.Size = new Size(115, 22);
            this.mC_R3.SmartEnable = false;
            this.mC_R3.SmartReadOnly = false;
            this.mC_R3.TabIndex = 24;
            this.mC_R3.TextCustom = "";
            this.mC_R3.Unit_Position = 76;
            this.mC_R3.Unit_Visible = true;
            this.mC_R3.Unit_Width = 50;
            this.mC_R3.Value = 0d;
            this.mC_R3.Value_Changed = null;
            this.mC_R3.Value_Mode = MC_Ctrl_Double.Mode.Spin;
            this.mC_R3.Value_Position = 5;
            this.mC_R3.Value_Width = 70;
            // 
            // mC_BusVoltageDivider
            // 
            this.mC_BusVoltageDivider.Binding_Changed = null;
            this.mC_BusVoltageDivider.DebugItem = false;
            this.mC_BusVoltageDivider.Enable_Changed = null;
            this.mC_BusVoltageDivider.EventAllowed = true;
            this.mC_BusVoltageDivider.Location = new Point(13, 328);
            this.mC_BusVoltageDivider.MC_BindingId = -1;
            this.mC_BusVoltageDivider.MC_BindingName = "Bus voltage divider";
            this.mC_BusVoltageDivider.MC_BindingObject = "";
            this.mC_BusVoltageDivider.MC_Variable = null;
            this.mC_BusVoltageDivider.Name = "mC_BusVoltageDivider";
            this.mC_BusVoltageDivider.Name_Width = 180;
            this.mC_BusVoltageDivider.ShowData = false;
            this.mC_BusVoltageDivider.Simple = false;
            this.mC_BusVoltageDivider.Size = new Size(380, 22);
            this.mC_BusVoltageDivider.SmartEnable = false;
            this.mC_BusVoltageDivider.SmartReadOnly = false;
            this.mC_BusVoltageDivider.TabIndex = 25;
            this.mC_BusVoltageDivider.TextCustom = "";
            this.mC_BusVoltageDivider.Unit_Position = 280;
            this.mC_BusVoltageDivider.Unit_Visible = true;
            this.mC_BusVoltageDivider.Unit_Width = 80;
            this.mC_BusVoltageDivider.Value = 0d;
            this.mC_BusVoltageDivider.Value_Changed = null;
            this.mC_BusVoltageDivider.Value_Mode = MC_Ctrl_Double.Mode.Spin;
            this.mC_BusVoltageDivider.Value_Position = 185;
            this.mC_BusVoltageDivider.Value_Width = 90;
            // 
            // PS_BusVoltageSensingForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(404, 411);
            this.Controls.Add(this.mC_BusVoltageDivider);
            this.Controls.Add(this.mC_R3);
            this.Controls.Add(this.mCtrl_useR3);
            this.Controls.Add(this.mC_R2);
            this.Controls.Add(this.mC_R1);
            this.Controls.Add(this.imgPartitore);
            this.Name = "PS_BusVoltageSensingForm";
            this.Text = "Bus Voltage Sensing";
            this.Shown += new System.EventHandler(this.PS_BusVoltageSensingForm_Shown);
            this.Controls.SetChildIndex(this.imgPartitore, 0);
            this.Controls.SetChildIndex(this.mC_R1, 0);
            this.Controls.SetChildIndex(this.mC_R2, 0);
            this.Controls.SetChildIndex(this.mCtrl_useR3, 0);
            this.Controls.SetChildIndex(this.mC_R3, 0);
            this.Controls.SetChildIndex(this.btnDone, 0);
            this.Controls.SetChildIndex(this.mC_BusVoltageDivider, 0);
            ((ISupportInitialize)(this.imgPartitore)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
