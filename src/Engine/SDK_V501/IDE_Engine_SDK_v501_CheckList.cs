/*
 * Two validation checks for a motor-control chain, each overriding MC_Check._ValidateDelegate. The
 * first flags a conflict when FreeRTOS is enabled and its timer matches a timer already used
 * elsewhere in the project. The second runs only for STSPIN parts and reports the phase stage's
 * comparator check message together with the configured threshold. When a check finds nothing it
 * returns NONE or OK, and after notifying a problem it returns the caller's configured Result.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using LORBEREX.Engine.UI.Controls;
using LORBEREX.Engine.SDK_V501;

namespace LORBEREX.Engine.SDK_V501
{
  internal class MC_Check_FreeRTOSTimer : MC_Check
  {
    public MC_Check_FreeRTOSTimer(Int32 id, eResult res, MC_Check.MC_Validate val_func = null) :
      base(id, res, val_func)
    {
    }

    protected override eResult _ValidateDelegate(MC_Check caller, MC_MotorChain chain, eMode mode, Boolean always)
    {
        // With always set, a chain that passes or is skipped reports OK instead of NONE.
        eResult res = always ? eResult.OK : eResult.NONE;
        FreeRTOS freeRTOS = (chain.DM as MC_DriveManagement).freeRTOS;
        if (!freeRTOS.useIt)
            return res;

        // The FreeRTOS timer must not be one of the timers the other functions use (the list the
        // FreeRTOS form offers its choice from).
        foreach (var used in LORBEREX.Utility.Utils.GetTimerUsed_noFreeRTOS(chain.theProject))
        {
            // Each matching entry sends its own notification, with the entry's value as the
            // message, so a timer used by several functions is reported once per user.
            if (used.Key == freeRTOS.timer)
            {
                res = caller.Result;
                caller.Notify(caller.Result, mode, used.Value, BaseLink.emptyLink);
            }
        }
        return res;
    }
  }  

  internal class MC_Check_OCPComparator_STSPIN32F0 : MC_Check
  {
    public MC_Check_OCPComparator_STSPIN32F0(Int32 id, eResult res, MC_Check.MC_Validate val_func = null) :
      base(id, res, val_func)
    {
    }

    protected override eResult _ValidateDelegate(MC_Check caller, MC_MotorChain chain, eMode mode, Boolean always)
    {
        // When always is set, an unaffected chain reports OK; otherwise it reports NONE.
        eResult res = always ? eResult.OK : eResult.NONE;

        if (!(chain.CS as MC_ControlStage).mcu_new.isSTSPIN)
            return res;

        String str_comp_check = ((chain.PS as MC_PS_TriPhase).STSPIN32F0_OCComparator_check());
        
        // A null or empty check result means the comparator threshold passed.
        if (!String.IsNullOrEmpty(str_comp_check))
        {
            
              // The message appends the configured threshold so the user sees which value was
              // rejected.
              String str = String.Format("{0} The value you set is {1}", str_comp_check, chain.PS.Params_Lookup("Comparator threshold",false).ToDouble());
              
              res = caller.Result;
              caller.Notify(caller.Result, mode, str,
                new Var_Link(chain.Number, chain.PS.TypeStr, "Comparator threshold"));
        }
        return res;
    }
  }
}
