using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
                
namespace LORBEREX.Engine.UI.Controls
{
    public partial class MC_Ctrl_Double 
    {
        #region [Enum definition]

        public enum Mode
        {
            Spin,
            Simple,
            Alternate
        }

        #endregion

        #region [Fields definition]

        #endregion
        
        #region [Props definition]
        [Description("Show or hide the unit label")]
        [Category("AMC Workbench Layout and Position")]
        [DisplayName("MC_Unit_Visible")]
        [Browsable(true)]
        public bool Unit_Visible
        {
            get { return UnitCtrl.Visible; }
            set { UnitCtrl.Visible = value; }
        }
        [Description("Specify the size of the text")]
        [Category("AMC Workbench Layout and Position")]
        [DisplayName("MC_Name_Width")]
        [Browsable(true)]
        public int Name_Width
        {
            get { return TextCtrl.Width; }
            set { TextCtrl.Size = new Size(value, 20); }
        }

       
        [Description("Specify the size of the combo")]
        [Category("AMC Workbench Layout and Position")]
        [DisplayName("MC_Value_Spin")]
        [Browsable(true)]
        public Mode Value_Mode
        {
            get { return mValue_Mode; }
            set
            {
                mValue_Mode = value;
                if (Simple)
                    mValue_Mode = Mode.Spin;

                if (NumericUpDownValue != null && TextBoxValue != null)
                {
                    NumericUpDownValue.Visible = ModeSpinVisible;
                    TextBoxValue.Visible = !ModeSpinVisible;
                    ValueCtrl = (ModeSpinVisible) ? NumericUpDownValue : (Control)TextBoxValue;
                    Data2Ctrl();
                }
            }
        }
        [Description("Specify the size of the combo")]
        [Category("AMC Workbench Layout and Position")]
        [DisplayName("MC_Value_Width")]
        [Browsable(true)]
        public int Value_Width
        {
            get { return NumericUpDownValue.Width; }
            set { NumericUpDownValue.Size = new Size(value, 20);
                  TextBoxValue.Size = new Size(value, 20);
                }
        }
        [Description("Specify the left position of the combo")]
        [Category("AMC Workbench Layout and Position")]
        [DisplayName("MC_Value_Position")]
        [Browsable(true)]
        public int Value_Position
        {
            get { return NumericUpDownValue.Left; }
            set { NumericUpDownValue.Location = new Point(value, 2);
                  TextBoxValue.Location = new Point(value, 2);
                  }
        }
        [Description("Specify the size of the unit")]
        [Category("AMC Workbench Layout and Position")]
        [DisplayName("MC_Unit_Width")]
        [Browsable(true)]
        public int Unit_Width
        {
            get { return UnitCtrl.Width; }
            set { UnitCtrl.Size = new Size(value, 20); }
        }
        [Description("Specify the left position of the unit")]
        [Category("AMC Workbench Layout and Position")]
        [DisplayName("MC_Unit_Position")]
        [Browsable(true)]
        public int Unit_Position
        {
            get { return UnitCtrl.Left; }
            set { UnitCtrl.Location = new Point(value, 0); }
        }
#endregion
        
        #region [Control definition]
        private MC_Base_NumericUpDownReadonly NumericUpDownValue;
        private Label LabelUnit;
        private Label LabelName;
        private System.Windows.Forms.Button btnService;
        private TextBox TextBoxValue;
        private IContainer components;
        #endregion
    }
}
