/*
 * Contract for UI controls that bind to an MC_Object, expose their MC_Var and let callers
 * subscribe to enable changes.
 */
namespace LORBEREX.Engine.UI.Controls
{
    public delegate void Changed_Delegate(MC_Var mcvar);

    public interface MC_Ctrl_IBase
    {
        bool Binding(MC_Object obj);
        void EnableChanged_Add(Changed_Delegate func);
        void EnableChanged_Remove(Changed_Delegate func);
        MC_Var Var_Get();
    }
}
