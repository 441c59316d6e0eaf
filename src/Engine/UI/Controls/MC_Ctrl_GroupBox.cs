/*
 * A group box that can be bound to an MC_Var so that the variable's Enable flag enables or
 * disables the box, and with it the controls it holds. Binding resolves the variable from an
 * MC_Object by a binding object, id and name. These come from the box's own properties or, with
 * MC_BindingAuto set, are copied from the first MC_Ctrl_Var found among its children. Assigning
 * MC_Variable moves the LayoutParams_Changed subscription to the new variable, raises
 * Binding_Changed and applies the current Enable state at once. Later layout changes arrive
 * through Var_Layout_Changed, which raises Enable_Changed.
 */
using System;
using System.Windows.Forms;

namespace LORBEREX.Engine.UI.Controls
{
    class MC_Ctrl_GroupBox : GroupBox, MC_Ctrl_IBase
    {
        #region interface implementation

        /// <summary>
        /// Enable_Changed
        /// </summary>
        public Changed_Delegate Enable_Changed;

        /// <summary>
        /// Binding_Changed
        /// </summary>
        public Changed_Delegate Binding_Changed;

        /// <summary>
        /// MC_Ctrl_GroupBox constructor
        /// </summary>
        public MC_Ctrl_GroupBox()
        {
        }

        #endregion

        #region PROPERTIES LINKED TO VARIABLE

        private string mBindingObject = "";

        [System.ComponentModel.Description("MC Workbench")]
        [System.ComponentModel.Category("AMC Workbench")]
        [System.ComponentModel.DisplayName("MC_BindingObject")]
        [System.ComponentModel.Browsable(true)]
        public string MC_BindingObject
        {
            get
            {
                return mBindingObject;
            }
            set
            {
                mBindingObject = value;
            }
        }

        /// <summary>
        /// -1 means no id; Binding then needs a non-empty name before it looks anything up.
        /// </summary>
        private int mBindingId = -1;

        [System.ComponentModel.Description("MC Workbench")]
        [System.ComponentModel.Category("AMC Workbench")]
        [System.ComponentModel.DisplayName("MC_BindingId")]
        [System.ComponentModel.Browsable(true)]
        public int MC_BindingId
        {
            get
            {
                return mBindingId;
            }
            set
            {
                mBindingId = value;
            }
        }

        private string mBindingName = "";

        [System.ComponentModel.Description("MC Workbench")]
        [System.ComponentModel.Category("AMC Workbench")]
        [System.ComponentModel.DisplayName("MC_BindingName")]
        [System.ComponentModel.Browsable(true)]
        public string MC_BindingName
        {
            get
            {
                return mBindingName;
            }
            set
            {
                mBindingName = value;
            }
        }

        private bool mBindingAuto = false;

        [System.ComponentModel.Description("MC Workbench")]
        [System.ComponentModel.Category("AMC Workbench")]
        [System.ComponentModel.DisplayName("MC_BindingAuto")]
        [System.ComponentModel.Browsable(true)]
        public bool MC_BindingAuto
        {
            get
            {
                return mBindingAuto;
            }
            set
            {
                mBindingAuto = value;
            }
        }

        //*********************************
        // Variable Instance
        //*********************************
        private MC_Var mMCVar;
        public MC_Var MC_Variable
        {
            get
            {
                return mMCVar;
            }
            // The handler is removed from the old variable before it is added to the new one, so
            // reassigning the same variable does not stack handlers.
            set
            {
                if (mMCVar != null) { mMCVar.LayoutParams_Changed -= Var_Layout_Changed; }
                mMCVar = value;
                if (mMCVar != null)
                {
                    mMCVar.LayoutParams_Changed += Var_Layout_Changed;
                }

                // Binding_Changed fires on every assignment, null included, before the enable
                // state is applied.
                if (Binding_Changed != null) { Binding_Changed(mMCVar); }
                if (mMCVar != null)
                {
                    // Calling the layout handler directly with LaytEnable syncs Enabled with the
                    // new variable without waiting for its next change event.
                    Var_Layout_Changed(mMCVar, MC_Var.eChangedWhat.LaytEnable);
                }
            }
        }

        #endregion

        #region UPDATE CONTROL

        ///<summary> Var_Layout_Changed </summary>        
        protected void Var_Layout_Changed(MC_Var sender, MC_Var.eChangedWhat what)
        {
            // Only the currently bound variable, with LaytEnable among the flags, updates Enabled;
            // in WinForms a disabled container also disables its children.
            if ((sender != null) && (sender == mMCVar) && (MC_Var.IsWhat(what, MC_Var.eChangedWhat.LaytEnable)))
            {
                this.Enabled = sender.Enable;
                if(Enable_Changed != null) { Enable_Changed(sender); }
            }
            else
            {
                // When no variable is bound, an event still arriving from some variable
                // unsubscribes this handler from it. Events from another variable while one is
                // bound are ignored.
                if ((mMCVar == null) && (sender != null)) { sender.LayoutParams_Changed -= Var_Layout_Changed; }
            }
        }

        #endregion

        #region ENABLE_CHANGED

        ///<summary> EnableChanged_Add </summary>        
        ///<param name="func"> link </param >        
        public void EnableChanged_Add(Changed_Delegate func)
        {
            // Null delegates are ignored, so callers need no check of their own.
            if (func != null)
            {
                Enable_Changed += func;
            }
        }

        ///<summary> EnableChanged_Remove </summary>        
        ///<param name="func"> link </param >   
        public void EnableChanged_Remove(Changed_Delegate func)
        {
            if (func != null)
            {
                Enable_Changed -= func;
            }
        }

        #endregion

        #region BINDING EXTERNAL

        ///<summary> Var_Get </summary>        
        public MC_Var Var_Get()
        {
            return MC_Variable;
        }

        ///<summary> Binding </summary>        
        public bool Binding(MC_Object obj)
        {
            bool bReturn = false;

            string sBindingName = MC_BindingName;
            int iBindingId = MC_BindingId;
            string sBindingObj = MC_BindingObject;

            // For Smart ctrl in Group Box : Get Info from Smart ctrl 
            if (mBindingAuto)
            {
                // Searches up to three levels of nesting for the first MC_Ctrl_Var, checking each
                // control before descending into its children. The break checks after each loop
                // carry a hit out of every level. Deeper controls are not searched, and when none
                // is found the box's own binding values stay in use.
                MC_Ctrl_Var ctrlVar = null;
                foreach (Control ctrl_1 in Controls)
                {
                    if (ctrl_1 is MC_Ctrl_Var)
                    {
                        ctrlVar = ctrl_1 as MC_Ctrl_Var;
                        break;
                    }

                    if (ctrl_1.Controls.Count > 0)
                    {
                        foreach (Control ctrl_2 in ctrl_1.Controls)
                        {
                            if (ctrl_2 is MC_Ctrl_Var)
                            {
                                ctrlVar = ctrl_2 as MC_Ctrl_Var;
                                break;
                            }

                            if (ctrl_2.Controls.Count > 0)
                            {
                                foreach (Control ctrl_3 in ctrl_2.Controls)
                                {
                                    if (ctrl_3 is MC_Ctrl_Var)
                                    {
                                        ctrlVar = ctrl_3 as MC_Ctrl_Var;
                                        break;
                                    }

                                    if (ctrlVar != null) { break; }
                                }
                            }
                            if (ctrlVar != null) { break; }
                        }
                    }
                    if (ctrlVar != null) { break; }
                }

                if (ctrlVar != null)
                {
                    sBindingName = ctrlVar.MC_BindingName;
                    iBindingId = ctrlVar.MC_BindingId;
                    sBindingObj = ctrlVar.MC_BindingObject;
                }
            }

            // Manual Binding for Group Box
            if (obj != null)
            {
                // A lookup happens only with an id other than -1 or a non-empty name. Otherwise,
                // or when obj is null, Binding returns false and MC_Variable is left as it was.
                if ((iBindingId != -1) || (sBindingName != ""))
                {
                    MC_Variable = obj.Params_LookupEx(sBindingObj, iBindingId, sBindingName, true, false);

                    if (MC_Variable == null)
                    {
                        // A failed lookup throws instead of returning false. Example: box
                        // "grpMain" with an empty binding object, id 3 and an empty name gives the
                        // message Binding failed! ctrl: grpMain binding : this\[3, ].
                        throw new Exception("Binding failed! ctrl: " + Name + " binding : " + ((sBindingObj != "") ? sBindingObj : "this") + @"\" + "[" + iBindingId + @", " + sBindingName + "]");
                    }
                    else
                    {
                        bReturn = true;
                    }
                }
            }
            return bReturn;
        }
        #endregion

    }

}
