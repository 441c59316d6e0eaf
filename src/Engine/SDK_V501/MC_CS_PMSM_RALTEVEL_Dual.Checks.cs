/*
 * Validates a dual-motor control stage configuration by looking up named parameters on a motor
 * chain's power stage, control stage and DM objects. It also computes the opamp amplifying network
 * gain for one motor. Every check takes the calling MC_Check, a chain, a mode and an always flag,
 * then builds a message, sets a result and calls caller.Notify with a link to the parameter to
 * edit. Failures normally take caller.Result, so the caller decides severity, though a few paths
 * force WRN. The gain routine loads saved calculator inputs, applies internal gain constraints,
 * runs the calculator and writes its inputs and outputs back as parameters.
 */
using System;

using static LORBEREX.Engine.MC_Base_Tools;


namespace LORBEREX.Engine.SDK_V501
{

	public partial class MC_CS_PMSM_RALTEVEL_Dual : MC_ControlStage
	{
       #region Check
        /// <summary>
        /// Fails when the chain's power stage reports no current sensing network. The pass and fail
        /// messages differ, so a forced report still reads correctly.
        /// </summary>
        protected MC_Check.eResult Check_007(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            // With always set, the result starts at ERR, so Notify runs even when the check passes
            // and the pass message is reported at ERR. Otherwise a pass stays NONE and produces no
            // notification.
            MC_Check.eResult result = always ? MC_Check.eResult.ERR : MC_Check.eResult.NONE;
            string msg = "";
            if (((caller != null) && (chain != null)))
            {
                // The reference supplies both the lookup name (VarName) and the link target
                // (ReferenceStr) for the same power-stage variable, so the message always points
                // at the flag that was tested.
                MC_Reference cs = new MC_Reference(chain.Number, MC_Object.eType.PS, "Current sensing enable");
                bool curr_sensing_present = chain.PS.Params_Lookup(cs.VarName, false).ToBoolean();
                 msg = "HW current sensing network required by FOC checked";
                if (!curr_sensing_present)
                {
                    msg = "HW current sensing network required by FOC";
                    // caller.Result, not a fixed level, decides how severe the failure is.
                    result = caller.Result;
                }
                msg = AddRefMotor(msg, 0, -1, chain);
                // Notify runs for any non-NONE result, which covers both a real failure and the
                // always-forced ERR.
                if ((result != MC_Check.eResult.NONE))
                {
                    caller.Notify(result, mode, msg, MC_Link.Create(MC_Link.eType.VAR, cs.ReferenceStr));
                }
            }
            return result;
        }

        /// <summary>
        /// Fails only when PFC is enabled on the chain's power stage and the MCU is outside the set
        /// the library variant supports for PFC. Without PFC the check passes for any MCU.
        /// </summary>
        protected MC_Check.eResult Check_009(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            MC_Check.eResult result = always ? MC_Check.eResult.ERR : MC_Check.eResult.NONE;
            string msg = "";
            if (((caller != null) && (chain != null)))
            {
                // The supported set depends on project type. A SINGLE project accepts parts with
                // isF1 or isF3, and any other type accepts only isF103_HD or isF3. For example, a
                // part with isF1 set but isF103_HD clear passes in a single project but fails here
                // in a dual one when PFC is on.
                bool pfcUse = (chain.PS as MC_PowerStage).pfc.useIt;
                // lib variant
                bool useLib = chain.theProject.Type == MC_Project.eType.SINGLE ? (mcu_new.isF1 || mcu_new.isF3) : (mcu_new.isF103_HD || mcu_new.isF3);
                msg = "Selected library supports PFC for selected MCU [" + mcu_new.pn + "]";
                if ((pfcUse && !useLib))
                {
                    msg = "Selected library doesn't support PFC for selected MCU [" + mcu_new.pn + "]";
                    result = caller.Result;
                }
                if ((result != MC_Check.eResult.NONE))
                {
                    // Links to the power-stage PFC - Enable variable by chain number and stage
                    // type string, rather than through an MC_Reference.
                    caller.Notify(result, mode, msg, new Var_Link(chain.Number, chain.PS.TypeStr, "PFC - Enable"));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Checks PFC compatibility against the current reading topologies of both motors. The
        /// other motor's chain is taken as MC_Chains[1] of the project.
        /// </summary>
        protected MC_Check.eResult Check_010(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            // Motor 2 chains return NONE at once, even when always is set, so the pair is reported
            // only once, from the motor 1 side.
            if (chain.MotorNum == 2) // dupliceted check for both motors (chain to use is always 0).
                return MC_Check.eResult.NONE;
            MC_Check.eResult result = always ? MC_Check.eResult.ERR : MC_Check.eResult.NONE;
            string msg = "";
            // must perform check for motor 2.
            MC_MotorChain c2 = chain.theProject.MC_Chains[1];
            if (((caller != null) && (chain != null)))
            {
                MC_Reference cs = new MC_Reference(chain.Number, MC_Object.eType.PS, "Current reading topology");
                 // pfc is read from this stage's own PS, not from chain.PS as in Check_009.
                 bool pfc = (PS as MC_PowerStage).pfc.useIt;
                // The same variable name, taken from the first chain's reference, is looked up on
                // both chains' power stages.
                eCurrentReadingTopology crt = (eCurrentReadingTopology)chain.PS.Params_Lookup(cs.VarName, false).ToInt();
                eCurrentReadingTopology crt2 = (eCurrentReadingTopology)c2.PS.Params_Lookup(cs.VarName, false).ToInt();
                bool useLib = false;
                msg = "Selected library supports PFC for dual motor, mcu " + mcu_new.pn + " and omogenous reading topologies";
                // An F103 HD part needs PFC, a non-ICS topology on this chain and identical
                // topologies on both chains. An F3 part only needs this chain to be non-ICS, and
                // any other part fails whenever PFC is on. For example, F103 HD with ONE_SHUNT on
                // motor 1 and a different topology on motor 2 gives useLib false and fails.
                useLib = (mcu_new.isF103_HD & pfc && crt != eCurrentReadingTopology.ICS && crt == crt2) ||
                         (mcu_new.isF3     & pfc && crt != eCurrentReadingTopology.ICS);
                // Without PFC the check passes whatever the MCU or topologies.
                if ((pfc && !useLib))
                {
                    msg = "Selected library doesn't support PFC for dual motor, mcu " + mcu_new.pn + " and hybrid reading topologies (both topologies must be three shunt or single shunt)";
                    result = caller.Result;
                }
                if ((result != MC_Check.eResult.NONE))
                {
                    caller.Notify(result, mode, msg, MC_Link.Create(MC_Link.eType.VAR, cs.ReferenceStr));
                }
            }
            return result;
        }

        /// <summary>
        /// Runs the chain's maximum modulation index calculation and reports when the outcome is a
        /// clamp or an error. Every other outcome counts as a pass.
        /// </summary>
        protected MC_Check.eResult Check_011(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            MC_Check.eResult result = always ? MC_Check.eResult.ERR : MC_Check.eResult.NONE;
            string msg = "";
            if (((caller != null) && (chain != null)))
            {
                MC_Reference cs = new MC_Reference(chain.Number, MC_Object.eType.CS, "AI - PCF - Sens - Setting - MMI");
                // MMICalculate(1) is called for its outcome, and each message prints
                // chain.MMIValue as read after that call.
                MC_MMI_Wrapper.eResult outcome = chain.MMICalculate(1);
                msg = "Maximum resulting modulation index checking";
                // Only the three listed outcomes set a failure. The switch has no default, so
                // unlisted outcomes leave the initial result.
                switch (outcome)
                {
                    case MC_MMI_Wrapper.eResult.ERROR_INV:
                        msg = "Maximum resulting modulation index clamped to minimum allowed (" + chain.MMIValue.ToString() + "%)";
                        result = caller.Result;
                        break;
                    case MC_MMI_Wrapper.eResult.ERROR_PAR:
                        msg = "Maximum resulting modulation index clamped to value " + chain.MMIValue.ToString() + "%";
                        result = caller.Result;
                        break;
                    case MC_MMI_Wrapper.eResult.ERR:
                        msg = "Maximum resulting modulation index error generation (" + chain.MMIValue.ToString() + "%)";
                        result = caller.Result;
                        break;
                }
                msg = AddRefMotor(msg, 0, -1, chain);
                if ((result != MC_Check.eResult.NONE))
                {
                    caller.Notify(result, mode, msg, MC_Link.Create(MC_Link.eType.VAR, cs.ReferenceStr));
                }
            }
            return result;
        }

        /// <summary>
        /// Fails when any of PGA, hardware OCP or bus-voltage OVP is enabled on an MCU other than
        /// F3. The bus-voltage flag is read from the fixed M0 name whatever this chain's motor is.
        /// </summary>
        protected MC_Check.eResult Check_012(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            MC_Check.eResult result = always ? MC_Check.eResult.ERR : MC_Check.eResult.NONE;
            string msg = "";
            if (caller != null && chain != null)
            {
                // CompleteName builds the motor-specific name from MotorNum. The PGA name serves
                // both the lookup and the link, so the notification points at the PGA flag
                // whichever feature failed.
                MC_Reference committerVar = new MC_Reference(chain.Number, MC_Object.eType.CS, CompleteName(chain.MotorNum, "AI - PCF - PGA"));
                bool pga = chain.CS.Params_Lookup(CompleteName(chain.MotorNum, "AI - PCF - PGA"), false).ToBoolean();
                bool hocp = chain.CS.Params_Lookup(CompleteName(chain.MotorNum, "AI - PCF - HW OCP"), false).ToBoolean();
                bool hbvp = chain.CS.Params_Lookup("M0 - AI - BVF - Protection - OVP", false).ToBoolean();
                bool supported = mcu_new.isF3;

                msg = "Embedded OPAMP and HW Over Current Protection checking";
                string what = "";
                // Whats only chooses singular or plural: PGA adds 2 and the others add 1. Only
                // hardware OCP gives 1 and "is", PGA alone gives 2 and "are", and OCP plus OVP
                // gives 2 and "are".
                int Whats = 0;
                if (pga) { what += (what != "" ? ", " : "") + "Embedded opamps (PGA flag)"; Whats += 2; }
                if (hocp) { what += (what != "" ? ", " : "") + "Hardware over current protection"; Whats += 1; }
                if (hbvp) { what += (what != "" ? ", " : "") + "Hardware bus voltage protection"; Whats += 1; }
                // F3 parts pass whatever is enabled. Other parts pass only when all three flags
                // are off.
                if (supported == false && Whats > 0)
                {
                    msg = what + (Whats == 1 ? " is" : " are") + " not available for the selected mcu [" + mcu_new.pn + "]";
                    result = caller.Result;
                }
                msg = AddRefMotor(msg, 0, -1, chain);
                if (result != MC_Check.eResult.NONE)
                {
                    caller.Notify(result, mode, msg, MC_Link.Create(MC_Link.eType.VAR, committerVar.ReferenceStr));
                }
            }
            return result;
        }

        /// <summary>
        /// Applies the same rule and messages as Check_012, except that the bus-voltage OVP flag is
        /// read through CompleteName for this motor instead of the fixed M0 name.
        /// </summary>
        protected MC_Check.eResult Check_013(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            MC_Check.eResult result = always ? MC_Check.eResult.ERR : MC_Check.eResult.NONE;
            string msg = "";
            if (caller != null && chain != null)
            {
                MC_Reference committerVar = new MC_Reference(chain.Number, MC_Object.eType.CS, CompleteName(chain.MotorNum, "AI - PCF - PGA"));
                bool pga = chain.CS.Params_Lookup(CompleteName(chain.MotorNum, "AI - PCF - PGA"), false).ToBoolean();
                bool hocp = chain.CS.Params_Lookup(CompleteName(chain.MotorNum, "AI - PCF - HW OCP"), false).ToBoolean();
                bool hbvp = chain.CS.Params_Lookup(CompleteName(chain.MotorNum, "AI - BVF - Protection - OVP"), false).ToBoolean();
                bool supported = mcu_new.isF3;

                msg = "Embedded OPAMP and HW Over Current Protection checking";
                string what = "";
                int Whats = 0;
                if (pga == true) { what += (what != "" ? ", " : "") + "Embedded opamps (PGA flag)"; Whats += 2; }
                if (hocp == true) { what += (what != "" ? ", " : "") + "Hardware over current protection"; Whats += 1; }
                if (hbvp == true) { what += (what != "" ? ", " : "") + "Hardware bus voltage protection"; Whats += 1; }
                if (supported == false && Whats > 0)
                {
                    msg = what + (Whats == 1 ? " is" : " are") + " not available for the selected mcu [" + mcu_new.pn + "]";
                    result = caller.Result;
                }
                msg = AddRefMotor(msg, 0, -1, chain);
                if (result != MC_Check.eResult.NONE)
                {
                    caller.Notify(result, mode, msg, MC_Link.Create(MC_Link.eType.VAR, committerVar.ReferenceStr));
                }
            }
            return result;
        }

        /// <summary>
        /// Requires agreement between the over-current comparator's inverting input and the DAC
        /// channel functions. An input on DAC needs a DAC channel driving OCP for this motor, and a
        /// channel driving OCP for this motor needs the input on DAC.
        /// </summary>
        protected MC_Check.eResult Check_014a(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            MC_Check.eResult result = always ? MC_Check.eResult.ERR : MC_Check.eResult.NONE;
            string msg = "";
            if (caller != null && chain != null)
            {
                MC_Reference committerVar;
                committerVar = new MC_Reference(chain.Number, MC_Object.eType.CS, "AI - PCF - Protection - COMP_EMB - Setting - Inverting input");
                MC_Var ocp = chain.CS.Params_Lookup(CompleteName(chain.MotorNum, "AI - PCF - Protection - COMP_EMB - Setting - Inverting input"), false);
                MC_Var ch1fun = chain.CS.Params_Lookup("AO - DAC_CH1 - Function", false);
                MC_Var ch2fun = chain.CS.Params_Lookup("AO - DAC_CH2 - Function", false);
                MC_Var ch1mot = chain.CS.Params_Lookup("AO - DAC_CH1 - Motor", false);
                MC_Var ch2mot = chain.CS.Params_Lookup("AO - DAC_CH2 - Motor", false);
                // If any of the five parameters is missing, it returns caller.Result at once
                // without calling Notify, even when always is clear.
                if (ocp == null || ch1fun == null || ch2fun == null || ch1mot == null || ch2mot == null) { return caller.Result; }
                // A disabled input is mapped to -1 and a disabled channel function to 0 before the
                // comparisons below.
                eInputType ocpIn = (eInputType)(ocp.Enable ? ocp.ToInt() : -1);
                int ch1fun2 = ch1fun.Enable ? ch1fun.ToInt() : 0;
                DAC_Tool.eFunction ch2fun2 = (DAC_Tool.eFunction)(ch2fun.Enable ? ch2fun.ToInt() : 0);
                // Motor selections are compared through the list's SelectedTag.
                int ch1mot2 = ch1mot.ToMCList().SelectedTag;
                int ch2mot2 = ch2mot.ToMCList().SelectedTag;

                bool ocpDac = (ocpIn == eInputType.DAC);

                // Channel 1 is compared with the raw value 2, while channel 2 uses
                // DAC_Tool.eFunction.OCP. A channel counts when its motor tag equals this motor or
                // is 3.
                bool chan1Ocp = (ch1fun2 == 2) && ((ch1mot2 == chain.MotorNum) || (ch1mot2 == 3));
                bool chan2Ocp = (ch2fun2 == DAC_Tool.eFunction.OCP) && ((ch2mot2 == chain.MotorNum) || (ch2mot2 == 3));
                // chanOcp is true when either channel qualifies. The G474 early return below comes
                // after the lookups, so a missing parameter still returns caller.Result on that
                // part.
                bool chanOcp = chan1Ocp || chan2Ocp;

                // don't apply to g4 micro
                if ((mcu_new.isG474))
                    return result;

                msg = "OCP and DAC channels are consistency for OCP";
                // A mismatch in either direction fails. Examples are an input on DAC with neither
                // channel on OCP, or channel 1 on OCP for this motor with the input on another
                // source.
                if (ocpDac != chanOcp)
                {
                    // whatChan matters only in the second message, where chanOcp is true, so if
                    // channel 1 does not qualify, channel 2 must be the one.
                    int whatChan = chan1Ocp ? 1 : 2; // the set chan that conflicts
                    msg = ocpDac ? "No DAC channel set to OCP to cover the Over Current Protection configuration set to DAC" :
                          "DAC channel" + whatChan + " is set to OCP, but the Over Current Protection configuration is set to " + ocpIn;
                    result = caller.Result;
                }

                msg = AddRefMotor(msg, 0, -1, chain);
                if ((result != MC_Check.eResult.NONE))
                {
                    caller.Notify(result, mode, msg, MC_Link.Create(MC_Link.eType.VAR, committerVar.ReferenceStr));
                }

            }
            return result;
        }
        /// <summary>
        /// OVP counterpart of Check_014a, built on the M0 bus-voltage protection parameters, which
        /// are the same for both motors. Missing parameters return caller.Result without Notify.
        /// </summary>
        protected MC_Check.eResult Check_014b(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            MC_Check.eResult result = always ? MC_Check.eResult.ERR : MC_Check.eResult.NONE;
            string msg = "";
            if (caller != null && chain != null)
            {
                MC_Reference committerVar;
                committerVar = new MC_Reference(chain.Number, MC_Object.eType.CS, "M0 - AI - BVF - Protection - Setting - Inverting input");
                MC_Var ovp = chain.CS.Params_Lookup("M0 - AI - BVF - Protection - Setting - Inverting input", false);
                MC_Var ovpact = chain.CS.Params_Lookup("M0 - AI - BVF - Protection - OVP Acts", false);
                MC_Var ch1fun = chain.CS.Params_Lookup("AO - DAC_CH1 - Function", false);
                MC_Var ch2fun = chain.CS.Params_Lookup("AO - DAC_CH2 - Function", false);
                MC_Var ch1mot = chain.CS.Params_Lookup("AO - DAC_CH1 - Motor", false);
                MC_Var ch2mot = chain.CS.Params_Lookup("AO - DAC_CH2 - Motor", false);
                if (ovp == null || ovpact == null || ch1fun == null || ch2fun == null || ch1mot == null || ch2mot == null) { return caller.Result; }

                eInputType ovpIn = (eInputType)(ovp.Enable ? ovp.ToInt() : -1);
                // OVP Acts is read as a list tag and compared with MotorNum below.
                int ovp2 = ovpact.ToMCList().SelectedTag;
                int ch1fun2 = ch1fun.Enable ? ch1fun.ToInt() : 0;
                DAC_Tool.eFunction ch2fun2 = (DAC_Tool.eFunction)(ch2fun.Enable ? ch2fun.ToInt() : 0);
                int ch1mot2 = ch1mot.ToMCList().SelectedTag;
                int ch2mot2 = ch2mot.ToMCList().SelectedTag;

                // The comparator input counts as DAC for this motor only when it is on DAC and the
                // OVP Acts tag equals MotorNum. The chain of the other motor therefore sees no
                // requirement from it.
                bool ovpDac = ((ovpIn == eInputType.DAC) && (chain.MotorNum == ovp2));
                // Channel 1 is matched against the raw value 3 and channel 2 against
                // DAC_Tool.eFunction.OVP. Unlike the OCP check, only an exact motor tag qualifies.
                bool chan1Ovp = ((ch1fun2 == 3) && (ch1mot2 == chain.MotorNum));
                bool chan2Ovp = ((ch2fun2 == DAC_Tool.eFunction.OVP) && (ch2mot2 == chain.MotorNum));
                bool chanOvp = chan1Ovp | chan2Ovp;

                // Unlike Check_014a, this check is not skipped for G474 parts.
                msg = "OCP and DAC channels are consistency for OVP";
                if (ovpDac != chanOvp)
                {
                    int whatChan = chan1Ovp ? 1 : 2; // the set chan that conflicts
                    msg = ovpDac ? "No DAC channel set to OVP to cover the Over Voltage Protection configuration set to DAC" :
                          "DAC channel" + whatChan + " is set to OVP, but the Over Voltage Protection configuration is set to " + ovpIn;
                    result = caller.Result;
                }

                msg = AddRefMotor(msg, 0, -1, chain);
                if ((result != MC_Check.eResult.NONE))
                {
                    caller.Notify(result, mode, msg, MC_Link.Create(MC_Link.eType.VAR, committerVar.ReferenceStr));
                }

            }
            return result;
        }

        /// <summary>
        /// Requires exactly one current-sensing amplifier: either the embedded PGA flag for this
        /// motor in the control stage or the external gain network flag in the power stage. Missing
        /// parameters return caller.Result without Notify.
        /// </summary>
        protected MC_Check.eResult Check_015(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            MC_Check.eResult result = always ? MC_Check.eResult.ERR : MC_Check.eResult.NONE;
            string msg = "";
            if (caller != null && chain != null)
            {
                MC_Reference committerVar;
                committerVar = new MC_Reference(chain.Number, MC_Object.eType.CS, CompleteName(chain.MotorNum, "AI - PCF - PGA"));
                MC_Var embopamp = chain.CS.Params_Lookup(CompleteName(chain.MotorNum, "AI - PCF - PGA"), false);
                MC_Var extopamp = chain.PS.Params_Lookup("Amplifying network gain available", false);
                if (embopamp == null || extopamp == null) { return caller.Result; }
                bool embOpamp = embopamp.ToBoolean();
                bool extOpamp = extopamp.ToBoolean();
                msg = "One between embedded and external opamps selected for current sensing";
                // Both set and neither set each fail with caller.Result. Exactly one set passes.
                if (embOpamp == true && extOpamp == true)
                {
                    msg = "Both embedded and external opamps selected for current sensing";
                    result = caller.Result;
                }
                else if (embOpamp == false && extOpamp == false)
                {
                    msg = "Neither embedded nor external opamps selected for current sensing";
                    result = caller.Result;
                }
                msg = AddRefMotor(msg, 0, -1, chain);
                if ((result != MC_Check.eResult.NONE))
                {
                    caller.Notify(result, mode, msg, MC_Link.Create(MC_Link.eType.VAR, committerVar.ReferenceStr));
                }

            }
            return result;
        }

        /// <summary>
        /// Requires exactly one over-current comparator, embedded or external, and requires
        /// over-current protection to be in use. Missing parameters return caller.Result without
        /// Notify.
        /// </summary>
        protected MC_Check.eResult Check_016(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            MC_Check.eResult result = always ? MC_Check.eResult.ERR : MC_Check.eResult.NONE;
            string msg = "";
            if (caller != null && chain != null)
            {
                MC_Reference committerVar;
                committerVar = new MC_Reference(chain.Number, MC_Object.eType.CS, CompleteName(chain.MotorNum, "AI - PCF - HW OCP"));
                MC_Var embcomp = chain.CS.Params_Lookup(CompleteName(chain.MotorNum, "AI - PCF - HW OCP"), false);
                MC_Var extcomp = chain.PS.Params_Lookup("Over current protection enable", false);
                MC_Var ocpuse = chain.CS.Params_Lookup(CompleteName(chain.MotorNum, "AI - PCF - Protection - Over current using"), false);
                if (embcomp == null || extcomp == null || ocpuse == null) { return caller.Result; }
                bool embComp = embcomp.ToBoolean();
                bool extComp = extcomp.ToBoolean();
                bool useOcp = ocpuse.ToBoolean();
                msg = "One between embedded and external comparators selected for over current protection";
                // Branch order matters: the use flag is only looked at when exactly one comparator
                // is selected.
                if (embComp == true && extComp == true)
                {
                    msg = "Both embedded and external comparators selected for over current protection";
                    result = caller.Result;
                }
                else if (embComp == false && extComp == false)
                {
                    // Neither selected gives a fixed WRN regardless of caller.Result, and the link
                    // moves to the power-stage enable variable.
                    msg = "Neither embedded nor external comparators selected for over current protection";
                    committerVar = new MC_Reference(chain.Number, MC_Object.eType.PS, "Over current protection enable");
                    result = MC_Check.eResult.WRN;
                }
                else if (useOcp == false)
                {
                    // One comparator selected with protection not used is also a fixed WRN, linked
                    // to this motor's Over current using variable.
                    committerVar = new MC_Reference(chain.Number, MC_Object.eType.CS, CompleteName(chain.MotorNum, "AI - PCF - Protection - Over current using"));
                    msg = "No over current protection selected";
                    result = MC_Check.eResult.WRN;
                }
                msg = AddRefMotor(msg, 0, -1, chain);
                if ((result != MC_Check.eResult.NONE))
                {
                    caller.Notify(result, mode, msg, MC_Link.Create(MC_Link.eType.VAR, committerVar.ReferenceStr));
                }

            }
            return result;
        }

        /// <summary>
        /// Fails when a Hall or encoder sensor timer of either motor equals a timer that the
        /// messages describe as used internally by the library whenever a one-shunt topology is
        /// present. It works only on motor 1's chain and covers motor 2 through MC_Chains[1].
        /// </summary>
        protected MC_Check.eResult Check_019(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            MC_Check.eResult result = always ? MC_Check.eResult.ERR : MC_Check.eResult.NONE;
            string msg = "";
            // For other chains it returns the initial result without notifying: NONE, or ERR when
            // always is set.
            if (caller != null && chain != null && chain.MotorNum == 1)
            {
                MC_MotorChain mc1 = chain;
                MC_MotorChain mc2 = chain.theProject.MC_Chains[1];
                MC_Var MCU_var = (chain.CS as MC_ControlStage).mcu_new.family_var;
                MC_Var PSen1 = mc1.PS.Params_Lookup("Current sensing enable", false);
                MC_Var PSepe = mc1.PS.Params_Lookup("Current reading topology", false);
                MC_Var PSen2 = mc2.PS.Params_Lookup("Current sensing enable", false);
                MC_Var PSepe2 = mc2.PS.Params_Lookup("Current reading topology", false);
                MC_Var m1EitTIM = chain.CS.Params_Lookup("M1 - DIO - EIT - Timer", false);
                MC_Var m1HitTIM = chain.CS.Params_Lookup("M1 - DIO - HIT - Timer", false);
                MC_Var m2EitTIM = chain.CS.Params_Lookup("M2 - DIO - EIT - Timer", false);
                MC_Var m2HitTIM = chain.CS.Params_Lookup("M2 - DIO - HIT - Timer", false);
                // Any of the nine missing returns caller.Result without Notify.
                if (MCU_var == null || PSen1 == null || PSepe == null || PSen2 == null || PSepe2 == null || m1EitTIM == null || m1HitTIM == null || m2EitTIM == null || m2HitTIM == null)
                    return caller.Result;
                eIXVIRO32Micro mcu = MCU_var.ToIXVIRO32Micro();
                // With current sensing disabled, a motor is treated as ICS, so it cannot trigger
                // the one-shunt path.
                eCurrentReadingTopology motor1Topo = (eCurrentReadingTopology)(PSen1.ToBoolean() ? PSepe.ToInt() : (int)eCurrentReadingTopology.ICS);
                eCurrentReadingTopology motor2Topo = (eCurrentReadingTopology)(PSen2.ToBoolean() ? PSepe2.ToInt() : (int)eCurrentReadingTopology.ICS);
                bool mcu43active = false;
                bool mcu44active = false;
                eTIM mcu_4x = eTIM.UNK;
                eTIM mcu_4x_b = eTIM.UNK;
                // Timers are checked only when at least one motor uses ONE_SHUNT. Otherwise both
                // flags stay false and the check passes.
                if (motor1Topo == eCurrentReadingTopology.ONE_SHUNT || motor2Topo == eCurrentReadingTopology.ONE_SHUNT)
                {
                    eTIM _m1EitTIM = (eTIM)(m1EitTIM.Enable ? m1EitTIM.ToMCList().SelectedTag : -1);
                    eTIM _m1HitTIM = (eTIM)(m1HitTIM.Enable ? m1HitTIM.ToMCList().SelectedTag : -1);
                    eTIM _m2EitTIM = (eTIM)(m2EitTIM.Enable ? m2EitTIM.ToMCList().SelectedTag : -1);
                    eTIM _m2HitTIM = (eTIM)(m2HitTIM.Enable ? m2HitTIM.ToMCList().SelectedTag : -1);
                    // Reserved timers per family: F103 LD uses TIM3, and F103 MD uses TIM5 plus
                    // TIM4 as a second timer when both motors are ONE_SHUNT. F103 HD uses TIM5,
                    // and F2xx, F4xx and F446 use TIM5, replaced by TIM4 when both are ONE_SHUNT.
                    // Other families keep UNK and never fail.
                    switch (mcu)
                    {
                    case eIXVIRO32Micro.IXVIRO32F103_LD: mcu_4x = eTIM.TIM3; break;
                    case eIXVIRO32Micro.IXVIRO32F103_MD: 
                        mcu_4x = eTIM.TIM5; 
                        if (motor1Topo == eCurrentReadingTopology.ONE_SHUNT && motor2Topo == eCurrentReadingTopology.ONE_SHUNT)
                            mcu_4x_b = eTIM.TIM4;
                        break;
                    case eIXVIRO32Micro.IXVIRO32F103_HD: mcu_4x = eTIM.TIM5; break;
                    case eIXVIRO32Micro.IXVIRO32F2XX:
                    case eIXVIRO32Micro.IXVIRO32F4XX:
                    case eIXVIRO32Micro.IXVIRO32F446XC:
                        mcu_4x = eTIM.TIM5;
                        if (motor1Topo == eCurrentReadingTopology.ONE_SHUNT && motor2Topo == eCurrentReadingTopology.ONE_SHUNT)
                            mcu_4x = eTIM.TIM4;
                        break;
                    }
                    // A flag is set only when its reserved timer is known and any of the four
                    // sensor timer selections equals it. For example, F103 MD with both motors
                    // ONE_SHUNT and motor 2's encoder on TIM4 sets only mcu44active.
                    mcu43active = mcu_4x != eTIM.UNK && (_m1EitTIM == mcu_4x || _m1HitTIM == mcu_4x || _m2EitTIM == mcu_4x || _m2HitTIM == mcu_4x);
                    mcu44active = mcu_4x_b != eTIM.UNK && (_m1EitTIM == mcu_4x_b || _m1HitTIM == mcu_4x_b || _m2EitTIM == mcu_4x_b || _m2HitTIM == mcu_4x_b);
                }
                
                msg = "Selected library supports the TIMs selected in Hall and Quadrature Encoder sensors for " + (chain.CS as MC_ControlStage).mcu_new.pn;
                // The message names whichever reserved timers are in use. The link opens the mcu
                // form rather than a variable, and no motor reference is added.
                if (mcu43active | mcu44active)
                {
                    if (mcu43active & mcu44active)
                        msg = mcu_4x + " and " + mcu_4x_b + " are not allowed as sensor timers (the library use its internally)";
                    else if (mcu43active)
                        msg = mcu_4x + " is not allowed as sensor timer (the library use it internally)";
                    else if (mcu44active)
                        msg = mcu_4x_b + " is not allowed as sensor timer (the library use it internally)";
                    result = caller.Result;
                }
                
                if ((result != MC_Check.eResult.NONE))
                    caller.Notify(result, mode, msg, new Form_Link(chain.Number, "mcu", ""));
            }
            return result;
        }

        /// <summary>
        /// Fails when the embedded comparator's current threshold is zero or its input voltage
        /// threshold does not exceed the last offset calculated for this chain.
        /// </summary>
        protected MC_Check.eResult Check_021(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            MC_Check.eResult result = always ? MC_Check.eResult.ERR : MC_Check.eResult.NONE;
            string msg = "";
            if (((caller != null) && (chain != null)))
            {
                // Single-motor projects use unprefixed names, while dual ones prefix "M<n> - ",
                // for example "M2 - " for motor 2.
                string pre = (chain.theProject.Type == MC_Project.eType.SINGLE) ? "" : "M" + chain.MotorNum + " - ";
                MC_Reference committerVar;
                committerVar = new MC_Reference(chain.Number, MC_Object.eType.CS, pre + "AI - PCF - Protection - COMP_EMB - Setting - Current threshold");
                MC_Var currthr = chain.CS.Params_Lookup(pre + "AI - PCF - Protection - COMP_EMB - Setting - Current threshold", false);
                MC_Var inthr = chain.CS.Params_Lookup(pre + "AI - PCF - Protection - COMP_EMB - Setting - Comparator input threshold", false);
                // Values are rounded to three decimals before comparing. For example, 1.6501 V and
                // 1.6504 V both become 1.65 and compare equal.
                double curr = Math.Round(currthr.ToDouble(), 3);
                double it = Math.Round(inthr.ToDouble(), 3);
                // LastOffsetCalculated is indexed by chain number, so it must already hold an
                // entry for this chain when the check runs.
                double offs = Math.Round(LastOffsetCalculated[chain.Number], 3);
                string condition = "greater than";
                if (((curr == 0.0)) || ((it <= offs)))
                {
                    // Equal values are reported as "equal to", and anything else in this branch as
                    // "lesser than".
                    condition = it == offs ? "equal to" : "lesser than";
                    result = caller.Result;
                }
                msg = "Voltage threshold (" + it + " V) is " + condition + " offset (" + offs + " V)";
                // Only dual projects get the motor reference added to the message.
                if (pre != "")
                    msg = AddRefMotor(msg, 0, -1, chain);
                if ((result != MC_Check.eResult.NONE))
                {
                    caller.Notify(result, mode, msg, MC_Link.Create(MC_Link.eType.VAR, committerVar.ReferenceStr));
                }
            }
            return result;
        }
        #endregion
        #region amplifying network gain utilities
        /// <summary>
        /// Computes the overall gain of a motor's current-sensing amplifier network with the
        /// amplifying network gain calculator form. It stores the result in this stage's Overall
        /// network gain and in the chain's power-stage Amplifying network gain. It also saves the
        /// calculator inputs and outputs for the next run. Any exception is logged and swallowed,
        /// leaving earlier writes in place.
        /// </summary>
        private void OverallNetworkGain_Calculate(int motor)
        {
            LORBEREX.IDE.ToolForm_Calc_AmplifyingNetworkGain ampgain = null;
            LORBEREX.IDE.ToolForm_Calc_AmplifyingNetworkGain.InputType ampgainInput = new LORBEREX.IDE.ToolForm_Calc_AmplifyingNetworkGain.InputType();
            try
            {
                // A motor value of 1 selects M1Chain and any other value selects M2Chain, while
                // pre still uses the value as given.
                MC_MotorChain tempChain = motor == 1 ? M1Chain : M2Chain;
                string pre = "M" + motor + " - ";
                MC_Double rshuntVar = (MC_Double)(tempChain.PS.Params_LookupWithException("Shunt resistor(s) value"));
                MC_List internalGainType = Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - Setting - Type Gain").ToMCList();
                MC_List internalGainAmplFactor = Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - Setting - Internal gain factor").ToMCList();

                eInputType gainType = (eInputType)(internalGainType.SelectedTag);
                // A disabled gain factor becomes -1, which skips the internal gain constraints
                // below.
                int amplFactor = internalGainAmplFactor.Enable ? internalGainAmplFactor.SelectedTag : -1;
                // retrieve calculation saved input
                bool calcPresent = false;
                try
                {
                    // Validity is read from Chain.CS, while the saved inputs themselves come from
                    // this stage's own parameters.
                    calcPresent = (Chain.CS.Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Validity").ToBoolean());
                    if (calcPresent)
                    {
                        ampgainInput.Imax = Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Input - Imax").ToDouble();
                        ampgainInput.Vm = Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Input - Vm").ToDouble();
                        ampgainInput.Rshunt = Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Input - Rshunt").ToDouble();
                        ampgainInput.Prating = Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Input - Prating").ToDouble();
                        ampgainInput.Vmcu = Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Input - Vmcu").ToDouble();
                        ampgainInput.R1 = Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Input - R1").ToDouble();
                        ampgainInput.R2 = Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Input - R2").ToDouble();
                        ampgainInput.R3 = Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Input - R3").ToDouble();
                        ampgainInput.R4 = Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Input - R4").ToDouble();
                        ampgainInput.R5 = Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Input - R5").ToDouble();
                        ampgainInput.R3using = Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Input - R3using").ToBoolean();
                    }
                }
                catch (System.Exception exc)
                {
                    // A failure while loading saved inputs is logged and the run continues.
                    // calcPresent keeps its last value, so inputs read before the failure stay in
                    // ampgainInput.
                    LORBEREX.IDE.MainForm.ExcInfo(exc);
                    LORBEREX.Engine.MC_Log.DError("Ampl Net Gain", 1, "Error to save data of ampl net gain in the project: " + exc.Message, "");
                }
                ampgain = new LORBEREX.IDE.ToolForm_Calc_AmplifyingNetworkGain("", "");

                // Without saved inputs, the newly created calculator's default Input becomes the
                // starting point.
                if (calcPresent == false)
                {
                    // recover calculator defaults
                    ampgainInput = ampgain.Input;
                }
                // update base
                ampgainInput.Rshunt = rshuntVar.ToDouble();
                // internal gain constraints
                ampgainInput.R4R5fixed = false;
                // The shunt value always comes from the power stage, overriding any saved Rshunt.
                // R4 and R5 are fixed only for internal gain with a positive factor, and in each
                // case 1 + R5/R4 equals the factor, e.g. 1 + 16200/5400 = 4 and 1 + 40500/2700 =
                // 16. Another positive factor marks them fixed but keeps their current values.
                if (gainType == eInputType.Internal && amplFactor > 0)
                {
                    ampgainInput.R4R5fixed = true;
                    switch (amplFactor)
                    {
                        case 2:
                            ampgainInput.R4 = 5400;
                            ampgainInput.R5 = 5400; break;
                        case 4:
                            ampgainInput.R4 = 5400;
                            ampgainInput.R5 = 16200; break;
                        case 8:
                            ampgainInput.R4 = 5400;
                            ampgainInput.R5 = 37800; break;
                        case 16:
                            ampgainInput.R4 = 2700;
                            ampgainInput.R5 = 40500; break;
                    }
                }
                // compute
                ampgain.Input = ampgainInput;
                // Input is assigned before Calculate and read back afterwards, so the saved
                // parameters hold whatever Input contains after the calculation.
                ampgain.Calculate();
                //save
                ((MC_Double)(Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - Setting - Overall network gain"))).Value = ampgain.Output.OverallGain;
                // save params also inside the project..
                ampgainInput = ampgain.Input;
                try
                {
                    // Validity is set first so that the next run reloads these inputs. A failing
                    // lookup stops the remaining writes, including the copy to the power stage,
                    // and is logged.
                    Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Validity").DirectValue = true;
                    Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Input - Imax").DirectValue = ampgainInput.Imax;
                    Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Input - Vm").DirectValue = ampgainInput.Vm;
                    Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Input - Rshunt").DirectValue = ampgainInput.Rshunt;
                    Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Input - Prating").DirectValue = ampgainInput.Prating;
                    Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Input - Vmcu").DirectValue = ampgainInput.Vmcu;
                    Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Input - R1").DirectValue = ampgainInput.R1;
                    Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Input - R2").DirectValue = ampgainInput.R2;
                    Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Input - R3").DirectValue = ampgainInput.R3;
                    Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Input - R4").DirectValue = ampgainInput.R4;
                    Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Input - R5").DirectValue = ampgainInput.R5;
                    Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Input - R3using").DirectValue = ampgainInput.R3using;
                    Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Input - R4R5fixed").DirectValue = ampgainInput.R4R5fixed;
                    Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Output - OverallGain").DirectValue = ampgain.Output.OverallGain;
                    Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Output - OffsetNetworkAttenuation").DirectValue = ampgain.Output.OffsetNetworkAttenuation;
                    Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Output - OpampGain").DirectValue = ampgain.Output.OpampGain;
                    Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_pol").DirectValue = ampgain.Output.Vout_pol;
                    Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_min").DirectValue = ampgain.Output.Vout_min;
                    Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_max").DirectValue = ampgain.Output.Vout_max;
                    Params_LookupWithException(pre + "AI - PCF - Sens - OPAMP - SettParamGain - Output - Pdissipated").DirectValue = ampgain.Output.Pdissipated;
                    tempChain.PS.Params_LookupWithException("Amplifying network gain").DirectValue = ampgain.Output.OverallGain;
                }
                catch (System.Exception exc)
                {
                    LORBEREX.IDE.MainForm.ExcInfo(exc);
                    LORBEREX.Engine.MC_Log.DError("Ampl Net Gain", 1, "Error to save data of ampl net gain in the project: " + exc.Message, "");
                }
            }
            catch (System.Exception exc)
            {
                LORBEREX.IDE.MainForm.ExcInfo(exc);
                // Outer failures, such as a parameter missing before the calculation, are logged
                // as errors and the method returns normally.
                LORBEREX.Engine.MC_Log.Error("Network Amplifying", -1, exc.Message, exc.Message);
            }
            return;
        }

        /// <summary>
        /// Fails when the DM asks for bus voltage sensing but the power-stage side does not provide
        /// it. Unlike the other checks, a null caller returns ERR rather than a result based on
        /// always.
        /// </summary>
        protected MC_Check.eResult MC_Check_VoltageSensing(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode, bool always)
        {
            MC_Check.eResult result = MC_Check.eResult.ERR;
            if (caller != null)
            {
                result = always ? MC_Check.eResult.ERR : MC_Check.eResult.NONE;
                string msg = "";
                MC_Reference disf0 = new MC_Reference(chain.Number, MC_Object.eType.DM, "Bus voltage sensing");

                bool DM_busVsensing = chain.DM.Params_Lookup("Bus voltage sensing", false).ToBoolean();
                // Motor 1 relies only on its power-stage flag. Other motors also pass when the
                // control stage's M0 duplicate configuration flag is set.
                bool PS_busVsensing = chain.MotorNum == 1 ? chain.PS.Params_Lookup("Bus voltage sensing enable", false).ToBoolean() :
                                      chain.CS.Params_Lookup("M0 - AI - BVF - Sens - Conf - Duplicate configuration", false).ToBoolean() ||
                                      chain.PS.Params_Lookup("Bus voltage sensing enable", false).ToBoolean();

                msg = "Voltage sensing supporting check";
                // When the DM does not request bus voltage sensing, the check passes whatever the
                // power stage offers.
                if (DM_busVsensing == true && PS_busVsensing == false)
                {
                    msg = "Voltage sensing not supported by power stage";
                    result = caller.Result;
                }

                msg = AddRefMotor(msg, 0, -1, chain);
                if (result != MC_Check.eResult.NONE)
                {
                    // The link points at the DM variable that raised the requirement rather than
                    // at the power-stage flag.
                    caller.Notify(result, mode, msg, MC_Link.Create(MC_Link.eType.VAR, disf0.ReferenceStr));
                }
            }
            return result;
        }
        #endregion         
	}
}
