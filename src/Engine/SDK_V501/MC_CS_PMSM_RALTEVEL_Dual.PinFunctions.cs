/*
 * Assembles the pin-function table of a dual-motor control stage and looks up other control stages
 * by type. The table holds one MC_PinManager.MC_Func descriptor per function: a timer, ADC,
 * op-amp, comparator, OCP DAC, DAC output, driver-enable or connector pin. PinFunctionCreate first
 * binds local delegates to the stage's own predicates, group values, pin getters and channel-name
 * getters. It then builds a list whose entries capture those delegates and replaces MC_Funcs with
 * that list's array. Entries that depend on settings are built with subclasses that take a
 * predicate or group first (MC_Func1, MC_Func_notVar, MC_Func_sharedWithGroup,
 * MC_Func_Channel_PinName, MC_Func_DAC_Pin_G4), while plain MC_Func entries take none.
 * GetControlStageByType scans the project's motor chains, and the FreeRTOS entry uses it to choose
 * its second pin.
 */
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
                // The predicates and value getters come from the stage's pin expressions (the
                // "Expression" region); each reads the settings when the pin manager calls it.
                // pft_1 shows the start/stop button, pft_0 the gate driver SPI pins.
                pinToShow pft_1 = startStopBtn_used;
                // pfc_used shows the PFC ADC entries, pfc the PFC comparator entries.
                pinToShow pfc_used = this.pfc_used;
                // The && short-circuits, so the "AI_PFC_OCP_Embedded_HW" lookup runs only when
                // pfc_used returns true. If pfc_used is false, the PFC comparator entries E1 to E3
                // stay hidden whatever that parameter holds. If pfc_used is true, they show only
                // when the parameter converts to true. The lambda captures the local pfc_used
                // declared above rather than the member, but both refer to the same predicate. E1
                // also carries pinShared(pfc_cst_pga), like the ADC entry D1.
                pinToShow pfc = () => pfc_used() && Params_Lookup("AI_PFC_OCP_Embedded_HW", false).ToBoolean();

                Func<bool> isG4 = this.isG4;

                // The other locals rely on implicit method-group conversion; this one wraps
                // is_DCP_DAC with an explicit pinToShow constructor, and the effect is the same.
                // All five AB entries share this one predicate, so they appear or disappear
                // together. Each names a fixed pair of pins through constant pinInfo lambdas
                // rather than through settings, which is why they are built with MC_Func_notVar
                // and carry no "var:0:CS#" lookup string.
                pinToShow pft_0 = new pinToShow(is_DCP_DAC);

                // The encoder index (Z) channel of a motor: encoder main sensor, control mode tag 2
                // and a motor with an index pin.
                Func<MC_MotorChain, bool> index_used = (chain) => chain != null && chain.DM != null && chain.M != null
                                    && chain.DM.Params_Lookup("Main - Sensor selection", false).ToInt() == (int)eTypeSensor.ENCODER
                                    && chain.DM.Params_Lookup("Control mode", false).ToMCList().SelectedTag == 2
                                    && chain.M.Params_Lookup("Has_Index_pin", false).ToBoolean();

                // The FreeRTOS timer of the drive management.
                pinToShow freeRTOS_used = () => M1Chain != null && M1Chain.DM is MC_DriveManagement && (M1Chain.DM as MC_DriveManagement).freeRTOS.useIt;

                // Both motors use the same test. Separate delegates let the M1 and M2
                // inverting-input groups be adjusted independently: off G4 the three phase
                // comparators share one inverting input.
                pinToShow unl_comp_on_vs_pin_pc7 = M1_G2_accurate_Curr_Vtest_reference;
                // The M1 delegate gates M01B to M01D, and this one gates M02B to M02D. Each trio
                // is built with MC_Func_sharedWithGroup under a fixed group string,
                // "M1_OCP_INV_INPUT_GRP" or "M2_OCP_INV_INPUT_GRP". Within a trio, every entry
                // reads the same "Inverting input" pin setting but names a different phase
                // comparator (U, V, W). All three entries of a motor carry the same group string
                // and the same predicate.
                pinToShow unl_comp_on_vs_pin_pc7_m2 = M2_G2_accurate_Curr_Vtest_reference;

                // DAC1 to DAC8 show the G4 OCP DAC pins: the first four serve Motor 1 ("M1 DAC")
                // and the last four serve Motor 2 ("M2 DAC"), phases U, V, W and single shunt.
                pinToShow DAC1 = M1_G4_embedded_HW_OCP_Inv_Input_DAC_3Sh;
                // Gates M01L, the Motor 1 V-phase OCP DAC pin. That entry takes its pin from
                // dacCh_M1_V and its channel name from pf1PV.
                pinToShow DAC2 = M1_G4_embedded_HW_OCP_Inv_Input_DACv_3Sh;
                // Gates M01M, the Motor 1 W-phase OCP DAC pin, which is paired with the getters
                // dacCh_M1_W and pf2PW.
                pinToShow DAC3 = M1_G4_embedded_HW_OCP_Inv_Input_DACw_3Sh;
                // Gates M01N, the Motor 1 single-shunt OCP DAC pin, which is paired with
                // dacCh_M1_S and pf9PS. The U-phase DAC entry gated by DAC1 takes dacCh_M1_U and
                // pf0PU. All four Motor 1 DAC entries carry the label "M1 DAC".
                pinToShow DAC4 = M1_G4_embedded_HW_OCP_Inv_Input_DAC_1Sh;

                // DAC5 to DAC8 mirror DAC1 to DAC4 for Motor 2 under the label "M2 DAC". DAC5
                // gates the U-phase DAC entry with id "M02I", which takes dacCh_M2_U and pf3PU.
                pinToShow DAC5 = M2_G4_embedded_HW_OCP_Inv_Input_DAC_3Sh;
                // Gates M02L, the Motor 2 V-phase DAC pin, which is paired with dacCh_M2_V and
                // pf4PV.
                pinToShow DAC6 = M2_G4_embedded_HW_OCP_Inv_Input_DACv_3Sh;
                // Gates M02M, the Motor 2 W-phase DAC pin, which is paired with dacCh_M2_W and
                // pf5PW. The name getter pf5PW is a separate variable from the predicate pf5.
                pinToShow DAC7 = M2_G4_embedded_HW_OCP_Inv_Input_DACw_3Sh;
                // Gates M02N, the Motor 2 single-shunt DAC pin, which is paired with dacCh_M2_S
                // and pf10PS.
                pinToShow DAC8 = M2_G4_embedded_HW_OCP_Inv_Input_DAC_1Sh;

                // External inverting inputs on G4: U and V also with ICS, W with three shunt
                // only, and the single shunt. pf5 and pf9 are the single-shunt inverting inputs
                // off G4.
                pinToShow pf2 = M1_G4_embedded_HW_OCP_Inv_Input_External_1Sh;
                // pf2 gates the external single-shunt inverting-input entry of Motor 1 (id
                // "M01I"), and pf3 gates its Motor 2 counterpart (id "M02I"). Both read the
                // "single - Comp" peripheral setting and the plain "Inverting input" pin setting
                // of their motor. These are MC_Func1 entries, so they join no shared group.
                pinToShow pf3 = M2_G4_embedded_HW_OCP_Inv_Input_External_1Sh;

                // A local may reuse the member's name. "this." is then needed to reach the member,
                // and from here on the bare name in this method means the local. The local refers
                // to the same member predicate, so entry M01H, the Motor 1 W-phase external
                // inverting input, sees the same test either way. M01H reads "Inverting input
                // phase W", its own pin setting.
                pinToShow M1_G4_embedded_HW_OCP_Inv_Input_External_3Sh = this.M1_G4_embedded_HW_OCP_Inv_Input_External_3Sh;

                // pf5 gates M01E, the Motor 1 single-shunt inverting input off G4. Unlike the
                // phase trio M01B to M01D, it is built with MC_Func1 and joins no shared group. No
                // other entry in the table uses this predicate.
                pinToShow pf5 = M1_G2_embedded_HW_OCP_Inv_Input_DAC_1Sh;
                // pf6 gates both M01F (phase U) and M01G (phase V). M01F reads the plain
                // "Inverting input" pin setting, while M01G reads "Inverting input phase V". This
                // lets the U and V comparators of Motor 1 take their external inverting inputs on
                // separate pins, with W handled separately by M01H.
                pinToShow pf6 = M1_G4_embedded_HW_OCP_Inv_Input_External_ICS;
                // This local shadows the member in the same way as its Motor 1 counterpart. It
                // gates M02H, the Motor 2 W-phase external inverting input, which reads "Inverting
                // input phase W".
                pinToShow M2_G4_embedded_HW_OCP_Inv_Input_External_3Sh = this.M2_G4_embedded_HW_OCP_Inv_Input_External_3Sh;
                // pf8 gates M02F and M02G, the Motor 2 U and V external inverting inputs. They use
                // the same split of the plain and "phase V" pin settings as M01F and M01G.
                pinToShow pf8 = M2_G4_embedded_HW_OCP_Inv_Input_External_ICS;
                // pf9 gates M02E, the Motor 2 single-shunt inverting input off G4. Like M01E, it
                // is built with MC_Func1 outside any shared group.
                pinToShow pf9 = M2_G2_embedded_HW_OCP_Inv_Input_DAC_1Sh;

                pinToShow_arg usingDAC_CHx = this.usingDAC_CHx;

                // ACC1 and ACC2 show the DAC output channels while they are used.
                pinToShow ACC1 = usingDAC_CH1;

                // ACC1 gates P1 and ACC2 gates P2, both of type DAC. Each reads its function from
                // its "AO - DAC_CH1 - Function" or "AO - DAC_CH2 - Function" setting and its pin
                // from the matching "Pin" setting. The channel is fixed as "CH1" or "CH2".
                pinToShow ACC2 = usingDAC_CH2;

                // en1 to en3 are the driver enable pins of motor 1, en4 to en6 of motor 2.
                pinToShow en1 = _M1_driver_signal_enable_1Sh_CH1;
                // en2 gates A91 and en3 gates AA1. Together with en1 and A81, these are the CH1 to
                // CH3 enable pins of Motor 1. Each entry reads its port from a setting such as "M1
                // - DIO - MCT - Enb - CH2 - Port".
                pinToShow en2 = _M1_driver_signal_enable_1Sh_CH2;
                pinToShow en3 = _M1_driver_signal_enable_1Sh_CH3;
                // en4 gates A82, the first Motor 2 enable. In the driver block, ids ending in 1
                // belong to Motor 1 (A81, A91, AA1) and ids ending in 2 to Motor 2 (A82, A92,
                // AA2).
                pinToShow en4 = _M2_driver_signal_enable_1Sh_CH1;

                // en5 gates A92 and en6 gates AA2, the CH2 and CH3 enables of Motor 2. They read
                // the "M2 - DIO - MCT - Enb" settings.
                pinToShow en5 = _M2_driver_signal_enable_1Sh_CH2;
                pinToShow en6 = _M2_driver_signal_enable_1Sh_CH3;

                // The driver enable entries join the motor's enable group when two of them share
                // a pin.
                pinGroup g1 = new pinGroup(M1_DRV_SIGNAL_ENABLE_GRP_Value);
                // g2 binds M2_DRV_SIGNAL_ENABLE_GRP_Value for A82, A92 and AA2, as g1 binds the
                // Motor 1 value for A81, A91 and AA1. The OCP trios pass a fixed group string.
                // These entries instead pass a pinGroup built from the stage's group-value member,
                // and the same g1 or g2 instance is handed to all three enables of a motor.
                pinGroup g2 = new pinGroup(M2_DRV_SIGNAL_ENABLE_GRP_Value);

                // The names of the DAC channels that drive the OCP comparator threshold (the
                // selected inverting input), for each phase and the single shunt of each motor.
                Func<string> pf0PU = () => AI_PCF_OCPRefG4Name_3Sh();

                // pf1PV names the channel for M01L (Motor 1 phase V). Wrapping each helper in a
                // lambda means it runs whenever the entry asks for the name, not once while the
                // table is built.
                Func<string> pf1PV = () => AI_PCF_OCPRefVG4Name();

                // pf2PW names the channel for M01M (Motor 1 phase W). It is a different variable
                // from the predicate pf2, which gates the external single-shunt entry.
                Func<string> pf2PW = () => AI_PCF_OCPRefWG4Name();

                // pf9PS names the single-shunt channel for M01N. It is likewise distinct from the
                // predicate pf9.
                Func<string> pf9PS = () => AI_PCF_OCPRefG4Name();

                // pf3PU names the Motor 2 U-phase channel. The Motor 2 helpers carry a 2 after
                // "OCPRef", for example AI_PCF_OCPRef2G4Name_3Sh against AI_PCF_OCPRefG4Name_3Sh
                // for Motor 1.
                Func<string> pf3PU = () => AI_PCF_OCPRef2G4Name_3Sh();

                // pf4PV names the Motor 2 V-phase channel used by M02L.
                Func<string> pf4PV = () => AI_PCF_OCPRefV2G4Name();

                // pf5PW names the Motor 2 W-phase channel used by M02M.
                Func<string> pf5PW = () => AI_PCF_OCPRefW2G4Name();

                // pf10PS names the Motor 2 single-shunt channel used by M02N.
                Func<string> pf10PS = () => AI_PCF_OCPRef2G4Name();

                // The pins of those DAC channels. The phase helpers fall back to ICS when the
                // three-shunt lookup is empty (W excepted).
                Func<string> dacCh_M1_S = () => AI_PCF_OCPRefG4();
                // dacCh_M1_U supplies the pin of the Motor 1 U-phase DAC entry, alongside pf0PU.
                // The S getter above it serves M01N.
                Func<string> dacCh_M1_U = () => AI_PCF_OCPRefG4_3Sh();
                // dacCh_M1_V supplies the pin of M01L. Each DAC entry takes the pin getter and the
                // name getter of the same motor and phase.
                Func<string> dacCh_M1_V = () => AI_PCF_OCPRefVG4();
                // dacCh_M1_W supplies the pin of M01M.
                Func<string> dacCh_M1_W = () => AI_PCF_OCPRefWG4();

                // The Motor 2 pin getters follow the same order as Motor 1. S serves M02N together
                // with pf10PS.
                Func<string> dacCh_M2_S = () => AI_PCF_OCPRef2G4();
                // U serves the Motor 2 U-phase DAC entry together with pf3PU.
                Func<string> dacCh_M2_U = () => AI_PCF_OCPRef2G4_3Sh();
                // V serves M02L together with pf4PV.
                Func<string> dacCh_M2_V = () => AI_PCF_OCPRefV2G4();
                // W serves M02M together with pf5PW.
                Func<string> dacCh_M2_W = () => AI_PCF_OCPRefW2G4();

                // Entries are grouped by motor and function. The string id ahead of each
                // descriptor identifies that entry. The list is turned into an array once all
                // entries have been created.
                MC_Funcs = new List<MC_PinManager.MC_Func>()
                {

                 //Motor 1
                 new MC_PinManager.MC_Func_notVar(pft_1, "A01",
                    MC_PinManager.MC_Func.eType.DirectPin,"DIO - BTN",new pinInfo(startStopBtn_Title) ,new pinInfo(startStopBtn_Value), null),
                new MC_PinManager.MC_Func("A11",MC_PinManager.MC_Func.eType.Timer,
                    "M1 - DIO - MCT",
                    "M1 - DIO - MCT - Timer","M1 - DIO - MCT - Remap",
                    "var:0:CS#",
                    "CH1,CH2,CH3,CH1N,CH2N,CH3N",
                    ""
                    ),
                new MC_PinManager.MC_Func1(motor1_pfc_ocp,"A13",MC_PinManager.MC_Func.eType.Timer,
                    "M1 - DIO - MCT",
                    "M1 - DIO - MCT - Timer","M1 - DIO - MCT - Remap",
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
                new MC_PinManager.MC_Func_Channel_PinName(() => index_used(M1Chain),"A43",MC_PinManager.MC_Func.eType.Timer,
                    "M1 - DIO - EIT",
                    "M1 - DIO - EIT - Timer",
                    "M1 - DIO - EIT - Remap",
                    "var:0:CS#",
                    () => string.Empty,
                    "CH3",
                    null
                    ),
                new MC_PinManager.MC_Func_notVar(freeRTOS_used,"A42",MC_PinManager.MC_Func.eType.Timer,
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
                new MC_PinManager.MC_Func1(motor2_pfc_ocp,"A23",MC_PinManager.MC_Func.eType.Timer,
                    "M2 - DIO - MCT",
                    "M2 - DIO - MCT - Timer","M2 - DIO - MCT - Remap",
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
                new MC_PinManager.MC_Func_Channel_PinName(() => index_used(M2Chain),"A33",MC_PinManager.MC_Func.eType.Timer,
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
                new MC_PinManager.MC_Func1(pfc_cst_pga,"C1",MC_PinManager.MC_Func.eType.OPAMP,
                "AI_PFC_Sens_OPAMP_Selection",
                "AI_PFC_Sens_OPAMP_Pin_NoInv",
                "",
                "var:0:CS#","No inverting"),
                new MC_PinManager.MC_Func1(pfc_cst_pga,"C2",MC_PinManager.MC_Func.eType.OPAMP,
                "AI_PFC_Sens_OPAMP_Selection",
                "AI_PFC_Sens_OPAMP_Pin_Inv",
                "",
                "var:0:CS#","Inverting"),
                new MC_PinManager.MC_Func1(pfc_cst_pga,"C3",MC_PinManager.MC_Func.eType.OPAMP,
                "AI_PFC_Sens_OPAMP_Selection",
                "AI_PFC_Sens_OPAMP_Pin_Out",
                "",
                "var:0:CS#","Output"),

                new MC_PinManager.MC_Func1(pfc_used,"D1",MC_PinManager.MC_Func.eType.ADC,
                "AI_PFC_CS_ADC",
                "AI_PFC_CS_Pin_ADC_Channel",
                "",
                "var:0:CS#AI_PFC_CS_ADC",
                "", new pinShared(pfc_cst_pga)
                ),

                new MC_PinManager.MC_Func1(pfc,"E1",MC_PinManager.MC_Func.eType.COMP,
                "AI_PFC_Protection_Pin_Comp",
                "AI_PFC_Protection_Pin_NoInv",
                "",
                "var:0:CS#",
                "No Inverting",
                new pinShared(pfc_cst_pga)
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

        /// <summary>
        /// The control stage of the given type among the project's chains, null when there is
        /// none.
        /// </summary>
        private MC_ControlStage GetControlStageByType(string type)
        {
            // Returns null when the project or its chain list is missing. This is the same result
            // as when no stage matches, so callers cannot tell the two cases apart. The FreeRTOS
            // entry A42 depends only on null versus non-null: a found "MC Bus Voltage Speed
            // Sensing" stage gives an empty second pin, and otherwise the pin is "PB12".
            if (theMC_Project == null || theMC_Project.MC_Chains == null) return null;
            // Chains are scanned in list order and the first match wins, so if two chains hold
            // stages of the same type, the earlier one is returned.
            foreach (MC_MotorChain chain in theMC_Project.MC_Chains)
            {
                // Chains without a control stage are skipped. TypeStr is compared with string ==,
                // which is an exact, case-sensitive ordinal match, so a type string that differs
                // only in letter case does not match.
                if (chain.CS != null && chain.CS.TypeStr == type) return chain.CS as MC_ControlStage;
            }
            // Reached when no chain matched, including when the chain list is empty.
            return null;
        }
    }
}
