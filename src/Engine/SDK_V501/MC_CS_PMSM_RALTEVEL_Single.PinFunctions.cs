/*
 * Builds the pin-function table for this control stage and runs pin generation. PinFunctionCreate
 * reads several settings-based conditions into locals and pairs them with short entry codes in a
 * list of MC_PinManager.MC_Func objects, which it stores in MC_Funcs. Most conditions are passed
 * as delegates or method groups rather than as evaluated values, so the pin manager can evaluate
 * them after the table is built. Entries that share one condition object appear or disappear
 * together. Pins_Generate brackets Pins_Generate_IXVIRO32Fx between PreUpdate and PostUpdate on
 * the pin manager, then runs the base class step.
 */
using LORBEREX.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LORBEREX.Engine.SDK_V501
{
    public partial class MC_CS_PMSM_RALTEVEL_Single : MC_ControlStage
    {
        /// <summary>
        /// Replaces MC_Funcs with a freshly built table. Entries come in several forms. Plain
        /// MC_Func takes no condition argument. MC_Func1 takes a condition first. MC_Func_notVar
        /// takes a condition plus two pinInfo delegates that return a fixed title and pin text.
        /// MC_Func_Channel_PinName takes a condition plus a channel-name delegate.
        /// MC_Func_sharedWithGroup also takes a group, either as a name string or as a pinGroup.
        /// MC_Func_DAC_Pin_G4 takes a condition with pin and selection delegates. D1 and E1 also
        /// carry a pinShared built from PFC_PGA_enabled and PFC_inv_input_block.
        /// </summary>
        public void PinFunctionCreate()
        {
            // Every pin delegate below reads the settings when it is invoked, not when it is
            // built. A later change of a setting is therefore seen without calling this method
            // again.
            var tmp_pin_BTN = new pinToShow(() => { return startStopBtn.useIt; });
            // D1 and F1 both use pfc_used. The PFC current and AC-voltage ADC entries therefore
            // follow the same setting.
            var pfc_used = this.pfc_used;

            // Wraps the pin_GAP_Driver method, not its result, so the STGAP1S check runs each time
            // the delegate is invoked. The five SPI entries AD, AE, AF, A10 and A11 all share this
            // one delegate. They are therefore shown or hidden together, each with the fixed title
            // "GAP Driver" and its own fixed pin text (B13, B14, B15, C9, D2).
            var tmp_pin_GAP_Driver = new pinToShow(pin_GAP_Driver);

            var usingDAC_CHx = this.usingDAC_CHx;

            // The AV entry is shown while the DAC is emulated; its pin detail is the emulating
            // timer.
            var tmp_pin_TIM2_CH_DAC = dac_emulated_used;

            // P1 and P2 are shown while the DAC channel is used.
            var tmp_pin_TIM15_CH1 = usingDAC_CH1;
            // P1 and P2 are MC_Func_Channel_PinName entries. Their channel names come from the
            // dac1_value and dac2_value delegates rather than fixed strings, so the reported
            // channel follows the DAC function settings.
            var tmp_pin_TIM15_CH2 = usingDAC_CH2;

            var driver_signal_enable = this.driver_signal_enable;

            // A9, AA and AB are the driver enable pins of CH1, CH2 and CH3.
            var btn_1 = driver_signal_enable_CH1;
            // The three enable conditions stay separate, so each of A9, AA and AB can be shown
            // without the others.
            var btn_2 = driver_signal_enable_CH2;
            // The pinGroup_OCP built next wraps driver_signal_enable_group in a lambda. Group
            // membership is therefore computed when the pin manager asks, not here. All three
            // enable entries share that one pinGroup instance.
            var btn_3 = driver_signal_enable_CH3;

            var _sharedSignalEnableGroup = this._sharedSignalEnableGroup;

            // The enable entries A9 to AB join the driver enable group when two of them share a
            // pin.
            var pinGroup_OCP = new pinGroup(() => { return driver_signal_enable_group(); });

            // MB (output) and MC (inverting) of phase Z are used only with the three OPAMPs of the
            // G4 PGA.
            var tmp_pin_OPA_ChZ = isOPA_PGA_Inv_INPUT;
            // The PFC op-amp entries C1 to C3 are used with the PFC embedded PGA.
            var tmp_pin_PFC_OPAMP = isOPA_PGA_PFC_Inv_INPUT;

            Func<bool> isG4 = this.isG4;

            Func<bool> inv_input_3Sh_external = this.inv_input_3Sh_external;
            Func<bool> inv_input_3Sh_ics_external = this.inv_input_3Sh_ics_external;

            Func<bool> inv_input_3Sh_dac = this.inv_input_3Sh_dac;
            Func<bool> inv_input_3Sh_ics_dac = this.inv_input_3Sh_ics_dac;

            Func<bool> inv_input_1Sh_external = this.inv_input_1Sh_external;
            Func<bool> inv_input_1Sh_dac = this.inv_input_1Sh_dac;

            // NA, NB and NC join the "OCP_INV_INPUT_GRP" group: off G4 the three phase
            // comparators' external inverting inputs resolve to one shared pin.
            var tmp_pin_OCP_Inv_3Sh = inv_input_3Sh_external_notG4;
            // ND is the single-shunt external inverting input off G4.
            var tmp_pin_OCP_Inv_1Sh = inv_input_1Sh_external_notG4;
            // On G4 each phase has its own external inverting input: NE and NF (U, V; also ICS)
            // and NO (W, three shunt only), NS for the single shunt.
            var tmp_pin_OCP_Inv_UV = inv_input_3Sh_ics_external_G4;
            // NO is bound to a different condition from NE and NF. It can therefore be shown or
            // hidden independently of the U and V inverting-input entries, even though all three
            // are inverting inputs of the embedded comparators.
            var tmp_pin_TIM15_CH1N = inv_input_3Sh_external_G4;
            // The timer BKIN entry AC is used when over-current protection runs without the
            // embedded comparator.
            var tmp_pin_OCP_Inv_BKIN = inv_input_1Sh_external_G4;
            // Used only by the MC_Func1 entry coded AC on the MCT timer keys with channel BKIN.
            // The Hall sensor entry also coded AC uses the EIT timer keys, channel CH3 and its own
            // HallSensorUse condition. The two entries are therefore controlled separately.
            var tmp_pin_TIM15_BKIN = ocp_without_embedded_hw;

            var _G4_OCP_Inv_Input_DAC_3Sh_ics = this._G4_OCP_Inv_Input_DAC_3Sh_ics;

            // The G4 OCP DAC entries NP, NQ, NR (phases U, V, W) and NT (single shunt).
            var _DAC_1_ST_Off = _G4_OCP_Inv_Input_DAC_3Sh_ics_U;
            // The local names here do not follow the phase letters. _DAC_2_ST_Off holds the
            // V-phase condition and feeds NQ, so match each entry by the right-hand side of its
            // assignment, not by the local name.
            var _DAC_2_ST_Off = _G4_OCP_Inv_Input_DAC_3Sh_ics_V;
            // _DAC_1_ST_P holds the W-phase condition and feeds NR, alongside
            // _G4_OCP_Inv_Input_DAC_Pin_W and _G4_OCP_Inv_Input_Selected_W.
            var _DAC_1_ST_P = _G4_OCP_Inv_Input_DAC_3Sh_ics_W;
            // _DAC_2_ST_P holds the single-shunt condition and feeds NT, paired with the 1Sh pin
            // and selection delegates. All four DAC entries pass "DAC" as their second text
            // argument and an empty string last.
            var _DAC_2_ST_P = _G4_OCP_Inv_Input_DAC_1Sh;

            // Each entry pairs a short code ("A1", "M4", "NA", ...) with a function type and the
            // setting keys it reads. Several entries share one delegate, so they resolve to the
            // same condition. For example, MB and MC both use tmp_pin_OPA_ChZ, and C1 to C3 all
            // use tmp_pin_PFC_OPAMP.
            var CS_Funcs = new List<MC_PinManager.MC_Func>()
            {
                new MC_PinManager.MC_Func("A1", MC_PinManager.MC_Func.eType.Timer, "DIO - MCT", "DIO - MCT - Timer", "DIO - MCT - Remap", "var:0:CS#", "CH1,CH2,CH3,CH1N,CH2N,CH3N", ""),
                new MC_PinManager.MC_Func1(tmp_pin_TIM15_BKIN, "AC", MC_PinManager.MC_Func.eType.Timer, "DIO - MCT", "DIO - MCT - Timer", "DIO - MCT - Remap", "var:0:CS#", "BKIN"),
                new MC_PinManager.MC_Func("A2", MC_PinManager.MC_Func.eType.Timer, "DIO - EIT", "DIO - EIT - Timer", "DIO - EIT - Remap", "var:0:CS#", "CH1,CH2", ""),
                new MC_PinManager.MC_Func("A3", MC_PinManager.MC_Func.eType.Timer, "DIO - HIT", "DIO - HIT - Timer", "DIO - HIT - Remap", "var:0:CS#", "CH1,CH2,CH3", ""),
                new MC_PinManager.MC_Func("A4", MC_PinManager.MC_Func.eType.Timer, "DIO - PFC", "DIO - PFC - Timer", "DIO - PFC - Remap", "var:0:CS#", "PWMOutput,ACMainsSynch,OvercurrentSignal", ""),
                new MC_PinManager.MC_Func_Channel_PinName(HallSensorUse, "AC", MC_PinManager.MC_Func.eType.Timer, "DIO - EIT", "DIO - EIT - Timer", "DIO - EIT - Remap", "var:0:CS#", () => { return "CH_Z"; }, "CH3"),
                new MC_PinManager.MC_Func_notVar(tmp_pin_TIM2_CH_DAC, "AV", MC_PinManager.MC_Func.eType.Timer, "DAC Emulated", new pinInfo(() => { return "DAC Emulated"; }), new pinInfo(() => { return dac_emulater_timer(); })),
                new MC_PinManager.MC_Func_notVar(isFreeRtos, "AW", MC_PinManager.MC_Func.eType.Timer, "FreeRTOS", new pinInfo(() => { return "FreeRTOS Timer"; }), new pinInfo(() => { return "TIM17_CH1_1_nopin_"; })),
                new MC_PinManager.MC_Func("A5", MC_PinManager.MC_Func.eType.DirectPin, "DIO - DBO", "", "" ,"var:0:CS#DIO - DBO - Port","",""),
                new MC_PinManager.MC_Func("A6", MC_PinManager.MC_Func.eType.DirectPin, "DIO - ICL", "", "" ,"var:0:CS#DIO - ICL - Port","",""),  
                new MC_PinManager.MC_Func("A7", MC_PinManager.MC_Func.eType.DirectPin, "DIO - OCPD", "", "" ,"var:0:CS#DIO - OCPD - Port","",""), 
                new MC_PinManager.MC_Func_notVar(tmp_pin_BTN, "A8", MC_PinManager.MC_Func.eType.DirectPin, "DIO - BTN", new pinInfo(startBtn_title), new pinInfo(startBtn_pin)),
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
                new MC_PinManager.MC_Func1(pfc_used, "D1", MC_PinManager.MC_Func.eType.ADC, "AI_PFC_CS_ADC", "AI_PFC_CS_Pin_ADC_Channel", "", "var:0:CS#AI_PFC_CS_ADC","",new pinShared(PFC_PGA_enabled)),
                new MC_PinManager.MC_Func1(PFC_COMP_enabled, "E1", MC_PinManager.MC_Func.eType.COMP, "AI_PFC_Protection_Pin_Comp", "AI_PFC_Protection_Pin_NoInv", "" , "var:0:CS#","No Inverting",new pinShared(PFC_inv_input_block)),
                new MC_PinManager.MC_Func1(PFC_PFC_OCered_show, "E2", MC_PinManager.MC_Func.eType.COMP, "AI_PFC_Protection_Pin_Comp", "AI_PFC_Protection_Pin_Out"  , "" , "var:0:CS#","Output"      ),
                new MC_PinManager.MC_Func1(PFC_Overcurrent_internal_DAC_Value, "E3", MC_PinManager.MC_Func.eType.COMP, "AI_PFC_Protection_Pin_Comp", "AI_PFC_Protection_Pin_Inv"  , "" , "var:0:CS#","Inverting"    ),
                new MC_PinManager.MC_Func1(pfc_used, "F1", MC_PinManager.MC_Func.eType.ADC, "AI_PFC_ACVoltage_ADC", "AI_PFC_ACVoltage_Pin_ADC_Channel", "", "var:0:CS#AI_PFC_ACVoltage_ADC",""),
                new MC_PinManager.MC_Func_sharedWithGroup("OCP_INV_INPUT_GRP", tmp_pin_OCP_Inv_3Sh, "NA", MC_PinManager.MC_Func.eType.COMP, "AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp", "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", "" , "var:0:CS#","Inverting"),
                new MC_PinManager.MC_Func_sharedWithGroup("OCP_INV_INPUT_GRP", tmp_pin_OCP_Inv_3Sh, "NB", MC_PinManager.MC_Func.eType.COMP, "AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp", "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", "" , "var:0:CS#","Inverting"),
                new MC_PinManager.MC_Func_sharedWithGroup("OCP_INV_INPUT_GRP", tmp_pin_OCP_Inv_3Sh, "NC", MC_PinManager.MC_Func.eType.COMP, "AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp", "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", "" , "var:0:CS#","Inverting"),     
                new MC_PinManager.MC_Func1(tmp_pin_OCP_Inv_1Sh, "ND", MC_PinManager.MC_Func.eType.COMP, "AI - PCF - Protection - COMP_EMB - Pin - single - Comp", "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", "" , "var:0:CS#","Inverting"),     
                new MC_PinManager.MC_Func1(tmp_pin_OCP_Inv_UV, "NE", MC_PinManager.MC_Func.eType.COMP, "AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp", "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", "" , "var:0:CS#","Inverting"),     
                new MC_PinManager.MC_Func1(tmp_pin_OCP_Inv_UV, "NF", MC_PinManager.MC_Func.eType.COMP, "AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp", "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V", "" , "var:0:CS#","Inverting"),     
                new MC_PinManager.MC_Func1(tmp_pin_TIM15_CH1N, "NO", MC_PinManager.MC_Func.eType.COMP, "AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp", "AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W", "" , "var:0:CS#","Inverting"),     
                new MC_PinManager.MC_Func1(tmp_pin_OCP_Inv_BKIN, "NS", MC_PinManager.MC_Func.eType.COMP, "AI - PCF - Protection - COMP_EMB - Pin - single - Comp", "AI - PCF - Protection - COMP_EMB - Pin - Inverting input", "" , "var:0:CS#","Inverting"),                                  

                new MC_PinManager.MC_Func_DAC_Pin_G4(_DAC_1_ST_Off, "NP", "DAC", _G4_OCP_Inv_Input_DAC_Pin_U, _G4_OCP_Inv_Input_Selected_U, ""),
                new MC_PinManager.MC_Func_DAC_Pin_G4(_DAC_2_ST_Off, "NQ", "DAC", _G4_OCP_Inv_Input_DAC_Pin_V, _G4_OCP_Inv_Input_Selected_V, ""),

                new MC_PinManager.MC_Func_DAC_Pin_G4(_DAC_1_ST_P, "NR", "DAC", _G4_OCP_Inv_Input_DAC_Pin_W, _G4_OCP_Inv_Input_Selected_W, ""),
                new MC_PinManager.MC_Func_DAC_Pin_G4(_DAC_2_ST_P, "NT", "DAC", _G4_OCP_Inv_Input_DAC_Pin_1Sh, _G4_OCP_Inv_Input_Selected_1Sh, ""),

                new MC_PinManager.MC_Func_Channel_PinName(tmp_pin_TIM15_CH1, "P1", MC_PinManager.MC_Func.eType.DAC, "AO - DAC_CH1 - Function", "AO - DAC_CH1 - Pin", "", "var:0:CS#AO - DAC_CH1 - Function", dac1_value , ""),
                new MC_PinManager.MC_Func_Channel_PinName(tmp_pin_TIM15_CH2, "P2", MC_PinManager.MC_Func.eType.DAC, "AO - DAC_CH2 - Function", "AO - DAC_CH2 - Pin", "", "var:0:CS#AO - DAC_CH2 - Function", dac2_value , ""),

                new MC_PinManager.MC_Func_sharedWithGroup(pinGroup_OCP, btn_1, "A9", MC_PinManager.MC_Func.eType.DirectPin, "DIO - MCT - Enb", "DIO - MCT - Enb - CH1", "" , "var:0:CS#DIO - MCT - Enb - CH1 - Port",""),
                new MC_PinManager.MC_Func_sharedWithGroup(pinGroup_OCP, btn_2, "AA", MC_PinManager.MC_Func.eType.DirectPin, "DIO - MCT - Enb", "DIO - MCT - Enb - CH2", "" , "var:0:CS#DIO - MCT - Enb - CH2 - Port",""),
                new MC_PinManager.MC_Func_sharedWithGroup(pinGroup_OCP, btn_3, "AB", MC_PinManager.MC_Func.eType.DirectPin, "DIO - MCT - Enb", "DIO - MCT - Enb - CH3", "" , "var:0:CS#DIO - MCT - Enb - CH3 - Port",""),

                new MC_PinManager.MC_Func_notVar(tmp_pin_GAP_Driver, "AD", MC_PinManager.MC_Func.eType.DirectPin, "SPI" ,new pinInfo(() => { return "GAP Driver"; }), new pinInfo(() => { return "B13"; })),
                new MC_PinManager.MC_Func_notVar(tmp_pin_GAP_Driver, "AE", MC_PinManager.MC_Func.eType.DirectPin, "SPI" ,new pinInfo(() => { return "GAP Driver"; }), new pinInfo(() => { return "B14"; })),
                new MC_PinManager.MC_Func_notVar(tmp_pin_GAP_Driver, "AF", MC_PinManager.MC_Func.eType.DirectPin, "SPI" ,new pinInfo(() => { return "GAP Driver"; }), new pinInfo(() => { return "B15"; })),
                new MC_PinManager.MC_Func_notVar(tmp_pin_GAP_Driver, "A10", MC_PinManager.MC_Func.eType.DirectPin, "SPI", new pinInfo(() => { return "GAP Driver"; }), new pinInfo(() => { return "C9"; })),
                new MC_PinManager.MC_Func_notVar(tmp_pin_GAP_Driver, "A11", MC_PinManager.MC_Func.eType.DirectPin, "SPI", new pinInfo(() => { return "GAP Driver"; }), new pinInfo(() => { return "D2"; }))
            };
            
            // ToArray copies the list into a new array in the same order the entries were written.
            // Each call to this method swaps in a new array whose delegates are bound to this
            // instance; nothing from an earlier table is merged or kept.
            MC_Funcs = CS_Funcs.ToArray();
        }

        /// <summary>
        /// The SPI pins of the gate driver are used when the power stage has the STGAP1S driver.
        /// </summary>
        private bool pin_GAP_Driver()
        {
            // The && short-circuits, so Params_Lookup is never called when PS is null. For
            // example, with PS null this returns false, and the five SPI entries bound to it
            // through tmp_pin_GAP_Driver are hidden. Otherwise Params_Lookup is called with the
            // key "use_STGAP1S" and false as its second argument, and its result is converted with
            // ToBoolean.
            return PS != null && PS.Params_Lookup("use_STGAP1S", false).ToBoolean();
        }

        /// <summary>
        /// The pin manager is bracketed by PreUpdate and PostUpdate around the RALTEVEL assignment.
        /// The base step runs only after PostUpdate.
        /// </summary>
        public override void Pins_Generate()
        {
            // Opens the pin manager's update before any assignment work runs in
            // Pins_Generate_IXVIRO32Fx.
            PinManager.PreUpdate();
            // Does the pin assignment for this stage while the update opened just above is still
            // open.
            Pins_Generate_IXVIRO32Fx();
            // This closes the update opened by PreUpdate. If Pins_Generate_IXVIRO32Fx throws, this
            // line is skipped, because there is no try/finally.
            PinManager.PostUpdate();

            // Runs after PostUpdate, so the base step sees the pin manager after the update has
            // been closed.
            base.Pins_Generate();
        }
    }
}
