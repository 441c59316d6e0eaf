using System.Windows.Forms;

namespace LORBEREX.Engine.UI.Controls
{
    /// <summary>
    /// The up and down buttons do nothing while ReadOnly is set, so the value cannot be stepped by
    /// mouse or arrow keys.
    /// </summary>
    class MC_Base_NumericUpDownReadonly : NumericUpDown
    {
        public override void DownButton()
        {
            if (this.ReadOnly)
            {
                return;
            }   //Readonly
            base.DownButton();
        }   //DownButton

        public override void UpButton()
        {
            if (this.ReadOnly)
            {
                return;
            }   //Readonly
            base.UpButton();
        }   //UpButton

        // Mono takes typed text only on Enter or when Value is read, not when the focus leaves:
        // once validation passed, the text is taken here, as Windows does on losing the focus.
        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            base.OnValidating(e);
            if (!e.Cancel) { ValidateEditText(); }
        }   //OnValidating
    }   //MC_Base_NumericUpDownReadonly
}   //LORBEREX.Engine.UI.Controls
