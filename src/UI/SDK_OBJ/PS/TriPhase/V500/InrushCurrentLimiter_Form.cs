/*
 * A settings dialog for the inrush current limiter of a power stage object. Each control is bound
 * by name to a variable of that object's inrushCurrentLimiter. When the constructor runs,
 * InitializeComponent first builds the layout through small static setup helpers, and
 * InitializeComponentPost then receives the object. Binding walks mMCControlsBase, looks each
 * control's variable up by its MC_BindingName, and logs any failure without stopping. UpdateForm
 * keeps the power-on controls enabled only while the limiter checkbox is ticked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using LORBEREX.Engine;
using LORBEREX.Engine.UI;
using LORBEREX.Engine.UI.Controls;
using LORBEREX.IDE;
using LORBEREX.UI;

namespace LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500
{
    public class InrushCurrentLimiter_Form : MC_ParametersForm
    {
        #region Designer fields

        private System.ComponentModel.IContainer components;
        private Label Label_PFC_Current_Extra1;
        private MC_Ctrl_Int mCtrl_PFC_CurrentPDividend;
        private MC_Ctrl_Int mCtrl_PFC_CurrentIDivisor;
        private Label Label_PFC_Current_Extra2;
        private MC_Ctrl_Int mCtrl_PFC_CurrentIDividend;
        private Label Label_PFC_CurrentI;
        private MC_Ctrl_Int mCtrl_PFC_CurrentPDivisor;
        private Label Label_PFC_CurrentP;
        private Label Label_PFC_Voltage_Extra1;
        private MC_Ctrl_Int mCtrl_PFC_VoltagePDividend;
        private MC_Ctrl_Int mCtrl_PFC_VoltageIDivisor;
        private Label Label_PFC_Voltage_Extra2;
        private MC_Ctrl_Int mCtrl_PFC_VoltageIDividend;
        private Label Label_PFC_VoltageI;
        private MC_Ctrl_Int mCtrl_PFC_VoltagePDivisor;
        private Label Label_PFC_VoltageP;
        private Panel panel5;
        private Label label5;
        private Panel panel2;
        private Label label4;
        /// <summary>
        /// Its Value is read in UpdateForm to enable or disable pnl_InrushCurrentLimiter as a
        /// whole.
        /// </summary>
        private MC_Ctrl_Bool useInrushCurrentLimiter;
        private MC_Ctrl_List mCtrl_PowerOnState;
        private MC_Ctrl_Int mCtrl_ChangeStateAfter;
        /// <summary>
        /// Bound to "Inrush current limiter polarity" and placed on the form, not in the panel, so
        /// unticking the limiter checkbox does not disable it.
        /// </summary>
        private MC_Ctrl_List mC_Ctrl_List1;
        /// <summary>
        /// Holds mCtrl_PowerOnState and mCtrl_ChangeStateAfter, so disabling the panel disables
        /// both at once.
        /// </summary>
        private Panel pnl_InrushCurrentLimiter;

        #endregion

        #region Constructors

        /// <summary>
        /// Chains to the main constructor with a null object, so the same setup path runs with
        /// nothing bound.
        /// </summary>
        public InrushCurrentLimiter_Form() : this(null)
        {

        } // END: Constructors



        public InrushCurrentLimiter_Form(MC_Object mcobject)
        {
            InitializeComponent();

            InitializeComponentPost(true, mcobject);

        } // END: Initialize class definition



        #endregion

        protected override void Binding()
        {
            if (this.MCObject != null)
            {

                foreach (MC_Ctrl_Var var in mMCControlsBase)
                {
                    try
                    {
                        // Because of the `as` cast, an MCObject that is not an MC_PowerStage
                        // yields null, and the dereference throws a NullReferenceException that
                        // the catch below handles.
                        var.MC_Variable = (this.MCObject as MC_PowerStage).inrushCurrentLimiter.binding(var.MC_BindingName);
                    }
                    catch (Exception e)
                    {
                        // The failure is reported and logged, and the loop goes on to the next
                        // control, so one bad binding name does not block the rest.
                        MainForm.ExcInfo(e);
                        MC_Log.Error("Binding", -1, e.Message, "");
                    }
                    // Runs even after a failed lookup, so the control is initialized with its
                    // previous MC_Variable, which the setup helpers leave as null.
                    var.InitCtrl();

                }
            }
        }

        public override void UpdateForm()
        {
            base.UpdateForm();

            if (this.MCObject != null)
            {
                // Disabling the panel also disables its child controls, so both power-on settings
                // stay inert while the checkbox is false.
                pnl_InrushCurrentLimiter.Enabled = useInrushCurrentLimiter.Value;
            }
        }

        protected override void SetTitle(string str = "")
        {
            // The str argument is ignored, and the title is always mTextBase.
            this.Text = mTextBase;
        }

        protected override void Dispose(bool disposing)
        {
            // Nothing in this class assigns components, so here it stays null and only
            // base.Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer code

        /// <summary>
        /// Applies the full property set of an integer control in one call. The name width (180),
        /// unit position (280), unit width (80), initial value 0 and spin mode are fixed. For
        /// example, mCtrl_ChangeStateAfter passes simple false, unit visible, and value at 185 with
        /// width 90.
        /// </summary>
        private static void SetupIntCtrl(MC_Ctrl_Int ctrl, Color backColor, Point location, string bindingName, string name,
                                         bool simple, Size size, int tabIndex, bool unitVisible, int valuePosition, int valueWidth)
        {
            ctrl.BackColor = backColor;
            ctrl.Binding_Changed = null;
            ctrl.DebugItem = false;
            ctrl.Enable_Changed = null;
            ctrl.EventAllowed = true;
            ctrl.Location = location;
            ctrl.MC_BindingId = -1;
            ctrl.MC_BindingName = bindingName;
            ctrl.MC_BindingObject = "";
            ctrl.MC_Variable = null;
            ctrl.Name = name;
            ctrl.Name_Width = 180;
            ctrl.ShowData = false;
            ctrl.Simple = simple;
            ctrl.Size = size;
            ctrl.SmartEnable = false;
            ctrl.SmartReadOnly = false;
            ctrl.TabIndex = tabIndex;
            ctrl.TextCustom = "";
            ctrl.Unit_Position = 280;
            ctrl.Unit_Visible = unitVisible;
            ctrl.Unit_Width = 80;
            ctrl.Value = 0;
            ctrl.Value_Changed = null;
            ctrl.Value_Mode = MC_Ctrl_Int.Mode.Spin;
            ctrl.Value_Position = valuePosition;
            ctrl.Value_Width = valueWidth;
        }

        /// <summary>
        /// The value column is always at 185 and the unit width is always 108. Only the unit
        /// position and value width vary, as with the polarity list, which uses 291 and 100.
        /// </summary>
        private static void SetupListCtrl(MC_Ctrl_List ctrl, Point location, string bindingName, string name, Size size,
                                          int tabIndex, int unitPosition, int valueWidth)
        {
            ctrl.BackColor = SystemColors.Control;
            ctrl.Binding_Changed = null;
            ctrl.DebugItem = false;
            ctrl.Enable_Changed = null;
            ctrl.EventAllowed = true;
            ctrl.ItemToBeExcludedByTag = -1;
            ctrl.Location = location;
            ctrl.MC_BindingId = -1;
            ctrl.MC_BindingName = bindingName;
            ctrl.MC_BindingObject = "";
            ctrl.MC_Variable = null;
            ctrl.MultiColumn = false;
            ctrl.Name = name;
            ctrl.Name_Width = 180;
            ctrl.ShowData = false;
            ctrl.Simple = false;
            ctrl.Size = size;
            ctrl.SmartEnable = false;
            ctrl.SmartReadOnly = false;
            ctrl.TabIndex = tabIndex;
            ctrl.TextCustom = "";
            ctrl.Unit_Position = unitPosition;
            ctrl.Unit_Visible = true;
            ctrl.Unit_Width = 108;
            ctrl.Value = 0;
            ctrl.Value_Changed = null;
            ctrl.Value_Position = 185;
            ctrl.Value_Width = valueWidth;
        }

        private static void SetupSmallLabel(Label label, Point location, string name, Size size, int tabIndex)
        {
            label.AutoSize = true;
            label.Location = location;
            label.Name = name;
            label.Size = size;
            label.TabIndex = tabIndex;
        }

        /// <summary>
        /// Draws a 371 by 1 bordered line, anchored left and right so it stretches with the form's
        /// width.
        /// </summary>
        private static void SetupSeparator(Panel panel, Point location, string name, int tabIndex)
        {
            panel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel.BorderStyle = BorderStyle.FixedSingle;
            panel.Location = location;
            panel.Name = name;
            panel.Size = new Size(371, 1);
            panel.TabIndex = tabIndex;
        }

        private static void SetupHeader(Label label, Point location, string name, Size size, int tabIndex, string text)
        {
            label.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label.AutoSize = true;
            label.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label.Location = location;
            label.Name = name;
            label.Size = size;
            label.TabIndex = tabIndex;
            label.Text = text;
        }

        /// <summary>
        /// Layout is suspended while the controls are configured and resumed at the end. Each
        /// SetChildIndex(…, 0) call moves its control to the front, so the last one wins. The panel
        /// ends at index 0, then mC_Ctrl_List1 and the checkbox follow, and btnDone ends up last.
        /// </summary>
        private void InitializeComponent()
        {
            this.Label_PFC_Current_Extra1 = new Label();
            this.mCtrl_PFC_CurrentPDividend = new MC_Ctrl_Int();
            this.mCtrl_PFC_CurrentIDivisor = new MC_Ctrl_Int();
            this.Label_PFC_Current_Extra2 = new Label();
            this.mCtrl_PFC_CurrentIDividend = new MC_Ctrl_Int();
            this.Label_PFC_CurrentI = new Label();
            this.mCtrl_PFC_CurrentPDivisor = new MC_Ctrl_Int();
            this.Label_PFC_CurrentP = new Label();
            this.Label_PFC_Voltage_Extra1 = new Label();
            this.mCtrl_PFC_VoltagePDividend = new MC_Ctrl_Int();
            this.mCtrl_PFC_VoltageIDivisor = new MC_Ctrl_Int();
            this.Label_PFC_Voltage_Extra2 = new Label();
            this.mCtrl_PFC_VoltageIDividend = new MC_Ctrl_Int();
            this.Label_PFC_VoltageI = new Label();
            this.mCtrl_PFC_VoltagePDivisor = new MC_Ctrl_Int();
            this.Label_PFC_VoltageP = new Label();
            this.panel5 = new Panel();
            this.label5 = new Label();
            this.panel2 = new Panel();
            this.label4 = new Label();
            this.useInrushCurrentLimiter = new MC_Ctrl_Bool();
            this.mCtrl_PowerOnState = new MC_Ctrl_List();
            this.mCtrl_ChangeStateAfter = new MC_Ctrl_Int();
            this.mC_Ctrl_List1 = new MC_Ctrl_List();
            this.pnl_InrushCurrentLimiter = new Panel();
            this.pnl_InrushCurrentLimiter.SuspendLayout();
            this.SuspendLayout();
            //
            // btnDone
            //
            this.btnDone.Location = new Point(311, 283);
            this.btnDone.TabIndex = 5;
            //
            // PFC current gains
            //
            SetupSmallLabel(this.Label_PFC_Current_Extra1, new Point(81, 25), "Label_PFC_Current_Extra1", new Size(12, 13), 1);
            SetupIntCtrl(this.mCtrl_PFC_CurrentPDividend, SystemColors.Control, new Point(13, 19), "PFC - Current - P dividend",
                         "mCtrl_PFC_CurrentPDividend", true, new Size(66, 22), 0, false, 0, 66);
            SetupIntCtrl(this.mCtrl_PFC_CurrentIDivisor, SystemColors.Control, new Point(97, 47), "PFC - Current - I divisor",
                         "mCtrl_PFC_CurrentIDivisor", true, new Size(66, 22), 6, false, 0, 66);
            SetupSmallLabel(this.Label_PFC_Current_Extra2, new Point(81, 50), "Label_PFC_Current_Extra2", new Size(12, 13), 5);
            SetupIntCtrl(this.mCtrl_PFC_CurrentIDividend, SystemColors.Control, new Point(13, 47), "PFC - Current - I dividend",
                         "mCtrl_PFC_CurrentIDividend", true, new Size(66, 22), 4, false, 0, 66);
            SetupSmallLabel(this.Label_PFC_CurrentI, new Point(171, 51), "Label_PFC_CurrentI", new Size(10, 13), 7);
            SetupIntCtrl(this.mCtrl_PFC_CurrentPDivisor, SystemColors.Control, new Point(97, 19), "PFC - Current - P divisor",
                         "mCtrl_PFC_CurrentPDivisor", true, new Size(66, 22), 2, false, 0, 66);
            SetupSmallLabel(this.Label_PFC_CurrentP, new Point(171, 25), "Label_PFC_CurrentP", new Size(14, 13), 3);
            //
            // PFC voltage gains
            //
            SetupSmallLabel(this.Label_PFC_Voltage_Extra1, new Point(81, 25), "Label_PFC_Voltage_Extra1", new Size(12, 13), 1);
            SetupIntCtrl(this.mCtrl_PFC_VoltagePDividend, SystemColors.Control, new Point(13, 19), "PFC - Voltage - P dividend",
                         "mCtrl_PFC_VoltagePDividend", true, new Size(66, 22), 0, false, 0, 66);
            SetupIntCtrl(this.mCtrl_PFC_VoltageIDivisor, SystemColors.Control, new Point(97, 47), "PFC - Voltage - I divisor",
                         "mCtrl_PFC_VoltageIDivisor", true, new Size(66, 22), 6, false, 0, 66);
            SetupSmallLabel(this.Label_PFC_Voltage_Extra2, new Point(81, 51), "Label_PFC_Voltage_Extra2", new Size(12, 13), 5);
            SetupIntCtrl(this.mCtrl_PFC_VoltageIDividend, SystemColors.Control, new Point(13, 47), "PFC - Voltage - I dividend",
                         "mCtrl_PFC_VoltageIDividend", true, new Size(66, 22), 4, false, 0, 66);
            SetupSmallLabel(this.Label_PFC_VoltageI, new Point(171, 51), "Label_PFC_VoltageI", new Size(10, 13), 7);
            SetupIntCtrl(this.mCtrl_PFC_VoltagePDivisor, SystemColors.Control, new Point(97, 19), "PFC - Voltage - P divisor",
                         "mCtrl_PFC_VoltagePDivisor", true, new Size(66, 22), 2, false, 0, 66);
            SetupSmallLabel(this.Label_PFC_VoltageP, new Point(171, 25), "Label_PFC_VoltageP", new Size(14, 13), 3);
            //
            // Section headers and separators
            //
            SetupSeparator(this.panel5, new Point(15, 141), "panel5", 40);
            SetupHeader(this.label5, new Point(96, 113), "label5", new Size(198, 25), 2, "Additional Features");
            SetupSeparator(this.panel2, new Point(15, 37), "panel2", 33);
            SetupHeader(this.label4, new Point(116, 9), "label4", new Size(188, 25), 0, "Hardware Settings");
            //
            // useInrushCurrentLimiter
            //
            this.useInrushCurrentLimiter.BackColor = Color.Transparent;
            this.useInrushCurrentLimiter.Binding_Changed = null;
            this.useInrushCurrentLimiter.DebugItem = false;
            this.useInrushCurrentLimiter.Enable_Changed = null;
            this.useInrushCurrentLimiter.EventAllowed = true;
            this.useInrushCurrentLimiter.Location = new Point(15, 148);
            this.useInrushCurrentLimiter.MC_BindingId = -1;
            this.useInrushCurrentLimiter.MC_BindingName = "Inrush current limiter";
            this.useInrushCurrentLimiter.MC_BindingObject = "";
            this.useInrushCurrentLimiter.MC_Bool_AutoSize = false;
            this.useInrushCurrentLimiter.MC_Bool_BackColor = Color.Transparent;
            this.useInrushCurrentLimiter.MC_Bool_Right = false;
            this.useInrushCurrentLimiter.MC_Bool_Size = new Size(202, 22);
            this.useInrushCurrentLimiter.MC_Bool_TextAlign = ContentAlignment.MiddleLeft;
            this.useInrushCurrentLimiter.MC_Variable = null;
            this.useInrushCurrentLimiter.Name = "useInrushCurrentLimiter";
            this.useInrushCurrentLimiter.ShowData = false;
            this.useInrushCurrentLimiter.Simple = true;
            this.useInrushCurrentLimiter.Size = new Size(202, 22);
            this.useInrushCurrentLimiter.SmartEnable = false;
            this.useInrushCurrentLimiter.SmartReadOnly = false;
            this.useInrushCurrentLimiter.TabIndex = 3;
            this.useInrushCurrentLimiter.TextCustom = "";
            this.useInrushCurrentLimiter.Value = false;
            this.useInrushCurrentLimiter.Value_Changed = null;
            //
            // mCtrl_PowerOnState
            //
            SetupListCtrl(this.mCtrl_PowerOnState, new Point(3, 3), "Power on state", "mCtrl_PowerOnState",
                          new Size(313, 22), 0, 280, 90);
            //
            // mCtrl_ChangeStateAfter
            //
            SetupIntCtrl(this.mCtrl_ChangeStateAfter, Color.Transparent, new Point(3, 31), "Change state after",
                         "mCtrl_ChangeStateAfter", false, new Size(313, 22), 1, true, 185, 90);
            //
            // mC_Ctrl_List1
            //
            SetupListCtrl(this.mC_Ctrl_List1, new Point(12, 48), "Inrush current limiter polarity", "mC_Ctrl_List1",
                          new Size(384, 22), 1, 291, 100);
            //
            // pnl_InrushCurrentLimiter
            //
            this.pnl_InrushCurrentLimiter.Controls.Add(this.mCtrl_PowerOnState);
            this.pnl_InrushCurrentLimiter.Controls.Add(this.mCtrl_ChangeStateAfter);
            this.pnl_InrushCurrentLimiter.Location = new Point(12, 176);
            this.pnl_InrushCurrentLimiter.Name = "pnl_InrushCurrentLimiter";
            this.pnl_InrushCurrentLimiter.Size = new Size(357, 69);
            this.pnl_InrushCurrentLimiter.TabIndex = 4;
            //
            // InrushCurrentLimiter_Form
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 318);
            this.Controls.Add(this.pnl_InrushCurrentLimiter);
            this.Controls.Add(this.mC_Ctrl_List1);
            this.Controls.Add(this.useInrushCurrentLimiter);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label4);
            this.Name = "InrushCurrentLimiter_Form";
            this.Text = "Inrush Current Limiter";
            this.Controls.SetChildIndex(this.btnDone, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.panel5, 0);
            this.Controls.SetChildIndex(this.useInrushCurrentLimiter, 0);
            this.Controls.SetChildIndex(this.mC_Ctrl_List1, 0);
            this.Controls.SetChildIndex(this.pnl_InrushCurrentLimiter, 0);
            this.pnl_InrushCurrentLimiter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
} // END: Namespace
