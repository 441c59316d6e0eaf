/*
 * Validation rules for a motor-control project, each a subclass of MC_Check that overrides
 * _ValidateDelegate. Every check starts its return value at WRN when `always` is set and at NONE
 * otherwise. It then reads parameters from the chain's drive management (DM), control stage (CS)
 * and power stage (PS) through Params_Lookup. On a conflict it reports the text through
 * caller.Notify, with a Var_Link naming the parameter to show, and returns caller.Result. The
 * DAC/comparator check builds per-motor lists of the comparators and DAC channels used for
 * over-current protection, then compares them within one motor and, in dual projects, across both
 * motors.
 */
using System;
using System.Text;
using System.Linq;
using System.Threading;

using System.Collections.Generic;
using System.Security;
using System.Windows.Forms;


namespace LORBEREX.Engine.SDK_V510 {
    /// <summary>
    /// Flags position control used without the quadrature encoder as the main sensor.
    /// </summary>
    class MC_Check_PositioncControl : MC_Check {
        public MC_Check_PositioncControl(int id, eResult res, MC_Validate val_func = null) : base(id, res, val_func) { }

        protected override eResult _ValidateDelegate(MC_Check caller, MC_MotorChain chain, eMode mode, bool always) {
            // Value returned when no conflict is found: WRN if the caller asked for `always`, NONE
            // otherwise.
            eResult ret = always ? eResult.WRN : eResult.NONE;
            // Both conditions must hold: the Control mode list's selected tag is PosCtrl and the
            // sensor selection value differs from ENCODER.
            if(chain.DM.Params_Lookup("Control mode").ToMCList().SelectedTag == (int)MC_DriveManagement.eControlMode.PosCtrl 
                && chain.DM.Params_Lookup("Main - Sensor selection").ToMCList().ToInt() != (int)eTypeSensor.ENCODER) {
                // The reported severity is the check's own Result, so the same rule can be set up
                // as warning or error by whoever constructs it.
                ret = caller.Result;
                caller.Notify(caller.Result, mode, "Position Control need to have the `main speed sensor` set to `Quadrature Encoder sensor`",
                    new Var_Link(chain.Number, "DM", "Main - Sensor selection"));
            }
            return ret;
        }
    }

    /// <summary>
    /// Check if the DAC channels are used for OCP protection
    /// This is mainly for checking the conflict of the same channel used in a dule motor application
    /// </summary>
    class MC_Check_G4_Used_DAC_4_OCP : MC_Check {

        public MC_Check_G4_Used_DAC_4_OCP(int id, eResult res, MC_Validate val_func = null) : base(id, res, val_func) { }

        /// <summary>
        /// Runs only for G474 or G431 MCUs; for any other control stage it returns NONE even when
        /// `always` is set. Comparator duplicates are looked for first, and DAC channel duplicates
        /// only when no comparator problem was found, so at most one kind is reported at a time.
        /// </summary>
        protected override eResult _ValidateDelegate(MC_Check caller, MC_MotorChain chain, eMode mode, bool always) {
            eResult ret = always ? eResult.WRN : eResult.NONE;
            var problem = "";
            if(!(chain.CS != null && ((chain.CS as MC_ControlStage).mcu_new.isG474 || (chain.CS as MC_ControlStage).mcu_new.isG431))) {
                ret = eResult.NONE;
            } else {
                if(chain.theProject.Type == MC_Project.eType.DUAL) {
                    // In a dual project both chains are compared only while validating the chain
                    // with MotorNum 1, so a shared conflict is reported once; for the other chain,
                    // problem stays empty and the initial value is returned.
                    if(chain.MotorNum == 1) {
                        problem = checkCompDuplicate(chain.theProject.MC_Chains[0], chain.theProject.MC_Chains[1]);
                        if(string.IsNullOrEmpty(problem)) {
                            problem = checkDAC_Duplicate(chain.theProject.MC_Chains[0], chain.theProject.MC_Chains[1]);
                        }
                    }
                } else {
                    problem = checkCompDuplicate(chain);
                    if(string.IsNullOrEmpty(problem)) {
                        problem = checkDAC_Duplicate(chain);
                    }
                }
                if(!string.IsNullOrEmpty(problem)) {
                    ret = caller.Result;
                    // The link always points at the CS parameter "AO - DAC_CH1 - Function", even
                    // when the problem concerns comparators.
                    caller.Notify(caller.Result, mode, problem, new Var_Link(chain.Number, "CS", "AO - DAC_CH1 - Function"));
                }
            }
            return ret;
        }

        /// <summary>
        /// With no second chain, the unprefixed parameters are read (motor 0). Otherwise the first
        /// chain is read with the "M1 - " prefix and the second with "M2 - ".
        /// </summary>
        private string checkCompDuplicate(MC_MotorChain M1Chain, MC_MotorChain M2Chain = null) {
            var single = M2Chain == null;
            var problem = "";
            if(single) { // just check duplication have comparator
                problem = checkCompsDuplicate(M1Chain, 0).Key;
            } else { // check duplication between both one motor chain can have none use of this comp
                var compsM1 = checkCompsDuplicate(M1Chain, 1);
                var compsM2 = checkCompsDuplicate(M2Chain, 2);
                problem = checkBothMotors("Comparators", compsM1, compsM2);
            }
            return problem;
        }


        /// <summary>
        /// Same flow as checkCompDuplicate, but it collects DAC channels instead of comparators.
        /// </summary>
        private string checkDAC_Duplicate(MC_MotorChain M1Chain, MC_MotorChain M2Chain = null) {
            var single = M2Chain == null;
            var problem = "";
            if(single) { // just check duplication have DAC channel
                problem = checkDAC_channelDuplicate(M1Chain, 0).Key;
            } else { // check duplication between both one motor chain can have none use of this DAC channel
                var compsM1 = checkDAC_channelDuplicate(M1Chain, 1);
                var compsM2 = checkDAC_channelDuplicate(M2Chain, 2);
                problem = checkBothMotors("DAC channels", compsM1, compsM2);
            }
            return problem;
        }

        /// <summary>
        /// A motor's own duplicate message takes priority; when both motors have one, they are
        /// joined by a newline. Only when neither has one are the two lists intersected. Example:
        /// M1 ["COMP1","COMP2"] and M2 ["COMP2","COMP4"] give "Comparators COMP2 used in both Motor
        /// for OCP".
        /// </summary>
        private static string checkBothMotors(string periph, KeyValuePair<string, List<string>> M1, KeyValuePair<string, List<string>> M2) {
            string problem = "";
            if(!string.IsNullOrEmpty(M1.Key)) {
                if(!string.IsNullOrEmpty(M2.Key)) {
                    problem = M1.Key + "\n" + M2.Key;
                } else {
                    problem = M1.Key;
                }
            } else if(!string.IsNullOrEmpty(M2.Key)) {
                problem = M2.Key;
            } else {
                // Intersect yields each shared name once, even if it appears several times in
                // either list.
                var duplicated = M1.Value.Intersect(M2.Value).ToList();
                if(duplicated.Count != 0) {
                    problem = string.Format(periph + " {0} used in both Motor for OCP", string.Join(",", duplicated.ToArray()));
                }
            }
            return problem;
        }
        /// <summary>
        /// Collects the comparator names used for hardware OCP when the comparator's inverting
        /// input is a DAC. Three-shunt adds phases U, V and W, ICS adds U and V, and one-shunt adds
        /// U only. Motor 0 reads unprefixed parameters, 1 reads "M1 - ", and any other value reads
        /// "M2 - ".
        /// </summary>
        private static KeyValuePair<string, List<string>> checkCompsDuplicate(MC_MotorChain chain, int motor) {
            var param = motor switch {
                1 => "M1 - ",
                0 => "",
                _ => "M2 - "
            };
            var problem = "";
            var lst = new List<string>();
            if(chain.PS.Params_Lookup("Current reading topology").ToInt() == (int)eCurrentReadingTopology.THREE_SHUNT
                || chain.PS.Params_Lookup("Current reading topology").ToInt() == (int)eCurrentReadingTopology.ICS) {
                if(chain.CS.Params_Lookup(param + "AI - PCF - HW OCP").ToBoolean() && chain.CS.Params_Lookup(param + "AI - PCF - Protection - COMP_EMB - Setting - Inverting input").ToInt() == (int)eInputType.DAC) {
                    lst.Add(chain.CS.Params_Lookup(param + "AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp").ToMCList().SelectedText);
                    lst.Add(chain.CS.Params_Lookup(param + "AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp").ToMCList().SelectedText);
                    if(chain.PS.Params_Lookup("Current reading topology").ToInt() == (int)eCurrentReadingTopology.THREE_SHUNT) {
                        lst.Add(chain.CS.Params_Lookup(param + "AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp").ToMCList().SelectedText);
                    }
                    var dist = lst.Distinct().ToList();
                    // Removing one occurrence of each distinct name leaves only the extra copies.
                    // Example: [COMP1, COMP1, COMP2] gives dist [COMP1, COMP2], and lst becomes
                    // [COMP1], which is the name put in the message. Three equal entries would
                    // leave that name listed twice.
                    if(dist.Count != lst.Count) { //if there is a duplicate must remove that because it would be the normal case
                        dist.ForEach(el => lst.Remove(el));
                        // For motor 0 the motor phrase is left out of the message.
                        problem = string.Format("Comparators {0} used {1}for OCP in more than one current channels", string.Join(",", lst.ToArray()), motor == 0 ? "" : "in Motor " + motor);
                    }
                }
            } else if(chain.PS.Params_Lookup("Current reading topology").ToInt() == (int)eCurrentReadingTopology.ONE_SHUNT
                && chain.CS.Params_Lookup(param + "AI - PCF - HW OCP").ToBoolean() && chain.CS.Params_Lookup(param + "AI - PCF - Protection - COMP_EMB - Setting - Inverting input").ToInt() == (int)eInputType.DAC) {
                lst.Add(chain.CS.Params_Lookup(param + "AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp").ToMCList().SelectedText);
            }
            // Key holds the problem text, empty when none was found. Value holds the collected
            // names, or only the extra copies when a duplicate was found. checkBothMotors reads
            // Value only when both keys are empty.
            return new KeyValuePair<string, List<string>>(problem, lst);
        }
        /// <summary>
        /// Mirrors checkCompsDuplicate, but it reads the DAC inverting-input pin parameters for
        /// each phase instead of the comparator pins.
        /// </summary>
        private static KeyValuePair<string, List<string>> checkDAC_channelDuplicate(MC_MotorChain chain, int motor) {
            var param = motor switch {
                1 => "M1 - ",
                0 => "",
                _ => "M2 - "
            };
            var problem = "";
            var lst = new List<string>();
            if(chain.PS.Params_Lookup("Current reading topology").ToInt() == (int)eCurrentReadingTopology.THREE_SHUNT
                || chain.PS.Params_Lookup("Current reading topology").ToInt() == (int)eCurrentReadingTopology.ICS) {
                if(chain.CS.Params_Lookup(param + "AI - PCF - HW OCP").ToBoolean() && chain.CS.Params_Lookup(param + "AI - PCF - Protection - COMP_EMB - Setting - Inverting input").ToInt() == (int)eInputType.DAC) {
                    lst.Add(chain.CS.Params_Lookup(param + "AI - PCF - Protection - COMP_EMB - Pin - Inverting input").ToMCList().SelectedText);
                    lst.Add(chain.CS.Params_Lookup(param + "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V").ToMCList().SelectedText);
                    if(chain.PS.Params_Lookup("Current reading topology").ToInt() == (int)eCurrentReadingTopology.THREE_SHUNT) {
                        lst.Add(chain.CS.Params_Lookup(param + "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W").ToMCList().SelectedText);
                    }
                    var dist = lst.Distinct().ToList();
                    if(dist.Count != lst.Count) { //if there is a duplicate must remove that because it would be the normal case
                        dist.ForEach(el => lst.Remove(el));
                        problem = string.Format("DAC channels {0} used {1}for OCP in more than one current channels", string.Join(",", lst.ToArray()), motor == 0 ? "" : "in Motor " + motor);
                    }
                }
            } else if(chain.PS.Params_Lookup("Current reading topology").ToInt() == (int)eCurrentReadingTopology.ONE_SHUNT
                && chain.CS.Params_Lookup(param + "AI - PCF - HW OCP").ToBoolean() && chain.CS.Params_Lookup(param + "AI - PCF - Protection - COMP_EMB - Setting - Inverting input").ToInt() == (int)eInputType.DAC) {
                lst.Add(chain.CS.Params_Lookup(param + "AI - PCF - Protection - COMP_EMB - Pin - Inverting input").ToMCList().SelectedText);
            }
            return new KeyValuePair<string, List<string>>(problem, lst);
        }
    }


    /// <summary>
    /// Check DAC output used Timer Emulated as channel 1 or 2
    /// </summary>
    class MC_Check_DAC_with_TimEmulated : MC_Check {

        public MC_Check_DAC_with_TimEmulated(int id, eResult res, MC_Validate val_func = null) : base(id, res, val_func) { }

        /// <summary>
        /// Acts only when at least one DAC channel's function is Debug. It first asks
        /// Utility.Utils.isDacEmulatedTimerUsed for a conflict with the rest of the configuration.
        /// If none is found, it maps each Debug channel's pin to a channel of the emulating timer
        /// and rejects two channels that map to the same one.
        /// </summary>
        protected override eResult _ValidateDelegate(MC_Check caller, MC_MotorChain chain, eMode mode, bool always) {
            eResult ret = always ? eResult.WRN : eResult.NONE;
            var problem = "";
            if(chain.CS.Params_Lookup("AO - DAC_CH1 - Function").ToInt() == (int)MC_Base_Tools.DAC_Tool.eFunction.Debug ||
                chain.CS.Params_Lookup("AO - DAC_CH2 - Function").ToInt() == (int)MC_Base_Tools.DAC_Tool.eFunction.Debug) {
                // tim emulated has been selected with other configuration
                var cType = (eCurrentReadingTopology)(chain.PS.Params_Lookup("Current reading topology") as MC_List).SelectedTag;
                problem = Utility.Utils.isDacEmulatedTimerUsed(chain.theProject, (chain.CS as MC_ControlStage).mcu_new, cType);
                if(string.IsNullOrEmpty(problem)) {
                    // Check that different DAC channels are used to emulate the timer DAC
                    string emuTim = chain.CS.Params_Lookup("AO_DAC_Emulater_Timer").ToMCList().SelectedText;
                    string pinCh1 = chain.CS.Params_Lookup("AO - DAC_CH1 - Pin").ToMCList().SelectedText;
                    var mcu = (chain.CS as MC_ControlStage).mcu_new.pn;
                    // A channel not set to Debug gets an empty string, so it can never match the
                    // other channel in the comparison below.
                    var ch1 = chain.CS.Params_Lookup("AO - DAC_CH1 - Function").ToInt() == (int)MC_Base_Tools.DAC_Tool.eFunction.Debug ? LORBEREX.Engine.Periph.PerifUtils.DAC_FindChannelFromPin(mcu, emuTim, pinCh1) : "";
                    string pinCh2 = chain.CS.Params_Lookup("AO - DAC_CH2 - Pin").ToMCList().SelectedText;
                    var ch2 = chain.CS.Params_Lookup("AO - DAC_CH2 - Function").ToInt() == (int)MC_Base_Tools.DAC_Tool.eFunction.Debug ? LORBEREX.Engine.Periph.PerifUtils.DAC_FindChannelFromPin(mcu, emuTim, pinCh2) : "";
                    if(!string.IsNullOrEmpty(ch1) && !string.IsNullOrEmpty(ch2) && ch1 == ch2) {
                        problem = string.Format("DAC Emulated with timer {0}, it is not possible to use the same channel {1}", emuTim, ch1);
                    }
                }
            }
            // Unlike the other checks, an empty problem returns NONE even when `always` is set.
            if(string.IsNullOrEmpty(problem)) {
                ret = eResult.NONE;
            } else {
                ret = caller.Result;
                caller.Notify(caller.Result, mode, problem, new Var_Link(chain.Number, "CS", "AO - DAC_CH1 - Function"));
            }
            return ret;
        }
    }


    /// <summary>
    /// Flags bus voltage sensing enabled with neither the drive-management Over-voltage flag nor
    /// the control-stage hardware OVP enabled.
    /// </summary>
    class MC_Check_NoOverVoltageProtection : MC_Check {
        public MC_Check_NoOverVoltageProtection(int id, eResult res, MC_Validate val_func = null) : base(id, res, val_func) { }

        protected override eResult _ValidateDelegate(MC_Check caller, MC_MotorChain chain, eMode mode, bool always) {
            eResult ret = always ? eResult.WRN : eResult.NONE;
            var Mdm = chain.DM as MC_DriveManagement;
            if(chain == null) return ret;
            // In dual projects the hardware OVP parameter is read with the "M0 - " prefix, and in
            // single projects without a prefix.
            string motorPar = chain.theProject.Type == MC_Project.eType.DUAL ? "M0 - " : "";
            if(Mdm.Params_Lookup("Bus voltage sensing").ToBoolean() && !Mdm.Params_Lookup("Over-voltage").ToBoolean() &&
                !chain.CS.Params_Lookup(motorPar+"AI - BVF - Protection - OVP").ToBoolean()) {
                ret = caller.Result;
                // Utility.Config.noOVP only selects which message text is shown; the condition is
                // the same either way.
                string txt = Utility.Config.noOVP ? "No protection for Overvoltage has been set." : "Neither software nor hardware overvoltage protection selected.";
                caller.Notify(caller.Result, mode, txt, new Var_Link(chain.Number, "DM", "Over-voltage"));
            }
            return ret;
        }
    }

    /// <summary>
    /// Flags bus voltage sensing enabled while the drive-management Under-voltage flag is off. No
    /// control-stage hardware setting is consulted here.
    /// </summary>
    class MC_Check_NoUnderVoltageProtection : MC_Check {
        public MC_Check_NoUnderVoltageProtection(int id, eResult res, MC_Validate val_func = null) : base(id, res, val_func) { }

        protected override eResult _ValidateDelegate(MC_Check caller, MC_MotorChain chain, eMode mode, bool always) {
            eResult ret = always ? eResult.WRN : eResult.NONE;
            var Mdm = chain.DM as MC_DriveManagement;
            if(chain == null) return ret;
            if(Mdm.Params_Lookup("Bus voltage sensing").ToBoolean() && !Mdm.Params_Lookup("Under-voltage").ToBoolean()) {
                ret = caller.Result;
                caller.Notify(caller.Result, mode, "No protection for Undervoltage has been set.", new Var_Link(chain.Number, "DM", "Under-voltage"));
            }
            return ret;
        }
    }

    /// <summary>
    /// Flags temperature sensing in use on the power stage while its protection is off. The link
    /// points at the PS parameter "use_temperature_protection".
    /// </summary>
    class MC_Check_NoTemperatureProtection : MC_Check {
        public MC_Check_NoTemperatureProtection(int id, eResult res, MC_Validate val_func = null) : base(id, res, val_func) { }

        protected override eResult _ValidateDelegate(MC_Check caller, MC_MotorChain chain, eMode mode, bool always) {
            eResult ret = always ? eResult.WRN : eResult.NONE;
            // PS is cast to MC_PowerStage so that its temperatureSensing settings can be read.
            var powS = chain.PS as MC_PowerStage;
            if(powS.temperatureSensing.useIt && !powS.temperatureSensing.useProtection) {
                ret = caller.Result;
                caller.Notify(caller.Result, mode, "No protection for Temperature has been set.",
                    new Var_Link(chain.Number, "PS", "use_temperature_protection"));
            }
            return ret;
        }
    }




}
