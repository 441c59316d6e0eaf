/*
 * Declares the two control modes as fixed integer values, TORQUE = 0 and SPEED = 1, in the
 * LORBEREX.Communication namespace.
 */
using LORBEREX.Engine;
using LORBEREX.Engine.UI;
using LORBEREX.IDE.Board;
using LORBEREX.IDE.LoadSave;
using LORBEREX.Utility;
using LORBEREX.Communication;


#region AUTOGENERATION OF CODE. NON MODIFICARE
namespace LORBEREX.Communication
{
    #region TYPE ControlMode
    public enum ControlMode
    {
        TORQUE = 0,
        SPEED = 1,
    }
    #endregion //ControlMode
}
#endregion // SYSTEM
