/*
 * Base UserControl for board pages that edit up to four engine objects (motor, power stage, drive
 * management, control stage) within a project. A page opens an MC_ParametersForm modally through
 * ManageForm, either from a click on a control whose Tag holds the form or through VarForm_Focus,
 * which finds the form containing a bound variable and focuses that control when the dialog
 * activates. After each dialog closes, UpdateControls asks every non-null object to refresh its
 * parameters while keeping the project's Saved flag unchanged. The constructor builds nothing;
 * PostInit creates the designer components and must run before the page is used.
 * setButtonTransparent wires image buttons with hover and disabled colours held in fields.
 */
using LORBEREX.Engine.UI.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static LORBEREX.Engine.MC_Check;
using System.ComponentModel;
using System.Reflection;

namespace LORBEREX.Engine.UI
{
    /// <summary>
    /// Mother class for all control server by LORBEREX BOARD pages. It contains all LORBEREX BOARD pages variables and a some commons function 
    /// to manage forms and common event.
    /// </summary>
    public class MC_ParametersControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Empty hook; UpdateControls and PostInit both call it, so subclasses override it to
        /// refresh a board title.
        /// </summary>
        public virtual void updateBoardName()
        {

        }

        /// <summary>
        /// Any of these may stay null; UpdateControls skips null entries rather than failing.
        /// </summary>
        public MC_Motor m = null;
        public MC_DriveManagement dm = null;
        public MC_PowerStage ps = null;
        public MC_ControlStage cs = null;
        public MC_Project the_prj = null;

        /// <summary>
        /// Alpha 0 makes this fully transparent white; it is the resting back and border colour of
        /// buttons.
        /// </summary>
        private System.Drawing.Color btn_bkTransparent = Color.FromArgb(0, 255, 255, 255);
        /// <summary>
        /// Alpha 80 black, used as the hover border unless noBorder is set.
        /// </summary>
        private Color btn_selectedColor = Color.FromArgb(80, 0, 0, 0);
        /// <summary>
        /// Alpha 127 white, laid over disabled buttons as both back and border colour.
        /// </summary>
        private Color btn_disableColor = Color.FromArgb(127, 255, 255, 255);

        /// <summary>
        /// Function to generically manage controls of this page.
        /// </summary>
        public virtual void setObjects(MC_Motor _m, MC_PowerStage _ps, MC_DriveManagement _dm, MC_ControlStage _cs)
        {
            m = _m;
            ps = _ps;
            dm = _dm;
            cs = _cs;
        }

        /// <summary>
        /// Forms searched by VarForm_Focus, keyed by string; this class only reads it.
        /// </summary>
        protected Dictionary<string, MC_ParametersForm> frms = new Dictionary<string, MC_ParametersForm>();

        protected void PostInit()
        {
            // The constructor does not call InitializeComponent, so components and toolTip1 stay
            // null until this runs.
            InitializeComponent();
            // Must follow InitializeComponent, which sets Font scaling; switching it off
            // afterwards keeps the page from rescaling.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Dock = DockStyle.Fill;
            updateBoardName();
        }

        public MC_ParametersControl()
        {

        }

        public void OpenFormEvent_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads Tag by reflection so any sender type that exposes a Tag property works,
                // not only Control; a sender without one, or whose Tag is not a form, is ignored.
                PropertyInfo prop_info = sender.GetType().GetProperty("Tag");
                if (prop_info != null)
                {
                    MC_ParametersForm form_ = prop_info.GetValue(sender, null) as MC_ParametersForm;
                    if (form_ != null)
                        ManageForm(form_);
                }
            }
            catch (Exception ex)
            {
                IDE.MainForm.ExcInfo(ex);
            }
        }

        protected virtual void ManageForm(MC_ParametersForm frm, MC_Ctrl_Var focusOnitem = null)
        {
            try
            {
                if (frm != null && frm.MCObject != null)
                {
                    // The pin assignment tool is locked while the modal dialog is open and
                    // unlocked once ShowDialog returns.
                    if (Program.MainFrm.PinAssignmentTool != null)
                        Program.MainFrm.PinAssignmentTool.Enabled = false;
                    frm.UpdateForm();
                    frm.focusOnItem = focusOnitem;
                    // The Activated handler is attached only when there is an item to focus and
                    // removed after the dialog closes, so a later ManageForm on the same form does
                    // not inherit it.
                    if (focusOnitem != null)
                        frm.Activated += Frm_Activated;
                    frm.ShowDialog();
                    frm.Activated -= Frm_Activated;
                    if (Program.MainFrm.PinAssignmentTool != null)
                        Program.MainFrm.PinAssignmentTool.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                IDE.MainForm.ExcInfo(ex);
                MC_Log.Error("Manage Form", -1, ex.Message);
            }
            // Runs after the dialog whether it closed normally or threw, so the page always
            // reflects edits made in the form.
            UpdateControls();
        }

        private void Frm_Activated(object sender, EventArgs e)
        {
            MC_ParametersForm frm = sender as MC_ParametersForm;
            if (frm == null)
                return;

            // Looks up the control whose binding name matches focusOnItem; focusOnItem is set in
            // ManageForm before ShowDialog, which fires this handler.
            MC_Ctrl_Var ctrl_to_focus =
                frm.MC_Ctrls.Find((ctrl) =>
                    ctrl is MC_Ctrl_Var && (ctrl as MC_Ctrl_Var).MC_BindingName == frm.focusOnItem.MC_BindingName)
                    as MC_Ctrl_Var;

            // Disabled or read-only controls are left unfocused.
            if (ctrl_to_focus != null && ctrl_to_focus.Enabled == true && ctrl_to_focus.SmartReadOnly == false)
            {
                ctrl_to_focus.Focus();
            }
        }


        public virtual void UpdateControls()
        {

            try
            {
                if (the_prj != null)
                {
                    // Params_UpdateAll may change the project's Saved flag; the old value is saved
                    // here and restored below so a plain refresh does not mark the project as
                    // modified.
                    bool the_prj__saved = the_prj.Saved;

                    List<MC_Object> list_of_mc_object = new List<MC_Object> { m, ps, dm, cs };
                    list_of_mc_object.FindAll(el => el != null)
                        .ForEach(el =>
                        {
                            el.Params_UpdateAll();
                        });

                    if (the_prj__saved != the_prj.Saved)
                    {
                        the_prj.Saved = the_prj__saved;
                    }

                    updateBoardName();

                }
            }
            catch (Exception ex)
            {
                IDE.MainForm.ExcInfo(ex);
            }
        }

        public virtual void Selected(Boolean selected)
        {
            // Pages are switched by visibility, and each page refreshes its controls when it
            // becomes visible.
            this.Visible = selected;
            if (selected)
            {
                UpdateControls();
            }
        }

        public virtual bool VarForm_Focus(string varName)
        {
            // Stops at the first form that holds a non-debug control bound to varName, opens it
            // with that control to focus and returns true; returns false when no form matches.
            foreach (var form_ in frms.Values)
            {
                MC_Ctrl_Var ctrl =
                    form_.MC_Ctrls.Find((ctrl_) => ctrl_ is MC_Ctrl_Var && (ctrl_ as MC_Ctrl_Var).MC_BindingName == varName) as
                        MC_Ctrl_Var;
                if (ctrl != null && ctrl.DebugItem == false)
                {
                    ManageForm(form_, ctrl);
                    return true;
                }
            }
            return false;
        }
        public virtual bool VarForm_Focus(MC_Var mc_var)
        {
            return VarForm_Focus(mc_var.Name);
        }

        public void setButtonTransparent(Button bt, Control parent, bool noBorder = false)
        {
            bt.Parent = parent;
            bt.BackColor = btn_bkTransparent;
            bt.FlatStyle = FlatStyle.Flat;
            bt.Text = "";

            // Captured by the hover handler below; with noBorder the hover border equals the
            // transparent colour, so no border appears.
            Color sel_border_color = btn_selectedColor;
            if (noBorder == true)
                sel_border_color = btn_bkTransparent;

            bt.FlatAppearance.BorderColor = btn_bkTransparent;

            bt.MouseHover +=
                (object itself, EventArgs e) =>
                {
                    bt.FlatAppearance.BorderColor = sel_border_color;
                };

            bt.MouseLeave +=
                (object itself, EventArgs e) =>
                {
                    bt.FlatAppearance.BorderColor = btn_bkTransparent;
                };

            // Enabled buttons use the system Transparent back colour, while disabled ones get the
            // half-transparent white overlay on both back and border.
            bt.EnabledChanged +=
                (object itself, EventArgs e) =>
                {
                    bt.BackColor = (bt.Enabled == true ? Color.Transparent : btn_disableColor);
                    bt.FlatAppearance.BorderColor = (bt.Enabled == true ? btn_bkTransparent : btn_disableColor);
                };
        }

        /// <summary>
        /// Empty hook for subclasses; this class never calls it.
        /// </summary>
        public virtual void Key_Click(string what)
        {

        }


        #region "Windows Form Designer generated code "


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components can still be null here when PostInit was never called.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.
        private ToolTip toolTip1;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // MC_ParametersControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.Color.White;
            this.Name = "MC_ParametersControl";
            this.Size = new System.Drawing.Size(780, 440);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
