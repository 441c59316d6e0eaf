/*
 * Shows one list variable (MC_List) as a name label, a combo box of its items and a unit label.
 * The constructor puts the designer controls into the base slots TextCtrl, ValueCtrl and UnitCtrl.
 * InitCtrl then fills the combo, shows the current selection and subscribes DataChanged to the
 * variable's ValueParams_Changed. Values move from the variable to the combo through DataChanged
 * and Data2Ctrl, and back through ComboBoxValue_SelectedIndexChanged, which calls Ctrl2Data.
 * Programmatic updates run with EventAllowed cleared, because the change handler acts only while
 * it is true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;


namespace LORBEREX.Engine.UI.Controls
{
    public class MC_Ctrl_List : MC_Ctrl_Var
    {
        /// <summary>
        /// Hidden from the property grid. InitCtrl leaves out every item whose Tag equals this
        /// value, so a new value only takes effect on the next InitCtrl call.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int ItemToBeExcludedByTag
        {
            get
            {
                return mItemToBeExcludedByTag;
            }
            set
            {
                mItemToBeExcludedByTag = value;
            }
        }

        //**************************************
        // Parametri generali
        //**************************************
        private int mItemToBeExcludedByTag = -1;         //used to remove an item that has the tag value as that indicated

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Typed copy of MC_Variable. It stays null when the assigned variable is not an MC_List.
        /// </summary>
        private MC_List mVar = null;

        public override MC_Var MC_Variable
        {
            get
            {
                return mVar;
            }

            // Detaches DataChanged from the old variable before replacing it, so that variable no
            // longer updates this control. A null or non-MC_List value leaves mVar null. Nothing
            // is subscribed here; InitCtrl does that.
            set
            {
                UpdateBinding(false);

                if (mVar != null)
                {
                    mVar.ValueParams_Changed -= DataChanged;
                }

                if (value != null && value is MC_List)
                {
                    mVar = (MC_List)value;
                    // The combo's read-only state follows the variable's ReadOnly flag.
                    ComboBoxValue.ReadOnly = (mVar != null) ? mVar.ReadOnly : SmartReadOnly;
                }
                else
                {
                    mVar = null;
                }

                UpdateBinding(true);
            }
        }

        public int Value
        {
            // Any exception while reading, including the one thrown when no variable is bound, is
            // reported through ExcInfo and gives 0.
            get
            {
                int intero = 0;
                try
                {
                    intero = mVar.Value;
                }
                catch (Exception ex)
                {
                    IDE.MainForm.ExcInfo(ex);

                    intero = 0;
                }

                return intero;
            }

            set
            {
                // Without a variable the value is ignored. UpdateAfterValue still runs on every
                // path.
                if (mVar != null)
                {
                    int intero = 0;
                    try
                    {
                        intero = Convert.ToInt32(value);

                        mVar.Value = intero;

                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        // An out-of-range assignment resets the variable to 0. Other exceptions
                        // are only reported, and the variable keeps its previous value.
                        mVar.Value = 0;
                    }
                    catch (Exception ex)
                    {
                        IDE.MainForm.ExcInfo(ex);
                    }
                }

                UpdateAfterValue();
            }
        }

        //**************************************
        // Smart Enable (called form MainForm to active of disable
        //**************************************
        public override bool SmartEnable
        {
            get
            {
                return mSmartEnable;
            }

            // ValueCtrl is cast to the combo type, so ValueCtrl must already be set. The
            // constructor assigns it before InitCtrl, and InitCtrl reaches this setter through
            // DataChanged.
            set
            {
                mSmartEnable = value;

                ((MC_Base_ComboBoxReadOnly)ValueCtrl).Enabled = mSmartEnable;
                TextCtrl.Enabled = mSmartEnable;
                UnitCtrl.Enabled = mSmartEnable;
                this.Enabled = mSmartEnable;
            }
        }

        public override string MC_Type
        {
            get
            {
                return "List";
            }
        }

        #region Parameters for variuous objects
        private bool mMultiColumn = false;

        //**************************************
        // General
        //**************************************

        [System.ComponentModel.Description("Font with fixed char size"), System.ComponentModel.Category("AMC Workbench Layout and Position"),
            System.ComponentModel.DisplayName("MC_FontFixedSize"), System.ComponentModel.Browsable(true)]
        public bool MultiColumn
        {
            get
            {
                return mMultiColumn;
            }

            set
            {
                mMultiColumn = value;
            }
        }

        [System.ComponentModel.Description("Show or hide the unit label"), System.ComponentModel.Category("AMC Workbench Layout and Position"),
            System.ComponentModel.DisplayName("MC_Unit_Visible"), System.ComponentModel.Browsable(true)]
        public bool Unit_Visible
        {
            get
            {
                return UnitCtrl.Visible;
            }

            set
            {
                UnitCtrl.Visible = value;
            }
        }


        [System.ComponentModel.Description("Specify the size of the text"), System.ComponentModel.Category("AMC Workbench Layout and Position"),
                    System.ComponentModel.DisplayName("MC_Name_Width"), System.ComponentModel.Browsable(true)]
        public int Name_Width
        {
            get
            {
                return TextCtrl.Width;
            }
            set
            {
                TextCtrl.Size = new System.Drawing.Size(value, 20);
            }
        }

        //**************************************
        // Value
        //**************************************
        [System.ComponentModel.Description("Specify the size of the combo"), System.ComponentModel.Category("AMC Workbench Layout and Position"),
                    System.ComponentModel.DisplayName("MC_Value_Width"), System.ComponentModel.Browsable(true)]
        public int Value_Width
        {
            get
            {
                return ValueCtrl.Width;
            }

            // Value_Width and Value_Position act on ValueCtrl, which is the combo after
            // construction. Height is fixed at 20 and the top offset at 1.
            set
            {
                ValueCtrl.Size = new System.Drawing.Size(value, 20);
            }
        }


        [System.ComponentModel.Description("Specify the left position of the combo"), System.ComponentModel.Category("AMC Workbench Layout and Position"),
                    System.ComponentModel.DisplayName("MC_Value_Position"), System.ComponentModel.Browsable(true)]
        public int Value_Position
        {
            get
            {
                return ValueCtrl.Left;
            }

            set
            {
                ValueCtrl.Location = new System.Drawing.Point(value, 1);
            }
        }


        //**************************************
        // Unit
        //**************************************

        [System.ComponentModel.Description("Specify the size of the unit"), System.ComponentModel.Category("AMC Workbench Layout and Position"),
                    System.ComponentModel.DisplayName("MC_Unit_Width"), System.ComponentModel.Browsable(true)]
        public int Unit_Width
        {
            get
            {
                return UnitCtrl.Width;
            }
            set
            {
                UnitCtrl.Size = new System.Drawing.Size(value, 20);
            }
        }

        [System.ComponentModel.Description("Specify the left position of the unit"), System.ComponentModel.Category("AMC Workbench Layout and Position"),
                    System.ComponentModel.DisplayName("MC_Unit_Position"), System.ComponentModel.Browsable(true)]
        public int Unit_Position
        {
            get
            {
                return UnitCtrl.Left;
            }
            set
            {
                UnitCtrl.Location = new System.Drawing.Point(value, 1);
            }
        }
        #endregion



        //**************************************
        // Costruttori & simili
        //**************************************
        public MC_Ctrl_List() : this(null) { }

        /// <summary>
        /// EventAllowed stays false during setup so that filling and selecting in the combo does
        /// not run Ctrl2Data. The three slots are assigned before InitCtrl, because InitCtrl writes
        /// to TextCtrl, UnitCtrl and ValueCtrl.
        /// </summary>
        public MC_Ctrl_List(MC_Var var)
        {
            EventAllowed = false;

            InitializeComponent();

            MC_Variable = var;


            TextCtrl = LabelName;
            ValueCtrl = ComboBoxValue;
            UnitCtrl = LabelUnit;


            InitCtrl();

            UpdateStatusCtrl();

            Data2Ctrl();

            EventAllowed = true;
        }

        //**************************************
        // Update Status Control (grafica)
        //**************************************
        public override void UpdateStatusCtrl()
        {
            // The combo is disabled whenever ShowData is true.
            ComboBoxValue.Enabled = !ShowData;

            base.UpdateStatusCtrl();
        }

        //************************************************************
        // Initialize the Control with the variable information
        //************************************************************
        public override void InitCtrl()
        {
            EventAllowed = false;

            ErrorProviderCustom.Clear();

            // Clearing removes the designer's placeholder entry and any items added by an earlier
            // InitCtrl, so repeated calls do not duplicate the list.
            ComboBoxValue.Items.Clear();

            // With no variable, the name label shows the binding string and the control turns red
            // to mark the missing binding.
            if (MC_Variable == null)
            {
                TextCtrl.Text = Text + BindingStr;
                TextCtrl.ForeColor = System.Drawing.Color.Red;
                UnitCtrl.Text = "N/A";
                UnitCtrl.ForeColor = System.Drawing.Color.Red;
                ValueCtrl.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                try
                {
                    TextCtrl.Text = Text;
                    TextCtrl.ForeColor = System.Drawing.Color.DarkBlue;
                    LabelUnit.Text = mVar.Unit;
                    LabelUnit.ForeColor = System.Drawing.Color.DarkBlue;
                    ValueCtrl.BackColor = System.Drawing.Color.White;

                    // Example: items with tags 0, 1 and 2 and ItemToBeExcludedByTag = 1 leave
                    // entries 0 and 2 in the combo. The default of -1 keeps every item unless one
                    // has tag -1.
                    foreach (My_Items itm in mVar.ItemsArray)
                    {
                        if (itm.Tag != ItemToBeExcludedByTag)
                        {
                            ComboBoxValue.Items.Add(itm);
                        }
                    }

                    //concateno il titolo alla menu per le info
                    ToolTipCustom.ToolTipTitle = MC_Variable.Title;

                    //concateno, se valida, l'unita di misura alla menu per le info
                    if (MC_Variable.Unit != "") { ToolTipCustom.ToolTipTitle += " (" + MC_Variable.Unit + ")"; }

                    ToolTipCustom.SetToolTip(LabelName, ToolTipInformation());
                    ToolTipCustom.SetToolTip(ComboBoxValue, ToolTipInformation());
                    // The tooltip is also set on the combo's inner textBox, so hovering over the
                    // text part shows it too.
                    ToolTipCustom.SetToolTip(ComboBoxValue.textBox, ToolTipInformation());

                    // Called directly so the combo shows the current selection and enable state
                    // right away, before any change event arrives.
                    DataChanged(MC_Variable, MC_Var.eChangedWhat.DataValue);
                    // Any earlier subscription to the same handler is removed first, so repeated
                    // InitCtrl calls keep a single one.
                    mVar.ValueParams_Changed -= DataChanged;
                    mVar.ValueParams_Changed += DataChanged;
                }
                catch (Exception ex)
                {
                    // On any failure the control shows the error state. Clearing MC_Variable also
                    // detaches DataChanged through the property setter.
                    IDE.MainForm.ExcInfo(ex);
                    TextCtrl.Text = "Err" + Text + BindingStr;
                    TextCtrl.ForeColor = System.Drawing.Color.Red;
                    UnitCtrl.Text = "N/A";
                    UnitCtrl.ForeColor = System.Drawing.Color.Red;
                    ValueCtrl.BackColor = System.Drawing.Color.Red;

                    MC_Variable = null;
                }
            }

            base.InitCtrl();

            EventAllowed = true;
        }

        //********************************************************************
        // Respond to event handler generated by aggiornamenti dai dati
        //********************************************************************
        public void DataChanged(MC_Var mc_var, MC_Var.eChangedWhat what)
        {
            // Only changes for which IsWhat matches DataValue refresh the view; every other kind
            // of change is ignored.
            if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
            {
                //se non avviene nessun cambiamento nella risposta, avviene un aggiornamento dell'interfaccia
                //inserisco il valore del comando aggiustato
                if (mVar != null)
                {
                    SmartEnable = mVar.Enable;

                    // The selection is set first, then SyncData receives the variable's selected
                    // text.
                    ComboBoxValue.SelectedItem = mVar.SelectedItem;

                    ComboBoxValue.SyncData(mVar.SelectedText);
                }
            }
        }

        //**************************************
        // Menu di informazione al passaggio del mouse
        //**************************************
        public override string ToolTipInformation()
        {
            // Unlike a numeric control, there is no min/max section here; the tooltip holds only
            // the base information.
            string str = "";

            //aggiungo il resto delle informazioni
            str = str + base.ToolTipInformation();

            return str;
        }

        //**********************
        // From Controller to Interface
        //**********************
        public override void Data2Ctrl()
        {
            EventAllowed = false;

            ErrorProviderCustom.Clear();

            if (mVar != null)
            {
                // Same selection update as DataChanged, but SyncData receives the fixed literal
                // below rather than mVar.SelectedText.
                ComboBoxValue.SelectedItem = mVar.SelectedItem;

                ComboBoxValue.SyncData("@@@####$$$$$%%%%%");
            }

            EventAllowed = true;

            base.Data2Ctrl();
        }

        //***********************
        // From Interface to Controller
        //***********************
        public override void Ctrl2Data()
        {
            EventAllowed = false;

            // Writes back only after a user change has set Modified. The selected item must be a
            // My_Items or null for the cast to succeed. That holds after InitCtrl has replaced the
            // designer's string placeholder with My_Items entries.
            if (mVar != null && Modified == true)
            {
                //leggo il selected valore
                My_Items selectedItem = (My_Items)ComboBoxValue.SelectedItem;

                mVar.SelectedItem = selectedItem;

            }

            EventAllowed = true;

            base.Ctrl2Data();
        }

        //********************
        private void btnService_Click(object sender, EventArgs e)
        {

        }

        //********************
        private void ComboBoxValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only for user selections, because programmatic updates clear EventAllowed. It
            // sets Modified so Ctrl2Data stores the choice, raises Value_Changed with the
            // variable, then refreshes the status display.
            if (EventAllowed == true)
            {
                Modified = true;
                Ctrl2Data();

                if (Value_Changed != null)
                {
                    Value_Changed(this.MC_Variable);
                }

                UpdateStatusCtrl();
            }

        }


        private void ComboBoxValue_DropDown(object sender, EventArgs e)
        {
        }

        //************* Common
        protected override void Dispose(bool disposing)
        {
            // Detaches DataChanged so the variable no longer calls into this control after it is
            // disposed.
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


        #region C
        private System.Windows.Forms.Label LabelName;
        private System.Windows.Forms.Label LabelUnit;
        private System.Windows.Forms.Button btnService;
        private MC_Base_ComboBoxReadOnly ComboBoxValue;

        /// <summary>
        /// The combo uses the DropDownList style, so users can only pick one of the listed items.
        /// The hidden service button is anchored top-right.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelName = new System.Windows.Forms.Label();
            this.LabelUnit = new System.Windows.Forms.Label();
            this.btnService = new System.Windows.Forms.Button();
            this.ComboBoxValue = new MC_Base_ComboBoxReadOnly();
            this.SuspendLayout();
            //
            // LabelName
            //
            this.LabelName.Location = new System.Drawing.Point(0, 0);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new System.Drawing.Size(180, 20);
            this.LabelName.TabIndex = 0;
            this.LabelName.Text = "not specified";
            this.LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // LabelUnit
            //
            this.LabelUnit.Location = new System.Drawing.Point(291, 1);
            this.LabelUnit.Name = "LabelUnit";
            this.LabelUnit.Size = new System.Drawing.Size(108, 20);
            this.LabelUnit.TabIndex = 0;
            this.LabelUnit.Text = "n/a";
            this.LabelUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // btnService
            //
            this.btnService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnService.Location = new System.Drawing.Point(405, 2);
            this.btnService.Name = "btnService";
            this.btnService.Size = new System.Drawing.Size(20, 20);
            this.btnService.TabIndex = 2;
            this.btnService.Text = "S";
            this.btnService.UseVisualStyleBackColor = true;
            this.btnService.Visible = false;
            this.btnService.Click += new System.EventHandler(this.btnService_Click);
            //
            // ComboBoxValue
            //
            this.ComboBoxValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxValue.FormattingEnabled = true;
            this.ComboBoxValue.Items.AddRange(new object[] {
            "aaa"});
            this.ComboBoxValue.Location = new System.Drawing.Point(185, 1);
            this.ComboBoxValue.Name = "ComboBoxValue";
            this.ComboBoxValue.ReadOnly = false;
            this.ComboBoxValue.Size = new System.Drawing.Size(100, 21);
            this.ComboBoxValue.TabIndex = 3;
            this.ComboBoxValue.DropDown += new System.EventHandler(this.ComboBoxValue_DropDown);
            this.ComboBoxValue.SelectedIndexChanged += new System.EventHandler(this.ComboBoxValue_SelectedIndexChanged);
            //
            // MC_Combo
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.ComboBoxValue);
            this.Controls.Add(this.btnService);
            this.Controls.Add(this.LabelUnit);
            this.Controls.Add(this.LabelName);
            this.Name = "MC_Ctrl_List";
            this.Size = new System.Drawing.Size(428, 22);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
