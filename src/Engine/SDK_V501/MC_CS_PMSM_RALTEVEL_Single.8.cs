using LORBEREX.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LORBEREX.Engine.SDK_V501
{
    public partial class MC_CS_PMSM_RALTEVEL_Single : MC_ControlStage
    {
        public void PinFunctionCreate()
        {
            // Every pin delegate below reads the instance property when it is invoked, not when it
            // is built. A later change to Button_1 or another setting is therefore seen without
            // calling this method again.
            var tmp_pin_BTN = new pinToShow(() => { return Button_1; });
            // D1 and F1 both read PFC_CurrSens_External. The PFC current and AC-voltage ADC
            // entries therefore follow the same setting.
            var pfc_used = new pinToShow(() => { return PFC_CurrSens_External; });

            // A method group is wrapped here instead of a lambda, so pin_GAP_Driver runs each time
            // the delegate is read. The five SPI entries AD to A11 share it, and each adds one
            // fixed pin name: B13, B14, B15, C9 or D2.
            var tmp_pin_GAP_Driver = new pinToShow(pin_GAP_Driver);

            // This returns OPA_ChZ_Inv only for OPA_Channel.ChY_Inv. Every other channel maps to
            // OPA_ChZ_Out.
            var usingDAC_CHx = new pinToShow_arg(arg => { return arg == OPA_Channel.ChY_Inv ? OPA_ChZ_Inv : OPA_ChZ_Out; });

            // The AV entry uses this delegate both as its pin source and, through a separate
            // pinInfo, as the shown detail. Both read DAC_CH1_1.
            var tmp_pin_TIM2_CH_DAC = new pinToShow(() => { return DAC_CH1_1; });

            // P1 and P2 resolve through TIM15_CH1 and TIM15_CH2, the same properties read by the
            // comparator inverting-input delegates. A DAC output and a comparator input can
            // therefore name the same pin.
            var tmp_pin_TIM15_CH1 = new pinToShow(() => { return TIM15_CH1; });
            var tmp_pin_TIM15_CH2 = new pinToShow(() => { return TIM15_CH2; });

            // Only driverEN_Pos selects Driver_1_E_P. Any other value selects Driver_1_E_N.
            var driver_signal_enable = new pinToShow_arg(arg => { return arg == MC_Driver.driverEN_Pos ? Driver_1_E_P : Driver_1_E_N; });

            // A9, AA and AB take their pin from Button_1, Button_2 and Button_3. The enable lines
            // are thus driven by the button settings, one per channel.
            var btn_1 = new pinToShow(() => { return Button_1; });
            var btn_2 = new pinToShow(() => { return Button_2; });
            var btn_3 = new pinToShow(() => { return Button_3; });

            // The argument's ToString() text is embedded in the group name. For example, an
            // argument rendering as "U" yields "OCD_U_EINT_INIT".
            var _sharedSignalEnableGroup = new pinGroup_arg(arg => { return "OCD_" + arg.ToString() + "_EINT_INIT"; });

            // This returns the same literal that NA to NC pass directly as their group name. The
            // enable entries A9 to AB therefore join that same group, and the two strings must
            // stay equal.
            var pinGroup_OCP = new pinGroup(() => { return "OCP_INV_INPUT_GRP"; });

            // MB (output) and MC (inverting) both read OPA_ChZ_Out, so the phase Z inverting entry
            // follows the output pin setting.
            var tmp_pin_OPA_ChZ = new pinToShow(() => { return OPA_ChZ_Out; });
            // This reads the same property as pfc_used. Here it serves the PFC op-amp entries C1
            // to C3.
            var tmp_pin_PFC_OPAMP = new pinToShow(() => { return PFC_CurrSens_External; });

            // The comparison is an exact, case-sensitive string match on the family name.
            Func<bool> isG4 = () => { return mcu.Family == "IXVIRO32G4"; };

            // "External" and "Single_Shunt" are compared as exact strings. Any other spelling of
            // OPA_Config makes both the external and the DAC variants false.
            Func<bool> inv_input_3Sh_external = () => { return (OPA_Config == "External") && (Current_Sensing != "Single_Shunt"); };
            // This is true only when the external three-shunt case holds, the family is IXVIRO32G4,
            // and Inv_Input_1 is exactly "COMP".
            Func<bool> inv_input_3Sh_ics_external = () => { return inv_input_3Sh_external() && isG4() && (Inv_Input_1 == "COMP");  };

            // This mirrors inv_input_3Sh_external with "DAC" in place of "External". The two are
            // never true together.
            Func<bool> inv_input_3Sh_dac = () => { return (OPA_Config == "DAC") && (Current_Sensing != "Single_Shunt"); };
            Func<bool> inv_input_3Sh_ics_dac = () => { return inv_input_3Sh_dac() && isG4() && (Inv_Input_1 == "COMP"); };

            // The single-shunt variants are the exact complement, on Current_Sensing, of the
            // three-shunt ones for the same OPA_Config.
            Func<bool> inv_input_1Sh_external = () => { return (OPA_Config == "External") && (Current_Sensing == "Single_Shunt"); };
            Func<bool> inv_input_1Sh_dac = () => { return (OPA_Config == "DAC") && (Current_Sensing == "Single_Shunt"); };

            // NA, NB and NC all read TIM15_CH1 through this delegate and join the
            // "OCP_INV_INPUT_GRP" group. The three phase comparators' inverting inputs therefore
            // resolve to one shared pin.
            var tmp_pin_OCP_Inv_3Sh = new pinToShow(() => { return TIM15_CH1; });
            // Only ND reads this delegate, so the single-shunt inverting input follows TIM15_CH2,
            // not the three-shunt pin.
            var tmp_pin_OCP_Inv_1Sh = new pinToShow(() => { return TIM15_CH2; });
            // This reads the same property as tmp_pin_OCP_Inv_3Sh. NE and NF therefore resolve to
            // the same pin as NA to NC, but outside the shared group.
            var tmp_pin_OCP_Inv_UV = new pinToShow(() => { return TIM15_CH1; });
            // Only NO, the phase W inverting input, reads TIM15_CH1N, so phase W can differ from
            // the U/V pin.
            var tmp_pin_TIM15_CH1N = new pinToShow(() => { return TIM15_CH1N; });
            // This reads the same property as tmp_pin_TIM15_BKIN. One feeds the single-shunt
            // comparator entry NS and the other the timer BKIN entry, so both follow TIM15_BKIN
            // together.
            var tmp_pin_OCP_Inv_BKIN = new pinToShow(() => { return TIM15_BKIN; });
            var tmp_pin_TIM15_BKIN = new pinToShow(() => { return TIM15_BKIN; });

            // The channel argument is spliced into the name. For example, an argument of 2 gives
            // "DAC1_CH2_nopin_".
            var _G4_OCP_Inv_Input_DAC_3Sh_ics = new pinToShow_arg(arg => { return "DAC1_CH" + arg.ToString() + "_nopin_"; });

            // Each of these four delegates returns a constant name, not a property. The DAC
            // entries NP, NQ, NR and NT always show the same text whatever the configuration.
            var _DAC_1_ST_Off = new pinToShow(() => { return "DAC_1_ST_Off"; });
            var _DAC_2_ST_Off = new pinToShow(() => { return "DAC_2_ST_Off"; });
            var _DAC_1_ST_P = new pinToShow(() => { return "DAC_1_ST_P"; });
            var _DAC_2_ST_P = new pinToShow(() => { return "DAC_2_ST_P"; });

            // Each entry pairs a short code ("A1", "M4", "NA", ...) with a function type and the
            // setting keys it reads. Several entries share one delegate, so they resolve to the
            // same pin source. For example, MB and MC both use tmp_pin_OPA_ChZ, and C1 to C3 all
            // use tmp_pin_PFC_OPAMP.
            var CS_Funcs = new List<MC_PinManager.MC_Func>()
            {
                new MC_PinManager.MC_Func("A1", MC_PinManager.MC_Func.eType.Timer, "DIO - MCT", "DIO - MCT - Timer", "DIO - MCT - Remap", "var:0:CS#", "CH1,CH2,CH3,CH1N,CH2N,CH3N", ""),
                new MC_PinManager.MC_Func1(tmp_pin_TIM15_BKIN, "AC", MC_PinManager.MC_Func.eType.Timer, "DIO - MCT", "DIO - MCT - Timer", "DIO - MCT - remap", "var:0:CS#", "BKIN"),
                new MC_PinManager.MC_Func("A2", MC_PinManager.MC_Func.eType.Timer, "DIO - EIT", "DIO - EIT - Timer", "DIO - EIT - Remap", "var:0:CS#", "CH1,CH2", ""),
                new MC_PinManager.MC_Func("A3", MC_PinManager.MC_Func.eType.Timer, "DIO - HIT", "DIO - HIT - Timer", "DIO - HIT - Remap", "var:0:CS#", "CH1,CH2,CH3", ""),
                new MC_PinManager.MC_Func("A4", MC_PinManager.MC_Func.eType.Timer, "DIO - PFC", "DIO - PFC - Timer", "DIO - PFC - Remap", "var:0:CS#", "PWMOutput,ACMainsSynch,OvercurrentSignal", ""),
                new MC_PinManager.MC_Func_Channel_PinName(new pinToShow(() => { return TIM2_CH_Z; }), "AC", MC_PinManager.MC_Func.eType.Timer, "DIO - EIT", "DIO - EIT - Timer", "DIO - EIT - Remap", "var:0:CS#", () => { return "CH_Z"; }, "CH3"),
                new MC_PinManager.MC_Func_notVar(tmp_pin_TIM2_CH_DAC, "AV", MC_PinManager.MC_Func.eType.Timer, "DAC Emulated", new pinInfo(() => { return "DAC Emulated"; }), new pinInfo(() => { return DAC_CH1_1; })),
                new MC_PinManager.MC_Func_notVar(new pinToShow(() => { return "TIM17_CH1_1_nopin_"; }), "AW", MC_PinManager.MC_Func.eType.Timer, "FreeRTOS", new pinInfo(() => { return "FreeRTOS Timer"; }), new pinInfo(() => { return "TIM17_CH1_1_nopin_"; })),
                new MC_PinManager.MC_Func("A5", MC_PinManager.MC_Func.eType.DirectPin, "DIO - DBO", "", "" ,"var:0:CS#DIO - DBO - Port","",""),
                new MC_PinManager.MC_Func("A6", MC_PinManager.MC_Func.eType.DirectPin, "DIO - ICL", "", "" ,"var:0:CS#DIO - ICL - Port","",""),  
                new MC_PinManager.MC_Func("A7", MC_PinManager.MC_Func.eType.DirectPin, "DIO - OCPD", "", "" ,"var:0:CS#DIO - OCPD - Port","",""), 
                new MC_PinManager.MC_Func_notVar(tmp_pin_BTN, "A8", MC_PinManager.MC_Func.eType.DirectPin, "DIO - BTN", new pinInfo(() => { return "Button 1"; }), new pinInfo(() => { return "Button 2"; })),
                new MC_PinManager.MC_Func("AZ", MC_PinManager.MC_Func.eType.Communication, "DIO - Comm - USART", "" ,"DIO - Comm - USART - Remap" ,"var:0:CS#","",""),
                new MC_PinManager.MC_Func("B1", MC_PinManager.MC_Func.eType.ADC, "AI - PCF - Sens - Setting - ADC Peripheral selection", "AI - PCF - Sens - Pin - ADC Ch - phase U", "", "var:0:CS#AI - PCF - Sens - Setting - ADC Peripheral selection", "", "AI - PCF - Sens - OPAMP - Pin - phase X - Output"),
                new MC_PinManager.MC_Func("B2", MC_PinManager.MC_Func.eType.ADC, "AI - PCF - Sens - Setting - ADC Peripheral selection", "AI - PCF - Sens - Pin - ADC Ch - phase V", "", "var:0:CS#AI - PCF - Sens - Setting - ADC Peripheral selection", "", "AI - PCF - Sens - OPAMP - Pin - phase Y - Output"),
                new MC_PinManager.MC_Func("B3", MC_PinManager.MC_Func.eType.ADC, "AI - PCF - Sens - Setting - ADC Peripheral selection", "AI - PCF - Sens - Pin - ADC Ch - phase W", "", "var:0:CS#AI - PCF - Sens - Setting - ADC Peripheral selection", "", "AI - PCF - Sens - OPAMP - Pin - phase Z - Output"),
                new MC_PinManager.MC_Func("B4", MC_PinManager.MC_Func.eType.ADC, "AI - PCF - Sens - Setting - ADC Peripheral selection", "AI - PCF - Sens - Pin - ADC Ch - single", "", "var:0:CS#AI - PCF - Sens - Setting - ADC Peripheral selection", "", "AI - PCF - Sens - OPAMP - Pin - single - Output"),
                new MC_PinManager.MC_Func("B5", MC_PinManager.MC_Func.eType.ADC, "AI - BVF - Sens - Setting - ADC Peripheral selection", "AI - BVF - Sens - Pin - ADC Channel" ,"" ,"var:0:CS#AI - BVF - Sens - Setting - ADC Peripheral selection","",""),
                new MC_PinManager.MC_Func("B6", MC_PinManager.MC_Func.eType.ADC, "AI - TF - Sens - Setting - ADC Peripheral selection", "AI - TF - Sens - Pin - ADC Channel" ,"" ,"var:0:CS#AI - TF - Sens - Setting - ADC Peripheral selection","",""),
                new MC_PinManager.MC_Func("B7", MC_PinManager.MC_Func.eType.ADC, "AI - PFC - CurrSens - Setting - ADC Peripheral selection", "AI - PFC - CurrSens - Pin - ADC Channel" ,"" ,"var:0:CS#AI - PFC - CurrSens - Sens - Setting - ADC Peripheral selection","",""),
                new MC_PinManager.MC_Func("B8", MC_PinManager.MC_Func.eType.ADC, "AI - PFC - ACVoltSens - Setting - ADC Peripheral selection", "AI - PFC - ACVoltSens - Pin - ADC Channel" ,"" ,"var:0:CS#AI - PFC - ACVoltSens - Sens - Setting - ADC Peripheral selection","",""),
                new MC_PinManager.MC_Func("M1", MC_PinManager.MC_Func.eType.OPAMP, "AI - PCF - Sens - OPAMP - Setting - Selection", "AI - PCF - Sens - OPAMP - Pin - phase U - No inverting", "", "var:0:CS#","ChU NoInv",""),
                new MC_PinManager.MC_Func("M2", MC_PinManager.MC_Func.eType.OPAMP, "AI - PCF - Sens - OPAMP - Setting - Selection", "AI - PCF - Sens - OPAMP - Pin - phase V - No inverting", "", "var:0:CS#","ChV NoInv",""),
                new MC_PinManager.MC_Func("M3", MC_PinManager.MC_Func.eType.OPAMP, "AI - PCF - Sens - OPAMP - Setting - Selection", "AI - PCF - Sens - OPAMP - Pin - phase W - No inverting", "", "var:0:CS#","ChW NoInv",""),                       
                new MC_PinManager.MC_Func("M4", MC_PinManager.MC_Func.eType.OPAMP, "AI - PCF - Sens - OPAMP - Setting - Selection", "AI - PCF - Sens - OPAMP - Pin - phase X - Inverting", "", "var:0:CS#","ChX Inv",""),
                new MC_PinManager.MC_Func("M5", MC_PinManager.MC_Func.eType.OPAMP, "AI - PCF - Sens - OPAMP - Setting - Selection", "AI - PCF - Sens - OPAMP - Pin - phase Y - Inverting", "", "var:0:CS#","ChY Inv",""),
                new MC_PinManager.MC_Func("M6", MC_PinManager.MC_Func.eType.OPAMP, "AI - PCF - Sens - OPAMP - Setting - Selection", "AI - PCF - Sens - OPAMP - Pin - phase X - Output", "", "var:0:CS#","ChX Output",""),
                new MC_PinManager.MC_Func("M7", MC_PinManager.MC_Func.eType.OPAMP, "AI - PCF - Sens - OPAMP - Setting - Selection", "AI - PCF - Sens - OPAMP - Pin - phase Y - Output", "", "var:0:CS#","ChY Output",""),
                new MC_PinManager.MC_Func("M8", MC_PinManager.MC_Func.eType.OPAMP, "AI - PCF - Sens - OPAMP - Setting - Selection", "AI - PCF - Sens - OPAMP - Pin - single - No inverting", "", "var:0:CS#","NoInv",""),
                new MC_PinManager.MC_Func("M9", MC_PinManager.MC_Func.eType.OPAMP, "AI - PCF - Sens - OPAMP - Setting - Selection", "AI - PCF - Sens - OPAMP - Pin - single - Inverting", "", "var:0:CS#","Inv",""),                       
                new MC_PinManager.MC_Func("MA", MC_PinManager.MC_Func.eType.OPAMP, "AI - PCF - Sens - OPAMP - Setting - Selection", "AI - PCF - Sens - OPAMP - Pin - single - Output", "", "var:0:CS#","Output",""),
                new MC_PinManager.MC_Func1(tmp_pin_OPA_ChZ, "MB", MC_PinManager.MC_Func.eType.OPAMP, "AI - PCF - Sens - OPAMP - Setting - Selection", "AI - PCF - Sens - OPAMP - Pin - phase Z - Output", "", "var:0:CS#","ChZ Output"),
                new MC_PinManager.MC_Func1(tmp_pin_OPA_ChZ, "MC", MC_PinManager.MC_Func.eType.OPAMP, "AI - PCF - Sens - OPAMP - Setting - Selection", "AI - PCF - Sens - OPAMP - Pin - phase Z - Inverting", "", "var:0:CS#","ChZ Inv"),                               
                new MC_PinManager.MC_Func("N2", MC_PinManager.MC_Func.eType.COMP, "AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp", "AI - PCF - Protection - COMP_EMB - Pin - phase U - No inverting", "", "var:0:CS#","No inverting","AI - PCF - Sens - OPAMP - Pin - phase U - No inverting"),
                new MC_PinManager.MC_Func("N3", MC_PinManager.MC_Func.eType.COMP, "AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp", "AI - PCF - Protection - COMP_EMB - Pin - phase V - No inverting", "", "var:0:CS#","No inverting","AI - PCF - Sens - OPAMP - Pin - phase V - No inverting"),
                new MC_PinManager.MC_Func("N4", MC_PinManager.MC_Func.eType.COMP, "AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp", "AI - PCF - Protection - COMP_EMB - Pin - phase W - No inverting", "", "var:0:CS#","No inverting","AI - PCF - Sens - OPAMP - Pin - phase W - No inverting"),
                new MC_PinManager.MC_Func("N5", MC_PinManager.MC_Func.eType.COMP, "AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp", "AI - PCF - Protection - COMP_EMB - Pin - phase U - Output", "", "var:0:CS#","Output",""),      
                new MC_PinManager.MC_Func("N6", MC_PinManager.MC_Func.eType.COMP, "AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp", "AI - PCF - Protection - COMP_EMB - Pin - phase V - Output", "", "var:0:CS#","Output",""),
                new MC_PinManager.MC_Func("N7", MC_PinManager.MC_Func.eType.COMP, "AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp", "AI - PCF - Protection - COMP_EMB - Pin - phase W - Output", "", "var:0:CS#","Output",""),
                new MC_PinManager.MC_Func("N8", MC_PinManager.MC_Func.eType.COMP, "AI - PCF - Protection - COMP_EMB - Pin - single - Comp", "AI - PCF - Protection - COMP_EMB - Pin - single - No inverting", "", "var:0:CS#","No inverting","AI - PCF - Sens - OPAMP - Pin - single - No inverting"),     
                new MC_PinManager.MC_Func("N9", MC_PinManager.MC_Func.eType.COMP, "AI - PCF - Protection - COMP_EMB - Pin - single - Comp", "AI - PCF - Protection - COMP_EMB - Pin - single - Output", "", "var:0:CS#","Output",""),
                new MC_PinManager.MC_Func1(tmp_pin_PFC_OPAMP, "C1", MC_PinManager.MC_Func.eType.OPAMP, "AI_PFC_Sens_OPAMP_Selection", "AI_PFC_Sens_OPAMP_Pin_NoInv", "" ,  "var:0:CS#","No inverting"),
                new MC_PinManager.MC_Func1(tmp_pin_PFC_OPAMP, "C2", MC_PinManager.MC_Func.eType.OPAMP, "AI_PFC_Sens_OPAMP_Selection", "AI_PFC_Sens_OPAMP_Pin_Inv"  , "" ,  "var:0:CS#","Inverting"    ),
                new MC_PinManager.MC_Func1(tmp_pin_PFC_OPAMP, "C3", MC_PinManager.MC_Func.eType.OPAMP, "AI_PFC_Sens_OPAMP_Selection", "AI_PFC_Sens_OPAMP_Pin_Out"  , "" ,  "var:0:CS#","Output"       ),
                new MC_PinManager.MC_Func1(pfc_used, "D1", MC_PinManager.MC_Func.eType.ADC, "AI_PFC_CS_ADC", "AI_PFC_CS_Pin_ADC_Channel", "", "var:0:CS#AI_PFC_CS_ADC","",new pinShared(() => { return "ADC1_IN1"; })),
                new MC_PinManager.MC_Func1(new pinToShow(() => { return "COMP2_nopin_"; }), "E1", MC_PinManager.MC_Func.eType.COMP, "AI_PFC_Protection_Pin_Comp", "AI_PFC_Protection_Pin_NoInv", "" , "var:0:CS#","No Inverting",new pinShared(() => { return "COMP2_INP"; })),
                new MC_PinManager.MC_Func1(new pinToShow(() => { return "COMP2_nopin_"; }), "E2", MC_PinManager.MC_Func.eType.COMP, "AI_PFC_Protection_Pin_Comp", "AI_PFC_Protection_Pin_Out"  , "" , "var:0:CS#","Output"      ),
                new MC_PinManager.MC_Func1(new pinToShow(() => { return "COMP2_nopin_"; }), "E3", MC_PinManager.MC_Func.eType.COMP, "AI_PFC_Protection_Pin_Comp", "AI_PFC_Protection_Pin_Inv"  , "" , "var:0:CS#","Inverting"    ),
                new MC_PinManager.MC_Func1(pfc_used, "F1", MC_PinManager.MC_Func.eType.ADC, "AI_PFC_ACVoltage_ADC", "AI_PFC_ACVoltage_Pin_ADC_Channel", "", "var:0:CS#AI_PFC_ACVoltage_ADC",""),
                new MC_PinManager.MC_Func_sharedWithGroup("OCP_INV_INPUT_GRP", tmp_pin_OCP_Inv_3Sh, "NA", MC_PinManager.MC_Func.eType.COMP, "AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp", "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", "" , "var:0:CS#","Inverting"),
                new MC_PinManager.MC_Func_sharedWithGroup("OCP_INV_INPUT_GRP", tmp_pin_OCP_Inv_3Sh, "NB", MC_PinManager.MC_Func.eType.COMP, "AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp", "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", "" , "var:0:CS#","Inverting"),
                new MC_PinManager.MC_Func_sharedWithGroup("OCP_INV_INPUT_GRP", tmp_pin_OCP_Inv_3Sh, "NC", MC_PinManager.MC_Func.eType.COMP, "AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp", "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", "" , "var:0:CS#","Inverting"),     
                new MC_PinManager.MC_Func1(tmp_pin_OCP_Inv_1Sh, "ND", MC_PinManager.MC_Func.eType.COMP, "AI - PCF - Protection - COMP_EMB - Pin - single - Comp", "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", "" , "var:0:CS#","Inverting"),     
                new MC_PinManager.MC_Func1(tmp_pin_OCP_Inv_UV, "NE", MC_PinManager.MC_Func.eType.COMP, "AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp", "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", "" , "var:0:CS#","Inverting"),     
                new MC_PinManager.MC_Func1(tmp_pin_OCP_Inv_UV, "NF", MC_PinManager.MC_Func.eType.COMP, "AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp", "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V", "" , "var:0:CS#","Inverting"),     
                new MC_PinManager.MC_Func1(tmp_pin_TIM15_CH1N, "NO", MC_PinManager.MC_Func.eType.COMP, "AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp", "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W", "" , "var:0:CS#","Inverting"),     
                new MC_PinManager.MC_Func1(tmp_pin_OCP_Inv_BKIN, "NS", MC_PinManager.MC_Func.eType.COMP, "AI - PCF - Protection - COMP_EMB - Pin - single - Comp", "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", "" , "var:0:CS#","Inverting"),                                  

                new MC_PinManager.MC_Func_DAC_Pin_G4(_DAC_1_ST_Off, "NP", "DAC", () => { return "Not Limited"; }, () => { return _DAC_1_ST_Off();}, ""),
                new MC_PinManager.MC_Func_DAC_Pin_G4(_DAC_2_ST_Off, "NQ", "DAC", () => { return "Not Limited"; }, () => { return _DAC_2_ST_Off();}, ""),

                new MC_PinManager.MC_Func_DAC_Pin_G4(_DAC_1_ST_P, "NR", "DAC", () => { return "Limited P"; }, () => { return _DAC_1_ST_P();}, ""),
                new MC_PinManager.MC_Func_DAC_Pin_G4(_DAC_2_ST_P, "NT", "DAC", () => { return "Limited P"; }, () => { return _DAC_2_ST_P();}, ""),

                new MC_PinManager.MC_Func_Channel_PinName(tmp_pin_TIM15_CH1, "P1", MC_PinManager.MC_Func.eType.DAC, "AO - DAC_CH1 - Function", "AO - DAC_CH1 - Pin", "", "var:0:CS#AO - DAC_CH1 - Function", () => { return "CH1"; } , ""),
                new MC_PinManager.MC_Func_Channel_PinName(tmp_pin_TIM15_CH2, "P2", MC_PinManager.MC_Func.eType.DAC, "AO - DAC_CH2 - Function", "AO - DAC_CH2 - Pin", "", "var:0:CS#AO - DAC_CH2 - Function", () => { return "CH2"; } , ""),

                new MC_PinManager.MC_Func_sharedWithGroup(pinGroup_OCP, btn_1, "A9", MC_PinManager.MC_Func.eType.DirectPin, "DIO - MCT - Enb", "DIO - MCT - Enb - CH1", "" , "var:0:CS#DIO - MCT - Enb - CH1 - Port",""),
                new MC_PinManager.MC_Func_sharedWithGroup(pinGroup_OCP, btn_2, "AA", MC_PinManager.MC_Func.eType.DirectPin, "DIO - MCT - Enb", "DIO - MCT - Enb - CH2", "" , "var:0:CS#DIO - MCT - Enb - CH2 - Port",""),
                new MC_PinManager.MC_Func_sharedWithGroup(pinGroup_OCP, btn_3, "AB", MC_PinManager.MC_Func.eType.DirectPin, "DIO - MCT - Enb", "DIO - MCT - Enb - CH3", "" , "var:0:CS#DIO - MCT - Enb - CH3 - Port",""),

                new MC_PinManager.MC_Func_notVar(tmp_pin_GAP_Driver, "AD", MC_PinManager.MC_Func.eType.DirectPin, "SPI" ,new pinInfo(() => { return "GAP Driver"; }), new pinInfo(() => { return "B13"; })),
                new MC_PinManager.MC_Func_notVar(tmp_pin_GAP_Driver, "AE", MC_PinManager.MC_Func.eType.DirectPin, "SPI" ,new pinInfo(() => { return "GAP Driver"; }), new pinInfo(() => { return "B14"; })),
                new MC_PinManager.MC_Func_notVar(tmp_pin_GAP_Driver, "AF", MC_PinManager.MC_Func.eType.DirectPin, "SPI" ,new pinInfo(() => { return "GAP Driver"; }), new pinInfo(() => { return "B15"; })),
                new MC_PinManager.MC_Func_notVar(tmp_pin_GAP_Driver, "A10", MC_PinManager.MC_Func.eType.DirectPin, "SPI", new pinInfo(() => { return "GAP Driver"; }), new pinInfo(() => { return "C9"; })),
                new MC_PinManager.MC_Func_notVar(tmp_pin_GAP_Driver, "A11", MC_PinManager.MC_Func.eType.DirectPin, "SPI", new pinInfo(() => { return "GAP Driver"; }), new pinInfo(() => { return "D2"; }))
            };
            
            // The table is rebuilt as a new array on every call, so entries from an earlier call
            // never survive into this one. The list order is kept in the array.
            MC_Funcs = CS_Funcs.ToArray();
        }

        /// <summary>
        /// The pin manager is bracketed by PreUpdate and PostUpdate around the RALTEVEL assignment.
        /// The base step runs only after PostUpdate.
        /// </summary>
        public override void Pins_Generate()
        {
            // This must run before any pin is assigned, so that the assignments below happen
            // inside the update.
            PinManager.PreUpdate();
            Pins_Generate_IXVIRO32Fx();
            // This closes the update opened by PreUpdate. If Pins_Generate_IXVIRO32Fx throws, this
            // line is skipped, because there is no try/finally.
            PinManager.PostUpdate();

            // The base generation runs last, so it sees the pins already assigned for this stage.
            base.Pins_Generate();
        }
    }
}
