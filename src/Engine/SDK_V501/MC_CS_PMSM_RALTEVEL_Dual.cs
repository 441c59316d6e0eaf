/*
 * Builds the complete parameter set for a two-motor control stage. It first empties Params, then
 * appends one descriptor per setting: timer and pin assignments, phase current feedback with its
 * amplifier and comparator options, bus voltage and temperature feedback, PFC sensing and
 * protection, and two DAC output channels. Most groups are written twice, with keys that differ
 * only in their M1 or M2 prefix. Keys with an M0 prefix, or with no motor prefix (the AI_PFC and
 * AO keys), are added only once. Almost every descriptor is built from literal arguments; the DAC
 * lists take their tags and captions from DAC_Tool using the mcu_new member. Once every entry is
 * in place, control passes to base.Params_Create and its result is returned; if anything throws,
 * the exception is reported and logged and the method returns false.
 */
using System;
using static LORBEREX.Engine.MC_Base_Tools;
using LORBEREX.Engine.UI;

namespace LORBEREX.Engine.SDK_V501
{
  public partial class MC_CS_PMSM_RALTEVEL_Dual : MC_ControlStage
  {

    // ####### Function: Params Create method override method

    public override bool Params_Create()
    {
        // retVal keeps its starting value of false unless the base call at the end of the try
        // block completes and returns true, so a caller never sees true from a run that stopped
        // part-way through.
        bool retVal = false;
        int nInserted = 0;
    	// Everything from the Clear call to the base call runs inside this try block. An exception
    	// from any descriptor constructor, from a DAC_Tool call or from the base method stops the
    	// sequence at that statement. Entries added before the failure stay in Params, later ones
    	// are never added, and base.Params_Create is not reached unless it was the call that
    	// threw.
    	try
	    {

        // Clear all the previously added parameters
        Params.Clear();

        // ###### Digital Inputs and Outputs

        // M1
        Params.Add(new MC_List("M1 - DIO - MCT - Timer", "Motor Control Timer", "Timer", "", true));
        // Each motor-timer entry is a list descriptor built only from a key, a long caption, a
        // short caption, an empty fourth string and true. No tag or caption arrays are passed
        // here, unlike the DAC lists at the end of the method, which receive theirs explicitly.
        Params.Add(new MC_List("M1 - DIO - MCT - Remap", "Motor Control Timer remap", "Remap", "", true));
        // Pin keys follow the pattern motor, DIO, block, Pin, channel. The channel token (CH1,
        // CH2, CH3, the N channels and BKIN) is repeated as the short caption, so a renamed
        // channel needs both the key and the caption edited to keep them matched.
        Params.Add(new MC_List("M1 - DIO - MCT - Pin - CH1", "Motor Control Timer CH1", "CH1", "", true));
        Params.Add(new MC_List("M1 - DIO - MCT - Pin - CH2", "Motor Control Timer CH2", "CH2", "", true));
        Params.Add(new MC_List("M1 - DIO - MCT - Pin - CH3", "Motor Control Timer CH3", "CH3", "", true));
        // The complementary channels CH1N to CH3N have their own keys and follow the three main
        // channels in the same CH1, CH2, CH3 order.
        Params.Add(new MC_List("M1 - DIO - MCT - Pin - CH1N", "Motor Control Timer CH1N", "CH1N", "", true));
        Params.Add(new MC_List("M1 - DIO - MCT - Pin - CH2N", "Motor Control Timer CH2N", "CH2N", "", true));
        Params.Add(new MC_List("M1 - DIO - MCT - Pin - CH3N", "Motor Control Timer CH3N", "CH3N", "", true));
        // BKIN is the last pin of the timer group and the only pin in it without a CH number.
        Params.Add(new MC_List("M1 - DIO - MCT - Pin - BKIN", "Motor Control Timer BKIN", "BKIN", "", true));
        // Each driver enable signal is stored as two separate entries, a Port and a Pin, with the
        // Port key added first. The CH1, CH2 and CH3 pairs all keep that Port-then-Pin order.
        Params.Add(new MC_List("M1 - DIO - MCT - Enb - CH1 - Port", "Driver Signal Enable CH1 Port", "Port", "", true));
        Params.Add(new MC_List("M1 - DIO - MCT - Enb - CH1 - Pin", "Driver Signal Enable CH1 Pin", "Pin", "", true));
        Params.Add(new MC_List("M1 - DIO - MCT - Enb - CH2 - Port", "Driver Signal Enable CH2 Port", "Port", "", true));
        // The CH2 pair uses exactly the same captions as the CH1 pair apart from the channel
        // number in the long caption. The short captions are simply Port and Pin for every
        // channel.
        Params.Add(new MC_List("M1 - DIO - MCT - Enb - CH2 - Pin", "Driver Signal Enable CH2 Pin", "Pin", "", true));
        Params.Add(new MC_List("M1 - DIO - MCT - Enb - CH3 - Port", "Driver Signal Enable CH3 Port", "Port", "", true));
        Params.Add(new MC_List("M1 - DIO - MCT - Enb - CH3 - Pin", "Driver Signal Enable CH3 Pin", "Pin", "", true));

        // M2
        Params.Add(new MC_List("M2 - DIO - MCT - Timer", "Motor Control Timer", "Timer", "", true));
        // The M2 motor-timer block repeats the M1 block key for key, with the same captions and
        // the same true flag; only the leading M2 differs. A new M1 motor-timer entry needs its M2
        // twin here to keep the two motors symmetric.
        Params.Add(new MC_List("M2 - DIO - MCT - Remap", "Motor Control Timer remap", "Remap", "", true));
        // As in M1, the three main channels come before the complementary ones and BKIN.
        Params.Add(new MC_List("M2 - DIO - MCT - Pin - CH1", "Motor Control Timer CH1", "CH1", "", true));
        Params.Add(new MC_List("M2 - DIO - MCT - Pin - CH2", "Motor Control Timer CH2", "CH2", "", true));
        Params.Add(new MC_List("M2 - DIO - MCT - Pin - CH3", "Motor Control Timer CH3", "CH3", "", true));
        Params.Add(new MC_List("M2 - DIO - MCT - Pin - CH1N", "Motor Control Timer CH1N", "CH1N", "", true));
        Params.Add(new MC_List("M2 - DIO - MCT - Pin - CH2N", "Motor Control Timer CH2N", "CH2N", "", true));
        Params.Add(new MC_List("M2 - DIO - MCT - Pin - CH3N", "Motor Control Timer CH3N", "CH3N", "", true));
        Params.Add(new MC_List("M2 - DIO - MCT - Pin - BKIN", "Motor Control Timer BKIN", "BKIN", "", true));
        // M2 driver enables repeat the M1 Port-then-Pin pairs with identical captions. Nothing in
        // the captions themselves names the motor, only the key prefix does.
        Params.Add(new MC_List("M2 - DIO - MCT - Enb - CH1 - Port", "Driver Signal Enable CH1 Port", "Port", "", true));
        Params.Add(new MC_List("M2 - DIO - MCT - Enb - CH1 - Pin", "Driver Signal Enable CH1 Pin", "Pin", "", true));
        Params.Add(new MC_List("M2 - DIO - MCT - Enb - CH2 - Port", "Driver Signal Enable CH2 Port", "Port", "", true));
        Params.Add(new MC_List("M2 - DIO - MCT - Enb - CH2 - Pin", "Driver Signal Enable CH2 Pin", "Pin", "", true));
        Params.Add(new MC_List("M2 - DIO - MCT - Enb - CH3 - Port", "Driver Signal Enable CH3 Port", "Port", "", true));
        Params.Add(new MC_List("M2 - DIO - MCT - Enb - CH3 - Pin", "Driver Signal Enable CH3 Pin", "Pin", "", true));

        // M1
        Params.Add(new MC_List("M1 - DIO - EIT - Timer", "Encoder Interface Timer", "Timer", "", true));
        // The encoder interface block has a Timer, a Remap and three pins, two fewer pins than the
        // motor timer block and with no complementary channels or break input.
        Params.Add(new MC_List("M1 - DIO - EIT - Remap", "Encoder Interface Timer remap", "Remap", "", true));
        Params.Add(new MC_List("M1 - DIO - EIT - Pin - CH1", "Encoder Interface Timer CH1", "CH1", "", true));
        Params.Add(new MC_List("M1 - DIO - EIT - Pin - CH2", "Encoder Interface Timer CH2", "CH2", "", true));
        // The key ends in CH3 while both captions say CH_Z. Any lookup of this entry by name must
        // use the CH3 spelling of the key, not the caption text.
        Params.Add(new MC_List("M1 - DIO - EIT - Pin - CH3", "Encoder Interface Timer CH_Z", "CH_Z", "", true));

        // M2
        Params.Add(new MC_List("M2 - DIO - EIT - Timer", "Encoder Interface Timer", "Timer", "", true));
        // M2 encoder entries mirror M1, including the same mismatch between the CH3 key and the
        // CH_Z captions on the third pin.
        Params.Add(new MC_List("M2 - DIO - EIT - Remap", "Encoder Interface Timer remap", "Remap", "", true));
        Params.Add(new MC_List("M2 - DIO - EIT - Pin - CH1", "Encoder Interface Timer CH1", "CH1", "", true));
        Params.Add(new MC_List("M2 - DIO - EIT - Pin - CH2", "Encoder Interface Timer CH2", "CH2", "", true));
        // As in M1, the key ends in CH3 and the captions read CH_Z.
        Params.Add(new MC_List("M2 - DIO - EIT - Pin - CH3", "Encoder Interface Timer CH_Z", "CH_Z", "", true));

        // M1
        Params.Add(new MC_List("M1 - DIO - HIT - Timer", "Hall Sensors Interface Timer", "Timer", "", true));
        // Unlike the encoder block, the Hall sensor block keeps CH3 in both the key and the
        // captions of its third pin, so the two blocks cannot share one naming rule.
        Params.Add(new MC_List("M1 - DIO - HIT - Remap", "Hall Sensors Interface Timer remap", "Remap", "", true));
        Params.Add(new MC_List("M1 - DIO - HIT - Pin - CH1", "Hall Sensors Interface Timer CH1", "CH1", "", true));
        Params.Add(new MC_List("M1 - DIO - HIT - Pin - CH2", "Hall Sensors Interface Timer CH2", "CH2", "", true));
        // Third Hall pin: the key and both captions agree on CH3.
        Params.Add(new MC_List("M1 - DIO - HIT - Pin - CH3", "Hall Sensors Interface Timer CH3", "CH3", "", true));

        // M2
        Params.Add(new MC_List("M2 - DIO - HIT - Timer", "Hall Sensors Interface Timer", "Timer", "", true));
        // M2 Hall sensor entries repeat the M1 set with only the prefix changed.
        Params.Add(new MC_List("M2 - DIO - HIT - Remap", "Hall Sensors Interface Timer remap", "Remap", "", true));
        Params.Add(new MC_List("M2 - DIO - HIT - Pin - CH1", "Hall Sensors Interface Timer CH1", "CH1", "", true));
        Params.Add(new MC_List("M2 - DIO - HIT - Pin - CH2", "Hall Sensors Interface Timer CH2", "CH2", "", true));
        Params.Add(new MC_List("M2 - DIO - HIT - Pin - CH3", "Hall Sensors Interface Timer CH3", "CH3", "", true));

        // M1
        Params.Add(new MC_List("M1 - DIO - DBO - Port", "Dissipative Brake Output Port", "Port", "", true));
        // The dissipative brake output, in-rush current limiter and over-current protection
        // disabling signals each use the same two-entry Port-then-Pin layout. M1 comes first, then
        // M2, with identical captions for both motors.
        Params.Add(new MC_List("M1 - DIO - DBO - Pin", "Dissipative Brake Output Pin", "Pin", "", true));

        // M2
        Params.Add(new MC_List("M2 - DIO - DBO - Port", "Dissipative Brake Output Port", "Port", "", true));
        // Pin entry of the M2 brake output pair. It follows the M2 Port entry directly, as in M1.
        Params.Add(new MC_List("M2 - DIO - DBO - Pin", "Dissipative Brake Output Pin", "Pin", "", true));

        // M1
        Params.Add(new MC_List("M1 - DIO - ICL - Port", "In-rush Current Limiter Port", "Port", "", true));
        // In-rush limiter pin for M1, paired with the Port key added just before it.
        Params.Add(new MC_List("M1 - DIO - ICL - Pin", "In-rush Current Limiter Pin", "Pin", "", true));

        // M2
        Params.Add(new MC_List("M2 - DIO - ICL - Port", "In-rush Current Limiter Port", "Port", "", true));
        // M2 in-rush limiter pin. Only the prefix separates it from the M1 key.
        Params.Add(new MC_List("M2 - DIO - ICL - Pin", "In-rush Current Limiter Pin", "Pin", "", true));

        // M1
        Params.Add(new MC_List("M1 - DIO - OCPD - Port", "Over-current Protection Disabling Port", "Port", "", true));
        // The over-current protection disabling pair for M1 follows the same Port-then-Pin pattern
        // as the brake and limiter pairs.
        Params.Add(new MC_List("M1 - DIO - OCPD - Pin", "Over-current Protection Disabling Pin", "Pin", "", true));

        // M2
        Params.Add(new MC_List("M2 - DIO - OCPD - Port", "Over-current Protection Disabling Port", "Port", "", true));
        // Last per-motor digital entry. The PFC and communication groups that follow use the M0
        // prefix and appear only once.
        Params.Add(new MC_List("M2 - DIO - OCPD - Pin", "Over-current Protection Disabling Pin", "Pin", "", true));

        // M0     
        Params.Add(new MC_List("M0 - DIO - PFC - Timer", "PFC Timer", "Timer", "", true));
        // The PFC timer entries carry the M0 prefix, so this method adds a single copy of each
        // rather than one per motor.
        Params.Add(new MC_List("M0 - DIO - PFC - Remap", "PFC Timer remap", "Remap", "", true));
        // The key spelling F303TimerAux has to be used exactly as written here; its short caption
        // is the lowercase word auxiliary.
        Params.Add(new MC_List("M0 - DIO - PFC - F303TimerAux", "Timer auxiliary", "auxiliary", "", true));
        // The three PFC pin keys use descriptive names (PWMOutput, ACMainsSynch,
        // OvercurrentSignal) instead of the CH numbering of the motor timers. Their short captions
        // are PWM, AC Mains and OCS.
        Params.Add(new MC_List("M0 - DIO - PFC - Pin - PWMOutput", "PFC Timer PWM Output", "PWM", "", true));
        Params.Add(new MC_List("M0 - DIO - PFC - Pin - ACMainsSynch", "PFC Timer AC Mains Synch", "AC Mains", "", true));
        // The short caption OCS is an abbreviation of the long caption, not of the key token.
        Params.Add(new MC_List("M0 - DIO - PFC - Pin - OvercurrentSignal", "PFC Timer Overcurrent Signal", "OCS", "", true));

        // M0
        Params.Add(new MC_List("M0 - DIO - Comm - USART", "USART Channel", "Channel", "", true));
        // The communication group is a single M0 set: channel, remap, baud rate and the TX and RX
        // pins, in that order.
        Params.Add(new MC_List("M0 - DIO - Comm - USART - Remap", "USART Remap", "Remap", "", true));
        // The baud rate is a list descriptor like the pin entries, so no numeric value or range is
        // supplied for it in this method.
        Params.Add(new MC_List("M0 - DIO - Comm - USART - Baudrate", "USART Baudrate", "Baudrate", "", true));
        Params.Add(new MC_List("M0 - DIO - Comm - USART - Pin - TX", "USART TX", "TX", "", true));
        // Closes the digital section. Everything after this point is an analog input or output
        // entry.
        Params.Add(new MC_List("M0 - DIO - Comm - USART - Pin - RX", "USART RX", "RX", "", true));

        // ###### Analog inputs

        // HARDWARE PHASE CURRENT FEEDBACK

        // M0:
        Params.Add(new MC_Bool("M0 - AI - PCF - Shared resources motors",
          "Shared resources for both motors",
          "Shared resources for both motors",
          "",
          true,
          false));

        ////---------- M1 ----------
        Params.Add(new MC_Bool("M1 - AI - PCF - PGA",
          "Embedded Programmable Gain Amplifier",
          "Embedded PGA",
          "",
          true,
          false));

        // Bool descriptors take one more argument than the list form used for pins. Here it is
        // false, as for the PGA flag just above, while the two Over current using flags further
        // down pass true.
        Params.Add(new MC_Bool("M1 - AI - PCF - HW OCP",
          "Embedded HW Over Current Protection",
          "Embedded HW OCP",
          "",
          true,
          false));

        // -----
        Params.Add(new MC_List("M1 - AI - PCF - Sens - Setting - Sampling Time",
          "Sampling Time",
          "",
          "ADC clk",
          true));

        // This MC_Int passes the integers 80, 72, 100, 1 and 1 after the true flag. The M2 copy
        // passes the same five numbers, so a change to one motor's values needs the same edit in
        // the other.
        Params.Add(new MC_Int("M1 - AI - PCF - Sens - Setting - MMI",
          "Maximum modulation index",
          "",
          "%",
          true,
          80,
          72,
          100,
          1,
          1));

        // This entry passes 0, 0, 500000, 1, 1 with the unit ns. The sampling time list just above
        // uses the unit ADC clk, so the two entries carry their values in different units.
        Params.Add(new MC_Int("M1 - AI - PCF - Sens - Setting - Sampling Time Converted",
          "Sampling Time Converted",
          "",
          "ns",
          true,
          0,
          0,
          500000,
          1,
          1));

        // ADC peripheral choice for M1 phase current. It is a plain list entry with the short
        // caption Peripheral Selection.
        Params.Add(new MC_List("M1 - AI - PCF - Sens - Setting - ADC Peripheral selection",
          "Phase current feedback ADC",
          "Peripheral Selection",
          "",
          true));

        // ----- ADC Pins
        Params.Add(new MC_List("M1 - AI - PCF - Sens - Pin - ADC Ch - phase U",
          "ADC Channel Phase U",
          "Ch phase U",
          "",
          true));

        // Per-phase ADC channel entries for U, V and W sit next to a separate single-channel
        // entry. This method adds all four unconditionally.
        Params.Add(new MC_List("M1 - AI - PCF - Sens - Pin - ADC Ch - phase V",
          "ADC Channel Phase V",
          "Ch phase V",
          "",
          true));
        // Phase W channel. Its long and short captions follow the U and V pattern exactly.
        Params.Add(new MC_List("M1 - AI - PCF - Sens - Pin - ADC Ch - phase W",
          "ADC Channel Phase W",
          "Ch phase W",
          "",
          true));

        // Single-channel variant. Its key ends in single instead of a phase letter, and its short
        // caption is just Channel.
        Params.Add(new MC_List("M1 - AI - PCF - Sens - Pin - ADC Ch - single",
          "ADC Channel",
          "Channel",
          "",
          true));

        // ----- Phase Current Feedback OPAMP Settings
        Params.Add(new MC_List("M1 - AI - PCF - Sens - OPAMP - Setting - Selection",
          "Phase current feedback OPAMP",
          "Peripheral selection",
          "",
          true));

        // The gain selection list passes an empty short caption, unlike the Selection and Internal
        // gain factor entries around it.
        Params.Add(new MC_List("M1 - AI - PCF - Sens - OPAMP - Setting - Type Gain",
          "OPAMP Gain",
          "",
          "",
          true));

        // The internal gain factor list uses the short caption Gain Factor.
        Params.Add(new MC_List("M1 - AI - PCF - Sens - OPAMP - Setting - Internal gain factor",
          "Internal Gain Factor",
          "Gain Factor",
          "",
          true));

        // The filtering flag passes false as its last argument, like the PGA and HW OCP flags of
        // this motor.
        Params.Add(new MC_Bool("M1 - AI - PCF - Sens - OPAMP - Setting - Feedback net filtering",
          "Feedback net filtering",
          "",
          "",
          true,
          false));

        // After the true flag, this Double passes 2.76, -99.99, 99.99, 0.1, 0.01 and 2. The PFC
        // overall network gain entry further down passes 0.01 where this one passes -99.99.
        Params.Add(new MC_Double("M1 - AI - PCF - Sens - OPAMP - Setting - Overall network gain",
            "Overall Network Gain",
            "",
            "",
            true,
            2.76,
            -99.99,
            99.99,
            0.1, 0.01, 2));

        // T-rise is an integer entry in ns, with the numbers 2550, 1, 10000, 1 and 1 after the
        // flag.
        Params.Add(new MC_Int("M1 - AI - PCF - Sens - OPAMP - Setting - Trise",
          "T-rise",
          "T-rise",
          "ns",
          true,
          2550,
          1,
          10000,
          1,
          1));

        // The SettParamGain entries use shorter constructor forms. The Bool takes the key, one
        // string and two flags, and most Doubles take the key, one unit string, true and seven
        // numbers, so they carry no long or short caption.
        Params.Add(new MC_Bool("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Validity",
          "",
          true,
          false));

        // In every MC_Double in this method, the second-to-last number has as many decimal places
        // as the last integer states. Here 0.01 goes with 2; elsewhere 0.1 goes with 1, 0.001 with
        // 3 and 1 with 0.
        Params.Add(new MC_Double("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Input - Imax",
          "A",
          true,
          0,
          0,
          10000,
          1,
          0.01, 2));

        // Vm passes 0.1 and 1 as its last pair, one decimal place, while Imax above uses two.
        Params.Add(new MC_Double("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Input - Vm",
          "V",
          true,
          0,
          0,
          10000,
          1,
          0.1, 1));

        // The unit string passed for the shunt entry is R, not Ohm as on the resistor entries
        // below. Its last pair is 0.001 and 3.
        Params.Add(new MC_Double("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Input - Rshunt",
          "R",
          true,
          0,
          0,
          10000,
          1,
          0.001, 3));

        // Power rating entry in W, with the same 0..10000 numbers as Vm and the one-decimal pair
        // 0.1 and 1.
        Params.Add(new MC_Double("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Input - Prating",
          "W",
          true,
          0,
          0,
          10000,
          1,
          0.1, 1));

        // Vmcu passes 1000000 where the earlier inputs pass 10000, matching the number used by the
        // resistor entries that follow.
        Params.Add(new MC_Double("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Input - Vmcu",
          "V",
          true,
          0,
          0,
          1000000,
          1,
          0.001, 3));

        // R1 to R5 all pass 0, 0, 1000000, 1, then 1 and 0, so these resistor values carry no
        // decimal places.
        Params.Add(new MC_Double("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Input - R1",
          "Ohm",
          true,
          0,
          0,
          1000000,
          1,
          1, 0));

        // R2 uses the same numbers as R1. Only the key suffix differs.
        Params.Add(new MC_Double("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Input - R2",
          "Ohm",
          true,
          0,
          0,
          1000000,
          1,
          1, 0));

        // R3 has its own flag entry below, R3using, which is added as a separate Bool.
        Params.Add(new MC_Double("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Input - R3",
          "Ohm",
          true,
          0,
          0,
          1000000,
          1,
          1, 0));

        // R4 and R5 share one flag entry, R4R5fixed, added after R3using.
        Params.Add(new MC_Double("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Input - R4",
          "Ohm",
          true,
          0,
          0,
          1000000,
          1,
          1, 0));

        // Last resistor input. The Bool flags and the Output entries follow.
        Params.Add(new MC_Double("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Input - R5",
          "Ohm",
          true,
          0,
          0,
          1000000,
          1,
          1, 0));

        // R3using passes true as its final argument; R4R5fixed below passes false.
        Params.Add(new MC_Bool("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Input - R3using",
          "",
          true,
          true));

        // The R4R5fixed flag uses the same short Bool form as Validity and R3using.
        Params.Add(new MC_Bool("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Input - R4R5fixed",
          "",
          true,
          false));

        // The Output entries switch to the unit-less form with an empty unit string. They share
        // the 0..10000 numbers and the three-decimal pair 0.001 and 3.
        Params.Add(new MC_Double("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Output - OverallGain",
          "",
          true,
          0,
          0,
          10000,
          1,
          0.001, 3));

        // Offset network attenuation uses the same numeric arguments as OverallGain.
        Params.Add(new MC_Double("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Output - OffsetNetworkAttenuation",
          "",
          true,
          0,
          0,
          10000,
          1,
          0.001, 3));

        // OpampGain is the third unit-less output. The voltage outputs that follow use V.
        Params.Add(new MC_Double("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Output - OpampGain",
          "",
          true,
          0,
          0,
          10000,
          1,
          0.001, 3));

        // Vout_pol is the only SettParamGain entry given long and short captions, so it uses the
        // eleven-argument form instead of the shorter one around it.
        Params.Add(new MC_Double("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_pol",
          "Vout (polarization)",
          "Vout (polarization)",
          "V",
          true,
          0,
          0,
          10000,
          1,
          0.001, 3));

        // Vout_min and Vout_max go back to the short form with only the unit V.
        Params.Add(new MC_Double("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_min",
          "V",
          true,
          0,
          0,
          10000,
          1,
          0.001, 3));

        // Same numeric arguments as Vout_min.
        Params.Add(new MC_Double("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_max",
            "V",
            true,
            0,
            0,
            10000,
            1,
            0.001, 3));

        // Dissipated power output in W. It ends the SettParamGain group.
        Params.Add(new MC_Double("M1 - AI - PCF - Sens - OPAMP - SettParamGain - Output - Pdissipated",
          "W",
          true,
          0,
          0,
          10000,
          1,
          0.001, 3));

        // OPAMP pin entries: the non-inverting pins use the phase letters U, V and W.
        Params.Add(new MC_List("M1 - AI - PCF - Sens - OPAMP - Pin - phase U - No inverting",
          "Not inverting channel U pin",
          "",
          "",
          true));

        // Phase V non-inverting pin. Its short caption is empty, as for U and W.
        Params.Add(new MC_List("M1 - AI - PCF - Sens - OPAMP - Pin - phase V - No inverting",
          "Not inverting channel V pin",
          "",
          "",
          true));

        // Last of the three non-inverting phase pins.
        Params.Add(new MC_List("M1 - AI - PCF - Sens - OPAMP - Pin - phase W - No inverting",
          "Not inverting channel W pin",
          "",
          "",
          true));

        // Inverting and output pins switch from the letters U, V, W to X, Y, Z. A key for these
        // pins cannot be formed by reusing the phase letter of the matching non-inverting key.
        Params.Add(new MC_List("M1 - AI - PCF - Sens - OPAMP - Pin - phase X - Inverting",
          "Inverting channel",
          "Inverting channel X",
          "",
          true));

        // Y inverting pin. The long caption is the same for X, Y and Z, and only the short caption
        // names the letter.
        Params.Add(new MC_List("M1 - AI - PCF - Sens - OPAMP - Pin - phase Y - Inverting",
          "Inverting channel",
          "Inverting channel Y",
          "",
          true));

        // Z inverting pin, the last of the three inverting channels.
        Params.Add(new MC_List("M1 - AI - PCF - Sens - OPAMP - Pin - phase Z - Inverting",
          "Inverting channel",
          "Inverting channel Z",
          "",
          true));

        // Output pins repeat the X, Y, Z lettering, and again the long caption is shared and the
        // short caption differs.
        Params.Add(new MC_List("M1 - AI - PCF - Sens - OPAMP - Pin - phase X - Output",
          "Output",
          "Output X",
          "",
          true));

        // Y output pin.
        Params.Add(new MC_List("M1 - AI - PCF - Sens - OPAMP - Pin - phase Y - Output",
          "Output",
          "Output Y",
          "",
          true));

        // Z output pin. It closes the three-phase OPAMP pin set.
        Params.Add(new MC_List("M1 - AI - PCF - Sens - OPAMP - Pin - phase Z - Output",
          "Output",
          "Output Z",
          "",
          true));

        // The single-channel OPAMP set has one non-inverting, one inverting and one output pin,
        // and each one is added next to the three-phase set.
        Params.Add(new MC_List("M1 - AI - PCF - Sens - OPAMP - Pin - single - No inverting",
          "Not inverting",
          "",
          "",
          true));

        // Single inverting pin. Its long and short captions are both Inverting.
        Params.Add(new MC_List("M1 - AI - PCF - Sens - OPAMP - Pin - single - Inverting",
          "Inverting",
          "Inverting",
          "",
          true));

        // Single output pin. The over-current protection entries follow.
        Params.Add(new MC_List("M1 - AI - PCF - Sens - OPAMP - Pin - single - Output",
          "Output",
          "Output",
          "",
          true));

        // ----- Overcurrent protection
        Params.Add(new MC_Bool("M1 - AI - PCF - Protection - Over current using",
          "Over current using",
          "",
          "",
          true,
          true));

        // The digital filter duration is a list with the unit clock, and no numeric range is
        // passed here.
        Params.Add(new MC_List("M1 - AI - PCF - Protection - Digital filter duration",
          "Digital filter duration",
          "",
          "clock",
          true));

        // The comparator inverting input choice is a list entry, separate from the inverting input
        // pin lists below.
        Params.Add(new MC_List("M1 - AI - PCF - Protection - COMP_EMB - Setting - Inverting input",
          "Inverting input",
          "",
          "",
          true));

        // The current threshold passes 5, 0, 200, 0.01, 0.001 and 3 after the flag, with the unit
        // A.
        Params.Add(new MC_Double("M1 - AI - PCF - Protection - COMP_EMB - Setting - Current threshold",
          "Current threshold",
          "",
          "A",
          true,
          5,
          0,
          200,
          0.01, 0.001, 3));

        // The comparator input threshold passes 1.2, 0, 3.3, 0.01, 0.01 and 2, with the unit V.
        Params.Add(new MC_Double("M1 - AI - PCF - Protection - COMP_EMB - Setting - Comparator input threshold",
          "Comparator input threshold",
          "",
          "V",
          true,
          1.2,
          0,
          3.3,
          0.01, 0.01, 2));

        // The Output enable flag passes false here. The bus voltage Output enable flag further
        // down passes true.
        Params.Add(new MC_Bool("M1 - AI - PCF - Protection - COMP_EMB - Setting - Output enable",
          "Output enable",
          "",
          "",
          true,
          false));

        // One comparator selection per phase, U, V and W, plus a single-comparator entry later in
        // the group.
        Params.Add(new MC_List("M1 - AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp",
          "Comp Ch U",
          "",
          "",
          true));

        // Phase V comparator selection.
        Params.Add(new MC_List("M1 - AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp",
          "Comp Ch V",
          "",
          "",
          true));

        // Phase W comparator selection.
        Params.Add(new MC_List("M1 - AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp",
          "Comp Ch W",
          "",
          "",
          true));

        // The first inverting-input pin key names no phase. The next two add phase V and phase W,
        // so there is no key with a phase U suffix.
        Params.Add(new MC_List("M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input",
          "Inverting input comp pin",
          "",
          "",
          true));

        // Phase V inverting input. The caption names the channel as CH_V.
        Params.Add(new MC_List("M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V",
          "Inverting input comp pin CH_V",
          "",
          "",
          true));

        // Phase W inverting input, caption CH_W.
        Params.Add(new MC_List("M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W",
          "Inverting input comp pin CH_W",
          "",
          "",
          true));

        // Non-inverting comparator pins keep the U, V, W letters used by the comparator
        // selections.
        Params.Add(new MC_List("M1 - AI - PCF - Protection - COMP_EMB - Pin - phase U - No inverting",
          "Ch U",
          "",
          "",
          true));

        // Phase V non-inverting comparator pin.
        Params.Add(new MC_List("M1 - AI - PCF - Protection - COMP_EMB - Pin - phase V - No inverting",
          "Ch V",
          "",
          "",
          true));

        // Phase W non-inverting comparator pin.
        Params.Add(new MC_List("M1 - AI - PCF - Protection - COMP_EMB - Pin - phase W - No inverting",
          "Ch W",
          "",
          "",
          true));

        // Comparator output pins per phase. Their long caption Ch U is the same text as the
        // non-inverting U pin; only the key tells them apart.
        Params.Add(new MC_List("M1 - AI - PCF - Protection - COMP_EMB - Pin - phase U - Output",
          "Ch U",
          "",
          "",
          true));

        // Phase V comparator output pin.
        Params.Add(new MC_List("M1 - AI - PCF - Protection - COMP_EMB - Pin - phase V - Output",
          "Ch V",
          "",
          "",
          true));

        // Phase W comparator output pin.
        Params.Add(new MC_List("M1 - AI - PCF - Protection - COMP_EMB - Pin - phase W - Output",
          "Ch W",
          "",
          "",
          true));

        // Single-comparator variant: comparator, non-inverting pin and output pin, with no
        // inverting pin of its own.
        Params.Add(new MC_List("M1 - AI - PCF - Protection - COMP_EMB - Pin - single - Comp",
          "Comp",
          "",
          "",
          true));

        // Single-comparator non-inverting pin.
        Params.Add(new MC_List("M1 - AI - PCF - Protection - COMP_EMB - Pin - single - No inverting",
          "Not inverting",
          "",
          "",
          true));

        // Last M1 phase current entry. The M2 block that follows repeats the M1 keys in the same
        // order.
        Params.Add(new MC_List("M1 - AI - PCF - Protection - COMP_EMB - Pin - single - Output",
          "Output",
          "",
          "",
          true));

        ////---------- M2 ----------
        Params.Add(new MC_Bool("M2 - AI - PCF - PGA",
          "Embedded Programmable Gain Amplifier",
          "Embedded PGA",
          "",
          true,
          false));

        // M2 hardware OCP flag, with the same arguments as M1.
        Params.Add(new MC_Bool("M2 - AI - PCF - HW OCP",
          "Embedded HW Over Current Protection",
          "Embedded HW OCP",
          "",
          true,
          false));

        // -----
        Params.Add(new MC_List("M2 - AI - PCF - Sens - Setting - Sampling Time",
          "Sampling Time",
          "",
          "ADC clk",
          true));

        // M2 MMI entry, with the same 80, 72, 100, 1, 1 values as M1.
        Params.Add(new MC_Int("M2 - AI - PCF - Sens - Setting - MMI",
          "Maximum modulation index",
          "",
          "%",
          true,
          80,
          72,
          100,
          1,
          1));

        // M2 converted sampling time, also 0, 0, 500000 in ns.
        Params.Add(new MC_Int("M2 - AI - PCF - Sens - Setting - Sampling Time Converted",
          "Sampling Time Converted",
          "",
          "ns",
          true,
          0,
          0,
          500000,
          1,
          1));

        // M2 ADC peripheral selection for phase current.
        Params.Add(new MC_List("M2 - AI - PCF - Sens - Setting - ADC Peripheral selection",
          "Phase current feedback ADC",
          "Peripheral Selection",
          "",
          true));

        // ----- ADC Pins
        Params.Add(new MC_List("M2 - AI - PCF - Sens - Pin - ADC Ch - phase U",
          "ADC Channel Phase U",
          "Ch phase U",
          "",
          true));

        // M2 per-phase ADC channels, repeating the M1 keys with only the prefix changed.
        Params.Add(new MC_List("M2 - AI - PCF - Sens - Pin - ADC Ch - phase V",
          "ADC Channel Phase V",
          "Ch phase V",
          "",
          true));
        // M2 phase W ADC channel.
        Params.Add(new MC_List("M2 - AI - PCF - Sens - Pin - ADC Ch - phase W",
          "ADC Channel Phase W",
          "Ch phase W",
          "",
          true));

        // M2 single ADC channel.
        Params.Add(new MC_List("M2 - AI - PCF - Sens - Pin - ADC Ch - single",
          "ADC Channel",
          "Channel",
          "",
          true));

        // ----- Phase Current Feedback OPAMP Settings
        Params.Add(new MC_List("M2 - AI - PCF - Sens - OPAMP - Setting - Selection",
          "Phase current feedback OPAMP",
          "Peripheral selection",
          "",
          true));

        // M2 OPAMP gain list, again with an empty short caption.
        Params.Add(new MC_List("M2 - AI - PCF - Sens - OPAMP - Setting - Type Gain",
          "OPAMP Gain",
          "",
          "",
          true));

        // M2 internal gain factor.
        Params.Add(new MC_List("M2 - AI - PCF - Sens - OPAMP - Setting - Internal gain factor",
          "Internal Gain Factor",
          "Gain Factor",
          "",
          true));

        // M2 feedback filtering flag, passing false.
        Params.Add(new MC_Bool("M2 - AI - PCF - Sens - OPAMP - Setting - Feedback net filtering",
          "Feedback net filtering",
          "",
          "",
          true,
          false));

        // Same 2.76, -99.99, 99.99 arguments as M1.
        Params.Add(new MC_Double("M2 - AI - PCF - Sens - OPAMP - Setting - Overall network gain",
            "Overall Network Gain",
            "",
            "",
            true,
            2.76,
            -99.99,
            99.99,
            0.1, 0.01, 2));

        // M2 T-rise with 2550, 1, 10000 in ns.
        Params.Add(new MC_Int("M2 - AI - PCF - Sens - OPAMP - Setting - Trise",
          "T-rise",
          "T-rise",
          "ns",
          true,
          2550,
          1,
          10000,
          1,
          1));

        // The M2 SettParamGain group uses the same short constructor forms as M1.
        Params.Add(new MC_Bool("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Validity",
          "",
          true,
          false));

        // M2 Imax, two decimal places.
        Params.Add(new MC_Double("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Input - Imax",
          "A",
          true,
          0,
          0,
          10000,
          1,
          0.01, 2));

        // M2 Vm, one decimal place.
        Params.Add(new MC_Double("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Input - Vm",
          "V",
          true,
          0,
          0,
          10000,
          1,
          0.1, 1));

        // M2 shunt entry, unit string R, three decimal places.
        Params.Add(new MC_Double("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Input - Rshunt",
          "R",
          true,
          0,
          0,
          10000,
          1,
          0.001, 3));

        // M2 power rating.
        Params.Add(new MC_Double("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Input - Prating",
          "W",
          true,
          0,
          0,
          10000,
          1,
          0.1, 1));

        // M2 Vmcu, with an upper bound of 1000000.
        Params.Add(new MC_Double("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Input - Vmcu",
          "V",
          true,
          0,
          0,
          1000000,
          1,
          0.001, 3));

        // M2 resistors R1 to R5 pass the same whole-number arguments as M1.
        Params.Add(new MC_Double("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Input - R1",
          "Ohm",
          true,
          0,
          0,
          1000000,
          1,
          1, 0));

        // M2 R2.
        Params.Add(new MC_Double("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Input - R2",
          "Ohm",
          true,
          0,
          0,
          1000000,
          1,
          1, 0));

        // M2 R3.
        Params.Add(new MC_Double("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Input - R3",
          "Ohm",
          true,
          0,
          0,
          1000000,
          1,
          1, 0));

        // M2 R4.
        Params.Add(new MC_Double("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Input - R4",
          "Ohm",
          true,
          0,
          0,
          1000000,
          1,
          1, 0));

        // M2 R5.
        Params.Add(new MC_Double("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Input - R5",
          "Ohm",
          true,
          0,
          0,
          1000000,
          1,
          1, 0));

        // M2 R3using, passing true.
        Params.Add(new MC_Bool("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Input - R3using",
          "",
          true,
          true));

        // M2 R4R5fixed, passing false.
        Params.Add(new MC_Bool("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Input - R4R5fixed",
          "",
          true,
          false));

        // M2 output values begin here, with the unit-less form first.
        Params.Add(new MC_Double("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Output - OverallGain",
          "",
          true,
          0,
          0,
          10000,
          1,
          0.001, 3));

        // M2 offset network attenuation.
        Params.Add(new MC_Double("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Output - OffsetNetworkAttenuation",
          "",
          true,
          0,
          0,
          10000,
          1,
          0.001, 3));

        // M2 OPAMP gain output.
        Params.Add(new MC_Double("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Output - OpampGain",
          "",
          true,
          0,
          0,
          10000,
          1,
          0.001, 3));

        // The only caption difference from M1 in this block is the long caption, which here begins
        // with M2.
        Params.Add(new MC_Double("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_pol",
          "M2 Vout (polarization)",
          "Vout (polarization)",
          "V",
          true,
          0,
          0,
          10000,
          1,
          0.001, 3));

        // M2 Vout_min.
        Params.Add(new MC_Double("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_min",
          "V",
          true,
          0,
          0,
          10000,
          1,
          0.001, 3));

        // M2 Vout_max.
        Params.Add(new MC_Double("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_max",
            "V",
            true,
            0,
            0,
            10000,
            1,
            0.001, 3));

        // M2 dissipated power.
        Params.Add(new MC_Double("M2 - AI - PCF - Sens - OPAMP - SettParamGain - Output - Pdissipated",
          "W",
          true,
          0,
          0,
          10000,
          1,
          0.001, 3));

        // M2 OPAMP pins repeat the U/V/W and X/Y/Z lettering of M1.
        Params.Add(new MC_List("M2 - AI - PCF - Sens - OPAMP - Pin - phase U - No inverting",
          "Not inverting channel U pin",
          "",
          "",
          true));

        // M2 phase V non-inverting pin.
        Params.Add(new MC_List("M2 - AI - PCF - Sens - OPAMP - Pin - phase V - No inverting",
          "Not inverting channel V pin",
          "",
          "",
          true));

        // M2 phase W non-inverting pin.
        Params.Add(new MC_List("M2 - AI - PCF - Sens - OPAMP - Pin - phase W - No inverting",
          "Not inverting channel W pin",
          "",
          "",
          true));

        // M2 inverting pins X, Y, Z.
        Params.Add(new MC_List("M2 - AI - PCF - Sens - OPAMP - Pin - phase X - Inverting",
          "Inverting channel",
          "Inverting channel X",
          "",
          true));

        // M2 inverting Y.
        Params.Add(new MC_List("M2 - AI - PCF - Sens - OPAMP - Pin - phase Y - Inverting",
          "Inverting channel",
          "Inverting channel Y",
          "",
          true));

        // M2 inverting Z.
        Params.Add(new MC_List("M2 - AI - PCF - Sens - OPAMP - Pin - phase Z - Inverting",
          "Inverting channel",
          "Inverting channel Z",
          "",
          true));

        // M2 output pins X, Y, Z.
        Params.Add(new MC_List("M2 - AI - PCF - Sens - OPAMP - Pin - phase X - Output",
          "Output",
          "Output X",
          "",
          true));

        // M2 output Y.
        Params.Add(new MC_List("M2 - AI - PCF - Sens - OPAMP - Pin - phase Y - Output",
          "Output",
          "Output Y",
          "",
          true));

        // M2 output Z.
        Params.Add(new MC_List("M2 - AI - PCF - Sens - OPAMP - Pin - phase Z - Output",
          "Output",
          "Output Z",
          "",
          true));

        // M2 single OPAMP pin set.
        Params.Add(new MC_List("M2 - AI - PCF - Sens - OPAMP - Pin - single - No inverting",
          "Not inverting",
          "",
          "",
          true));

        // M2 single inverting pin.
        Params.Add(new MC_List("M2 - AI - PCF - Sens - OPAMP - Pin - single - Inverting",
          "Inverting",
          "Inverting",
          "",
          true));

        // M2 single output pin.
        Params.Add(new MC_List("M2 - AI - PCF - Sens - OPAMP - Pin - single - Output",
          "Output",
          "Output",
          "",
          true));

        // ----- Overcurrent protection
        Params.Add(new MC_Bool("M2 - AI - PCF - Protection - Over current using",
          "Over current using",
          "",
          "",
          true,
          true));

        // M2 protection group, with the same keys and numbers as the M1 group.
        Params.Add(new MC_List("M2 - AI - PCF - Protection - Digital filter duration",
          "Digital filter duration",
          "",
          "clock",
          true));

        // M2 comparator inverting input choice.
        Params.Add(new MC_List("M2 - AI - PCF - Protection - COMP_EMB - Setting - Inverting input",
          "Inverting input",
          "",
          "",
          true));

        // M2 current threshold: 5, 0, 200, unit A.
        Params.Add(new MC_Double("M2 - AI - PCF - Protection - COMP_EMB - Setting - Current threshold",
          "Current threshold",
          "",
          "A",
          true,
          5,
          0,
          200,
          0.01, 0.001, 3));

        // M2 comparator input threshold: 1.2, 0, 3.3, unit V.
        Params.Add(new MC_Double("M2 - AI - PCF - Protection - COMP_EMB - Setting - Comparator input threshold",
          "Comparator input threshold",
          "",
          "V",
          true,
          1.2,
          0,
          3.3,
          0.01, 0.01, 2));

        // M2 comparator Output enable, passing false.
        Params.Add(new MC_Bool("M2 - AI - PCF - Protection - COMP_EMB - Setting - Output enable",
          "Output enable",
          "",
          "",
          true,
          false));

        // M2 per-phase comparator selections.
        Params.Add(new MC_List("M2 - AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp",
          "Comp Ch U",
          "",
          "",
          true));

        // M2 phase V comparator.
        Params.Add(new MC_List("M2 - AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp",
          "Comp Ch V",
          "",
          "",
          true));

        // M2 phase W comparator.
        Params.Add(new MC_List("M2 - AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp",
          "Comp Ch W",
          "",
          "",
          true));

        // M2 inverting input pins: no phase suffix, then phase V and phase W.
        Params.Add(new MC_List("M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input",
          "Inverting input comp pin",
          "",
          "",
          true));

        // M2 phase V inverting input pin.
        Params.Add(new MC_List("M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V",
          "Inverting input comp pin CH_V",
          "",
          "",
          true));

        // M2 phase W inverting input pin.
        Params.Add(new MC_List("M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W",
          "Inverting input comp pin CH_W",
          "",
          "",
          true));

        // M2 non-inverting comparator pins.
        Params.Add(new MC_List("M2 - AI - PCF - Protection - COMP_EMB - Pin - phase U - No inverting",
          "Ch U",
          "",
          "",
          true));

        // M2 phase V non-inverting comparator pin.
        Params.Add(new MC_List("M2 - AI - PCF - Protection - COMP_EMB - Pin - phase V - No inverting",
          "Ch V",
          "",
          "",
          true));

        // M2 phase W non-inverting comparator pin.
        Params.Add(new MC_List("M2 - AI - PCF - Protection - COMP_EMB - Pin - phase W - No inverting",
          "Ch W",
          "",
          "",
          true));

        // M2 comparator output pins.
        Params.Add(new MC_List("M2 - AI - PCF - Protection - COMP_EMB - Pin - phase U - Output",
          "Ch U",
          "",
          "",
          true));

        // M2 phase V comparator output pin.
        Params.Add(new MC_List("M2 - AI - PCF - Protection - COMP_EMB - Pin - phase V - Output",
          "Ch V",
          "",
          "",
          true));

        // M2 phase W comparator output pin.
        Params.Add(new MC_List("M2 - AI - PCF - Protection - COMP_EMB - Pin - phase W - Output",
          "Ch W",
          "",
          "",
          true));

        // M2 single-comparator set.
        Params.Add(new MC_List("M2 - AI - PCF - Protection - COMP_EMB - Pin - single - Comp",
          "Comp",
          "",
          "",
          true));

        // M2 single non-inverting comparator pin.
        Params.Add(new MC_List("M2 - AI - PCF - Protection - COMP_EMB - Pin - single - No inverting",
          "Not inverting",
          "",
          "",
          true));

        // Last phase current entry. The bus voltage group follows, opened by an M0 flag.
        Params.Add(new MC_List("M2 - AI - PCF - Protection - COMP_EMB - Pin - single - Output",
          "Output",
          "",
          "",
          true));

        // BUS VOLTAGE FEEDBACK
        Params.Add(new MC_Bool("M0 - AI - BVF - Sens - Conf - Duplicate configuration",
          "Same configuration for both motors",
          "",
          "",
          true,
          false));

        // -------------------------------------------------------------------
        Params.Add(new MC_List("M1 - AI - BVF - Sens - Setting - Sampling Time",
          "Sampling Time",
          "",
          "ADC clk",
          true));

        // Bus voltage ADC selection for M1. Its short caption, Peripheral selection, is lowercase,
        // unlike the phase current entry.
        Params.Add(new MC_List("M1 - AI - BVF - Sens - Setting - ADC Peripheral selection",
          "Bus Voltage feedback ADC",
          "Peripheral selection",
          "",
          true));

        // The M1 bus voltage ADC channel passes empty captions apart from the long one.
        Params.Add(new MC_List("M1 - AI - BVF - Sens - Pin - ADC Channel",
          "ADC Channel",
          "",
          "",
          true));

        // These two keys use underscores instead of the spaced dash form of the keys around them.
        // Any lookup must use this exact spelling.
        Params.Add(new MC_Bool("M1_AI_BVF_useR3",
                    "use Input Resistance (R3)",
                    "",
                    "",
                    true,
                    false));
        // The R3 value passes 100, 0.1, 10000, 1, 0.1, 1 with the unit kOhm. Its long caption
        // begins with a space.
        Params.Add(new MC_Double("M1_AI_BVF_R3",
            " Input Resistance (R3)",
            "",
            "kOhm",
            true,
            100,
            0.1,
            10000,
            1,
            0.1, 1));

        //-----M2-------
        Params.Add(new MC_List("M2 - AI - BVF - Sens - Setting - Sampling Time",
          "Sampling Time",
          "",
          "ADC clk",
          true));

        // M2 bus voltage ADC selection, matching M1.
        Params.Add(new MC_List("M2 - AI - BVF - Sens - Setting - ADC Peripheral selection",
          "Bus Voltage feedback ADC",
          "Peripheral selection",
          "",
          true));

        // M2 bus voltage ADC channel.
        Params.Add(new MC_List("M2 - AI - BVF - Sens - Pin - ADC Channel",
          "ADC Channel",
          "",
          "",
          true));

        // The M2 underscore keys mirror M1_AI_BVF_useR3 and M1_AI_BVF_R3.
        Params.Add(new MC_Bool("M2_AI_BVF_useR3",
                    "use Input Resistance (R3)",
                    "",
                    "",
                    true,
                    false));
        // Same R3 arguments as M1: 100, 0.1, 10000, 1, 0.1, 1, in kOhm.
        Params.Add(new MC_Double("M2_AI_BVF_R3",
                        " Input Resistance (R3)",
                        "",
                        "kOhm",
                        true,
                        100,
                        0.1,
                        10000,
                        1,
                        0.1, 1));

        // M0
        Params.Add(new MC_Bool("M0 - AI - BVF - Protection - OVP",
          "Embedded HW Over Voltage Protection",
          "Embedded HW OVP",
          "",
          true,
          false));

        // The over-voltage protection group is M0-prefixed, so one set is added for the whole
        // stage.
        Params.Add(new MC_List("M0 - AI - BVF - Protection - OVP Acts",
          "Over voltage protection acts",
          "OVP acts",
          "",
          true));

        // The OVP comparator inverting input choice, a list like its phase current counterpart.
        Params.Add(new MC_List("M0 - AI - BVF - Protection - Setting - Inverting input",
          "Inverting input",
          "",
          "",
          true));

        // The voltage threshold passes 350, 0, 500, then 1, 1, 0 (whole numbers, no decimals).
        Params.Add(new MC_Double("M0 - AI - BVF - Protection - Setting - Voltage threshold",
          "Voltage threshold",
          "",
          "V",
          true,
          350,
          0,
          500,
          1, 1, 0));

        // The comparator input threshold here passes 3, 0, 5, while the phase current comparator
        // entries pass 1.2, 0, 3.3.
        Params.Add(new MC_Double("M0 - AI - BVF - Protection - Setting - Comparator input threshold",
          "Comparator input threshold",
          "",
          "V",
          true,
          3,
          0,
          5,
          0.01, 0.01, 2));

        // This list gets explicit tags and captions, paired by position: tag 0 goes with Disable
        // PWM generation and tag 1 with Turn on low side switches. The final argument is 0.
        Params.Add(new MC_List("M0 - AI - BVF - Protection - Setting - On over voltage",
          "On over voltage",
          "",
          "",
          true,
          new [] { 0, 1 },
          new[]{
            "Disable PWM generation",
            "Turn on low side switches",
          },
          0));

        // This Output enable flag passes true as its last argument, while the phase current and
        // PFC Output enable flags pass false.
        Params.Add(new MC_Bool("M0 - AI - BVF - Protection - Setting - Output enable",
          "Output enable",
          "",
          "",
          true,
          true));

        // OVP comparator pins: inverting input, comparator, non-inverting and output, one entry
        // each.
        Params.Add(new MC_List("M0 - AI - BVF - Protection - COMP_EMB - Pin - Inverting input",
          "Inverting input comp pin",
          "",
          "",
          true));

        // OVP comparator selection.
        Params.Add(new MC_List("M0 - AI - BVF - Protection - COMP_EMB - Pin - Comp",
          "Comparator",
          "",
          "",
          true));

        // OVP non-inverting comparator pin.
        Params.Add(new MC_List("M0 - AI - BVF - Protection - COMP_EMB - Pin - No inverting",
          "Not inverting comp pin",
          "",
          "",
          true));

        // OVP output comparator pin. It ends the bus voltage group.
        Params.Add(new MC_List("M0 - AI - BVF - Protection - COMP_EMB - Pin - Output",
          "Output comp pin",
          "",
          "",
          true));

        // TEMPERATURE FEEDBACK
        // M1
        Params.Add(new MC_List("M1 - AI - TF - Sens - Setting - Sampling Time",
          "Sampling Time",
          "",
          "ADC clk",
          true));

        // Temperature feedback has no protection or resistor entries, only sampling time, ADC and
        // channel for each motor.
        Params.Add(new MC_List("M1 - AI - TF - Sens - Setting - ADC Peripheral selection",
          "Temperature feedback ADC",
          "Peripheral selection",
          "",
          true));

        // M1 temperature ADC channel.
        Params.Add(new MC_List("M1 - AI - TF - Sens - Pin - ADC Channel",
          "ADC Channel",
          "",
          "",
          true));

        // M2
        Params.Add(new MC_List("M2 - AI - TF - Sens - Setting - Sampling Time",
          "Sampling Time",
          "",
          "ADC clk",
          true));

        // M2 temperature ADC selection, matching M1.
        Params.Add(new MC_List("M2 - AI - TF - Sens - Setting - ADC Peripheral selection",
          "Temperature feedback ADC",
          "Peripheral selection",
          "",
          true));

        // M2 temperature ADC channel.
        Params.Add(new MC_List("M2 - AI - TF - Sens - Pin - ADC Channel",
          "ADC Channel",
          "",
          "",
          true));

        // PFC Current sensing
        Params.Add(new MC_List("M0 - AI - PFC - CurrSens - Setting - Sampling Time",
          "Sampling Time",
          "",
          "ADC clk",
          true));

        // The PFC current sensing entries here use the spaced M0 key form. The AI_PFC_CS keys
        // further down are separate entries with underscore names.
        Params.Add(new MC_List("M0 - AI - PFC - CurrSens - Setting - ADC Peripheral selection",
          "PFC Current sensing ADC",
          "Peripheral selection",
          "",
          true));

        // PFC current sensing ADC channel, M0 form.
        Params.Add(new MC_List("M0 - AI - PFC - CurrSens - Pin - ADC Channel",
          "ADC Channel",
          "",
          "",
          true));

        // PFC AC-Mains voltage sensing
        Params.Add(new MC_List("M0 - AI - PFC - ACVoltSens - Setting - Sampling Time",
          "Sampling Time",
          "",
          "ADC clk",
          true));

        // The short caption here is PFC ACVoltSens ADC Sel, unlike the Peripheral selection
        // caption used by the other ADC selections.
        Params.Add(new MC_List("M0 - AI - PFC - ACVoltSens - Setting - ADC Peripheral selection",
          "PFC AC Volt sensing ADC",
          "PFC ACVoltSens ADC Sel",
          "",
          true));

        // PFC AC voltage ADC channel, M0 form.
        Params.Add(new MC_List("M0 - AI - PFC - ACVoltSens - Pin - ADC Channel",
          "ADC Channel",
          "",
          "",
          true));


        // Analog input - PFC  Current sensing Network
        Params.Add(new MC_Bool("AI_PFC_CST_PGA",
          "PFC Embedded PGA",
          "Embedded PGA;External OPAMP",
          "",
          true,
          true));

        // Analog input - PFC  acquisition channel and OPAMP common settings
        Params.Add(new MC_Bool("AI_PFC_OCP_Embedded_HW",
          "",
          "Embedded HW OCP",
          "",
          true,
          true));

        // Three separate flags describe PFC over-current handling. Their last arguments are true
        // for Embedded HW, and false for External Protection and No Protection.
        Params.Add(new MC_Bool("AI_PFC_OCP_ExternalProtection",
          "",
          "External Protection", "",
          true,
          false));

        // No Protection flag, the third of the three PFC over-current flags.
        Params.Add(new MC_Bool("AI_PFC_OCP_NoProtection",
          "",
          "No Protection",
          "",
          true,
          false));

        // Analog input - PFC  acquisition channel
        // -----
        Params.Add(new MC_List("AI_PFC_CS_Sampling_Time",
          "PFC Current Sensing Sampling Time",
          "",
          "ADC clk",
          true));

        // The PFC current sensing ADC selection in underscore form.
        Params.Add(new MC_List("AI_PFC_CS_ADC",
          "PFC Current sensing ADC",
          "Peripheral selection",
          "",
          true));

        // ----- ADC Pins
        Params.Add(new MC_List("AI_PFC_CS_Pin_ADC_Channel",
          "ADC Channel",
          "",
          "",
          true));

        // ----- Phase Current Feedback OPAMP Settings
        Params.Add(new MC_List("AI_PFC_Sens_OPAMP_Selection",
          "PFC Phase current feedback OPAMP",
          "Peripheral selection",
          "",
          true));

        // The PFC OPAMP gain list passes an empty short caption, like the motor gain lists.
        Params.Add(new MC_List("AI_PFC_Sens_OPAMP_Gain",
          "PFC OPAMP Gain",
          "",
          "",
          true));

        // The PFC internal gain factor uses the short caption Gain Factor.
        Params.Add(new MC_List("AI_PFC_Sens_OPAMP_Internal_gain_factor",
          "PFC Internal Gain Factor",
          "Gain Factor",
          "",
          true));

        // Passes 2.76, 0.01, 99.99, 0.01, 0.01, 2, so the second number is 0.01 here instead of
        // the -99.99 used by the motor entries.
        Params.Add(new MC_Double("AI_PFC_Sens_OPAMP_Overall_NetworkGain",
          "Overall network Gain",
          "",
          "",
          true,
          2.76,
          0.01,
          99.99,
          0.01, 0.01, 2));

        // PFC OPAMP pins: non-inverting, inverting and output, each a single entry.
        Params.Add(new MC_List("AI_PFC_Sens_OPAMP_Pin_NoInv",
          "PFC OPAMP Pin not inverting",
          "Not inverting",
          "",
          true));

        // PFC OPAMP inverting pin.
        Params.Add(new MC_List("AI_PFC_Sens_OPAMP_Pin_Inv",
          "PFC OPAMP Pin inverting",
          "Inverting",
          "",
          true));

        // PFC OPAMP output pin. Its short caption is Output.
        Params.Add(new MC_List("AI_PFC_Sens_OPAMP_Pin_Out",
          "PFC OPAMP Pin not output",
          "Output",
          "",
          true));

        // ----- Overcurrent protection
        Params.Add(new MC_List("AI_PFC_Protection_DigitalFilter",
          "PFC Protection Digital filter duration",
          "Digital filter duration",
          "clock",
          true));

        // The PFC comparator inverting input choice.
        Params.Add(new MC_List("AI_PFC_Protection_InvertingInput",
          "PFC Protection Inverting input",
          "Inverting input",
          "",
          true));

        // The unit here is Apk. The numbers 5, 0, 200, 0.01, 0.001, 3 match those of the motor
        // current thresholds.
        Params.Add(new MC_Double("AI_PFC_Protection_CurrentThreshold",
          "Current threshold",
          "",
          "Apk",
          true,
          5,
          0,
          200,
          0.01, 0.001, 3));

        // Same 1.2, 0, 3.3 arguments as the motor comparator input thresholds.
        Params.Add(new MC_Double("AI_PFC_Protection_Comparator_Input_Threshold",
          "Comparator input threshold",
          "",
          "V",
          true,
          1.2,
          0,
          3.3,
          0.01, 0.01, 2));

        // The PFC Output enable flag passes false.
        Params.Add(new MC_Bool("AI_PFC_Protection_Output_Enable",
          "Output enable",
          "",
          "",
          true,
          false));

        // PFC protection pins: non-inverting, inverting and output, followed by the comparator
        // selection.
        Params.Add(new MC_List("AI_PFC_Protection_Pin_NoInv",
          "PFC Protection Pin not inverting",
          "Not inverting",
          "",
          true));

        // PFC protection inverting pin.
        Params.Add(new MC_List("AI_PFC_Protection_Pin_Inv",
          "PFC Protection Pin inverting",
          "Inverting",
          "",
          true));

        // PFC protection output pin.
        Params.Add(new MC_List("AI_PFC_Protection_Pin_Out",
          "PFC Protection Pin not output",
          "Output",
          "",
          true));

        // The PFC comparator selection is added after its pins, whereas the motor comparator
        // selections come before their pins.
        Params.Add(new MC_List("AI_PFC_Protection_Pin_Comp",
          "Comparator",
          "",
          "",
          true));

        // Analog input - AC-Mains feedback channel
        Params.Add(new MC_List("AI_PFC_ACVoltage_Sampling_Time",
          "PFC ACVoltage Sensing Sampling Time",
          "",
          "ADC clk",
          true));

        // PFC AC voltage ADC selection in underscore form. The DAC entries follow the channel
        // entry below.
        Params.Add(new MC_List("AI_PFC_ACVoltage_ADC",
          "PFC ACVoltage sensing ADC",
          "Peripheral selection",
          "",
          true));

        // ----- ADC Pins
        Params.Add(new MC_List("AI_PFC_ACVoltage_Pin_ADC_Channel",
          "ADC Channel",
          "",
          "",
          true));

        // Analog Output : DAC
        // DAC Output Function per Peripheral / Channel
        Params.Add(new MC_List("AO - DAC_CH1 - Function",
          "DAC CH1",
          "",
          "",
          true,
          DAC_Tool.Functions_Tag(mcu_new, 1, false),
          DAC_Tool.Functions_Str(mcu_new, 1, false),
          1));

        // Motor
        Params.Add(new MC_List(
          "AO - DAC_CH1 - Motor",
          "",
          true,
          new[] { 1, 2 },
          new[] { "M1", "M2" },
          0));

        // DAC Output Variables
        Params.Add(new MC_List("AO - DAC_CH1 - Variable",
          "",
          true,
          DAC_Tool.Vars_Tag(),
          DAC_Tool.Vars_Str(),
          0));

        // DAC Output Pins
        Params.Add(new MC_List("AO - DAC_CH1 - Pin",
          "",
          true,
          DAC_Tool.Pins_Tag(mcu_new, eCurrentReadingTopology.THREE_SHUNT, 1),
          DAC_Tool.Pins_Str(mcu_new, eCurrentReadingTopology.THREE_SHUNT, 1),
          0));

        // DAC Channel 2
        Params.Add(new MC_List("AO - DAC_CH2 - Function",
          "DAC CH2",
          "",
          "",
          true,
          DAC_Tool.Functions_Tag(mcu_new, 2, false),
          DAC_Tool.Functions_Str(mcu_new, 2, false),
          1));

        // Motor
        Params.Add(new MC_List(
          "AO - DAC_CH2 - Motor",
          "",
          true,
          new[] { 1, 2 },
          new[] { "M1", "M2" },
          0));

        // DAC Output Variables
        Params.Add(new MC_List("AO - DAC_CH2 - Variable",
          "",
          true,
          DAC_Tool.Vars_Tag(),
          DAC_Tool.Vars_Str(),
          1));

        // DAC Output Pins
        Params.Add(new MC_List("AO - DAC_CH2 - Pin",
          "",
          true,
          DAC_Tool.Pins_Tag(mcu_new, eCurrentReadingTopology.THREE_SHUNT, 2),
          DAC_Tool.Pins_Str(mcu_new, eCurrentReadingTopology.THREE_SHUNT, 2),
          0));
      
      		// Reached only after the last DAC entry has been added, so the base method runs on the
      		// complete set. Its return value becomes this method's result, and if it throws, the
      		// catch block handles it the same way as a failed Add.
      		retVal = base.Params_Create();
		  }
		  catch (Exception ex)
		  {
		    // The exception goes first to the main form's ExcInfo and then to the log. If ExcInfo
		    // itself throws, the log lines are skipped and that exception leaves this method.
		    IDE.MainForm.ExcInfo(ex);

		    // Logged under the name Create with code -1, carrying the exception message only.
		    MC_Log.DErrorEx(this, "Create", -1, ex.Message, "");
		    // A second entry with the same name and code reports the nInserted value as text.
		    MC_Log.DErrorEx(this, "Create", -1, "Added " + nInserted.ToString() + " parameter(s)", "");

		    // Makes the failure result explicit, so any exception caught here yields false.
		    retVal = false;
		  }

      // Single exit point: true only when every Add completed and the base call returned true.
      return retVal;
    }
  }
}
