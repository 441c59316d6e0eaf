/*
 * Shows a hidden read-only TextBox in place of the combo box while ReadOnly is on. Turning it on
 * hides the combo, copies its Text, Location and Size to the text box and shows that instead;
 * turning it off swaps them back. Enabled and SyncData keep the text box's enabled state and text
 * in step with the combo.
 */
using System.Windows.Forms;
using System;
using System.ComponentModel;

namespace LORBEREX.Engine.UI.Controls
{
    class MC_Base_ComboBoxReadOnly : ComboBox
    {
        public TextBox textBox = null;
        private Boolean readOnly = false;
        //auto = use current text
        private const string AUTO = "@@@####$$$$$%%%%%";

        public MC_Base_ComboBoxReadOnly()
        {
            textBox = new TextBox();
            textBox.ReadOnly = true;
            textBox.Visible = false;
            textBox.Enabled = this.Enabled;
        }   //MC_Base_ComboBoxReadOnly

        [Description("MC Workbench")]
        [Category("AMC Workbench")]
        [DisplayName("ReadOnly")]
        [Browsable(true)]
        public Boolean ReadOnly
        {
            get { return readOnly; }
            set {
                readOnly = value;
                if (readOnly)
                {
                    this.Visible = false;
                    textBox.Text = this.Text;
                    textBox.Location = this.Location;
                    textBox.Size = this.Size;
                    textBox.Visible = true;
                    // The text box is added to the combo's parent only the first time, so the
                    // combo must already have a parent by then; later toggles reuse the same text
                    // box without adding it again.
                    if (textBox.Parent == null)
                    {
                        this.Parent.Controls.Add(textBox);
                        textBox.Enabled = base.Enabled;
                    }   //textbox in dll files can't access all controls
                }   //readonly
                else
                {
                    this.Visible = true;
                    textBox.Visible = false;
                }   //not readonly
            }   //Set

        }   //ReadOnly

        /// <summary>
        /// Declared with new, so the text box follows only when Enabled is set through a reference
        /// typed as this class.
        /// </summary>
        new public Boolean Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; textBox.Enabled = value; SyncData(); }
        }   //Enabled

        public void SyncData(String text = AUTO)
        {
            string val = text;
            if (text == AUTO)
            {
                val = this.Text;
            }   //auto
            textBox.Text = val;
        }   //SyncData
    }   //MC_Base_ComboBoxReadOnly
}   //LORBEREX.Engine.UI.Controls
