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
    }   //MC_Base_NumericUpDownReadonly
}   //LORBEREX.Engine.UI.Controls
