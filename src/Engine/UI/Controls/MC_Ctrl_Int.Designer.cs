using System;

namespace LORBEREX.Engine.UI.Controls
{
    public class MC_Ctrl_Int : MC_Ctrl_Var
    {
        private System.ComponentModel.IContainer components = null;

        private MC_Int mVar = null;

        private Mode mValue_Mode;

        public override MC_Var MC_Variable
        {
            get
            {
                return mVar;
            }

            set
            {
                UpdateBinding(false);

                if (mVar != null)
                {
                    mVar.ValueParams_Changed -= DataChanged;
                }

                if (value != null && value is MC_Int)
                {
                    mVar = (MC_Int)value;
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
            get
            {
                return mVar == null ? 0 : Convert.ToInt32(mVar.Value);
            }

            set
            {
                if (mVar != null)
                {
                    int inserita = 0;
                    try
                    {
                        inserita = Convert.ToInt32(value);

                        if (inserita < mVar.Minimum)
                        {
                            inserita = mVar.Minimum;
                        }

                        if (inserita > mVar.Maximum)
                        {
                            inserita = mVar.Maximum;
                        }

                        mVar.Value = inserita;

                    }
                    catch (ArgumentOutOfRangeException)
                    {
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

        private bool ModeSpinVisible
        {
            get
            {
                return mValue_Mode == Mode.Spin || (mValue_Mode == Mode.Alternate && !mSmartReadOnly);
            }
        }

        //**************************************
        // Smart Readonly
        //**************************************
        public override bool SmartReadOnly
        {
            get
            {
                return mSmartReadOnly;
            }

            set
            {
                mSmartReadOnly = value;

                NumericUpDownValue.ReadOnly = mSmartReadOnly;
                TextBoxValue.ReadOnly = mSmartReadOnly;

                if (mSmartEnable)
                {
                    NumericUpDownValue.BackColor = mSmartReadOnly ? System.Drawing.SystemColors.ControlLight : System.Drawing.Color.White;
                    TextBoxValue.BackColor = mSmartReadOnly ? System.Drawing.SystemColors.ControlLight : System.Drawing.Color.White;
                }

                if (TextBoxValue != null && NumericUpDownValue != null)
                {
                    //THIS IS WHERE I CAN CHANGE THE TEXTBOX WITH THE NUMERICUPDOWN
                    NumericUpDownValue.Visible = ModeSpinVisible;
                    TextBoxValue.Visible = !ModeSpinVisible;

                    ValueCtrl = ModeSpinVisible ? (System.Windows.Forms.Control)NumericUpDownValue : (System.Windows.Forms.Control)TextBoxValue;

                    Data2Ctrl();
                }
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

            set
            {
                mSmartEnable = value;

                if (mSmartEnable == false)
                {
                    NumericUpDownValue.BackColor = System.Drawing.Color.White;
                    TextBoxValue.BackColor = System.Drawing.Color.White;
                }

                NumericUpDownValue.Enabled = mSmartEnable;
                TextBoxValue.Enabled = mSmartEnable;
                TextCtrl.Enabled = mSmartEnable;
                UnitCtrl.Enabled = mSmartEnable;

                if (mSmartEnable)
                {
                    NumericUpDownValue.BackColor = NumericUpDownValue.ReadOnly ? System.Drawing.SystemColors.ControlLight : System.Drawing.Color.White;
                    TextBoxValue.BackColor = NumericUpDownValue.ReadOnly ? System.Drawing.SystemColors.ControlLight : System.Drawing.Color.White;
                }

                //THIS IS WHERE I CAN CHANGE THE TEXTBOX WITH THE NUMERICUPDOWN
                NumericUpDownValue.Visible = ModeSpinVisible;
                TextBoxValue.Visible = !ModeSpinVisible;

                ValueCtrl = ModeSpinVisible ? (System.Windows.Forms.Control)NumericUpDownValue : (System.Windows.Forms.Control)TextBoxValue;

                this.Enabled = mSmartEnable;
            }
        }

        public override string MC_Type
        {
            get
            {
                return "Int";
            }
        }

        public enum Mode
        {
            Spin = 0,
            Simple = 1,
            Alternate = 2
        }

        #region Parameters for various objects

        //**************************************
        // General
        //**************************************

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
                    System.ComponentModel.DisplayName("MC_Value_Spin"), System.ComponentModel.Browsable(true)]
        public Mode Value_Mode
        {
            get
            {
                return mValue_Mode;
            }

            set
            {
                mValue_Mode = value;

                if (this.Simple)
                {
                    mValue_Mode = Mode.Spin;
                }

                if (TextBoxValue != null && NumericUpDownValue != null)
                {
                    //THIS IS WHERE I CAN CHANGE THE TEXTBOX WITH THE NUMERICUPDOWN
                    NumericUpDownValue.Visible = ModeSpinVisible;
                    TextBoxValue.Visible = !ModeSpinVisible;

                    ValueCtrl = ModeSpinVisible ? (System.Windows.Forms.Control)NumericUpDownValue : (System.Windows.Forms.Control)TextBoxValue;

                    Data2Ctrl();
                }
            }
        }

        [System.ComponentModel.Description("Specify the size of the combo"), System.ComponentModel.Category("AMC Workbench Layout and Position"),
                    System.ComponentModel.DisplayName("MC_Value_Width"), System.ComponentModel.Browsable(true)]
        public int Value_Width
        {
            get
            {
                return NumericUpDownValue.Width;
            }

            set
            {
                NumericUpDownValue.Size = new System.Drawing.Size(value, 20);
                TextBoxValue.Size = new System.Drawing.Size(value, 20);
            }
        }

        [System.ComponentModel.Description("Specify the left position of the combo"), System.ComponentModel.Category("AMC Workbench Layout and Position"),
                    System.ComponentModel.DisplayName("MC_Value_Position"), System.ComponentModel.Browsable(true)]
        public int Value_Position
        {
            get
            {
                return NumericUpDownValue.Left;
            }

            set
            {
                NumericUpDownValue.Location = new System.Drawing.Point(value, 2);
                TextBoxValue.Location = new System.Drawing.Point(value, 2);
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
                UnitCtrl.Location = new System.Drawing.Point(value, 0);
            }
        }
        #endregion

        //**************************************
        // Costruttori & simili
        //**************************************
        public MC_Ctrl_Int() : this(null) { }

        public MC_Ctrl_Int(MC_Var var)
        {
            EventAllowed = false;

            InitializeComponent();

            MC_Variable = var;

            TextCtrl = LabelName;
            NumericUpDownValue.Visible = ModeSpinVisible;
            TextBoxValue.Visible = !ModeSpinVisible;
            ValueCtrl = ModeSpinVisible ? (System.Windows.Forms.Control)NumericUpDownValue : (System.Windows.Forms.Control)TextBoxValue;
            UnitCtrl = LabelUnit;

            InitCtrl();

            UpdateStatusCtrl();


            Data2Ctrl();

            NumericUpDownValue.Visible = true;
            TextBoxValue.Visible = false;

            EventAllowed = true;
        }

        //**************************************
        // Update Status Control (grafica)
        //**************************************
        public override void UpdateStatusCtrl()
        {
            base.UpdateStatusCtrl();
        }

        //************************************************************
        // Initialize the Control with the variable information
        //************************************************************
        public override void InitCtrl()
        {
            EventAllowed = false;

            ErrorProviderCustom.Clear();


            if (MC_Variable == null)
            {
                TextCtrl.Text = Text + BindingStr;
                TextCtrl.ForeColor = System.Drawing.Color.Red;
                UnitCtrl.Text = "N/A";
                UnitCtrl.ForeColor = System.Drawing.Color.Red;
                TextBoxValue.BackColor = System.Drawing.Color.Red;
                NumericUpDownValue.BackColor = System.Drawing.Color.Red;
                NumericUpDownValue.Minimum = 0;
                NumericUpDownValue.Maximum = 0;
                NumericUpDownValue.Value = 0;
                NumericUpDownValue.DecimalPlaces = 0;
                NumericUpDownValue.ReadOnly = true;

            }
            else
            {
                TextCtrl.Text = Text;
                TextCtrl.ForeColor = System.Drawing.Color.DarkBlue;
                UnitCtrl.Text = mVar.Unit;
                UnitCtrl.ForeColor = System.Drawing.Color.DarkBlue;
                NumericUpDownValue.BackColor = System.Drawing.Color.White;
                NumericUpDownValue.DecimalPlaces = 0;
                NumericUpDownValue.ReadOnly = false;
                TextBoxValue.BackColor = System.Drawing.Color.White;
                TextBoxValue.Text = "";

                //concateno il titolo alla menu per le info
                ToolTipCustom.ToolTipTitle = MC_Variable.Title;

                //concateno, se valida, l'unita di misura alla menu per le info
                if (MC_Variable.Unit != "") { ToolTipCustom.ToolTipTitle += " (" + MC_Variable.Unit + ")"; }

                ToolTipCustom.SetToolTip(TextCtrl, ToolTipInformation());
                ToolTipCustom.SetToolTip(NumericUpDownValue, ToolTipInformation());
                ToolTipCustom.SetToolTip(TextBoxValue, ToolTipInformation());
                ToolTipCustom.SetToolTip(UnitCtrl, ToolTipInformation());
                ToolTipCustom.SetToolTip(this, ToolTipInformation());


                //THIS IS WHERE I CAN CHANGE THE TEXTBOX WITH THE NUMERICUPDOWN
                NumericUpDownValue.Visible = ModeSpinVisible;
                TextBoxValue.Visible = !ModeSpinVisible;

                ValueCtrl = ModeSpinVisible ? (System.Windows.Forms.Control)NumericUpDownValue : (System.Windows.Forms.Control)TextBoxValue;

                DataChanged(MC_Variable, MC_Var.eChangedWhat.DataValue);
                mVar.ValueParams_Changed -= DataChanged;
                mVar.ValueParams_Changed += DataChanged;
            }

            base.InitCtrl();

            EventAllowed = true;
        }

        //********************************************************************
        // Respond to event handler generated by aggiornamenti dai dati
        //********************************************************************
        public void DataChanged(MC_Var mc_var, MC_Var.eChangedWhat what)
        {
            if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
            {
                //se non avviene nessun cambiamento nella risposta, avviene un aggiornamento dell'interfaccia
                //inserisco il valore del comando aggiustato
                SmartEnable = mVar.Enable;

                NumericUpDownValue.Minimum = Convert.ToDecimal(mVar.Minimum);
                NumericUpDownValue.Maximum = Convert.ToDecimal(mVar.Maximum);
                NumericUpDownValue.Increment = Convert.ToDecimal(mVar.Increment);
                NumericUpDownValue.Value = Convert.ToDecimal(mVar.Value);

                TextBoxValue.Text = mVar.ToString("#V");
            }
        }

        //**************************************
        // Menu di informazione al passaggio del mouse
        //**************************************


        public override string ToolTipInformation()
        {
            string str = "";

            if (MC_Variable != null)
            {
                str = "Min:\t" + mVar.Minimum.ToString() + " " + mVar.Unit + "\nMax:\t" + mVar.Maximum.ToString() + " " + mVar.Unit + "\n" ?? "";
            }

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
                //SPIN
                NumericUpDownValue.Value = Convert.ToDecimal(mVar.Value);

                //SIMPLE
                TextBoxValue.Text = mVar.ToString("#V");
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

            if (mVar != null && Modified == true)
            {
                //SPIN
                if (ModeSpinVisible)
                {
                    mVar.Value = Convert.ToInt32(NumericUpDownValue.Value);

                    //SIMPLE
                    TextBoxValue.Text = mVar.ToString("#V");

                } //SIMPLE
                else
                {
                    int parsed;
                    if (int.TryParse(TextBoxValue.Text, out parsed))
                    {
                        mVar.Value = parsed;

                        //SPIN
                        NumericUpDownValue.Value = Convert.ToDecimal(mVar.Value);
                    }
                }
            }

            EventAllowed = true;

            base.Ctrl2Data();
        }

        //******************** SPIN funzionalita (sempre presente)
        private void NumericUpDownValue_ValueChanged(object sender, EventArgs e)
        {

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

        //******************* SIMPLE (solo se attivo)
        private void TextBoxValue_ValueChanged(object sender, EventArgs e)
        {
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

        //******************* SPIN (controlli durante l'editing)
        private void NumericUpDownValue_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ModeSpinVisible)
            {
                string test = NumericUpDownValue.Text;
                string errorstr = "";
                ErrorProviderCustom.Clear();
                try
                {
                    decimal control = Convert.ToDecimal(test);
                    if (control > NumericUpDownValue.Maximum)
                    {
                        errorstr = "Value greater then maximum (" + NumericUpDownValue.Maximum.ToString() + ")";
                    }
                    if (control < NumericUpDownValue.Minimum)
                    {
                        errorstr = "Value lower then minimum (" + NumericUpDownValue.Minimum.ToString() + ")";
                    }
                }
                catch (Exception ex)
                {
                    IDE.MainForm.ExcInfo(ex);
                    errorstr = "Not valid format";
                }
                if (errorstr != "")
                {
                    e.Cancel = true;
                    ErrorProviderCustom.SetError((System.Windows.Forms.Control)sender, errorstr);
                }
            }
        }

        //******************* SIMPLE (controlli durante l'editing)
        private void TextBoxValue_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!ModeSpinVisible)
            {
                string test = TextBoxValue.Text;
                string errorstr = "";
                ErrorProviderCustom.Clear();
                try
                {
                    int control = Convert.ToInt32(test);
                }
                catch (Exception ex)
                {
                    IDE.MainForm.ExcInfo(ex);
                    errorstr = "Not valid format";
                }
                if (errorstr != "")
                {
                    e.Cancel = true;
                    ErrorProviderCustom.SetError((System.Windows.Forms.Control)sender, errorstr);
                }
            }
        }


        //************* Common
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

        #region C
        private System.Windows.Forms.Label LabelName;
        private MC_Base_NumericUpDownReadonly NumericUpDownValue;
        private System.Windows.Forms.Label LabelUnit;
        private System.Windows.Forms.TextBox TextBoxValue;

        private void InitializeComponent()
        {
            this.LabelName = new System.Windows.Forms.Label();
            this.NumericUpDownValue = new MC_Base_NumericUpDownReadonly();
            this.LabelUnit = new System.Windows.Forms.Label();
            this.TextBoxValue = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownValue)).BeginInit();
            this.SuspendLayout();
            //
            // Label Name
            //
            this.LabelName.Location = new System.Drawing.Point(0, 0);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new System.Drawing.Size(180, 20);
            this.LabelName.TabIndex = 0;
            this.LabelName.Text = "not specified";
            this.LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // NumericUpDownValue
            //
            this.NumericUpDownValue.Location = new System.Drawing.Point(185, 2);
            this.NumericUpDownValue.Name = "NumericUpDownValue";
            this.NumericUpDownValue.Size = new System.Drawing.Size(90, 20);
            this.NumericUpDownValue.TabIndex = 1;
            this.NumericUpDownValue.ValueChanged += new System.EventHandler(this.NumericUpDownValue_ValueChanged);
            this.NumericUpDownValue.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDownValue_Validating);
            //
            // LabelUnit
            //
            this.LabelUnit.Location = new System.Drawing.Point(280, 0);
            this.LabelUnit.Name = "LabelUnit";
            this.LabelUnit.Size = new System.Drawing.Size(80, 20);
            this.LabelUnit.TabIndex = 0;
            this.LabelUnit.Text = "n/a";
            this.LabelUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // TextBoxValue
            //
            this.TextBoxValue.Location = new System.Drawing.Point(77, 2);
            this.TextBoxValue.Name = "TextBoxValue";
            this.TextBoxValue.Size = new System.Drawing.Size(90, 20);
            this.TextBoxValue.TabIndex = 4;
            this.TextBoxValue.Visible = false;
            this.TextBoxValue.TextChanged += new System.EventHandler(this.TextBoxValue_ValueChanged);
            this.TextBoxValue.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValue_Validating);
            //
            // MC_Control_int
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.TextBoxValue);
            this.Controls.Add(this.NumericUpDownValue);
            this.Controls.Add(this.LabelUnit);
            this.Controls.Add(this.LabelName);
            this.Name = "MC_Ctrl_Int";
            this.Size = new System.Drawing.Size(380, 22);
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
