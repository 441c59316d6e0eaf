/*
 * Wires the change-dependency graph for this control stage's AI - PCF, AI - BVF and AI - TF
 * parameters. Each of the three public methods looks parameters up by exact name or by regex
 * group. It chains Dependencies_Add calls so that each parameter registers the MCU family, enable
 * flags, sibling parameters and PS or DM values it follows for data-value changes. It then
 * registers a "Data" handler through DepFea_Add. Most handlers are the shared Params_DepCheck_*
 * methods; the two R3 parameters get inline delegates that read their dependencies by position.
 * The methods share no state beyond the looked-up variables, except that the TF ADC peripheral
 * selection refers to the BVF one by name.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace LORBEREX.Engine.SDK_V501
{
    public partial class MC_CS_PMSM_RALTEVEL_Single : MC_ControlStage
    {
        /// <summary>
        /// Builds the AI - PCF graph in layers. The top-level configuration parameters follow only
        /// the base variables. The sensing and protection groups follow the base variables plus one
        /// configuration parameter, and then each other by exact name. The set of parameters wired
        /// by each regex block is whatever matches when this method runs, so an empty match adds
        /// nothing.
        /// </summary>
        public void Params_Dependency_Creation_AI_PCF()
        {
            // The three base variables are the MCU family, PS current sensing enable and PS
            // current reading topology. Every PCF parameter wired below registers all three, so a
            // change to any of them reaches every PCF check.
            MC_Var mcu_var = this.mcu_new.family_var;
            MC_Var currSens_var = PS.Params_Lookup("Current sensing enable", false);
            MC_Var currSensCaseSens_var = PS.Params_Lookup("Current reading topology", false);
            MC_Var[] base_vars = new MC_Var[]{ mcu_var, currSens_var, currSensCaseSens_var };

            // The order of this array is relied on by index below: 0 is PGA, 1 is HW OCP and 2 is
            // Over current using. Reordering it silently rewires every conf_vars[n] reference.
            MC_Var[] conf_vars = new MC_Var[]
            {
                    Params_Lookup("AI - PCF - PGA", false),
                    Params_Lookup("AI - PCF - HW OCP", false),
                    Params_Lookup("AI - PCF - Protection - Over current using", false)
            };

            // PGA is the only configuration parameter that also follows a PS value, the available
            // amplifying network gain. All three configuration parameters share the
            // Params_DepCheck_AI_PCF_CONF handler.
            Params_Lookup("AI - PCF - PGA", false).
                Dependencies_Add(base_vars, MC_Var.eChangedWhat.DataValue).
                Dependencies_Add("PS", "Amplifying network gain available", MC_Var.eChangedWhat.DataValue).
                DepFea_Add("Data", Params_DepCheck_AI_PCF_CONF, null);

            Params_Lookup("AI - PCF - HW OCP", false).
                Dependencies_Add(base_vars, MC_Var.eChangedWhat.DataValue).
                DepFea_Add("Data", Params_DepCheck_AI_PCF_CONF, null);

            Params_Lookup("AI - PCF - Protection - Over current using", false).
                Dependencies_Add(base_vars, MC_Var.eChangedWhat.DataValue).
                DepFea_Add("Data", Params_DepCheck_AI_PCF_CONF, null);

            // The digital filter duration uses the same CONF handler but additionally follows
            // conf_vars[2], Over current using, so it is re-checked when that choice changes.
            Params_Lookup("AI - PCF - Protection - Digital filter duration", false).
                Dependencies_Add(base_vars, MC_Var.eChangedWhat.DataValue).
                Dependencies_Add(conf_vars[2], MC_Var.eChangedWhat.DataValue).
                DepFea_Add("Data", Params_DepCheck_AI_PCF_CONF, null);

            // The pattern has no anchors, so it matches every parameter whose name contains this
            // text anywhere. Each SettParamGain parameter follows the base variables and PGA, and
            // is checked by the SETTPARAMGAIN handler.
            Params_LookupRegex("AI - PCF - Sens - OPAMP - SettParamGain", RegexOptions.None).ForEach(item =>
            {
                item.
                    Dependencies_Add(base_vars, MC_Var.eChangedWhat.DataValue).
                    Dependencies_Add(conf_vars[0], MC_Var.eChangedWhat.DataValue).
                    DepFea_Add("Data", Params_DepCheck_AI_PCF_OPAMP_SETTPARAMGAIN, null);
            });

            // OPAMP Setting parameters all follow the base variables and PGA. A few also follow
            // sibling settings by exact name before the shared OPAMP handler is attached at the
            // end of the lambda.
            Params_LookupRegex("AI - PCF - Sens - OPAMP - Setting", RegexOptions.None).ForEach(item =>
            {
                item.
                    Dependencies_Add(base_vars, MC_Var.eChangedWhat.DataValue).
                    Dependencies_Add(conf_vars[0], MC_Var.eChangedWhat.DataValue);

                // Internal gain factor and Feedback net filtering follow Type Gain. Overall
                // network gain follows both Type Gain and Internal gain factor. This gives a
                // two-step chain: a Type Gain change reaches the overall gain directly and also
                // through the internal gain factor.
                if (item.Name == "AI - PCF - Sens - OPAMP - Setting - Internal gain factor" || item.Name == "AI - PCF - Sens - OPAMP - Setting - Feedback net filtering")
                {
                    item.Dependencies_Add("AI - PCF - Sens - OPAMP - Setting - Type Gain", MC_Var.eChangedWhat.DataValue);
                }
                else if (item.Name == "AI - PCF - Sens - OPAMP - Setting - Overall network gain")
                {
                    // Unlike the earlier calls, these string overloads pass no stage key, so the
                    // names are resolved without a stage prefix such as "PS".
                    item.
                        Dependencies_Add("AI - PCF - Sens - OPAMP - Setting - Type Gain", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("AI - PCF - Sens - OPAMP - Setting - Internal gain factor", MC_Var.eChangedWhat.DataValue);
                }
                
                // The OPAMP handler is added for every matched Setting parameter, including names
                // that fall through the if/else without extra links.
                item.DepFea_Add("Data", Params_DepCheck_AI_PCF_OPAMP, null);
            });

            // This group covers ADC sampling and peripheral settings. "AI - PCF - Sens - Setting"
            // does not occur inside "AI - PCF - Sens - OPAMP - Setting", so the two regex groups
            // do not overlap.
            Params_LookupRegex("AI - PCF - Sens - Setting", RegexOptions.None).ForEach(item =>
            {
                item.
                    Dependencies_Add(base_vars, MC_Var.eChangedWhat.DataValue);

                // MMI gathers timing inputs from several places: PS noise and rise times, DM dead
                // time and PWM frequency, the MCU clock variable, both sampling-time parameters,
                // the OPAMP rise time and PGA.
                if (item.Name == "AI - PCF - Sens - Setting - MMI")
                {
                    item.
                        Dependencies_Add("PS", "Tnoise", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("PS", "Trise", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("DM", "Dead time", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("DM", "PWM frequency", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add(mcu_new.frequency_var, MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("AI - PCF - Sens - Setting - Sampling Time", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("AI - PCF - Sens - Setting - Sampling Time Converted", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("AI - PCF - Sens - OPAMP - Setting - Trise", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("AI - PCF - PGA", MC_Var.eChangedWhat.DataValue);
                }
                else if (item.Name == "AI - PCF - Sens - Setting - Sampling Time")
                {
                    // Sampling Time follows the MCU frequency and PGA. Sampling Time Converted
                    // below follows those two plus Sampling Time itself, so a clock change reaches
                    // it both directly and through Sampling Time.
                    item.
                        Dependencies_Add(mcu_new.frequency_var, MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("AI - PCF - PGA", MC_Var.eChangedWhat.DataValue);
                }
                else if(item.Name == "AI - PCF - Sens - Setting - Sampling Time Converted")
                {
                    item.
                        Dependencies_Add(mcu_new.frequency_var, MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("AI - PCF - PGA", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("AI - PCF - Sens - Setting - Sampling Time", MC_Var.eChangedWhat.DataValue);
                }
                else if (item.Name == "AI - PCF - Sens - Setting - ADC Peripheral selection")
                {
                    // The ADC peripheral selection follows PGA, the OPAMP selection and the PFC
                    // use flag. The cast assumes PS is an MC_PowerStage; otherwise the as-cast
                    // yields null and reading pfc throws.
                    item.
                        Dependencies_Add("AI - PCF - PGA", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("AI - PCF - Sens - OPAMP - Setting - Selection", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add((this.PS as MC_PowerStage).pfc.useIt_var, MC_Var.eChangedWhat.DataValue);

                }

                // Every Sens Setting parameter, MMI and the sampling times included, shares the
                // ADC handler. The pin group below uses the same handler.
                item.DepFea_Add("Data", Params_DepCheck_AI_PCF_ADC, null);
            });

            // OPAMP pin parameters follow the base variables, PGA and the OPAMP selection. Pins
            // whose names contain "Inverting" get extra links below.
            Params_LookupRegex("AI - PCF - Sens - OPAMP - Pin", RegexOptions.None).ForEach(item =>
            {
                item.
                    Dependencies_Add(base_vars, MC_Var.eChangedWhat.DataValue).
                    Dependencies_Add(conf_vars[0], MC_Var.eChangedWhat.DataValue).
                    Dependencies_Add("AI - PCF - Sens - OPAMP - Setting - Selection", MC_Var.eChangedWhat.DataValue);

                // IndexOf here is case-sensitive. For example, "... - phase U - Inverting"
                // matches, but "... - phase U - No inverting" does not, because of its lowercase
                // 'i'. Only the capitalised inverting pins take on Type Gain and Feedback net
                // filtering.
                if (item.Name.IndexOf("Inverting") != -1)
                {
                    item.
                        Dependencies_Add(new string[]{
                            "AI - PCF - Sens - OPAMP - Setting - Type Gain",
                            "AI - PCF - Sens - OPAMP - Setting - Feedback net filtering",                        
                        }, MC_Var.eChangedWhat.DataValue);
                }

                if (item.Name.IndexOf("Inverting") != -1)
                {
                    item.
                        Dependencies_Add("AI - PCF - Sens - OPAMP - Setting - Selection", MC_Var.eChangedWhat.DataValue);                        
                }
                item.DepFea_Add("Data", Params_DepCheck_AI_PCF_OPAMP, null);
            });
            
            // ADC pin parameters follow the base variables, PGA and the ADC peripheral selection.
            // The four named channels additionally follow the PFC use flag and the output pin of
            // their OPAMP.
            Params_LookupRegex("AI - PCF - Sens - Pin", RegexOptions.None).ForEach(item =>
            {
                item.
                    Dependencies_Add(base_vars, MC_Var.eChangedWhat.DataValue).
                    Dependencies_Add(conf_vars[0], MC_Var.eChangedWhat.DataValue).                    
                    Dependencies_Add("AI - PCF - Sens - Setting - ADC Peripheral selection", MC_Var.eChangedWhat.DataValue);

                switch (item.Name)
                {
                    // The phase-to-OPAMP mapping is by letter, not by name: ADC phase U follows
                    // OPAMP phase X output, V follows Y and W follows Z, while single follows
                    // single. Any other pin name takes the default branch and keeps only the
                    // common links.
                    case "AI - PCF - Sens - Pin - ADC Ch - phase U":
                        item.
                            Dependencies_Add((this.PS as MC_PowerStage).pfc.useIt_var, MC_Var.eChangedWhat.DataValue).
                            Dependencies_Add("AI - PCF - Sens - OPAMP - Pin - phase X - Output", MC_Var.eChangedWhat.DataValue);
                        break;
                    case "AI - PCF - Sens - Pin - ADC Ch - phase V":
                        item.
                            Dependencies_Add((this.PS as MC_PowerStage).pfc.useIt_var, MC_Var.eChangedWhat.DataValue).
                            Dependencies_Add("AI - PCF - Sens - OPAMP - Pin - phase Y - Output", MC_Var.eChangedWhat.DataValue);
                        break;
                    // Phase W is the only channel that also follows the OPAMP selection.
                    case "AI - PCF - Sens - Pin - ADC Ch - phase W":
                        item.
                            Dependencies_Add((this.PS as MC_PowerStage).pfc.useIt_var, MC_Var.eChangedWhat.DataValue).
                            Dependencies_Add("AI - PCF - Sens - OPAMP - Pin - phase Z - Output", MC_Var.eChangedWhat.DataValue).
                            Dependencies_Add("AI - PCF - Sens - OPAMP - Setting - Selection", MC_Var.eChangedWhat.DataValue);
                        break;
                    case "AI - PCF - Sens - Pin - ADC Ch - single":
                        item.
                            Dependencies_Add((this.PS as MC_PowerStage).pfc.useIt_var, MC_Var.eChangedWhat.DataValue).
                            Dependencies_Add("AI - PCF - Sens - OPAMP - Pin - single - Output", MC_Var.eChangedWhat.DataValue);
                        break;
                    default:
                        break;
                }
                

                item.
                    DepFea_Add("Data", Params_DepCheck_AI_PCF_ADC, null);
            });

            // Comparator setting parameters follow the base variables and HW OCP (conf_vars[1]).
            // The two threshold settings below also follow PGA and the gain network inputs.
            Params_LookupRegex("AI - PCF - Protection - COMP_EMB - Setting", RegexOptions.None).ForEach(item =>
            {
                item.
                    Dependencies_Add(base_vars, MC_Var.eChangedWhat.DataValue).
                    Dependencies_Add(conf_vars[1], MC_Var.eChangedWhat.DataValue);

                // Current threshold and Comparator input threshold each list the other as a
                // dependency, so a change to either one is reported to its counterpart. Both also
                // follow the inverting-input setting, the R1/R2/R3/R3using/Rshunt/Vm gain inputs
                // and the PS shunt resistor value.
                if (item.Name == "AI - PCF - Protection - COMP_EMB - Setting - Current threshold")
                {
                    item.
                        Dependencies_Add(conf_vars[0], MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("AI - PCF - Protection - COMP_EMB - Setting - Inverting input", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("AI - PCF - Protection - COMP_EMB - Setting - Comparator input threshold", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("AI - PCF - Sens - OPAMP - SettParamGain - Input - R1", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("AI - PCF - Sens - OPAMP - SettParamGain - Input - R2", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("AI - PCF - Sens - OPAMP - SettParamGain - Input - R3", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("AI - PCF - Sens - OPAMP - SettParamGain - Input - R3using", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("AI - PCF - Sens - OPAMP - SettParamGain - Input - Rshunt", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("AI - PCF - Sens - OPAMP - SettParamGain - Input - Vm", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("PS", "Shunt resistor(s) value", MC_Var.eChangedWhat.DataValue);
                }
                else if (item.Name == "AI - PCF - Protection - COMP_EMB - Setting - Comparator input threshold")
                {
                    // This mirrors the Current threshold branch with the two thresholds swapped,
                    // keeping the pair symmetric. An input added to one branch would normally
                    // belong in both.
                    item.
                        Dependencies_Add(conf_vars[0], MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("AI - PCF - Protection - COMP_EMB - Setting - Inverting input", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("AI - PCF - Protection - COMP_EMB - Setting - Current threshold", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("AI - PCF - Sens - OPAMP - SettParamGain - Input - R1", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("AI - PCF - Sens - OPAMP - SettParamGain - Input - R2", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("AI - PCF - Sens - OPAMP - SettParamGain - Input - R3", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("AI - PCF - Sens - OPAMP - SettParamGain - Input - R3using", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("AI - PCF - Sens - OPAMP - SettParamGain - Input - Rshunt", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("AI - PCF - Sens - OPAMP - SettParamGain - Input - Vm", MC_Var.eChangedWhat.DataValue).
                        Dependencies_Add("PS", "Shunt resistor(s) value", MC_Var.eChangedWhat.DataValue);
                }


                // All comparator settings share the COMP handler, which the pin group below also
                // uses.
                item.
                    DepFea_Add("Data", Params_DepCheck_AI_PCF_COMP, null);
            });

            // Comparator pin parameters form a chain. The non-inverting pin follows the OPAMP
            // non-inverting pin, Comp follows the non-inverting pin, and Output follows Comp and
            // the output-enable setting. A change at the OPAMP end therefore reaches the output
            // pin through that chain.
            Params_LookupRegex("AI - PCF - Protection - COMP_EMB - Pin", RegexOptions.None).ForEach(item =>
            {
                item.
                    Dependencies_Add(base_vars, MC_Var.eChangedWhat.DataValue).
                    Dependencies_Add(conf_vars[1], MC_Var.eChangedWhat.DataValue);

                switch (item.Name)
                {
                    // The inverting-input pin without a phase suffix follows the inverting-input
                    // setting, and on some MCUs also the phase U and single Comp pins.
                    case "AI - PCF - Protection - COMP_EMB - Pin - Inverting input":
                        item.
                            Dependencies_Add("AI - PCF - Protection - COMP_EMB - Setting - Inverting input", MC_Var.eChangedWhat.DataValue);

                        // The MCU flags are read once, when this method runs. If the MCU family
                        // changes afterwards, the extra links stay as they were wired here.
                        if (mcu_new.isG474 || mcu_new.isG431)
                        {
                            item.
                            Dependencies_Add("AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp", MC_Var.eChangedWhat.DataValue).
                            Dependencies_Add("AI - PCF - Protection - COMP_EMB - Pin - single - Comp", MC_Var.eChangedWhat.DataValue);
                        }
                            
                        break;
                    case "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V":
                        item.
                            Dependencies_Add("AI - PCF - Protection - COMP_EMB - Setting - Inverting input", MC_Var.eChangedWhat.DataValue).
                            Dependencies_Add("AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp", MC_Var.eChangedWhat.DataValue);
                        break;
                    case "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W":
                        item.
                            Dependencies_Add("AI - PCF - Protection - COMP_EMB - Setting - Inverting input", MC_Var.eChangedWhat.DataValue).
                            Dependencies_Add("AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp", MC_Var.eChangedWhat.DataValue);
                        break;
                    // Each non-inverting pin also follows PGA (conf_vars[0]) and the OPAMP
                    // non-inverting pin of the same phase. This ties the comparator input to the
                    // sensing amplifier's choice.
                    case "AI - PCF - Protection - COMP_EMB - Pin - phase U - No inverting":
                        item.
                            Dependencies_Add(conf_vars[0], MC_Var.eChangedWhat.DataValue).
                            Dependencies_Add("AI - PCF - Sens - OPAMP - Pin - phase U - No inverting", MC_Var.eChangedWhat.DataValue);
                        break;
                    case "AI - PCF - Protection - COMP_EMB - Pin - phase V - No inverting":
                        item.
                            Dependencies_Add(conf_vars[0], MC_Var.eChangedWhat.DataValue).
                            Dependencies_Add("AI - PCF - Sens - OPAMP - Pin - phase V - No inverting", MC_Var.eChangedWhat.DataValue);
                        break;
                    case "AI - PCF - Protection - COMP_EMB - Pin - phase W - No inverting":
                        item.
                            Dependencies_Add(conf_vars[0], MC_Var.eChangedWhat.DataValue).
                            Dependencies_Add("AI - PCF - Sens - OPAMP - Pin - phase W - No inverting", MC_Var.eChangedWhat.DataValue);
                        break;
                    case "AI - PCF - Protection - COMP_EMB - Pin - single - No inverting":
                        item.
                            Dependencies_Add(conf_vars[0], MC_Var.eChangedWhat.DataValue).
                            Dependencies_Add("AI - PCF - Sens - OPAMP - Pin - single - No inverting", MC_Var.eChangedWhat.DataValue);
                        break;
                    // Each Comp pin follows only the non-inverting pin of the same phase, in
                    // addition to the common base and HW OCP links.
                    case "AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp":
                        item.
                            Dependencies_Add("AI - PCF - Protection - COMP_EMB - Pin - phase U - No inverting", MC_Var.eChangedWhat.DataValue);
                        break;
                    case "AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp":
                        item.
                            Dependencies_Add("AI - PCF - Protection - COMP_EMB - Pin - phase V - No inverting", MC_Var.eChangedWhat.DataValue);
                        break;
                    case "AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp":
                        item.
                            Dependencies_Add("AI - PCF - Protection - COMP_EMB - Pin - phase W - No inverting", MC_Var.eChangedWhat.DataValue);
                        break;
                    case "AI - PCF - Protection - COMP_EMB - Pin - single - Comp":
                        item.
                            Dependencies_Add("AI - PCF - Protection - COMP_EMB - Pin - single - No inverting", MC_Var.eChangedWhat.DataValue);
                        break;
                    // Output pins follow the shared output-enable setting and their phase's Comp
                    // pin.
                    case "AI - PCF - Protection - COMP_EMB - Pin - phase U - Output":
                        item.
                            Dependencies_Add("AI - PCF - Protection - COMP_EMB - Setting - Output enable", MC_Var.eChangedWhat.DataValue).
                            Dependencies_Add("AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp", MC_Var.eChangedWhat.DataValue);
                        break;
                    case "AI - PCF - Protection - COMP_EMB - Pin - phase V - Output":
                        item.
                            Dependencies_Add("AI - PCF - Protection - COMP_EMB - Setting - Output enable", MC_Var.eChangedWhat.DataValue).
                            Dependencies_Add("AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp", MC_Var.eChangedWhat.DataValue);
                        break;
                    case "AI - PCF - Protection - COMP_EMB - Pin - phase W - Output":
                        item.
                            Dependencies_Add("AI - PCF - Protection - COMP_EMB - Setting - Output enable", MC_Var.eChangedWhat.DataValue).
                            Dependencies_Add("AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp", MC_Var.eChangedWhat.DataValue);
                        break;
                    case "AI - PCF - Protection - COMP_EMB - Pin - single - Output":
                        item.
                            Dependencies_Add("AI - PCF - Protection - COMP_EMB - Setting - Output enable", MC_Var.eChangedWhat.DataValue).
                            Dependencies_Add("AI - PCF - Protection - COMP_EMB - Pin - single - Comp", MC_Var.eChangedWhat.DataValue);
                        break;
                    default:
                        break;
                }

                // The COMP handler is attached after the switch, so every matched pin gets it,
                // including names that hit the default branch.
                item.
                    DepFea_Add("Data", Params_DepCheck_AI_PCF_COMP, null);
            });
        }

        /// <summary>
        /// Builds the AI - BVF graph. The sensing parameters key on the DM bus voltage sensing
        /// value, while the protection parameters key on the PS enable and the OVP switch. The two
        /// R3 parameters are wired separately with inline handlers.
        /// </summary>
        public void Params_Dependency_Creation_AI_BVF()
        {
            MC_Var mcu_var = this.mcu_new.family_var;
            // The two enable flags come from different stages: sensing follows the DM value,
            // protection follows the PS value.
            MC_Var bve_var = this.DM.Params_Lookup("Bus voltage sensing", false);
            MC_Var bve_ps_var = this.PS.Params_Lookup("Bus voltage sensing enable", false);
            MC_Var ovp_var = Params_Lookup("AI - BVF - Protection - OVP", false);

            // The pattern "AI - BVF - Sens" matches every BVF sensing parameter. It does not match
            // AI_BVF_R3 or AI_BVF_useR3, whose names use underscores; those are handled at the
            // end.
            Params_LookupRegex("AI - BVF - Sens", RegexOptions.None).ForEach(item =>
            {
                item.
                    Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue).
                    Dependencies_Add(bve_var, MC_Var.eChangedWhat.DataValue);

                switch (item.Name)
                {
                    // Only the ADC channel pin adds a sibling link, to the ADC peripheral
                    // selection, so a peripheral change re-checks the channel choice.
                    case "AI - BVF - Sens - Pin - ADC Channel":
                        item.
                            Dependencies_Add("AI - BVF - Sens - Setting - ADC Peripheral selection", MC_Var.eChangedWhat.DataValue);
                        break;
                    default:
                        break;
                }

                item.
                    DepFea_Add("Data", Params_DepCheck_AI_BVF_SENS, null);
            });

            // This group also matches the OVP parameter itself, which is why the check below is
            // needed.
            Params_LookupRegex("AI - BVF - Protection", RegexOptions.None).ForEach(item =>
            {
                item.
                    Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue).
                    Dependencies_Add(bve_ps_var, MC_Var.eChangedWhat.DataValue);

                // The OVP switch is added as a dependency to every other protection parameter, but
                // not to itself, so OVP does not register itself as its own dependency.
                if(item != ovp_var)
                {
                    item.
                        Dependencies_Add(ovp_var, MC_Var.eChangedWhat.DataValue);
                }

                // The comparator pins chain Comp to No inverting, and Inverting input and Output
                // to Comp. Voltage threshold and Comparator input threshold follow each other and
                // the PS bus voltage divider.
                switch (item.Name)
                {
                    case "AI - BVF - Protection - COMP_EMB - Pin - Inverting input":
                        item.
                            Dependencies_Add("AI - BVF - Protection - Setting - Inverting input", MC_Var.eChangedWhat.DataValue).
                            Dependencies_Add("AI - BVF - Protection - COMP_EMB - Pin - Comp", MC_Var.eChangedWhat.DataValue);
                        break;
                    case "AI - BVF - Protection - COMP_EMB - Pin - Output":
                        item.
                            Dependencies_Add("AI - BVF - Protection - Setting - Output enable", MC_Var.eChangedWhat.DataValue).
                            Dependencies_Add("AI - BVF - Protection - COMP_EMB - Pin - Comp", MC_Var.eChangedWhat.DataValue);
                        break;
                    case "AI - BVF - Protection - COMP_EMB - Pin - Comp":
                        item.
                            Dependencies_Add("AI - BVF - Protection - COMP_EMB - Pin - No inverting", MC_Var.eChangedWhat.DataValue);
                        break;
                    // As in PCF, the two thresholds are mutual dependencies, so each is re-checked
                    // when the other changes.
                    case "AI - BVF - Protection - Setting - Voltage threshold":
                        item.
                            Dependencies_Add("AI - BVF - Protection - Setting - Inverting input", MC_Var.eChangedWhat.DataValue).
                            Dependencies_Add("AI - BVF - Protection - Setting - Comparator input threshold", MC_Var.eChangedWhat.DataValue).
                            Dependencies_Add("PS", "Bus voltage divider", MC_Var.eChangedWhat.DataValue);
                        break;
                    case "AI - BVF - Protection - Setting - Comparator input threshold":
                        item.
                            Dependencies_Add("AI - BVF - Protection - Setting - Inverting input", MC_Var.eChangedWhat.DataValue).
                            Dependencies_Add("AI - BVF - Protection - Setting - Voltage threshold", MC_Var.eChangedWhat.DataValue).
                            Dependencies_Add("PS", "Bus voltage divider", MC_Var.eChangedWhat.DataValue);
                        break;
                    default:
                        break;
                }

                item.
                    DepFea_Add("Data", Params_DepCheck_AI_BVF_PRO, null);
            });

            // The inline handler reads var.Dependencies by position, so the order of the two
            // Dependencies_Add calls above it must stay useR3 first, then PS sensing enable.
            Params_Lookup("AI_BVF_R3", false).
                Dependencies_Add("AI_BVF_useR3", MC_Var.eChangedWhat.DataValue).
                Dependencies_Add("PS", "Bus voltage sensing enable", MC_Var.eChangedWhat.DataValue).
                DepFea_Add("Data", delegate(MC_Var var, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
                {
                    // Dependencies: 0 useR3, 1 the PS bus voltage sensing enable.
                    int data = Convert.ToInt32(var.Dependencies[0].DirectValue);
                    // With useR3 equal to 1 and sensing disabled, the expression is !(true &&
                    // true) and R3 is disabled. With useR3 equal to 1 and sensing enabled, or with
                    // useR3 equal to 0, R3 stays enabled.
                    bool data2 = var.Dependencies[1].ToBoolean();
                    var.Enable = !(data == 1 && data2 == false);
                }, null); 

            // The useR3 flag has a single dependency, so index 0 below is the PS bus voltage
            // sensing enable.
            Params_Lookup("AI_BVF_useR3", false).
                Dependencies_Add("PS", "Bus voltage sensing enable", MC_Var.eChangedWhat.DataValue).
                DepFea_Add("Data", delegate(MC_Var var, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
                {
                    // The flag is enabled exactly when PS bus voltage sensing is enabled.
                    bool data2 = var.Dependencies[0].ToBoolean();
                    var.Enable = data2;
                }, null);
        }

        /// <summary>
        /// Builds the AI - TF graph. Every TF parameter follows the MCU family and the PS
        /// temperature sensing use flag, and all of them share the Params_DepCheck_AI_TF handler.
        /// </summary>
        public void Params_Dependency_Creation_AI_TF()
        {
            MC_Var mcu_var = this.mcu_new.family_var;
            // The cast assumes PS is an MC_PowerStage; if it is not, the as-cast yields null and
            // reading temperatureSensing throws.
            MC_Var tf_en_var = (this.PS as MC_PowerStage).temperatureSensing.useIt_var;

            Params_LookupRegex("AI - TF", RegexOptions.None).ForEach(item =>
            {
                item.
                    Dependencies_Add(mcu_var, MC_Var.eChangedWhat.DataValue).
                    Dependencies_Add(tf_en_var, MC_Var.eChangedWhat.DataValue);

                switch (item.Name)
                {
                    // The TF ADC peripheral selection follows the BVF one by name, so a change to
                    // the bus voltage peripheral re-checks the temperature peripheral. The TF
                    // channel then follows the TF peripheral in turn.
                    case "AI - TF - Sens - Setting - ADC Peripheral selection":
                        item.
                            Dependencies_Add("AI - BVF - Sens - Setting - ADC Peripheral selection", MC_Var.eChangedWhat.DataValue);
                        break;
                    case "AI - TF - Sens - Pin - ADC Channel":
                        item.
                            Dependencies_Add("AI - TF - Sens - Setting - ADC Peripheral selection", MC_Var.eChangedWhat.DataValue);
                        break;
                    default:
                        break;
                }

                // The TF handler is attached after the switch, so every matched TF parameter gets
                // it, whether or not it took a named case.
                item.
                    DepFea_Add("Data", Params_DepCheck_AI_TF, null);
            });
        }
    }
}
