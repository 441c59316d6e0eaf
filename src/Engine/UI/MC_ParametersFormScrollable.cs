/*
 * Base modal dialog that binds its MC_Ctrl_Var controls to one MC_Object. A subclass calls
 * InitializeComponentPost(true, obj), which records the designed size and title, collects every
 * MC_Ctrl_IBase control in the tree, hooks their value-change events, and then sets MCObject. That
 * assignment runs InitForm: title, binding, loading values into controls, clearing the modified
 * flag and UpdateForm. Each later edit passes through Generic_Changed, which marks the form
 * modified and asks the object to check the changed variable, and Sync_Ctrl2Data writes control
 * values back. OnSizeChanged keeps the Done button near the bottom-right corner.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LORBEREX.Engine.UI.Controls;
using System.Drawing.Drawing2D;
using LORBEREX.IDE;

namespace LORBEREX.Engine.UI
{
    public class MC_ParametersFormScrollable : Form
    {
        /// <summary>
        /// Set by Generic_Changed and cleared by InitForm and Sync_Ctrl2Data.
        /// </summary>
        protected bool mModified = false;

        private MC_Object mObject = null;
        /// <summary>
        /// The setter runs the whole InitForm sequence, so assign it only after the controls are
        /// collected; Binding and Sync_Data2Ctrl iterate mMCControlsBase.
        /// </summary>
        public MC_Object MCObject { get { return mObject; } set { mObject = value; InitForm(); } }

        /// <summary>
        /// Read by the owning page's Activated handler to pick the control to focus.
        /// </summary>
        public MC_Ctrl_Var focusOnItem = null;

        /// <summary>
        /// The title without the object-name prefix; SetTitle rebuilds Text from it.
        /// </summary>
        private string mTextBase = "";
        public List<MC_Ctrl_IBase> MC_Ctrls
        {
            get
            {
                return mMCControlsBase;
            }
        }

        protected List<MC_Ctrl_IBase> mMCControlsBase = new List<MC_Ctrl_IBase>();

        public MC_ParametersFormScrollable()
        {
            InitializeComponent();
            mTextBase = Text;
        }

        protected void AutoInitControls(Control.ControlCollection ctrls)
        {
            // Walks nested containers recursively; the IndexOf test keeps a control from being
            // added twice when this is called more than once.
            if (ctrls != null && mMCControlsBase != null)
            {
                foreach (Control ctrl in ctrls)
                {
                    if (ctrl is MC_Ctrl_IBase)
                    {
                        try
                        {
                            MC_Ctrl_IBase ctrl_ibase = ctrl as MC_Ctrl_IBase;
                            if (mMCControlsBase.IndexOf(ctrl_ibase) < 0)
                                mMCControlsBase.Add(ctrl_ibase);
                        }
                        catch (Exception e)
                        {
                            IDE.MainForm.ExcInfo(e);
                        }
                    }

                    if (ctrl.Controls.Count > 0)
                        AutoInitControls(ctrl.Controls);
                }
            }
        }

        public virtual void InitializeComponentPost(bool init_ctrl_var = false, MC_Object mcobject = null)
        {
            // Runs first so the original size and base title are recorded before controls are
            // collected and the object is bound.
            InitializeComponentPost();
            if (init_ctrl_var == true)
            {
                AutoInitControls(Controls);
                AddStandardDelegate();
                MCObject = mcobject;
            }
        }

        /// <summary>
        /// Designed size, used to place the Done button while a scrollbar is showing.
        /// </summary>
        int originalHeight, originalWidth;
        public virtual void InitializeComponentPost()
        {
            originalHeight = Height;
            originalWidth = Width;
            mTextBase = Text;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            //workaround for AutoScale with padding
            MoveButtonDone();
        }

        private void MoveButtonDone()
        {
            if (DesignMode)
                return;

            // Vertical scrollbar adds 10 to the value used for the X offset, horizontal adds 10 to
            // the one used for the Y offset. With no scrollbars, Width 400, Height 300 and a 75×23
            // button, X = 400 - (20 + 75) = 305 and Y = 300 - (35 + 23) = 242.
            int padding_bottom = VerticalScroll.Visible ? 30 : 20;
            int padding_right = HorizontalScroll.Visible ? 45 : 35;
            if (VerticalScroll.Visible || HorizontalScroll.Visible)
            {
                // While scrolled, the position comes from the recorded size instead of the current
                // one.
                btnDone.Location = new Point(originalWidth - (padding_bottom + btnDone.Width), originalHeight - (padding_right + btnDone.Height));
                return;
            }
            btnDone.Location = new Point(Width - (padding_bottom + btnDone.Width), Height - (padding_right + btnDone.Height));
        }

        protected virtual void AddStandardDelegate()
        {
            foreach (MC_Ctrl_IBase ctrl in mMCControlsBase)
            {
                if (ctrl is MC_Ctrl_Var)
                    (ctrl as MC_Ctrl_Var).Value_Changed += Generic_Changed;
            }
        }

        /// <summary>
        /// With an object, Text becomes "Name - " followed by the base title and suffix; without
        /// one, the base title is appended to whatever Text already holds.
        /// </summary>
        protected virtual void SetTitle(string str = "")
        {
            if (mObject != null)
                Text = MCObject.Name + " - ";
            Text += mTextBase + str;
        }

        protected virtual void InitForm()
        {
            SetTitle();
            Binding();
            Sync_Data2Ctrl();
            // Cleared after loading, so values pushed into controls during setup do not count as
            // user edits.
            mModified = false;
            UpdateForm();
        }

        /// <summary>
        /// Empty hook that InitForm and Generic_Changed call; subclasses override it to refresh
        /// dependent controls.
        /// </summary>
        public virtual void UpdateForm()
        {
            if (mObject != null)
            {

            }
        }

        protected virtual void Binding()
        {
            if (mObject != null)
            {
                foreach (MC_Ctrl_IBase ctrl in mMCControlsBase)
                {
                    try
                    {
                        // A failing binding is logged and skipped so the other controls still
                        // bind.
                        ctrl.Binding(mObject);
                    }
                    catch (Exception e)
                    {
                        IDE.MainForm.ExcInfo(e);
                        MC_Log.Error("Binding", -1, e.Message);
                    }
                }
            }
        }

        protected void Sync_Data2Ctrl()
        {
            if (mObject != null)
            {
                foreach (MC_Ctrl_IBase ctrl in mMCControlsBase)
                {
                    if (ctrl is MC_Ctrl_Var)
                        (ctrl as MC_Ctrl_Var).InitCtrl();
                }
                Sync_Enabler();
            }
        }

        protected void Sync_Enabler()
        {
            MC_Ctrl_Var ctrl_;
            foreach (MC_Ctrl_IBase ctrl in mMCControlsBase)
            {
                if (ctrl is MC_Ctrl_Var)
                {
                    // Only controls bound to a variable follow its Enable flag; the rest keep
                    // their current state.
                    if ((ctrl_ = ctrl as MC_Ctrl_Var).MC_Variable != null)
                        ctrl_.SmartEnable = ctrl_.MC_Variable.Enable;
                }
            }
        }

        protected void Sync_Ctrl2Data()
        {
            foreach (MC_Ctrl_IBase ctrl in mMCControlsBase)
            {
                if (ctrl is MC_Ctrl_Var)
                    (ctrl as MC_Ctrl_Var).Ctrl2Data();
            }
            mModified = false;
        }

        protected virtual void Generic_Changed(MC_Var sender)
        {
            mModified = true;
            // Assumes an object is bound; the object checks the changed variable before the form
            // refreshes.
            mObject.Params_Check(sender);
            UpdateForm();
        }

        #region "Windows Form Designer generated code "

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// DialogResult Cancel plus CancelButton make Done and Esc close the dialog with Cancel;
        /// ControlBox is off, so there is no title-bar close box.
        /// </summary>
        public System.Windows.Forms.Button btnDone;

        private void InitializeComponent()
        {
            this.btnDone = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnDone
            // 
            this.btnDone.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDone.Location = new System.Drawing.Point(22, 12);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(75, 23);
            this.btnDone.TabIndex = 1;
            this.btnDone.Text = "&Done";
            this.btnDone.UseVisualStyleBackColor = true;
            // 
            // MC_ParametersFormScrollable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.CancelButton = this.btnDone;
            this.ClientSize = new System.Drawing.Size(343, 323);
            this.ControlBox = false;
            this.Controls.Add(this.btnDone);
            this.Name = "MC_ParametersFormScrollable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MC_Form";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
