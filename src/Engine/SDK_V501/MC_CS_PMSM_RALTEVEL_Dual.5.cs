using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Schema;
using System.Windows.Forms;
using System.Linq;


using LORBEREX;
using LORBEREX.Utility;
using LORBEREX.Engine.Common;

namespace LORBEREX.Engine.SDK_V501
{
    public partial class MC_CS_PMSM_RALTEVEL_Dual : MC_ControlStage
    {

        /// <summary>
        /// Builds MC_Funcs, the table of pin functions for this dual-motor control stage. It covers
        /// timers, ADC sensing, op-amps, comparators, OCP DACs, driver enables and connector pins.
        /// The local predicates and name helpers are captured by the entries and run when the pin
        /// manager consults them, not while the table is being built.
        /// </summary>
        public void PinFunctionCreate()
        {
            {
                // Each pinToShow receives the variable name (var_0) and its current value (var_1).
                // Every predicate here first requires the variable to be exactly "CS#", and then
                // tests a substring of the value.
                pinToShow pft_1 = (var_0, var_1) => var_0 == "CS#" && var_1.Contains("DAC");
                // pfc_used and pfc match exactly the same values. They are kept as separate
                // delegates, so the PFC ADC entries and the PFC op-amp and comparator entries can
                // be changed independently.
                pinToShow pfc_used = (var_0, var_1) => var_0 == "CS#" && var_1.Contains("No");
                pinToShow pfc = (var_0, var_1) => var_0 == "CS#" && var_1.Contains("No");

                // isG4 tests the core availability parameter, not the family. It is true only when
                // that parameter reads exactly "Dual".
                Func<bool> isG4 = () =>
                    {
                        return (Mx_ReadParamValue("MCU_Number_core_availability", false) == "Dual");
                    };

                // This is true only on a dual-core part whose selected MCU name starts with "G4",
                // and only for CS# variables whose value mentions DAC. All three conditions are
                // read again on every call, so the result follows later parameter changes.
                pinToShow pft_0 = (var_0, var_1) => isG4() && var_0 == "CS#"
                                    && Mx_ReadParamValue("General - MCU Selection", false).StartsWith("G4")
                                    && var_1.Contains("DAC");

                // Maps a GPIO pin name to a DAC channel name. For DAC1 the channel is built
                // directly from the pin's "IP Channel" parameter. For other instances it is
                // extracted from the pin name reported by the target description. It returns null
                // when that instance has no such pin.
                Func<string, string> _Mx_pin_DAC = (pin_name) =>
                    {
                        string dac = Mx_ReadParamValue(pin_name + " - IP Instance", true);

                        // The comparison is an exact string match, so an instance read as anything
                        // other than "DAC1" goes through the target lookup below.
                        if (dac == "DAC1")
                            return "DAC_CH" + Mx_ReadParamValue(pin_name + " - IP Channel", true);

                        // The chain dereferences the IP and the Instance results without checks.
                        // Only the final pin-name result is tested for null.
                        string x = TheMainApp.Projectmanager.TargetInfo.IP("DAC").Instance(dac).HasPinName(pin_name);

                        // null tells callers that the pin is not routed to this DAC instance.
                        if (x == null) return null;

                        // Takes the characters from index 6 up to the next underscore at or after
                        // index 6. For x = "abcdefXYZ_tail" the result is "XYZ". x must contain an
                        // underscore at index 6 or later: if it does not, IndexOf returns -1, the
                        // length becomes negative and Substring throws.
                        return x.Substring(6, x.IndexOf('_', 6) - 6);
                    };

                // Reports whether the over-current protection DAC output for the given shunt is
                // enabled and usable in this stage. It is true only when the flag at the indexed
                // slot is set, a pin is assigned, and that slot has no CurTypevars or its
                // CurTypevars contain "CS#". Every other combination, including unknown shunt
                // numbers, returns false.
                Func<int, eCurrentReadingTopology, eInputType, bool> _Mx_G4_OCP_Inv_Input_extenal_dac = (sh_number, ct, it) =>
                    {
                        if (sh_number == 1 && ct == eCurrentReadingTopology.THREE_SHUNT && it == eInputType.External)
                        {
                            // The three-shunt inverting-input table is read at slot 1. The
                            // single-shunt protection DAC branches below read slot 0.
                            var y = nth(MC_Pins.M1_OCP_INV_INPUT_dac_out);
                            if (y.IsUsed && y.HasValue)
                            {
                                var x = y.Value[1].Value;
                                if (x && y.pin != null) return (y.Value[1].CurTypevars == null || y.Value[1].CurTypevars.Contains("CS#"));
                            }
                        }
                        else if (sh_number == 2 && ct == eCurrentReadingTopology.THREE_SHUNT && it == eInputType.External)
                        {
                            var y = nth(MC_Pins.M2_OCP_INV_INPUT_dac_out);
                            if (y.IsUsed && y.HasValue)
                            {
                                var x = y.Value[1].Value;
                                if (x && y.pin != null) return (y.Value[1].CurTypevars == null || y.Value[1].CurTypevars.Contains("CS#"));
                            }
                        }
                        else if (sh_number == 1 && ct == eCurrentReadingTopology.ONE_SHUNT || ct == eCurrentReadingTopology.THREE_SHUNT && it == eInputType.External)
                        {
                            var y = nth(MC_Pins.M1_OC_PROT_DAC_output);
                            if (y.IsUsed && y.HasValue)
                            {
                                var x = y.Value[0].Value;
                                if (x && y.pin != null) return (y.Value[0].CurTypevars == null || y.Value[0].CurTypevars.Contains("CS#"));
                            }
                        }
                        else if (sh_number == 2 && ct == eCurrentReadingTopology.ONE_SHUNT || ct == eCurrentReadingTopology.THREE_SHUNT && it == eInputType.External)
                        {
                            var y = nth(MC_Pins.M2_OC_PROT_DAC_output);
                            if (y.IsUsed && y.HasValue)
                            {
                                var x = y.Value[0].Value;
                                if (x && y.pin != null) return (y.Value[0].CurTypevars == null || y.Value[0].CurTypevars.Contains("CS#"));
                            }
                        }

                        return false;
                    };

                // True only when the DACInt query succeeds and the External query does not. With
                // eInputType.DACInt the two three-shunt branches of the helper never match, so t1
                // can be 1 only for ONE_SHUNT.
                Func<int, eCurrentReadingTopology, bool> _is_OCP_DAC = (sn, ct) =>
                    {
                        if (sn == 1)
                        {
                            // The same helper is queried twice for the same shunt, once per input
                            // type, so its parameter and pin lookups run twice.
                            var t1 = _Mx_G4_OCP_Inv_Input_extenal_dac(1, ct, eInputType.DACInt) ? 1 : 0;
                            var t2 = _Mx_G4_OCP_Inv_Input_extenal_dac(1, ct, eInputType.External) ? 1 : 0;

                            return t1 == 1 && t2 == 0;
                        }
                        else if (sn == 2)
                        {
                            var t1 = _Mx_G4_OCP_Inv_Input_extenal_dac(2, ct, eInputType.DACInt) ? 1 : 0;
                            var t2 = _Mx_G4_OCP_Inv_Input_extenal_dac(2, ct, eInputType.External) ? 1 : 0;

                            return t1 == 1 && t2 == 0;
                        }

                        return false;
                    };

                // This is the mirror of _is_OCP_DAC: true only when External succeeds and DACInt
                // fails. Shunt numbers other than 1 and 2 give false.
                Func<int, eCurrentReadingTopology, bool> _is_OCP_external = (sn, ct) =>
                    {
                        if (sn == 1)
                        {
                            var t1 = _Mx_G4_OCP_Inv_Input_extenal_dac(1, ct, eInputType.DACInt) ? 1 : 0;
                            var t2 = _Mx_G4_OCP_Inv_Input_extenal_dac(1, ct, eInputType.External) ? 1 : 0;

                            return t1 == 0 && t2 == 1;
                        }
                        else if (sn == 2)
                        {
                            var t1 = _Mx_G4_OCP_Inv_Input_extenal_dac(2, ct, eInputType.DACInt) ? 1 : 0;
                            var t2 = _Mx_G4_OCP_Inv_Input_extenal_dac(2, ct, eInputType.External) ? 1 : 0;

                            return t1 == 0 && t2 == 1;
                        }

                        return false;
                    };


                // Resolves what drives the OCP comparator threshold for a shunt. It returns the
                // DAC channel name ("DAC_CHx") when the internal DAC path applies and the pin maps
                // to a DAC. Otherwise it returns the comparator's CurTypevars, "" when that
                // comparator is unused, and "ERROR" for a shunt number other than 1 or 2.
                Func<int, string, eCurrentReadingTopology, string> _Mx_G4_OCP_DAC_PinName = (sn, pn, ct) =>
                        {
                            if (sn == 1)
                            {
                                // _Mx_pin_DAC is evaluated twice when the test passes, so the
                                // parameter and target lookups run twice. Is_IP_DAC receives null
                                // when the pin is not found on that DAC instance.
                                if (_Mx_G4_OCP_Inv_Input_extenal_dac(1, ct, eInputType.DACInt)
                                    && Is_IP_DAC(_Mx_pin_DAC(pn)))
                                    return _Mx_pin_DAC(pn); //DAC_CHx

                                // comp_interna_x is indexed from zero, so shunt numbers start at
                                // 1. Shunt 1 maps to element 0.
                                var y = nth(MC_Pins.comp_interna_x[sn - 1]);

                                string z;
                                if (y.IsUsed && y.HasValue)
                                    z = y.CurTypevars;
                                else
                                    return ""; //no OC Protection

                                // z is the comparator's CurTypevars and may be null if the pin
                                // record holds none.
                                return z;
                            }
                            else if (sn == 2)
                            {
                                if (_Mx_G4_OCP_Inv_Input_extenal_dac(2, ct, eInputType.DACInt)
                                    && Is_IP_DAC(_Mx_pin_DAC(pn)))
                                    return _Mx_pin_DAC(pn); //DAC_CHx

                                var y = nth(MC_Pins.comp_interna_x[sn - 1]);

                                string z;
                                if (y.IsUsed && y.HasValue)
                                    z = y.CurTypevars;
                                else
                                    return ""; //no OC Protection

                                return z;
                            }

                            // This is reached only for shunt numbers other than 1 and 2. The
                            // literal "ERROR" is returned as the pin name.
                            return "ERROR";

                        };

                // This has the same logic as _Mx_G4_OCP_DAC_PinName, but the shunt number is
                // compared against Constants.M1_shunt_number and Constants.M2_shunt_number instead
                // of literal 1 and 2. Its results therefore follow those constants.
                Func<int, string, eCurrentReadingTopology, string> _Mx_G4_OCP_DAC_Pin = (sn, pn, ct) =>
                    {
                        if (sn == Constants.M1_shunt_number)
                        {
                            // sn is passed on unchanged, so the OCP helper's shunt-number tests
                            // see the constant's value.
                            if (_Mx_G4_OCP_Inv_Input_extenal_dac(sn, ct, eInputType.DACInt) && Is_IP_DAC(_Mx_pin_DAC(pn)))
                                return _Mx_pin_DAC(pn); //DAC_CHx
                            var y = nth(MC_Pins.comp_interna_x[sn - 1]);

                            string z;
                            if (y.IsUsed && y.HasValue)
                                z = y.CurTypevars;
                            else
                                return ""; //no OC Protection

                            return z;
                        }
                        else if (sn == Constants.M2_shunt_number)
                        {
                            if (_Mx_G4_OCP_Inv_Input_extenal_dac(sn, ct, eInputType.DACInt)
                                && Is_IP_DAC(_Mx_pin_DAC(pn)))
                                return _Mx_pin_DAC(pn); //DAC_CHx
                            // The index sn - 1 assumes the constant shunt numbers are 1-based,
                            // matching comp_interna_x.
                            var y = nth(MC_Pins.comp_interna_x[sn - 1]);

                            string z;
                            if (y.IsUsed && y.HasValue)
                                z = y.CurTypevars;
                            else
                                return ""; //no OC Protection

                            return z;
                        }

                        return "ERROR";
                    };

                // Both motors use the same test. Separate delegates let the M1 and M2
                // inverting-input groups be adjusted independently.
                pinToShow unl_comp_on_vs_pin_pc7 = (var_0, var_1) => var_0 == "CS#" && var_1.Contains("Inverting input");
                pinToShow unl_comp_on_vs_pin_pc7_m2 = (var_0, var_1) => var_0 == "CS#" && var_1.Contains("Inverting input");

                // DAC1 to DAC8 match on the exact variable name and value, not on "CS#". The first
                // four serve Motor 1 ("M1 DAC") and the last four serve Motor 2 ("M2 DAC"), one
                // per DAC instance.
                pinToShow DAC1 = (var_0, var_1) => var_0 == "M1 DAC" && var_1 == "DAC1";
                pinToShow DAC2 = (var_0, var_1) => var_0 == "M1 DAC" && var_1 == "DAC2";
                pinToShow DAC3 = (var_0, var_1) => var_0 == "M1 DAC" && var_1 == "DAC3";
                pinToShow DAC4 = (var_0, var_1) => var_0 == "M1 DAC" && var_1 == "DAC4";

                pinToShow DAC5 = (var_0, var_1) => var_0 == "M2 DAC" && var_1 == "DAC1";
                pinToShow DAC6 = (var_0, var_1) => var_0 == "M2 DAC" && var_1 == "DAC2";
                pinToShow DAC7 = (var_0, var_1) => var_0 == "M2 DAC" && var_1 == "DAC3";
                pinToShow DAC8 = (var_0, var_1) => var_0 == "M2 DAC" && var_1 == "DAC4";

                // Contains("Inv") also matches any value containing "Inv input phase V" or "Inv
                // input phase W". A value that satisfies pf6 or the phase W predicates therefore
                // also satisfies pf2, pf5 and pf8.
                pinToShow pf2 = (var_0, var_1) => var_0 == "CS#" && var_1.Contains("Inv");
                pinToShow pf3 = (var_0, var_1) => var_0 == "CS#" && var_1.Contains("Output");

                pinToShow M1_G4_embedded_HW_OCP_Inv_Input_External_3Sh = (var_0, var_1) => var_0 == "CS#" && var_1.Contains("Inv input phase W");

                pinToShow pf5 = (var_0, var_1) => var_0 == "CS#" && var_1.Contains("Inv");
                pinToShow pf6 = (var_0, var_1) => var_0 == "CS#" && var_1.Contains("Inv input phase V");
                pinToShow M2_G4_embedded_HW_OCP_Inv_Input_External_3Sh = (var_0, var_1) => var_0 == "CS#" && var_1.Contains("Inv input phase W");
                pinToShow pf8 = (var_0, var_1) => var_0 == "CS#" && var_1.Contains("Inv");
                pinToShow pf9 = (var_0, var_1) => var_0 == "CS#" && var_1.Contains("No");

                pinToShow_arg usingDAC_CHx = (x, y) => { };

                // ACC1 and ACC2 check the target family reported by the project manager. pft_0
                // instead checks the MCU selection parameter and the core availability parameter,
                // so the two can disagree.
                pinToShow ACC1 = (var_0, var_1) => var_0 == "CS#"
                                    && TheMainApp.Projectmanager.TargetInfo.Family.StartsWith("G4")
                                    && var_1.Contains("DAC1");

                pinToShow ACC2 = (var_0, var_1) => var_0 == "CS#"
                                    && TheMainApp.Projectmanager.TargetInfo.Family.StartsWith("G4")
                                    && var_1.Contains("DAC2");

                // en1, en3 and en4 match on "CH3", and en2, en5 and en6 match on "CH2". The
                // lambdas have identical bodies in pairs, but each driver entry keeps its own
                // delegate.
                pinToShow en1 = (var_0, var_1) => var_0 == "CS#" && var_1.Contains("CH3");
                pinToShow en2 = (var_0, var_1) => var_0 == "CS#" && var_1.Contains("CH2");
                pinToShow en3 = (var_0, var_1) => var_0 == "CS#" && var_1.Contains("CH3");
                pinToShow en4 = (var_0, var_1) => var_0 == "CS#" && var_1.Contains("CH3");

                pinToShow en5 = (var_0, var_1) => var_0 == "CS#" && var_1.Contains("CH2");
                pinToShow en6 = (var_0, var_1) => var_0 == "CS#" && var_1.Contains("CH2");

                // The driver enable entries join the shared group only while the value does not
                // contain "CH2". The CH2 entries then match their own predicates, en2 and en5.
                pinGroup g1 = (x, y) => (x == "CS#" && !y.Contains("CH2"));
                pinGroup g2 = (x, y) => (x == "CS#" && !y.Contains("CH2"));

                // Each pin helper yields the GPIO name of one OCP inverting-input pin, or the text
                // "ERROR" when the motor's comparator is unused. That text is then passed on as a
                // pin name, so parameter lookups are made for "ERROR - IP Instance".
                Func<string> pf0PU = () => MC_Pins.comp_interna_x[Constants.M1_shunt_number - 1].IsUsed ? MC_Pins.M1_OCP_INV_INPUT_dac_out[0].pin.GpioPin.ToString() : "ERROR";

                Func<string> pf1PV = () => MC_Pins.comp_interna_x[Constants.M1_shunt_number - 1].IsUsed ? MC_Pins.M1_OCP_INV_INPUT_dac_out[1].pin.GpioPin.ToString() : "ERROR";

                Func<string> pf2PW = () => MC_Pins.comp_interna_x[Constants.M1_shunt_number - 1].IsUsed ? MC_Pins.M1_OCP_INV_INPUT_dac_out[2].pin.GpioPin.ToString() : "ERROR";

                Func<string> pf9PS = () => MC_Pins.comp_interna_x[Constants.M1_shunt_number - 1].IsUsed ? MC_Pins.M1_ocp_inv_input_ext[0].pin.GpioPin.ToString() : "ERROR";

                // These are the Motor 2 counterparts of the four helpers above. They are gated on
                // comparator M2_shunt_number - 1.
                Func<string> pf3PU = () => MC_Pins.comp_interna_x[Constants.M2_shunt_number - 1].IsUsed ? MC_Pins.M2_OCP_INV_INPUT_dac_out[0].pin.GpioPin.ToString() : "ERROR";

                Func<string> pf4PV = () => MC_Pins.comp_interna_x[Constants.M2_shunt_number - 1].IsUsed ? MC_Pins.M2_OCP_INV_INPUT_dac_out[1].pin.GpioPin.ToString() : "ERROR";

                Func<string> pf5PW = () => MC_Pins.comp_interna_x[Constants.M2_shunt_number - 1].IsUsed ? MC_Pins.M2_OCP_INV_INPUT_dac_out[2].pin.GpioPin.ToString() : "ERROR";

                Func<string> pf10PS = () => MC_Pins.comp_interna_x[Constants.M2_shunt_number - 1].IsUsed ? MC_Pins.M2_ocp_inv_input_ext[0].pin.GpioPin.ToString() : "ERROR";

                // The single-shunt channel helpers always query with ONE_SHUNT, and the phase
                // helpers always query with THREE_SHUNT. The topology passed here picks which
                // branch of the OCP helper can match.
                Func<string> dacCh_M1_S = () => _Mx_G4_OCP_DAC_Pin(Constants.M1_shunt_number, pf9PS(), eCurrentReadingTopology.ONE_SHUNT);
                // The phase U helper goes through _Mx_G4_OCP_DAC_PinName, while V, W and S go
                // through _Mx_G4_OCP_DAC_Pin. The two differ only in how the shunt number is
                // compared.
                Func<string> dacCh_M1_U = () => _Mx_G4_OCP_DAC_PinName(Constants.M1_shunt_number, pf0PU(), eCurrentReadingTopology.THREE_SHUNT);
                Func<string> dacCh_M1_V = () => _Mx_G4_OCP_DAC_Pin(Constants.M1_shunt_number, pf1PV(), eCurrentReadingTopology.THREE_SHUNT);
                Func<string> dacCh_M1_W = () => _Mx_G4_OCP_DAC_Pin(Constants.M1_shunt_number, pf2PW(), eCurrentReadingTopology.THREE_SHUNT);

                // This is the Motor 2 set, built with the same pattern and topology choices as
                // Motor 1.
                Func<string> dacCh_M2_S = () => _Mx_G4_OCP_DAC_Pin(Constants.M2_shunt_number, pf10PS(), eCurrentReadingTopology.ONE_SHUNT);
                Func<string> dacCh_M2_U = () => _Mx_G4_OCP_DAC_PinName(Constants.M2_shunt_number, pf3PU(), eCurrentReadingTopology.THREE_SHUNT);
                Func<string> dacCh_M2_V = () => _Mx_G4_OCP_DAC_Pin(Constants.M2_shunt_number, pf4PV(), eCurrentReadingTopology.THREE_SHUNT);
                Func<string> dacCh_M2_W = () => _Mx_G4_OCP_DAC_Pin(Constants.M2_shunt_number, pf5PW(), eCurrentReadingTopology.THREE_SHUNT);

                // Entries are grouped by motor and function. The string id ahead of each
                // descriptor identifies that entry. The list is turned into an array once all
                // entries have been created.
                MC_Funcs = new List<MC_PinManager.MC_Func>()
                {

                 //Motor 1
                 new MC_PinManager.MC_Func_notVar(pft_1, "A01",
                    MC_PinManager.MC_Func.eType.DirectPin,"DIO - BTN",new pinInfo(()=>isG3()?"MCO":"MCO1") ,new pinInfo(()=>isG3()?"":"MCO2"), null),
                new MC_PinManager.MC_Func("A11",MC_PinManager.MC_Func.eType.Timer,
                    "M1 - DIO - MCT",
                    "M1 - DIO - MCT - Timer","M1 - DIO - MCT - Remap",
                    "var:0:CS#",
                    "CH1,CH2,CH3,CH1N,CH2N,CH3N",
                    ""
                    ),
                new MC_PinManager.MC_Func1(pft_1,"A13",MC_PinManager.MC_Func.eType.Timer,
                    "M1 - DIO - MCT",
                    "M1 - DIO - MCT - Timer","M1 - DIO - MCT - remap",
                    "var:0:CS#",
                    "BKIN"
                    ),

                // Motor 1 - Encoder
                new MC_PinManager.MC_Func("A21",MC_PinManager.MC_Func.eType.Timer,"M1 - DIO - EIT",
                    "M1 - DIO - EIT - Timer","M1 - DIO - EIT - Remap",
                    "var:0:CS#",
                    "CH1,CH2",
                    ""
                    ),

                // Motor 1 - Hall
                new MC_PinManager.MC_Func("A31",MC_PinManager.MC_Func.eType.Timer,"M1 - DIO - HIT",
                    "M1 - DIO - HIT - Timer","M1 - DIO - HIT - Remap",
                    "var:0:CS#",
                    "CH1,CH2,CH3",
                    ""
                    ),

                // PFC
                new MC_PinManager.MC_Func("A41",MC_PinManager.MC_Func.eType.Timer,
                    "M0 - DIO - PFC",
                    "M0 - DIO - PFC - Timer","M0 - DIO - PFC - Remap",
                    "var:0:CS#",
                    "PWMOutput,ACMainsSynch,OvercurrentSignal",
                    ""
                    ),
                new MC_PinManager.MC_Func_Channel_PinName(pft_0,"A43",MC_PinManager.MC_Func.eType.Timer,
                    "M1 - DIO - EIT",
                    "M1 - DIO - EIT - Timer",
                    "M1 - DIO - EIT - Remap",
                    "var:0:CS#",
                    () => string.Empty,
                    "CH3",
                    null
                    ),
                new MC_PinManager.MC_Func_notVar(pft_0,"A42",MC_PinManager.MC_Func.eType.Timer,
                    "FreeRTOS",
                    new pinInfo(() => "PC6"),
                    new pinInfo(() => GetControlStageByType("MC Bus Voltage Speed Sensing") != null ? "" : "PB12"),
                    null
                    ),

                new MC_PinManager.MC_Func("A51",MC_PinManager.MC_Func.eType.DirectPin,
                    "M1 - DIO - DBO","","",
                    "var:0:CS#DIO - DBO - Port","",""),
                new MC_PinManager.MC_Func("A61",MC_PinManager.MC_Func.eType.DirectPin,
                    "M1 - DIO - ICL","","",
                    "var:0:CS#DIO - ICL - Port","",""),
                new MC_PinManager.MC_Func("A71",MC_PinManager.MC_Func.eType.DirectPin,
                    "M1 - DIO - OCPD","","",
                    "var:0:CS#DIO - OCPD - Port","",""),

                //Motor 2
                new MC_PinManager.MC_Func("A12",MC_PinManager.MC_Func.eType.Timer,
                    "M2 - DIO - MCT",
                    "M2 - DIO - MCT - Timer","M2 - DIO - MCT - Remap",
                    "var:0:CS#",
                    "CH1,CH2,CH3,CH1N,CH2N,CH3N",
                    ""
                    ),
                new MC_PinManager.MC_Func1(pft_1,"A23",MC_PinManager.MC_Func.eType.Timer,
                    "M2 - DIO - MCT",
                    "M2 - DIO - MCT - Timer","M2 - DIO - MCT - remap",
                    "var:0:CS#",
                    "BKIN"
                    ),

                // Motor 2 - Encoder
                new MC_PinManager.MC_Func("A22",MC_PinManager.MC_Func.eType.Timer,"M2 - DIO - EIT",
                    "M2 - DIO - EIT - Timer","M2 - DIO - EIT - Remap",
                    "var:0:CS#",
                    "CH1,CH2",
                    ""
                    ),

                // Motor 2 - Hall
                new MC_PinManager.MC_Func("A32",MC_PinManager.MC_Func.eType.Timer,"M2 - DIO - HIT",
                    "M2 - DIO - HIT - Timer","M2 - DIO - HIT - Remap",
                    "var:0:CS#",
                    "CH1,CH2,CH3",
                    ""
                    ),
                new MC_PinManager.MC_Func_Channel_PinName(pft_0,"A33",MC_PinManager.MC_Func.eType.Timer,
                    "M2 - DIO - EIT",
                    "M2 - DIO - EIT - Timer",
                    "M2 - DIO - EIT - Remap",
                    "var:0:CS#",
                    () => string.Empty,
                    "CH3",
                    null
                    ),

                new MC_PinManager.MC_Func("A52",MC_PinManager.MC_Func.eType.DirectPin,
                    "M2 - DIO - DBO","","",
                    "var:0:CS#DIO - DBO - Port","",""),
                new MC_PinManager.MC_Func("A62",MC_PinManager.MC_Func.eType.DirectPin,
                    "M2 - DIO - ICL","","",
                    "var:0:CS#DIO - ICL - Port","",""),
                new MC_PinManager.MC_Func("A72",MC_PinManager.MC_Func.eType.DirectPin,
                    "M2 - DIO - OCPD","","",
                    "var:0:CS#DIO - OCPD - Port","",""),

                // Communication
                new MC_PinManager.MC_Func("AZ",MC_PinManager.MC_Func.eType.Communication,
                    "M0 - DIO - Comm - USART", "","M0 - DIO - Comm - USART - Remap",
                    "var:0:CS#",
                    "",
                    ""
                    ),

                /* Current */

                new MC_PinManager.MC_Func("B011",MC_PinManager.MC_Func.eType.ADC,
                "M1 - AI - PCF - Sens - Setting - ADC Peripheral selection",
                "M1 - AI - PCF - Sens - Pin - ADC Ch - phase U",
                "",
                "var:0:CS#M1 - AI - PCF - Sens - Setting - ADC Peripheral selection",
                "",
                "M1 - AI - PCF - Sens - OPAMP - Pin - phase X - Output"),

                new MC_PinManager.MC_Func("B012",MC_PinManager.MC_Func.eType.ADC,
                "M1 - AI - PCF - Sens - Setting - ADC Peripheral selection",
                "M1 - AI - PCF - Sens - Pin - ADC Ch - phase V",
                "",
                "var:0:CS#M1 - AI - PCF - Sens - Setting - ADC Peripheral selection",
                "",
                "M1 - AI - PCF - Sens - OPAMP - Pin - phase Y - Output"),

                new MC_PinManager.MC_Func("B013",MC_PinManager.MC_Func.eType.ADC,
                "M1 - AI - PCF - Sens - Setting - ADC Peripheral selection",
                "M1 - AI - PCF - Sens - Pin - ADC Ch - phase W",
                "",
                "var:0:CS#M1 - AI - PCF - Sens - Setting - ADC Peripheral selection",
                "",
                ""),

                new MC_PinManager.MC_Func("B014",MC_PinManager.MC_Func.eType.ADC,
                "M1 - AI - PCF - Sens - Setting - ADC Peripheral selection",
                "M1 - AI - PCF - Sens - Pin - ADC Ch - single",
                "",
                "var:0:CS#M1 - AI - PCF - Sens - Setting - ADC Peripheral selection",
                "",
                "M1 - AI - PCF - Sens - OPAMP - Pin - single - Output"),

                new MC_PinManager.MC_Func("B021",MC_PinManager.MC_Func.eType.ADC,
                "M2 - AI - PCF - Sens - Setting - ADC Peripheral selection",
                "M2 - AI - PCF - Sens - Pin - ADC Ch - phase U",
                "",
                "var:0:CS#M2 - AI - PCF - Sens - Setting - ADC Peripheral selection",
                "",
                "M2 - AI - PCF - Sens - OPAMP - Pin - phase X - Output"),

                new MC_PinManager.MC_Func("B022",MC_PinManager.MC_Func.eType.ADC,
                "M2 - AI - PCF - Sens - Setting - ADC Peripheral selection",
                "M2 - AI - PCF - Sens - Pin - ADC Ch - phase V",
                "",
                "var:0:CS#M2 - AI - PCF - Sens - Setting - ADC Peripheral selection",
                "",
                "M2 - AI - PCF - Sens - OPAMP - Pin - phase Y - Output"),

                new MC_PinManager.MC_Func("B023",MC_PinManager.MC_Func.eType.ADC,
                "M2 - AI - PCF - Sens - Setting - ADC Peripheral selection",
                "M2 - AI - PCF - Sens - Pin - ADC Ch - phase W",
                "",
                "var:0:CS#M2 - AI - PCF - Sens - Setting - ADC Peripheral selection",
                "",
                ""),

                new MC_PinManager.MC_Func("B024",MC_PinManager.MC_Func.eType.ADC,
                "M2 - AI - PCF - Sens - Setting - ADC Peripheral selection",
                "M2 - AI - PCF - Sens - Pin - ADC Ch - single",
                "",
                "var:0:CS#M2 - AI - PCF - Sens - Setting - ADC Peripheral selection",
                "",
                "M2 - AI - PCF - Sens - OPAMP - Pin - single - Output"),

                /* Voltage */
                new MC_PinManager.MC_Func("B111",MC_PinManager.MC_Func.eType.ADC,
                "M1 - AI - BVF - Sens - Setting - ADC Peripheral selection",
                "M1 - AI - BVF - Sens - Pin - ADC Channel","",
                "var:0:CS#M1 - AI - BVF - Sens - Setting - ADC Peripheral selection","",
                "M1 - AI - BVF - Sens - Pin - ADC Channel"
                ),
                new MC_PinManager.MC_Func("B121",MC_PinManager.MC_Func.eType.ADC,
                "M2 - AI - BVF - Sens - Setting - ADC Peripheral selection",
                "M2 - AI - BVF - Sens - Pin - ADC Channel","",
                "var:0:CS#M2 - AI - BVF - Sens - Setting - ADC Peripheral selection","",
                "M2 - AI - BVF - Sens - Pin - ADC Channel"
                ),

                /* Temperature */

                new MC_PinManager.MC_Func("B211",MC_PinManager.MC_Func.eType.ADC,
                "M1 - AI - TF - Sens - Setting - ADC Peripheral selection",
                "M1 - AI - TF - Sens - Pin - ADC Channel",
                "",
                "var:0:CS#M1 - AI - TF - Sens - Setting - ADC Peripheral selection",
                "",
                ""),

                new MC_PinManager.MC_Func("B221",MC_PinManager.MC_Func.eType.ADC,
                "M2 - AI - TF - Sens - Setting - ADC Peripheral selection",
                "M2 - AI - TF - Sens - Pin - ADC Channel",
                "",
                "var:0:CS#M2 - AI - TF - Sens - Setting - ADC Peripheral selection",
                "",
                ""),

                /* PFC */

                new MC_PinManager.MC_Func("B301",MC_PinManager.MC_Func.eType.ADC,
                "AI - PFC - CurrSens - Setting - ADC Peripheral selection",
                "AI - PFC - CurrSens - Pin - ADC Channel","",
                "var:0:CS#AI - PFC - CurrSens - Sens - Setting - ADC Peripheral selection","",
                ""
                ),
                new MC_PinManager.MC_Func("B302",MC_PinManager.MC_Func.eType.ADC,
                "AI - PFC - ACVoltSens - Setting - ADC Peripheral selection",
                "AI - PFC - ACVoltSens - Pin - ADC Channel","",
                "var:0:CS#AI - PFC - ACVoltSens - Sens - Setting - ADC Peripheral selection","",
                ""
                ),

                //Motor 1
                new MC_PinManager.MC_Func("M011",MC_PinManager.MC_Func.eType.OPAMP,
                "M1 - AI - PCF - Sens - OPAMP - Setting - Selection",
                "M1 - AI - PCF - Sens - OPAMP - Pin - phase U - No inverting",
                "",
                "var:0:CS#","ChU NoInv",
                ""
                ),
                new MC_PinManager.MC_Func("M012",MC_PinManager.MC_Func.eType.OPAMP,
                "M1 - AI - PCF - Sens - OPAMP - Setting - Selection",
                "M1 - AI - PCF - Sens - OPAMP - Pin - phase V - No inverting",
                "",
                "var:0:CS#","ChV NoInv",
                ""
                ),
                new MC_PinManager.MC_Func("M013",MC_PinManager.MC_Func.eType.OPAMP,
                "M1 - AI - PCF - Sens - OPAMP - Setting - Selection",
                "M1 - AI - PCF - Sens - OPAMP - Pin - phase W - No inverting",
                "",
                "var:0:CS#","ChW NoInv",
                ""
                ),

                new MC_PinManager.MC_Func("M014",MC_PinManager.MC_Func.eType.OPAMP,
                "M1 - AI - PCF - Sens - OPAMP - Setting - Selection",
                "M1 - AI - PCF - Sens - OPAMP - Pin - phase X - Inverting",
                "",
                "var:0:CS#","ChX Inv",
                ""
                ),
                new MC_PinManager.MC_Func("M015",MC_PinManager.MC_Func.eType.OPAMP,
                "M1 - AI - PCF - Sens - OPAMP - Setting - Selection",
                "M1 - AI - PCF - Sens - OPAMP - Pin - phase Y - Inverting",
                "",
                "var:0:CS#","ChY Inv",
                ""
                ),
                new MC_PinManager.MC_Func("M016",MC_PinManager.MC_Func.eType.OPAMP,
                "M1 - AI - PCF - Sens - OPAMP - Setting - Selection",
                "M1 - AI - PCF - Sens - OPAMP - Pin - phase X - Output",
                "",
                "var:0:CS#","ChX Output",
                ""
                ),
                new MC_PinManager.MC_Func("M017",MC_PinManager.MC_Func.eType.OPAMP,
                "M1 - AI - PCF - Sens - OPAMP - Setting - Selection",
                "M1 - AI - PCF - Sens - OPAMP - Pin - phase Y - Output",
                "",
                "var:0:CS#","ChY Output",
                ""
                ),

                new MC_PinManager.MC_Func("M018",MC_PinManager.MC_Func.eType.OPAMP,
                "M1 - AI - PCF - Sens - OPAMP - Setting - Selection",
                "M1 - AI - PCF - Sens - OPAMP - Pin - single - No inverting",
                "",
                "var:0:CS#","NoInv",
                ""
                ),
                new MC_PinManager.MC_Func("M019",MC_PinManager.MC_Func.eType.OPAMP,
                "M1 - AI - PCF - Sens - OPAMP - Setting - Selection",
                "M1 - AI - PCF - Sens - OPAMP - Pin - single - Inverting",
                "",
                "var:0:CS#","Inv",
                ""
                ),
                new MC_PinManager.MC_Func("M01A",MC_PinManager.MC_Func.eType.OPAMP,
                "M1 - AI - PCF - Sens - OPAMP - Setting - Selection",
                "M1 - AI - PCF - Sens - OPAMP - Pin - single - Output",
                "",
                "var:0:CS#","Output",
                ""
                ),

                //Motor 2
                new MC_PinManager.MC_Func("M021",MC_PinManager.MC_Func.eType.OPAMP,
                "M2 - AI - PCF - Sens - OPAMP - Setting - Selection",
                "M2 - AI - PCF - Sens - OPAMP - Pin - phase U - No inverting",
                "",
                "var:0:CS#","ChU NoInv",
                ""
                ),
                new MC_PinManager.MC_Func("M022",MC_PinManager.MC_Func.eType.OPAMP,
                "M2 - AI - PCF - Sens - OPAMP - Setting - Selection",
                "M2 - AI - PCF - Sens - OPAMP - Pin - phase V - No inverting",
                "",
                "var:0:CS#","ChV NoInv",
                ""
                ),
                new MC_PinManager.MC_Func("M023",MC_PinManager.MC_Func.eType.OPAMP,
                "M2 - AI - PCF - Sens - OPAMP - Setting - Selection",
                "M2 - AI - PCF - Sens - OPAMP - Pin - phase W - No inverting",
                "",
                "var:0:CS#","ChW NoInv",
                ""
                ),

                new MC_PinManager.MC_Func("M024",MC_PinManager.MC_Func.eType.OPAMP,
                "M2 - AI - PCF - Sens - OPAMP - Setting - Selection",
                "M2 - AI - PCF - Sens - OPAMP - Pin - phase X - Inverting",
                "",
                "var:0:CS#","ChX Inv",
                ""
                ),
                new MC_PinManager.MC_Func("M025",MC_PinManager.MC_Func.eType.OPAMP,
                "M2 - AI - PCF - Sens - OPAMP - Setting - Selection",
                "M2 - AI - PCF - Sens - OPAMP - Pin - phase Y - Inverting",
                "",
                "var:0:CS#","ChY Inv",
                ""
                ),
                new MC_PinManager.MC_Func("M026",MC_PinManager.MC_Func.eType.OPAMP,
                "M2 - AI - PCF - Sens - OPAMP - Setting - Selection",
                "M2 - AI - PCF - Sens - OPAMP - Pin - phase X - Output",
                "",
                "var:0:CS#","ChX Output",
                ""
                ),
                new MC_PinManager.MC_Func("M027",MC_PinManager.MC_Func.eType.OPAMP,
                "M2 - AI - PCF - Sens - OPAMP - Setting - Selection",
                "M2 - AI - PCF - Sens - OPAMP - Pin - phase Y - Output",
                "",
                "var:0:CS#","ChY Output",
                ""
                ),

                new MC_PinManager.MC_Func("M028",MC_PinManager.MC_Func.eType.OPAMP,
                "M2 - AI - PCF - Sens - OPAMP - Setting - Selection",
                "M2 - AI - PCF - Sens - OPAMP - Pin - single - No inverting",
                "",
                "var:0:CS#","NoInv",
                ""
                ),
                new MC_PinManager.MC_Func("M029",MC_PinManager.MC_Func.eType.OPAMP,
                "M2 - AI - PCF - Sens - OPAMP - Setting - Selection",
                "M2 - AI - PCF - Sens - OPAMP - Pin - single - Inverting",
                "",
                "var:0:CS#","Inv",
                ""
                ),
                new MC_PinManager.MC_Func("M02A",MC_PinManager.MC_Func.eType.OPAMP,
                "M2 - AI - PCF - Sens - OPAMP - Setting - Selection",
                "M2 - AI - PCF - Sens - OPAMP - Pin - single - Output",
                "",
                "var:0:CS#","Output",
                ""
                ),

                /* comparator */

                //motor 1
                new MC_PinManager.MC_Func("N012",MC_PinManager.MC_Func.eType.COMP,
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp",
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase U - No inverting",
                "",
                "var:0:CS#","No inverting",
                "M1 - AI - PCF - Sens - OPAMP - Pin - phase U - No inverting"
                ),

                new MC_PinManager.MC_Func("N013",MC_PinManager.MC_Func.eType.COMP,
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp",
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase V - No inverting",
                "",
                "var:0:CS#","No inverting",
                "M1 - AI - PCF - Sens - OPAMP - Pin - phase V - No inverting"
                ),

                new MC_PinManager.MC_Func("N014",MC_PinManager.MC_Func.eType.COMP,
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp",
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase W - No inverting",
                "",
                "var:0:CS#","No inverting",
                "M1 - AI - PCF - Sens - OPAMP - Pin - phase W - No inverting"
                ),

                new MC_PinManager.MC_Func("N015",MC_PinManager.MC_Func.eType.COMP,
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp",
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase U - Output",
                "",
                "var:0:CS#","Output",""
                ),

                new MC_PinManager.MC_Func("N016",MC_PinManager.MC_Func.eType.COMP,
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp",
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase V - Output",
                "",
                "var:0:CS#","Output",""
                ),

                new MC_PinManager.MC_Func("N017",MC_PinManager.MC_Func.eType.COMP,
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp",
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase W - Output",
                "",
                "var:0:CS#","Output",""
                ),

                new MC_PinManager.MC_Func("N018",MC_PinManager.MC_Func.eType.COMP,
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - single - Comp",
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - single - No inverting",
                "",
                "var:0:CS#","No inverting",
                "M1 - AI - PCF - Sens - OPAMP - Pin - single - No inverting"
                ),

                new MC_PinManager.MC_Func("N019",MC_PinManager.MC_Func.eType.COMP,
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - single - Comp",
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - single - Output",
                "",
                "var:0:CS#","Output",
                ""
                ),

                //motor 2
                new MC_PinManager.MC_Func("N022",MC_PinManager.MC_Func.eType.COMP,
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp",
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - phase U - No inverting",
                "",
                "var:0:CS#","No inverting",
                "M2 - AI - PCF - Sens - OPAMP - Pin - phase U - No inverting"
                ),

                new MC_PinManager.MC_Func("N023",MC_PinManager.MC_Func.eType.COMP,
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp",
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - phase V - No inverting",
                "",
                "var:0:CS#","No inverting",
                "M2 - AI - PCF - Sens - OPAMP - Pin - phase V - No inverting"
                ),

                new MC_PinManager.MC_Func("N024",MC_PinManager.MC_Func.eType.COMP,
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp",
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - phase W - No inverting",
                "",
                "var:0:CS#","No inverting",
                "M2 - AI - PCF - Sens - OPAMP - Pin - phase W - No inverting"
                ),

                new MC_PinManager.MC_Func("N025",MC_PinManager.MC_Func.eType.COMP,
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp",
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - phase U - Output",
                "",
                "var:0:CS#","Output",""
                ),

                new MC_PinManager.MC_Func("N026",MC_PinManager.MC_Func.eType.COMP,
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp",
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - phase V - Output",
                "",
                "var:0:CS#","Output",""
                ),

                new MC_PinManager.MC_Func("N027",MC_PinManager.MC_Func.eType.COMP,
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp",
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - phase W - Output",
                "",
                "var:0:CS#","Output",""
                ),

                new MC_PinManager.MC_Func("N028",MC_PinManager.MC_Func.eType.COMP,
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - single - Comp",
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - single - No inverting",
                "",
                "var:0:CS#","No inverting",
                "M2 - AI - PCF - Sens - OPAMP - Pin - single - No inverting"
                ),

                new MC_PinManager.MC_Func("N029",MC_PinManager.MC_Func.eType.COMP,
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - single - Comp",
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - single - Output",
                "",
                "var:0:CS#","Output",
                ""
                ),

                //PFC
                new MC_PinManager.MC_Func1(pfc,"C1",MC_PinManager.MC_Func.eType.OPAMP,
                "AI_PFC_Sens_OPAMP_Selection",
                "AI_PFC_Sens_OPAMP_Pin_NoInv",
                "",
                "var:0:CS#","No inverting"),
                new MC_PinManager.MC_Func1(pfc,"C2",MC_PinManager.MC_Func.eType.OPAMP,
                "AI_PFC_Sens_OPAMP_Selection",
                "AI_PFC_Sens_OPAMP_Pin_Inv",
                "",
                "var:0:CS#","Inverting"),
                new MC_PinManager.MC_Func1(pfc,"C3",MC_PinManager.MC_Func.eType.OPAMP,
                "AI_PFC_Sens_OPAMP_Selection",
                "AI_PFC_Sens_OPAMP_Pin_Out",
                "",
                "var:0:CS#","Output"),

                new MC_PinManager.MC_Func1(pfc_used,"D1",MC_PinManager.MC_Func.eType.ADC,
                "AI_PFC_CS_ADC",
                "AI_PFC_CS_Pin_ADC_Channel",
                "",
                "var:0:CS#AI_PFC_CS_ADC",
                "", new pinShared(()=>PFC_x.Item1)
                ),

                new MC_PinManager.MC_Func1(pft_0,"E1",MC_PinManager.MC_Func.eType.COMP,
                "AI_PFC_Protection_Pin_Comp",
                "AI_PFC_Protection_Pin_NoInv",
                "",
                "var:0:CS#",
                "No Inverting",
                new pinShared(()=>PFC_x.Item16)
                ),
                new MC_PinManager.MC_Func1(pfc,"E2",MC_PinManager.MC_Func.eType.COMP,
                "AI_PFC_Protection_Pin_Comp",
                "AI_PFC_Protection_Pin_Out",
                "",
                "var:0:CS#",
                "Output"
                ),
                new MC_PinManager.MC_Func1(pfc,"E3",MC_PinManager.MC_Func.eType.COMP,
                "AI_PFC_Protection_Pin_Comp",
                "AI_PFC_Protection_Pin_Inv",
                "",
                "var:0:CS#",
                "Inverting"),

                new MC_PinManager.MC_Func1(pfc_used,"F1",MC_PinManager.MC_Func.eType.ADC,
                "AI_PFC_ACVoltage_ADC",
                "AI_PFC_ACVoltage_Pin_ADC_Channel",
                "",
                "var:0:CS#AI_PFC_ACVoltage_ADC",""
                ),

                //OCP Internal
                new MC_PinManager.MC_Func_sharedWithGroup("M1_OCP_INV_INPUT_GRP",unl_comp_on_vs_pin_pc7,
                "M01B",MC_PinManager.MC_Func.eType.COMP,
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp",
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input",
                "",
                "var:0:CS#","Inverting"
                ),
                new MC_PinManager.MC_Func_sharedWithGroup("M1_OCP_INV_INPUT_GRP",unl_comp_on_vs_pin_pc7,
                "M01C",MC_PinManager.MC_Func.eType.COMP,
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp",
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input",
                "",
                "var:0:CS#","Inverting"
                ),
                new MC_PinManager.MC_Func_sharedWithGroup("M1_OCP_INV_INPUT_GRP",unl_comp_on_vs_pin_pc7,
                "M01D",MC_PinManager.MC_Func.eType.COMP,
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp",
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input",
                "",
                "var:0:CS#","Inverting"
                ),
                new MC_PinManager.MC_Func1(pf5
                ,"M01E",MC_PinManager.MC_Func.eType.COMP,
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - single - Comp",
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input",
                "",
                "var:0:CS#","Inverting"
                ),

                new MC_PinManager.MC_Func_sharedWithGroup("M2_OCP_INV_INPUT_GRP",unl_comp_on_vs_pin_pc7_m2,
                "M02B",MC_PinManager.MC_Func.eType.COMP,
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp",
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input",
                "",
                "var:0:CS#","Inverting"
                ),
                new MC_PinManager.MC_Func_sharedWithGroup("M2_OCP_INV_INPUT_GRP",unl_comp_on_vs_pin_pc7_m2,
                "M02C",MC_PinManager.MC_Func.eType.COMP,
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp",
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input",
                "",
                "var:0:CS#","Inverting"
                ),
                new MC_PinManager.MC_Func_sharedWithGroup("M2_OCP_INV_INPUT_GRP",unl_comp_on_vs_pin_pc7_m2,
                "M02D",MC_PinManager.MC_Func.eType.COMP,
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp",
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input",
                "",
                "var:0:CS#","Inverting"
               ),
               new MC_PinManager.MC_Func1(pf9
                ,"M02E",MC_PinManager.MC_Func.eType.COMP,
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - single - Comp",
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input",
                "",
                "var:0:CS#","Inverting"
                ),

                //OCP External
                new MC_PinManager.MC_Func1(pf6,"M01F",
                MC_PinManager.MC_Func.eType.COMP,
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp",
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input",
                "",
                "var:0:CS#","Inverting"
               ),
               new MC_PinManager.MC_Func1(pf6,"M01G",
                MC_PinManager.MC_Func.eType.COMP,
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp",
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V",
                "",
                "var:0:CS#","Inverting"
               ),
               new MC_PinManager.MC_Func1(M1_G4_embedded_HW_OCP_Inv_Input_External_3Sh,"M01H",
               MC_PinManager.MC_Func.eType.COMP,
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp",
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W",
                "",
                "var:0:CS#","Inverting"
               ),
               new MC_PinManager.MC_Func1(pf2
                ,"M01I",MC_PinManager.MC_Func.eType.COMP,
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - single - Comp",
                "M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input",
                "",
                "var:0:CS#","Inverting"
                ),

                new MC_PinManager.MC_Func1(pf8,"M02F",
                MC_PinManager.MC_Func.eType.COMP,
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp",
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input",
                "",
                "var:0:CS#","Inverting"
                ),
                new MC_PinManager.MC_Func1(pf8,"M02G",
                MC_PinManager.MC_Func.eType.COMP,
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp",
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V",
                "",
                "var:0:CS#","Inverting"
                ),
               new MC_PinManager.MC_Func1(M2_G4_embedded_HW_OCP_Inv_Input_External_3Sh,"M02H",
               MC_PinManager.MC_Func.eType.COMP,
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp",
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W",
                "",
                "var:0:CS#","Inverting"
               ),
               new MC_PinManager.MC_Func1(pf3
                ,"M02I",MC_PinManager.MC_Func.eType.COMP,
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - single - Comp",
                "M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input",
                "",
                "var:0:CS#","Inverting"
                ),

                //DAC_Pin
                new MC_PinManager.MC_Func_DAC_Pin_G4(DAC1, "M01I", "M1 DAC", dacCh_M1_U, pf0PU, "", null),
                new MC_PinManager.MC_Func_DAC_Pin_G4( DAC2, "M01L", "M1 DAC", dacCh_M1_V, pf1PV, "", null),
                new MC_PinManager.MC_Func_DAC_Pin_G4( DAC3, "M01M", "M1 DAC", dacCh_M1_W, pf2PW, "", null),
                new MC_PinManager.MC_Func_DAC_Pin_G4( DAC4, "M01N", "M1 DAC", dacCh_M1_S, pf9PS, "", null),

                new MC_PinManager.MC_Func_DAC_Pin_G4( DAC5, "M02I", "M2 DAC", dacCh_M2_U, pf3PU, "", null),
                new MC_PinManager.MC_Func_DAC_Pin_G4( DAC6, "M02L", "M2 DAC", dacCh_M2_V, pf4PV, "", null),
                new MC_PinManager.MC_Func_DAC_Pin_G4( DAC7, "M02M", "M2 DAC", dacCh_M2_W, pf5PW, "", null),
                new MC_PinManager.MC_Func_DAC_Pin_G4( DAC8, "M02N", "M2 DAC", dacCh_M2_S, pf10PS, "", null),

                new MC_PinManager.MC_Func1(ACC1, "P1", MC_PinManager.MC_Func.eType.DAC, "AO - DAC_CH1 - Function", "AO - DAC_CH1 - Pin", "", "var:0:CS#AO - DAC_CH1 - Function", "CH1"),
                new MC_PinManager.MC_Func1(ACC2, "P2", MC_PinManager.MC_Func.eType.DAC, "AO - DAC_CH2 - Function", "AO - DAC_CH2 - Pin", "", "var:0:CS#AO - DAC_CH2 - Function", "CH2")
                ,

                //Driver_Pin
                new MC_PinManager.MC_Func_sharedWithGroup(g1,en1,"A81",
                    MC_PinManager.MC_Func.eType.DirectPin,"M1 - DIO - MCT - Enb","M1 - DIO - MCT - Enb - CH1","","var:0:CS#M1 - DIO - MCT - Enb - CH1 - Port",""),
                new MC_PinManager.MC_Func_sharedWithGroup(g1,en2,"A91",
                    MC_PinManager.MC_Func.eType.DirectPin,"M1 - DIO - MCT - Enb","M1 - DIO - MCT - Enb - CH2","","var:0:CS#M1 - DIO - MCT - Enb - CH2 - Port",""),
                 new MC_PinManager.MC_Func_sharedWithGroup(g1,en3,"AA1",
                    MC_PinManager.MC_Func.eType.DirectPin,"M1 - DIO - MCT - Enb","M1 - DIO - MCT - Enb - CH3","","var:0:CS#M1 - DIO - MCT - Enb - CH3 - Port",""),

                new MC_PinManager.MC_Func_sharedWithGroup(g2,en4,"A82",
                    MC_PinManager.MC_Func.eType.DirectPin,"M2 - DIO - MCT - Enb","M2 - DIO - MCT - Enb - CH1","","var:0:CS#M2 - DIO - MCT - Enb - CH1 - Port",""),
                new MC_PinManager.MC_Func_sharedWithGroup(g2,en5,"A92",
                    MC_PinManager.MC_Func.eType.DirectPin,"M2 - DIO - MCT - Enb","M2 - DIO - MCT - Enb - CH2","","var:0:CS#M2 - DIO - MCT - Enb - CH2 - Port",""),
                 new MC_PinManager.MC_Func_sharedWithGroup(g2,en6,"AA2",
                    MC_PinManager.MC_Func.eType.DirectPin,"M2 - DIO - MCT - Enb","M2 - DIO - MCT - Enb - CH3","","var:0:CS#M2 - DIO - MCT - Enb - CH3 - Port",""),

                // Motor Connector
                new MC_PinManager.MC_Func_notVar(pft_0,"AB1",MC_PinManager.MC_Func.eType.DirectPin,
                    "SPI",new pinInfo(()=>"PB3")
                    ,new pinInfo(()=>"PB4"),null
                     ),
                new MC_PinManager.MC_Func_notVar(pft_0,"AB2",MC_PinManager.MC_Func.eType.DirectPin,
                    "SPI",new pinInfo(()=>"PA5"),new pinInfo(()=>"PA6"),null
                    ),
                new MC_PinManager.MC_Func_notVar(pft_0,"AB3",MC_PinManager.MC_Func.eType.DirectPin,
                    "SPI",new pinInfo(()=>"PB4") ,new pinInfo(()=>"PA5"),null
                    ),
                new MC_PinManager.MC_Func_notVar(pft_0,"AB4",MC_PinManager.MC_Func.eType.DirectPin,
                    "SPI",new pinInfo(()=>"PA6"),new pinInfo(()=>"PA5"),null
                    ),

                new MC_PinManager.MC_Func_notVar(pft_0,"AB5",MC_PinManager.MC_Func.eType.DirectPin,"SPI",new pinInfo(()=>"PA5"),new pinInfo(()=>"PA6"),null),
            }.ToArray();
            }
        }
    }
}
