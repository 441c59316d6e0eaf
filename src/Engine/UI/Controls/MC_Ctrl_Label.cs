/*
 * A label that displays one aspect of an MC_Var, chosen by TypeLabel: its text, its value or its
 * unit. A non-empty TextCustom overrides all three. The variable comes either directly through
 * MC_Variable or from a linked MC_Ctrl_Var through MC_CtrlVarLinked, in which case Binding_Changed
 * follows the linked control's later rebinds. Either way, the label subscribes to the variable's
 * ValueParams_Changed and LayoutParams_Changed events, and those handlers call ReInitCtrl only for
 * the kinds of change that affect the chosen display. Without a variable the label shows
 * BindingStr in red and is disabled.
 */
using System;
using System.Windows.Forms;

namespace LORBEREX.Engine.UI.Controls
{
    class MC_Ctrl_Label : Label
    {
        /// <summary>
        /// eTypeLabel
        /// </summary>
        public enum eTypeLabel
        {
            /// <summary>
            /// By default : Get Variable Text field
            /// </summary>
            TEXT,

            /// <summary>
            /// Value of the Variable (with unit if num)
            /// </summary>
            VALUE,

            /// <summary>
            /// Unit of the Variable
            /// </summary>
            UNIT
        }

        /// <summary>
        /// MC_Ctrl_Label constructor
        /// </summary>
        public MC_Ctrl_Label() : this(null) { }

        /// <summary>
        /// Set only through MC_CtrlVarLinked; a direct MC_Variable assignment clears it.
        /// </summary>
        private MC_Ctrl_Var mCtrlVarLinked = null;
        private eTypeLabel mTypeLabel = eTypeLabel.TEXT;
        private int mBindingId = -1;
        private string mBindingName = "";
        private string mTextCustom = "";
        private MC_Var mVar = null;

        /// <summary>
        /// MC_Ctrl_Label constructor
        /// </summary>
        /// <param name="var"> parameter variable (not used) </param>
        public MC_Ctrl_Label(MC_Var var)
        {
            // The var argument is ignored; the label starts unbound, so InitCtrl shows the binding
            // placeholder in red.
            InitCtrl();
        }

        #region Properties

        /// <summary>
        /// TypeLabel
        /// </summary>
        [System.ComponentModel.Description("MC Workbench")]
        [System.ComponentModel.Category("AMC Workbench")]
        [System.ComponentModel.DisplayName("MC_TypeLabel")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.ReadOnly(false)]
        public eTypeLabel TypeLabel
        {
            get
            {
                return mTypeLabel;
            }

            set
            {
                // Changing the display mode refreshes the text at once.
                mTypeLabel = value;
                ReInitCtrl();
            }
        }

        /// <summary>
        /// MC_Bindind_Variable
        /// </summary>
        [System.ComponentModel.Description("MC Workbench")]
        [System.ComponentModel.Category("AMC Workbench")]
        [System.ComponentModel.DisplayName("MC_Variable")]
        [System.ComponentModel.Browsable(false)]
        public MC_Var MC_Variable
        {
            // Can be get to know binding name
            get
            {
                return mVar;
            }

            // A direct binding clears any link and detaches the link's Binding_Changed handler.
            set
            {
                // Neither this setter nor MC_CtrlVarLinked refreshes Text or colors; the display
                // changes only on the next InitCtrl, ReInitCtrl or change event.
                if (mCtrlVarLinked != null)
                {
                    mCtrlVarLinked.Binding_Changed -= Binding_Changed;
                }
                mCtrlVarLinked = null;
                if (mVar != null)
                {
                    mVar.ValueParams_Changed -= Value_Changed;
                    mVar.LayoutParams_Changed -= LayoutParameter_Changed;
                }
                mVar = value;
                if (mVar != null)
                {
                    mVar.ValueParams_Changed += Value_Changed;
                    mVar.LayoutParams_Changed += LayoutParameter_Changed;
                }
            }
        }

        /// <summary>
        /// MC_CtrlVarLinked
        /// </summary>
        [System.ComponentModel.Description("MC Workbench")]
        [System.ComponentModel.Category("AMC Workbench")]
        [System.ComponentModel.DisplayName("MC_Linked")]
        [System.ComponentModel.Browsable(true)]
        public MC_Ctrl_Var MC_CtrlVarLinked
        {
            // Can be get to know binding name
            get { return mCtrlVarLinked; }

            set
            {
                // The handlers leave the old variable before the link changes, so the previous
                // variable keeps no handlers from this label.
                if (mCtrlVarLinked != null)
                {
                    mCtrlVarLinked.Binding_Changed -= Binding_Changed;
                }
                mCtrlVarLinked = value;
                if (mVar != null)
                {
                    mVar.ValueParams_Changed -= Value_Changed;
                    mVar.LayoutParams_Changed -= LayoutParameter_Changed;
                }
                // Clearing the link also clears the variable and leaves the label unbound.
                if (mCtrlVarLinked == null)
                {
                    mVar = null;
                    return;
                }

                // Follows later rebinds of the linked control through Binding_Changed.
                mCtrlVarLinked.Binding_Changed += Binding_Changed;

                // The linked control's current variable is adopted at once; it may be null until
                // that control is bound.
                mVar = mCtrlVarLinked.MC_Variable;
                if (mVar != null)
                {
                    mVar.ValueParams_Changed += Value_Changed;
                    mVar.LayoutParams_Changed += LayoutParameter_Changed;
                }
            }
        }

        /// <summary>
        /// TextCustom
        /// </summary>
        [System.ComponentModel.Description("MC Workbench")]
        [System.ComponentModel.Category("AMC Workbench")]
        [System.ComponentModel.DisplayName("MC_TextCustom")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.ReadOnly(false)]
        public string TextCustom
        {
            get
            {
                return mTextCustom;
            }
            set
            {
                mTextCustom = value;
            }
        }

        /// <summary>
        /// MC_BindingId
        /// </summary>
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

        /// <summary>
        /// MC_BindingName
        /// </summary>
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

        /// <summary>
        /// BindingStr
        /// </summary>
        public string BindingStr
        {
            get
            {
                // Picks the first available of these: the bound variable's Name, "#" plus the id,
                // "@" plus a shortened binding name, or "!none". The id wins over the name.
                string sReturn = "";
                if (MC_Variable != null)
                {
                    sReturn = MC_Variable.Name;
                }
                else
                {
                    sReturn = "!none";
                    if (MC_BindingId != -1)
                    {
                        sReturn = "#" + MC_BindingId;
                    }
                    else
                    {
                        if (MC_BindingName != "")
                        {
                            string sShortName = MC_BindingName;

                            try
                            {
                                // Display only the 2 last elements !
                                string[] parts = sShortName.Split('-');
                                // Example: "Motor - Drive - Speed" splits into three parts and
                                // shortens to "Drive - Speed". A name without '-' yields one part
                                // and is kept whole, so "Speed" gives "@Speed".
                                int iLength = parts.Length;
                                if (iLength >= 2)
                                {
                                    sShortName = parts[iLength - 2].Trim() + " - " + parts[iLength - 1].Trim();
                                }
                            }
                            catch (Exception exc)
                            {
                                LORBEREX.IDE.MainForm.ExcInfo(exc);
                                sShortName = MC_BindingName;
                            }

                            sReturn = "@" + sShortName;
                        }
                    }
                }
                return sReturn;
            }
        }

        #endregion

        #region routines

        ///<summary> InitCtrl </summary>        
        public void InitCtrl()
        {
            // Red marks an unbound label and dark blue a bound one; Enabled and Text are then
            // recomputed from the variable.
            if (MC_Variable == null)
            {
                ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                ForeColor = System.Drawing.Color.DarkBlue;
            }
            Enabled = Var_Enable();
            Text = Var_Text();
        }

        ///<summary> ReInitCtrl </summary>        
        public void ReInitCtrl()
        {
            InitCtrl();
        }

        ///<summary> Var_Enable </summary>        
        public bool Var_Enable()
        {
            // An unbound label is always disabled.
            return MC_Variable != null && MC_Variable.Enable;
        }

        ///<summary> Var_Text </summary>        
        public string Var_Text()
        {
            string sReturn = "no data";
            // A non-empty TextCustom wins over every mode, even while the label is unbound.
            if (mTextCustom != "")
            {
                sReturn = mTextCustom;
            }
            else
            {
                MC_Var var = MC_Variable;
                string sBindingStr = BindingStr;

                // Unbound labels show BindingStr, so the text names the binding that was expected.
                if (var == null)
                {
                    sReturn = sBindingStr;
                }
                else
                {
                    // TEXT shows var.Text, VALUE shows var.ToString() and UNIT shows var.Unit; any
                    // other mode keeps "no data".
                    switch (mTypeLabel)
                    {
                        case eTypeLabel.TEXT:

                            sReturn = var.Text;
                            break;

                        case eTypeLabel.VALUE:

                            sReturn = var.ToString();
                            break;

                        case eTypeLabel.UNIT:

                            sReturn = var.Unit;
                            break;

                        default:
                            {
                            }
                            break;
                    }
                }
            }
            return sReturn;
        }

        #endregion

        #region Events MC_CtrlVar

        /// <summary> Value_Changed </summary>        
        public void Value_Changed(MC_Var sender, MC_Var.eChangedWhat what)
        {
            // Value events matter only in VALUE mode; TEXT and UNIT labels skip the refresh.
            if ((MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue)) && (mTypeLabel == eTypeLabel.VALUE))
            {
                ReInitCtrl();
            }
        }

        /// <summary> LayoutParameter_Changed </summary>        
        public void LayoutParameter_Changed(MC_Var sender, MC_Var.eChangedWhat what)
        {
            // Layout events refresh selectively. A change flagged DataValue refreshes every mode,
            // DataPrevious refreshes only TEXT labels, and DataDefault refreshes only UNIT labels.
            // The flags are tested in that order, so the first match decides.
            if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
            {
                ReInitCtrl();
            }
            else
            {
                if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataPrevious))
                {
                    if (mTypeLabel == eTypeLabel.TEXT)
                    {
                        ReInitCtrl();
                    }
                }
                else
                {
                    if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataDefault))
                    {
                        if (mTypeLabel == eTypeLabel.UNIT)
                        {
                            ReInitCtrl();
                        }
                    }
                }
            }
        }

        /// <summary> Binding_Changed </summary>        
        public void Binding_Changed(MC_Var sender)
        {
            // Adopts the linked control's new variable and moves the value and layout handlers
            // to it.
            if (mVar != null)
            {
                mVar.ValueParams_Changed -= Value_Changed;
                mVar.LayoutParams_Changed -= LayoutParameter_Changed;
            }
            mVar = sender;
            if (mVar != null)
            {
                mVar.ValueParams_Changed += Value_Changed;
                mVar.LayoutParams_Changed += LayoutParameter_Changed;
            }
            // The refresh runs even when sender is null, so a linked control that loses its
            // variable turns the label red and disabled while the link itself stays set.
            ReInitCtrl();
        }

        #endregion
    }
}
