/*
 * Wires up the dependency graph for one motor's AI - PCF parameters in the dual-motor control
 * stage, so each parameter is re-evaluated when the values it relies on change.
 * Params_Dependency_Creation_AI_PCF picks the motor's chain and gathers shared sources: MCU
 * family, current sensing enable, current reading topology and the shared-resources flag. It then
 * walks parameter groups found by Params_LookupRegex in a fixed order: configuration, OPAMP
 * settings, sensing settings, OPAMP pins, sensing pins and COMP_EMB protection. Each group gets
 * its links through chained Dependencies_Add calls, then a check handler through DepFea_Add under
 * "Data". The configuration variables held in conf_vars are reused by later groups, and several
 * entries point at the other motor's parameters.
 */
using System;
using System.Dynamic;
using LORBEREX;



namespace LORBEREX.Engine.SDK_V501
{
    public partial class MC_CS_PMSM_RALTEVEL_Dual : MC_ControlStage
    {
        /// <summary>
        /// Valid motor values are 1 and 2. Any other value, or a null chain for the chosen motor,
        /// throws a plain Exception before any dependency is registered.
        /// </summary>
        public void Params_Dependency_Creation_AI_PCF(int motor)
        {
            if (motor != 1 && motor != 2)
            {
                throw new Exception("Chain not found");
            }
            // Motor 2 selects M2Chain. The only other value that reaches this line is 1, which
            // selects M1Chain.
            MC_MotorChain TempChain = motor == 2 ? M2Chain : M1Chain;
            if (TempChain == null)
            {
                throw new Exception("Chain not found");
            }
            // diff_motor is the other motor of the pair: 1 gives 2 and 2 gives 1. It names the
            // cross-motor parameters used below.
            int diff_motor = motor == 1 ? 2 : 1;
            MC_Var mcu_var = mcu_new.family_var;
            MC_Var cse_var = TempChain.PS.Params_Lookup("Current sensing enable");
            MC_Var crt_var = TempChain.PS.Params_Lookup("Current reading topology");
            MC_Var srm_var = Params_Lookup("M0 - AI - PCF - Shared resources motors");
            // MC_Chains is indexed from zero, so motor 1 reads MC_Chains[1] and motor 2 reads
            // MC_Chains[0]. Only the motor 2 ADC peripheral case further down uses chain_diff.
            MC_MotorChain chain_diff = theMC_Project.MC_Chains[diff_motor - 1];

            // AI - PCF
            Params_LookupRegex(RefName(motor, "Mx - AI - PCF")).ForEach(o => {
                // Every parameter matched for this motor's AI - PCF pattern is re-evaluated when
                // the data value of the MCU family, current sensing enable, current reading
                // topology or shared-resources flag changes.
                o.Dependencies_Add(new MC_Var[] { mcu_var, cse_var, crt_var, srm_var }, MC_Var.eChangedWhat.DataValue);
            });
            // Index order matters: conf_vars[0] is PGA, [1] is HW OCP and [2] is over-current
            // using. Later groups refer to them only by these indexes.
            MC_Var[] conf_vars = { Params_Lookup(RefName(motor, "Mx - AI - PCF - PGA")),
                                   Params_Lookup(RefName(motor, "Mx - AI - PCF - HW OCP")),
                                   Params_Lookup(RefName(motor, "Mx - AI - PCF - Protection - Over current using")) };
            Array.ForEach(conf_vars, o => {
                // Each configuration variable also depends on the name that MotorCrossName derives
                // from its own name.
                o.Dependencies_Add(MotorCrossName(o.Name));
                // Only the PGA entry depends on the gain-available flag of both power stages. Both
                // M1Chain and M2Chain are therefore read here, whichever motor is being wired.
                if (o.Name == RefName(motor, "Mx - AI - PCF - PGA"))
                {
                    o.Dependencies_Add(M1Chain.PS.Params_Lookup("Amplifying network gain available"));
                    o.Dependencies_Add(M2Chain.PS.Params_Lookup("Amplifying network gain available"));
                }
                // All three configuration variables share Params_DepCheck_AI_PCF_CONF as their
                // Data check.
                o.DepFea_Add("Data", Params_DepCheck_AI_PCF_CONF);
            });

            string str = "Mx - AI - PCF - Protection - Digital filter duration";
            // The digital filter duration follows the same parameter of the other motor and the
            // over-current-using flag (conf_vars[2]), and it uses the configuration check. Each
            // Dependencies_Add returns a value that accepts the next call, which is what lets
            // these calls chain.
            Params_Lookup(RefName(motor, str)).Dependencies_Add(RefName(diff_motor, str))
                                              .Dependencies_Add(conf_vars[2])
                                              .DepFea_Add("Data", Params_DepCheck_AI_PCF_CONF);

            // AI - PCF - Sens - OPAMP
            Params_LookupRegex(RefName(motor, "Mx - AI - PCF - Sens - OPAMP - SettParamGain")).ForEach(o => {
                // SettParamGain entries depend only on the PGA choice and get their own check.
                o.Dependencies_Add(conf_vars[0]);
                o.DepFea_Add("Data", Params_DepCheck_AI_PCF_OPAMP_SETTPARAMGAIN);
            });
            Params_LookupRegex(RefName(motor, "Mx - AI - PCF - Sens - OPAMP - Setting")).ForEach(o => {
                o.Dependencies_Add(conf_vars[0]);
                // Only motor 2's selection and type-gain entries are linked to motor 1 here. A
                // change on motor 1 therefore triggers motor 2, while this method adds no link in
                // the other direction.
                if (motor == 2)
                {
                    // These names are compared as full literals with the M2 prefix, so the
                    // branches match only motor 2 entries.
                    if (o.Name == "M2 - AI - PCF - Sens - OPAMP - Setting - Selection")
                    {
                        o.Dependencies_Add("M1 - AI - PCF - PGA").Dependencies_Add("M1 - AI - PCF - Sens - OPAMP - Setting - Selection")
                                                                 .Dependencies_Add("M1 - AI - PCF - Sens - Setting - ADC Peripheral selection");
                    }
                    else if (o.Name == "M2 - AI - PCF - Sens - OPAMP - Setting - Type Gain")
                    {
                        o.Dependencies_Add("M1 - AI - PCF - Sens - OPAMP - Setting - Type Gain");
                    }
                }
                // Internal gain factor and feedback net filtering depend on type gain. Overall
                // network gain depends on both type gain and internal gain factor, so a type-gain
                // change reaches it directly and also through the gain factor.
                if (o.Name == RefName(motor, "Mx - AI - PCF - Sens - OPAMP - Setting - Internal gain factor") ||
                    o.Name == RefName(motor, "Mx - AI - PCF - Sens - OPAMP - Setting - Feedback net filtering"))
                {
                    o.Dependencies_Add(RefName(motor, "Mx - AI - PCF - Sens - OPAMP - Setting - Type Gain"));
                }
                else if (o.Name == RefName(motor, "Mx - AI - PCF - Sens - OPAMP - Setting - Overall network gain"))
                {
                    o.Dependencies_Add(RefName(motor, "Mx - AI - PCF - Sens - OPAMP - Setting - Type Gain"))
                     .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Sens - OPAMP - Setting - Internal gain factor"));
                }
                // OPAMP settings and OPAMP pins share Params_DepCheck_AI_PCF_OPAMP.
                o.DepFea_Add("Data", Params_DepCheck_AI_PCF_OPAMP);
            });

            // AI - PCF - Sens
            Params_LookupRegex(RefName(motor, "Mx - AI - PCF - Sens - Setting")).ForEach(o => {
                // The switch uses SimpleName of the entry, and the case labels carry no motor
                // prefix, so the same labels serve both motors. An entry that matches no case gets
                // only the ADC check below.
                switch (SimpleName(o.Name))
                {
                    case "AI - PCF - Sens - Setting - Sampling Time":
                        // Sampling time follows the MCU frequency and PGA. For motor 2 it also
                        // follows motor 1's sampling time.
                        o.Dependencies_Add(mcu_new.frequency_var).Dependencies_Add(RefName(motor, "Mx - AI - PCF - PGA"));
                        if (motor == 2)
                        {
                            o.Dependencies_Add("M1 - AI - PCF - Sens - Setting - Sampling Time");
                        }
                        break;
                    case "AI - PCF - Sens - Setting - Sampling Time Converted":
                        // The converted sampling time adds the raw sampling time to the same
                        // frequency and PGA sources.
                        o.Dependencies_Add(mcu_new.frequency_var).Dependencies_Add(RefName(motor, "Mx - AI - PCF - PGA"))
                                                                  .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Sens - Setting - Sampling Time"));
                        break;
                    case "AI - PCF - Sens - Setting - MMI":
                        // This overload takes a prefix and a name. For motor 2 it targets "PS2"
                        // for Tnoise and Trise and "DM2" for dead time and PWM frequency, then
                        // adds the frequency, both sampling times, OPAMP Trise and PGA.
                        o.Dependencies_Add("PS" + motor, "Tnoise").Dependencies_Add("PS" + motor, "Trise")
                            .Dependencies_Add("DM" + motor, "Dead time").Dependencies_Add("DM" + motor, "PWM frequency")
                            .Dependencies_Add(mcu_new.frequency_var)
                            .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Sens - Setting - Sampling Time"))
                            .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Sens - Setting - Sampling Time Converted"))
                            .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Sens - OPAMP - Setting - Trise"))
                            .Dependencies_Add(RefName(motor, "Mx - AI - PCF - PGA"));
                        break;
                    case "AI - PCF - Sens - Setting - ADC Peripheral selection":
                        // The PFC use flag always comes from M1Chain's power stage, cast with as
                        // to MC_PowerStage, for either motor.
                        o.Dependencies_Add(RefName(motor, "Mx - AI - PCF - PGA"))
                         .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Sens - OPAMP - Setting - Selection"))
                         .Dependencies_Add((M1Chain.PS as MC_PowerStage).pfc.useIt_var);
                        if (motor == 2)
                        {
                            // Motor 2 also tracks motor 1's ADC peripheral selection and the other
                            // chain's current reading topology; chain_diff is MC_Chains[0] here.
                            o.Dependencies_Add("M1 - AI - PCF - Sens - Setting - ADC Peripheral selection")
                             .Dependencies_Add(chain_diff.PS.Params_Lookup("Current reading topology"));
                        }
                        break;
                }
                // Sensing settings and sensing pins share Params_DepCheck_AI_PCF_ADC.
                o.DepFea_Add("Data", Params_DepCheck_AI_PCF_ADC);
            });

            // AI - PCF - Sens - OPAMP - Pin
            Params_LookupRegex(RefName(motor, "Mx - AI - PCF - Sens - OPAMP - Pin")).ForEach(o => {
                // Every OPAMP pin follows the PGA choice and the OPAMP selection.
                o.Dependencies_Add(conf_vars[0]);
                o.Dependencies_Add(RefName(motor, "Mx - AI - PCF - Sens - OPAMP - Setting - Selection"));
                // IndexOf is case-sensitive, so a name containing "Inverting" matches, but one
                // containing only the lowercase "No inverting" does not. Matching pins also follow
                // type gain and feedback net filtering on data-value changes.
                if(o.Name.IndexOf("Inverting") != -1)
                {
                    o.Dependencies_Add(new string[]
                                      { RefName(motor, "Mx - AI - PCF - Sens - OPAMP - Setting - Type Gain"), 
                                        RefName(motor, "Mx - AI - PCF - Sens - OPAMP - Setting - Feedback net filtering"), 
                                      }, MC_Var.eChangedWhat.DataValue);
                }
                if(o.Name.IndexOf("Inverting") != -1)
                {
                    o.Dependencies_Add(RefName(motor, "Mx - AI - PCF - Sens - OPAMP - Setting - Selection"));
                }
                o.DepFea_Add("Data", Params_DepCheck_AI_PCF_OPAMP);
            });
            // AI - PCF - Sens Pin
            Params_LookupRegex(RefName(motor, "Mx - AI - PCF - Sens - Pin")).ForEach(o => {
                // Every sensing pin follows PGA and the ADC peripheral selection before the
                // per-pin cases add more links.
                o.Dependencies_Add(conf_vars[0]).Dependencies_Add(RefName(motor, "Mx - AI - PCF - Sens - Setting - ADC Peripheral selection"));
                switch(SimpleName(o.Name))
                {
                    case "AI - PCF - Sens - Pin - ADC Ch - phase U":
                        // Phase U is tied to the OPAMP output pin named with phase X, and phase V
                        // below is tied to the one named with phase Y. CompleteName builds these
                        // names for the given motor.
                        o.Dependencies_Add((M1Chain.PS as MC_PowerStage).pfc.useIt_var)
                         .Dependencies_Add(CompleteName(motor, "AI - PCF - Sens - OPAMP - Pin - phase X - Output"));
                        break;
                    case "AI - PCF - Sens - Pin - ADC Ch - phase V":
                        o.Dependencies_Add((M1Chain.PS as MC_PowerStage).pfc.useIt_var)
                         .Dependencies_Add(CompleteName(motor, "AI - PCF - Sens - OPAMP - Pin - phase Y - Output"));
                        break;
                    case "AI - PCF - Sens - Pin - ADC Ch - phase W":
                        // Phase W gets only the PFC flag and no OPAMP output pin.
                        o.Dependencies_Add((M1Chain.PS as MC_PowerStage).pfc.useIt_var);
                        break;
                    case "AI - PCF - Sens - Pin - ADC Ch - single":
                        o.Dependencies_Add((M1Chain.PS as MC_PowerStage).pfc.useIt_var)
                         .Dependencies_Add(CompleteName(motor, "AI - PCF - Sens - OPAMP - Pin - single - Output"));
                        break;
                }
                o.DepFea_Add("Data", Params_DepCheck_AI_PCF_ADC);
            });

            // AI - PCF - Protection - COMP_EMB
            Params_LookupRegex(RefName(motor, "Mx - AI - PCF - Protection - COMP_EMB - Setting")).ForEach(o => {
                // Every comparator setting follows the HW OCP choice (conf_vars[1]).
                o.Dependencies_Add(conf_vars[1]);
                // Current threshold and comparator input threshold each list the other as a
                // dependency. Each also depends on PGA, the inverting input and the gain-network
                // inputs R1, R2, R3, R3using, Rshunt and Vm.
                if(o.Name == RefName(motor, "Mx - AI - PCF - Protection - COMP_EMB - Setting - Current threshold"))
                {
                    o.Dependencies_Add(conf_vars[0])
                     .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Protection - COMP_EMB - Setting - Inverting input"))
                     .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Protection - COMP_EMB - Setting - Comparator input threshold"))
                     .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Sens - OPAMP - SettParamGain - Input - R1"))
                     .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Sens - OPAMP - SettParamGain - Input - R2"))
                     .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Sens - OPAMP - SettParamGain - Input - R3"))
                     .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Sens - OPAMP - SettParamGain - Input - R3using"))
                     .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Sens - OPAMP - SettParamGain - Input - Rshunt"))
                     .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Sens - OPAMP - SettParamGain - Input - Vm"));
                }
                else if (o.Name == RefName(motor, "Mx - AI - PCF - Protection - COMP_EMB - Setting - Comparator input threshold"))
                {
                    o.Dependencies_Add(conf_vars[0])
                     .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Protection - COMP_EMB - Setting - Inverting input"))
                     .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Protection - COMP_EMB - Setting - Current threshold"))
                     .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Sens - OPAMP - SettParamGain - Input - R1"))
                     .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Sens - OPAMP - SettParamGain - Input - R2"))
                     .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Sens - OPAMP - SettParamGain - Input - R3"))
                     .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Sens - OPAMP - SettParamGain - Input - R3using"))
                     .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Sens - OPAMP - SettParamGain - Input - Rshunt"))
                     .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Sens - OPAMP - SettParamGain - Input - Vm"));
                }
                // Comparator settings and comparator pins share Params_DepCheck_AI_PCF_COMP.
                o.DepFea_Add("Data", Params_DepCheck_AI_PCF_COMP);
            });
            Params_LookupRegex(RefName(motor, "Mx - AI - PCF - Protection - COMP_EMB - Pin")).ForEach(o => {

                o.Dependencies_Add(conf_vars[1]);
                // The per-pin links are added only when CompareNameRef accepts the name for this
                // motor. Otherwise the pin keeps just the HW OCP dependency and the check.
                if (CompareNameRef(motor, o.Name))
                {
                    switch (SimpleName(o.Name))
                    {
                        case "AI - PCF - Protection - COMP_EMB - Pin - Inverting input":
                            o.Dependencies_Add(RefName(motor, "Mx - AI - PCF - Protection - COMP_EMB - Setting - Inverting input"));
                            // On a G474 part, the generic inverting input also follows the phase U
                            // and single comparator pins.
                            if (mcu_new.isG474) {
                                o.Dependencies_Add(RefName(motor, "Mx - AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp"))
                                 .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Protection - COMP_EMB - Pin - single - Comp"));
                            }
                            break;
                        case "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V":
                            o.Dependencies_Add(RefName(motor, "Mx - AI - PCF - Protection - COMP_EMB - Setting - Inverting input"))
                             .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp"));
                            break;
                        case "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W":
                            o.Dependencies_Add(RefName(motor, "Mx - AI - PCF - Protection - COMP_EMB - Setting - Inverting input"))
                             .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp"));
                            break;
                        case "AI - PCF - Protection - COMP_EMB - Pin - phase U - No inverting":
                            // Each non-inverting comparator pin follows this motor's PGA, the
                            // other motor's PGA and HW OCP, and the OPAMP non-inverting pin of the
                            // same phase; the next three cases repeat this for V, W and single.
                            o.Dependencies_Add(conf_vars[0])
                             .Dependencies_Add(RefName(diff_motor, "Mx - AI - PCF - PGA"))
                             .Dependencies_Add(RefName(diff_motor, "Mx - AI - PCF - HW OCP"))
                             .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Sens - OPAMP - Pin - phase U - No inverting"));
                            break;
                        case "AI - PCF - Protection - COMP_EMB - Pin - phase V - No inverting":
                            o.Dependencies_Add(conf_vars[0])
                             .Dependencies_Add(RefName(diff_motor, "Mx - AI - PCF - PGA"))
                             .Dependencies_Add(RefName(diff_motor, "Mx - AI - PCF - HW OCP"))
                             .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Sens - OPAMP - Pin - phase V - No inverting"));
                            break;
                        case "AI - PCF - Protection - COMP_EMB - Pin - phase W - No inverting":
                            o.Dependencies_Add(conf_vars[0])
                             .Dependencies_Add(RefName(diff_motor, "Mx - AI - PCF - PGA"))
                             .Dependencies_Add(RefName(diff_motor, "Mx - AI - PCF - HW OCP"))
                             .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Sens - OPAMP - Pin - phase W - No inverting"));
                            break;
                        case "AI - PCF - Protection - COMP_EMB - Pin - single - No inverting":
                            o.Dependencies_Add(conf_vars[0])
                             .Dependencies_Add(RefName(diff_motor, "Mx - AI - PCF - PGA"))
                             .Dependencies_Add(RefName(diff_motor, "Mx - AI - PCF - HW OCP"))
                             .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Sens - OPAMP - Pin - single - No inverting"));
                            break;
                        case "AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp":
                            // Comp pins follow the non-inverting pin of their phase, and output
                            // pins follow output enable and the comp pin. A change therefore
                            // propagates from OPAMP pin to non-inverting pin to comp pin to
                            // output.
                            o.Dependencies_Add(RefName(motor, "Mx - AI - PCF - Protection - COMP_EMB - Pin - phase U - No inverting"));
                            break;
                        case "AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp":
                            o.Dependencies_Add(RefName(motor, "Mx - AI - PCF - Protection - COMP_EMB - Pin - phase V - No inverting"));
                            break;
                        case "AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp":
                            o.Dependencies_Add(RefName(motor, "Mx - AI - PCF - Protection - COMP_EMB - Pin - phase W - No inverting"));
                            break;
                        case "AI - PCF - Protection - COMP_EMB - Pin - single - Comp":
                            o.Dependencies_Add(RefName(motor, "Mx - AI - PCF - Protection - COMP_EMB - Pin - single - No inverting"));
                            break;
                        case "AI - PCF - Protection - COMP_EMB - Pin - phase U - Output":
                            o.Dependencies_Add(RefName(motor, "Mx - AI - PCF - Protection - COMP_EMB - Setting - Output enable"))
                             .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp"));
                            break;
                        case "AI - PCF - Protection - COMP_EMB - Pin - phase V - Output":
                            o.Dependencies_Add(RefName(motor, "Mx - AI - PCF - Protection - COMP_EMB - Setting - Output enable"))
                             .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp"));
                            break;
                        case "AI - PCF - Protection - COMP_EMB - Pin - phase W - Output":
                            o.Dependencies_Add(RefName(motor, "Mx - AI - PCF - Protection - COMP_EMB - Setting - Output enable"))
                             .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp"));
                            break;
                        case "AI - PCF - Protection - COMP_EMB - Pin - single - Output":
                            o.Dependencies_Add(RefName(motor, "Mx - AI - PCF - Protection - COMP_EMB - Setting - Output enable"))
                             .Dependencies_Add(RefName(motor, "Mx - AI - PCF - Protection - COMP_EMB - Pin - single - Comp"));
                            break;
                    }
                }
                // The COMP check is registered for every matched pin, including pins whose names
                // CompareNameRef rejected.
                o.DepFea_Add("Data", Params_DepCheck_AI_PCF_COMP);
            });
        }

    }
}
