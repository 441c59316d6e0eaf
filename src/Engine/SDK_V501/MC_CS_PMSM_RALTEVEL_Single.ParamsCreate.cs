/*
 * Builds and maintains the parameter set of a single-motor control stage. Params_Create empties
 * Params and refills it with typed entries (lists, booleans, integers and doubles), each named by
 * a string whose prefix groups it: "DIO" for digital pins and timers, "AI" for phase current, bus
 * voltage, temperature and PFC sensing, and "AO" for DAC outputs. It then hands over to the base
 * class. Params_Check runs the base check and then resets pin assignments, forcing a hard reset
 * when it is called without a sender. Params_Dependency_Creation wires the dependency helpers and
 * subscribes to MCU family changes. Both Params_Create and Params_Dependency_Creation dereference
 * mcu_new.
 */
using LORBEREX.Engine.UI;
using System;
using System.IO.Compression;
using System.Xml.Serialization;
using static LORBEREX.Engine.MC_Base_Tools;

namespace LORBEREX.Engine.SDK_V501
{
    /// <summary>
    /// Control stage
    /// </summary>
    public partial class MC_CS_PMSM_RALTEVEL_Single : MC_ControlStage
    {
        #region constructors
        /// <summary>
        /// Rebuilds Params and returns the base class result, or false if anything throws. Entries
        /// are added in a fixed order, and no other code in this method reorders them. If an Add
        /// throws partway through, the entries added before it stay in Params, and
        /// base.Params_Create is never reached.
        /// </summary>
        public override bool Params_Create()
        {
            // Starts false and changes only through the base call at the end, so every early exit
            // reports failure.
            bool Allgood = false;
            
            try
            {
                // Clearing first lets the method be called again without the new Adds piling onto
                // the entries left from an earlier run.
                Params.Clear();

                // The first string of each entry is a dash-separated path, here "DIO - MCT - …",
                // whose segments group related entries. The next strings are a description, a
                // short label and a unit, which is empty for most pin entries.
                Params.Add(new MC_List("DIO - MCT - Timer", "Motor Control Timer", "Timer", "", true));
                Params.Add(new MC_List("DIO - MCT - Remap", "Motor Control Timer remap", "Remap", "", true));

                // The three timer outputs CH1 to CH3 are listed here. The complementary CH1N to
                // CH3N and the BKIN input follow, all under the same "Pin" segment.
                Params.Add(new MC_List("DIO - MCT - Pin - CH1", "Motor Control Timer CH1", "CH1", "", true));
                Params.Add(new MC_List("DIO - MCT - Pin - CH2", "Motor Control Timer CH2", "CH2", "", true));
                Params.Add(new MC_List("DIO - MCT - Pin - CH3", "Motor Control Timer CH3", "CH3", "", true));

                Params.Add(new MC_List("DIO - MCT - Pin - CH1N", "Motor Control Timer CH1N", "CH1N", "", true));
                Params.Add(new MC_List("DIO - MCT - Pin - CH2N", "Motor Control Timer CH2N", "CH2N", "", true));
                Params.Add(new MC_List("DIO - MCT - Pin - CH3N", "Motor Control Timer CH3N", "CH3N", "", true));

                Params.Add(new MC_List("DIO - MCT - Pin - BKIN", "Motor Control Timer BKIN", "BKIN", "", true));

                // Each driver-enable signal is split into a separate Port entry and Pin entry, one
                // pair per channel.
                Params.Add(new MC_List("DIO - MCT - Enb - CH1 - Port", "Driver Signal Enable CH1 Port", "Port", "", true));
                Params.Add(new MC_List("DIO - MCT - Enb - CH1 - Pin", "Driver Signal Enable CH1 Pin", "Pin", "", true));

                Params.Add(new MC_List("DIO - MCT - Enb - CH2 - Port", "Driver Signal Enable CH2 Port", "Port", "", true));
                Params.Add(new MC_List("DIO - MCT - Enb - CH2 - Pin", "Driver Signal Enable CH2 Pin", "Pin", "", true));

                Params.Add(new MC_List("DIO - MCT - Enb - CH3 - Port", "Driver Signal Enable CH3 Port", "Port", "", true));
                Params.Add(new MC_List("DIO - MCT - Enb - CH3 - Pin", "Driver Signal Enable CH3 Pin", "Pin", "", true));

                // The encoder timer block mirrors the motor timer block: a timer, a remap, then
                // channel pins.
                Params.Add(new MC_List("DIO - EIT - Timer", "Encoder Interface Timer", "Timer", "", true));
                Params.Add(new MC_List("DIO - EIT - Remap", "Encoder Interface Timer remap", "Remap", "", true));

                Params.Add(new MC_List("DIO - EIT - Pin - CH1", "Encoder Interface Timer CH1", "CH1", "", true));
                Params.Add(new MC_List("DIO - EIT - Pin - CH2", "Encoder Interface Timer CH2", "CH2", "", true));
                // The name ends in "CH3", but the description and label say "CH_Z". Any code that
                // looks this entry up must use the name exactly as written.
                Params.Add(new MC_List("DIO - EIT - Pin - CH3", "Encoder Interface Timer CH_Z", "CH_Z", "", true));

                // The hall-sensor timer block uses the same timer, remap and three channel layout
                // as the encoder block.
                Params.Add(new MC_List("DIO - HIT - Timer", "Hall Sensors Interface Timer", "Timer", "", true));
                Params.Add(new MC_List("DIO - HIT - Remap", "Hall Sensors Interface Timer remap", "Remap", "", true));

                Params.Add(new MC_List("DIO - HIT - Pin - CH1", "Hall Sensors Interface Timer CH1", "CH1", "", true));
                Params.Add(new MC_List("DIO - HIT - Pin - CH2", "Hall Sensors Interface Timer CH2", "CH2", "", true));
                Params.Add(new MC_List("DIO - HIT - Pin - CH3", "Hall Sensors Interface Timer CH3", "CH3", "", true));

                // The brake output, inrush limiter and overcurrent-disable outputs are each a
                // Port/Pin pair. This follows the same pattern as the driver-enable entries.
                Params.Add(new MC_List("DIO - DBO - Port", "Dissipative Brake Output Port", "Port", "", true));
                Params.Add(new MC_List("DIO - DBO - Pin", "Dissipative Brake Output Pin", "Pin", "", true));

                Params.Add(new MC_List("DIO - ICL - Port", "In-rush Current Limiter Port", "Port", "", true));
                Params.Add(new MC_List("DIO - ICL - Pin", "In-rush Current Limiter Pin", "Pin", "", true));

                Params.Add(new MC_List("DIO - OCPD - Port", "Over-current Protection Disabling Port", "Port", "", true));
                Params.Add(new MC_List("DIO - OCPD - Pin", "Over-current Protection Disabling Pin", "Pin", "", true));

                // The PFC timer block adds an auxiliary timer entry and three named pins, rather
                // than numbered channels.
                Params.Add(new MC_List("DIO - PFC - Timer", "PFC Timer", "Timer", "", true));
                Params.Add(new MC_List("DIO - PFC - Remap", "PFC Timer remap", "Remap", "", true));
                Params.Add(new MC_List("DIO - PFC - F303TimerAux", "Timer auxiliary", "auxiliary", "", true));
                Params.Add(new MC_List("DIO - PFC - Pin - PWMOutput", "PFC Timer PWM Output", "PWM", "", true));
                Params.Add(new MC_List("DIO - PFC - Pin - ACMainsSynch", "PFC Timer AC Mains Synch", "AC Mains", "", true));
                Params.Add(new MC_List("DIO - PFC - Pin - OvercurrentSignal", "PFC Timer Overcurrent Signal", "OCS", "", true));

                // The USART entries include a baud rate, stored as a list entry like the channel
                // and pins.
                Params.Add(new MC_List("DIO - Comm - USART", "USART Channel", "Channel", "", true));
                Params.Add(new MC_List("DIO - Comm - USART - Remap", "USART Remap", "Remap", "", true));
                Params.Add(new MC_List("DIO - Comm - USART - Baudrate", "USART Baudrate", "Baudrate", "", true));
                Params.Add(new MC_List("DIO - Comm - USART - Pin - TX", "USART TX", "TX", "", true));
                Params.Add(new MC_List("DIO - Comm - USART - Pin - RX", "USART RX", "RX", "", true));

                #region AI - Phase Currents Feedback
                // Both flags pass false as their last argument. Every MC_Bool in this file ends
                // with such a true/false literal after the shared true.
                Params.Add(new MC_Bool("AI - PCF - PGA", "Embedded Programmable Gain Amplifier", "Embedded PGA", "", true, false));

                Params.Add(new MC_Bool("AI - PCF - HW OCP", "Embedded HW Over Current Protection", "Embedded HW OCP", "", true, false));
                
                // The phase-current sampling time is a list whose unit is "ADC clk". The converted
                // value two lines down uses "ns".
                Params.Add(new MC_List("AI - PCF - Sens - Setting - Sampling Time", "Sampling Time", "", "ADC clk", true));
                // The integer entries take six trailing numbers. Here 80 lies between the 72 and
                // 100 that follow it.
                Params.Add(new MC_Int("AI - PCF - Sens - Setting - MMI", "Maximum modulation index", "", "%", true, 80, 72, 100, 1, 1));
                // This entry's numbers span 0 to 500000.
                Params.Add(new MC_Int("AI - PCF - Sens - Setting - Sampling Time Converted", "Sampling Time Converted", "", "ns", true, 0, 0, 500000, 1, 1));
                Params.Add(new MC_List("AI - PCF - Sens - Setting - ADC Peripheral selection", "Phase current feedback ADC", "Peripheral Selection", "", true));

                // Three per-phase ADC channels and one "single" channel are all created on every
                // run. Nothing here chooses between the per-phase and single variants.
                Params.Add(new MC_List("AI - PCF - Sens - Pin - ADC Ch - phase U", "ADC Channel Phase U", "Ch phase U", "", true));
                Params.Add(new MC_List("AI - PCF - Sens - Pin - ADC Ch - phase V", "ADC Channel Phase V", "Ch phase V", "", true));
                Params.Add(new MC_List("AI - PCF - Sens - Pin - ADC Ch - phase W", "ADC Channel Phase W", "Ch phase W", "", true));
                Params.Add(new MC_List("AI - PCF - Sens - Pin - ADC Ch - single", "ADC Channel", "Channel", "", true));

                // The OPAMP settings mix list, bool, double and int entries. The double takes
                // seven trailing values, ending in 2, and the int takes six.
                Params.Add(new MC_List("AI - PCF - Sens - OPAMP - Setting - Selection", "Phase current feedback OPAMP", "Peripheral selection", "", true));
                Params.Add(new MC_List("AI - PCF - Sens - OPAMP - Setting - Type Gain", "OPAMP Gain", "", "", true));
                Params.Add(new MC_List("AI - PCF - Sens - OPAMP - Setting - Internal gain factor", "Internal Gain Factor", "Gain Factor", "", true));
                Params.Add(new MC_Bool("AI - PCF - Sens - OPAMP - Setting - Feedback net filtering", "Feedback net filtering", "", "", true, false));
                // The value 2.76 sits inside the -99.99 to 99.99 pair that follows it.
                Params.Add(new MC_Double("AI - PCF - Sens - OPAMP - Setting - Overall network gain", "Overall Network Gain", "", "", true, 2.76, -99.99, 99.99, 0.1, 0.01, 2));
                Params.Add(new MC_Int("AI - PCF - Sens - OPAMP - Setting - Trise", "T-rise", "T-rise", "ns", true, 2550, 1, 10000, 1, 1));

                // Starting here, the SettParamGain entries use a shorter constructor. It passes
                // the name, one unit string, true and the values, with no separate description or
                // label.
                Params.Add(new MC_Bool("AI - PCF - Sens - OPAMP - SettParamGain - Validity", "", true, false));
                // The Input doubles share the lower value 0. The last argument (2, 1, 3 or 0)
                // matches the number of decimals in the increment just before it, for example 0.01
                // with 2 or 0.001 with 3.
                Params.Add(new MC_Double("AI - PCF - Sens - OPAMP - SettParamGain - Input - Imax", "Apk", true, 0, 0, 10000, 1, 0.01, 2));
                Params.Add(new MC_Double("AI - PCF - Sens - OPAMP - SettParamGain - Input - Vm", "V", true, 0.0, 0, 10000, 1, 0.1, 1));
                Params.Add(new MC_Double("AI - PCF - Sens - OPAMP - SettParamGain - Input - Rshunt", "R", true, 0, 0, 10000, 1, 0.001, 3));
                Params.Add(new MC_Double("AI - PCF - Sens - OPAMP - SettParamGain - Input - Prating", "W", true, 0, 0, 10000, 1, 0.1, 1));
                Params.Add(new MC_Double("AI - PCF - Sens - OPAMP - SettParamGain - Input - Vmcu", "V", true, 0, 0, 1000000, 1, 0.001, 3));
                Params.Add(new MC_Double("AI - PCF - Sens - OPAMP - SettParamGain - Input - R1", "Ohm", true, 0, 0, 1000000, 1, 1, 0));
                Params.Add(new MC_Double("AI - PCF - Sens - OPAMP - SettParamGain - Input - R2", "Ohm", true, 0, 0, 1000000, 1, 1, 0));
                Params.Add(new MC_Double("AI - PCF - Sens - OPAMP - SettParamGain - Input - R3", "Ohm", true, 0, 0, 1000000, 1, 1, 0));
                Params.Add(new MC_Double("AI - PCF - Sens - OPAMP - SettParamGain - Input - R4", "Ohm", true, 0, 0, 1000000, 1, 1, 0));
                Params.Add(new MC_Double("AI - PCF - Sens - OPAMP - SettParamGain - Input - R5", "Ohm", true, 0, 0, 1000000, 1, 1, 0));
                // Of the two resistor-option flags, only R3using ends in true.
                Params.Add(new MC_Bool("AI - PCF - Sens - OPAMP - SettParamGain - Input - R3using", "", true, true));
                Params.Add(new MC_Bool("AI - PCF - Sens - OPAMP - SettParamGain - Input - R4R5fixed", "", true, false));
                // The Output entries are declared as ordinary doubles with the same literal shape
                // as the inputs. Nothing in this method computes them from the inputs.
                Params.Add(new MC_Double("AI - PCF - Sens - OPAMP - SettParamGain - Output - OverallGain", "", true, 0, 0, 10000, 1, 0.001, 3));
                Params.Add(new MC_Double("AI - PCF - Sens - OPAMP - SettParamGain - Output - OffsetNetworkAttenuation", "", true, 0, 0, 10000, 1, 0.001, 3));
                Params.Add(new MC_Double("AI - PCF - Sens - OPAMP - SettParamGain - Output - OpampGain", "", true, 0, 0, 10000, 1, 0.001, 3));
                // Only Vout_pol uses the longer constructor, with its own description, label and
                // "V" unit. The other outputs use the shorter form.
                Params.Add(new MC_Double("AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_pol", "Vout (polarization)", "Vout (polarization)", "V", true, 0, 0, 10000, 1, 0.001, 3));
                Params.Add(new MC_Double("AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_min", "V", true, 0, 0, 10000, 1, 0.001, 3));
                Params.Add(new MC_Double("AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_max", "V", true, 0, 0, 10000, 1, 0.001, 3));
                Params.Add(new MC_Double("AI - PCF - Sens - OPAMP - SettParamGain - Output - Pdissipated", "W", true, 0, 0, 10000, 1, 0.001, 3));

                // Non-inverting pins are named by phase U, V and W. Inverting and output pins are
                // named X, Y and Z. A separate "single" set of three follows.
                Params.Add(new MC_List("AI - PCF - Sens - OPAMP - Pin - phase U - No inverting", "Not inverting channel U pin", "", "", true));
                Params.Add(new MC_List("AI - PCF - Sens - OPAMP - Pin - phase V - No inverting", "Not inverting channel V pin", "", "", true));
                Params.Add(new MC_List("AI - PCF - Sens - OPAMP - Pin - phase W - No inverting", "Not inverting channel W pin", "", "", true));
                // All three inverting entries share the description "Inverting channel" and differ
                // only in their labels and names.
                Params.Add(new MC_List("AI - PCF - Sens - OPAMP - Pin - phase X - Inverting", "Inverting channel", "Inverting channel X", "", true));
                Params.Add(new MC_List("AI - PCF - Sens - OPAMP - Pin - phase Y - Inverting", "Inverting channel", "Inverting channel Y", "", true));
                Params.Add(new MC_List("AI - PCF - Sens - OPAMP - Pin - phase Z - Inverting", "Inverting channel", "Inverting channel Z", "", true));
                Params.Add(new MC_List("AI - PCF - Sens - OPAMP - Pin - phase X - Output", "Output", "Output X", "", true));
                Params.Add(new MC_List("AI - PCF - Sens - OPAMP - Pin - phase Y - Output", "Output", "Output Y", "", true));
                Params.Add(new MC_List("AI - PCF - Sens - OPAMP - Pin - phase Z - Output", "Output", "Output Z", "", true));
                Params.Add(new MC_List("AI - PCF - Sens - OPAMP - Pin - single - No inverting", "Not inverting", "", "", true));
                Params.Add(new MC_List("AI - PCF - Sens - OPAMP - Pin - single - Inverting", "Inverting", "Inverting", "", true));
                Params.Add(new MC_List("AI - PCF - Sens - OPAMP - Pin - single - Output", "Output", "Output", "", true));

                // This flag ends in true. The other protection flag, "Output enable", ends in
                // false.
                Params.Add(new MC_Bool("AI - PCF - Protection - Over current using", "Over current using", "", "", true, true));
                Params.Add(new MC_List("AI - PCF - Protection - Digital filter duration", "Digital filter duration", "", "clock", true));
                Params.Add(new MC_List("AI - PCF - Protection - COMP_EMB - Setting - Inverting input", "Inverting input", "", "", true));
                // The comparator block gives a current threshold in Apk, starting at 5 within 0 to
                // 200. Next to it is a comparator input threshold in V, starting at 1.2 within 0
                // to 3.3.
                Params.Add(new MC_Double("AI - PCF - Protection - COMP_EMB - Setting - Current threshold", "Current threshold", "", "Apk", true, 5, 0, 200, 0.01, 0.001, 3));
                Params.Add(new MC_Double("AI - PCF - Protection - COMP_EMB - Setting - Comparator input threshold", "Comparator input threshold", "", "V", true, 1.2, 0, 3.3, 0.01, 0.01, 2));
                Params.Add(new MC_Bool("AI - PCF - Protection - COMP_EMB - Setting - Output enable", "Output enable", "", "", true, false));

                // Comparator pins come in per-phase U/V/W groups (comp, inverting, non-inverting
                // and output) plus a "single" group. All of them are created every time.
                Params.Add(new MC_List("AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp", "Comp Ch U", "", "", true));
                Params.Add(new MC_List("AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp", "Comp Ch V", "", "", true));
                Params.Add(new MC_List("AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp", "Comp Ch W", "", "", true));
                // The inverting-input pin without a phase suffix appears here, before the explicit
                // phase V and W variants.
                Params.Add(new MC_List("AI - PCF - Protection - COMP_EMB - Pin - Inverting input", "Inverting input comp pin", "", "", true));
                Params.Add(new MC_List("AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V", "Inverting input comp pin CH_V", "", "", true));
                Params.Add(new MC_List("AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W", "Inverting input comp pin CH_W", "", "", true));
                Params.Add(new MC_List("AI - PCF - Protection - COMP_EMB - Pin - phase U - No inverting", "Ch U", "", "", true));
                Params.Add(new MC_List("AI - PCF - Protection - COMP_EMB - Pin - phase V - No inverting", "Ch V", "", "", true));
                Params.Add(new MC_List("AI - PCF - Protection - COMP_EMB - Pin - phase W - No inverting", "Ch W", "", "", true));
                Params.Add(new MC_List("AI - PCF - Protection - COMP_EMB - Pin - phase U - Output", "Ch U", "", "", true));
                Params.Add(new MC_List("AI - PCF - Protection - COMP_EMB - Pin - phase V - Output", "Ch V", "", "", true));
                Params.Add(new MC_List("AI - PCF - Protection - COMP_EMB - Pin - phase W - Output", "Ch W", "", "", true));
                Params.Add(new MC_List("AI - PCF - Protection - COMP_EMB - Pin - single - Comp", "Comp", "", "", true));
                Params.Add(new MC_List("AI - PCF - Protection - COMP_EMB - Pin - single - No inverting", "Not inverting", "", "", true));
                Params.Add(new MC_List("AI - PCF - Protection - COMP_EMB - Pin - single - Output", "Output", "", "", true));
                #endregion AI - Phase Currents Feedback

                #region AI - Bus Voltage Feedback
                // Bus-voltage feedback repeats the sampling-time, ADC-selection and channel
                // pattern used for phase currents.
                Params.Add(new MC_List("AI - BVF - Sens - Setting - Sampling Time", "Sampling Time", "", "ADC clk", true));
                Params.Add(new MC_List("AI - BVF - Sens - Setting - ADC Peripheral selection", "Bus Voltage feedback ADC", "Peripheral selection", "", true));

                Params.Add(new MC_List("AI - BVF - Sens - Pin - ADC Channel", "ADC Channel", "", "", true));

                // This protection flag ends in false, like the embedded PGA and OCP flags.
                Params.Add(new MC_Bool("AI - BVF - Protection - OVP", "Embedded HW Over Voltage Protection", "Embedded HW OVP", "", true, false));
                Params.Add(new MC_List("AI - BVF - Protection - Setting - Inverting input", "Inverting input", "", "", true));
                // The voltage threshold starts at 350 within 0 to 500, with step 1 and 0 decimals.
                // The comparator input threshold below starts at 3 within 0.1 to 5.
                Params.Add(new MC_Double("AI - BVF - Protection - Setting - Voltage threshold", "Voltage threshold", "", "V", true, 350.0, 0, 500, 1, 1, 0));
                Params.Add(new MC_Double("AI - BVF - Protection - Setting - Comparator input threshold", "Comparator input threshold", "", "V", true, 3, 0.1, 5, 0.01, 0.01, 2));
                // This list takes its choices inline. The int array {0, 1} and the string array
                // pair by position, so tag 0 is shown as "Disable PWM generation" and tag 1 as
                // "Turn on low side switches".
                Params.Add(new MC_List("AI - BVF - Protection - Setting - On over voltage", "On over voltage", "", "", true, new int[] { 0, 1 }, new string[] { "Disable PWM generation", "Turn on low side switches" } ));
                Params.Add(new MC_Bool("AI - BVF - Protection - Setting - Output enable", "Output enable", "", "", true, false));
                
                // The four comparator pins for bus-voltage protection have no per-phase variants.
                Params.Add(new MC_List("AI - BVF - Protection - COMP_EMB - Pin - Inverting input", "Inverting input comp pin", "", "", true));
                Params.Add(new MC_List("AI - BVF - Protection - COMP_EMB - Pin - Comp", "Comparator", "", "", true));
                Params.Add(new MC_List("AI - BVF - Protection - COMP_EMB - Pin - No inverting", "Not inverting comp pin", "", "", true));
                Params.Add(new MC_List("AI - BVF - Protection - COMP_EMB - Pin - Output", "Output comp pin", "", "", true));

                // From here on, several names use underscores instead of the spaced,
                // dash-separated form. Lookups must match whichever form an entry was given.
                Params.Add(new MC_Bool("AI_BVF_useR3", "use Input Resistance (R3)", "", "", true, false));
                // R3 is in kOhm and starts at 100 within 0.1 to 10000. The flag above it ends in
                // false.
                Params.Add(new MC_Double("AI_BVF_R3", "Input Resistance (R3)", "", "kOhm", true, 100, 0.1, 10000, 1, 0.1, 1));
                #endregion AI - Bus Voltage Feedback

                #region AI - Temperature Feedback
                // Temperature feedback has only a sampling time, an ADC selection and a channel,
                // with no protection entries.
                Params.Add(new MC_List("AI - TF - Sens - Setting - Sampling Time", "Sampling Time", "", "ADC clk", true));
                Params.Add(new MC_List("AI - TF - Sens - Setting - ADC Peripheral selection", "Temperature feedback ADC", "Peripheral selection", "", true));

                Params.Add(new MC_List("AI - TF - Sens - Pin - ADC Channel", "ADC Channel", "", "", true));
                #endregion AI - Temperature Feedback

                #region AI - PFC
                #region Sensing
                // PFC current sensing and AC-voltage sensing each have their own sampling-time,
                // ADC and channel trio under the spaced names.
                Params.Add(new MC_List("AI - PFC - CurrSens - Setting - Sampling Time", "Sampling Time", "", "ADC clk", true));
                Params.Add(new MC_List("AI - PFC - CurrSens - Setting - ADC Peripheral selection", "PFC Current sensing ADC", "Peripheral selection", "", true));

                Params.Add(new MC_List("AI - PFC - CurrSens - Pin - ADC Channel", "ADC Channel", "", "", true));

                Params.Add(new MC_List("AI - PFC - ACVoltSens - Setting - Sampling Time", "Sampling Time", "", "ADC clk", true));
                // The label here is an abbreviated form, unlike the plain "Peripheral selection"
                // label used by the sibling ADC entries.
                Params.Add(new MC_List("AI - PFC - ACVoltSens - Setting - ADC Peripheral selection", "PFC AC Volt sensing ADC", "PFC ACVoltSens ADC Sel", "", true));

                Params.Add(new MC_List("AI - PFC - ACVoltSens - Pin - ADC Channel", "ADC Channel", "", "", true));
                #endregion Sensing

                #region Protection
                // The label field holds two texts separated by a semicolon, "Embedded PGA" and
                // "External OPAMP". The other entries carry a single label.
                Params.Add(new MC_Bool("AI_PFC_CST_PGA", "PFC Embedded PGA", "Embedded PGA;External OPAMP", "", true, true));

                // The three PFC protection flags have empty descriptions and differ only in their
                // labels. Only the first ends in true.
                Params.Add(new MC_Bool("AI_PFC_OCP_Embedded_HW", "", "Embedded HW OCP", "", true, true));
                Params.Add(new MC_Bool("AI_PFC_OCP_ExternalProtection", "", "External Protection", "", true, false));
                Params.Add(new MC_Bool("AI_PFC_OCP_NoProtection", "", "No Protection", "", true, false));

                // These underscore-named PFC current-sensing entries exist alongside the spaced
                // "AI - PFC - CurrSens" ones above. Both sets are created.
                Params.Add(new MC_List("AI_PFC_CS_Sampling_Time", "PFC Current Sensing Sampling Time", "", "ADC clk", true));
                Params.Add(new MC_List("AI_PFC_CS_ADC", "PFC Current sensing ADC", "Peripheral selection", "", true));
                Params.Add(new MC_List("AI_PFC_CS_Pin_ADC_Channel", "ADC Channel", "", "", true));

                Params.Add(new MC_List("AI_PFC_Sens_OPAMP_Selection", "PFC Phase current feedback OPAMP", "Peripheral selection", "", true));
                Params.Add(new MC_List("AI_PFC_Sens_OPAMP_Gain", "PFC OPAMP Gain", "", "", true));
                Params.Add(new MC_List("AI_PFC_Sens_OPAMP_Internal_gain_factor", "PFC Internal Gain Factor", "Gain Factor", "", true));
                // The PFC network gain starts at 2.76 like the motor one, but its range begins at
                // 0.01 instead of -99.99.
                Params.Add(new MC_Double("AI_PFC_Sens_OPAMP_Overall_NetworkGain", "Overall network Gain", "", "", true, 2.76, 0.01, 99.99,0.01, 0.01,2));
                Params.Add(new MC_List("AI_PFC_Sens_OPAMP_Pin_NoInv", "PFC OPAMP Pin not inverting", "Not inverting", "", true));
                Params.Add(new MC_List("AI_PFC_Sens_OPAMP_Pin_Inv", "PFC OPAMP Pin inverting", "Inverting", "", true));
                Params.Add(new MC_List("AI_PFC_Sens_OPAMP_Pin_Out", "PFC OPAMP Pin not output", "Output", "", true));

                // The PFC protection settings repeat the motor comparator settings: filter,
                // inverting input, current threshold 5 Apk, input threshold 1.2 V and output
                // enable.
                Params.Add(new MC_List("AI_PFC_Protection_DigitalFilter", "PFC Protection Digital filter duration", "Digital filter duration", "clock", true));
                Params.Add(new MC_List("AI_PFC_Protection_InvertingInput", "PFC Protection Inverting input", "Inverting input", "", true));
                Params.Add(new MC_Double("AI_PFC_Protection_CurrentThreshold", "Current threshold", "", "Apk", true, 5, 0, 200, 0.01, 0.001, 3));
                Params.Add(new MC_Double("AI_PFC_Protection_Comparator_Input_Threshold", "Comparator input threshold", "", "V", true, 1.2, 0, 3.3, 0.01, 0.01, 2));
                Params.Add(new MC_Bool("AI_PFC_Protection_Output_Enable", "Output enable", "", "", true, false));

                // The four PFC protection pins use the same not-inverting, inverting, output and
                // comparator set as other comparator blocks.
                Params.Add(new MC_List("AI_PFC_Protection_Pin_NoInv", "PFC Protection Pin not inverting", "Not inverting", "", true));
                Params.Add(new MC_List("AI_PFC_Protection_Pin_Inv", "PFC Protection Pin inverting", "Inverting", "", true));
                Params.Add(new MC_List("AI_PFC_Protection_Pin_Out", "PFC Protection Pin not output", "Output", "", true));
                Params.Add(new MC_List("AI_PFC_Protection_Pin_Comp", "Comparator", "", "", true));
                #endregion Protection
                #region ACVoltage
                // The underscore-named AC-voltage entries sit alongside the spaced "AI - PFC -
                // ACVoltSens" entries above.
                Params.Add(new MC_List("AI_PFC_ACVoltage_Sampling_Time", "PFC ACVoltage Sensing Sampling Time", "", "ADC clk", true));
                Params.Add(new MC_List("AI_PFC_ACVoltage_ADC", "PFC ACVoltage sensing ADC", "Peripheral selection", "", true));
                Params.Add(new MC_List("AI_PFC_ACVoltage_Pin_ADC_Channel", "ADC Channel", "", "", true));

                #endregion
                #endregion AI - PFC
                #region AO - DAC

                // This entry has an empty description, and its text sits in the label position.
                Params.Add(new MC_List("AO_DAC_Emulater_Timer", "", "DAC Emulated Timer", "", true));

                // The DAC channel 1 choices are built from mcu_new at call time. Tags and strings
                // come from matching Functions_Tag and Functions_Str calls with the same
                // arguments, so they line up by position. If the MCU changes later, this list
                // keeps the choices it was built with unless Params_Create runs again.
                Params.Add(new MC_List("AO - DAC_CH1 - Function", "DAC CH1", "", "", true, DAC_Tool.Functions_Tag(mcu_new, 1, true), DAC_Tool.Functions_Str(mcu_new, 1, true), 1));
                // Both DAC channels offer the same two motor choices: tag 1 is shown as "M1" and
                // tag 2 as "M2".
                Params.Add(new MC_List("AO - DAC_CH1 - Motor", "", true, new int[] { 1, 2 }, new string[] { "M1", "M2" }));
                // The variable choices come from DAC_Tool without MCU arguments, so they do not
                // depend on mcu_new.
                Params.Add(new MC_List("AO - DAC_CH1 - Variable", "", true, DAC_Tool.Vars_Tag(), DAC_Tool.Vars_Str()));
                // The pin choices are computed for the THREE_SHUNT topology, which is fixed here,
                // and for DAC channel 1.
                Params.Add(new MC_List("AO - DAC_CH1 - Pin", "", true, DAC_Tool.Pins_Tag(mcu_new, eCurrentReadingTopology.THREE_SHUNT, 1),
                    DAC_Tool.Pins_Str(mcu_new, eCurrentReadingTopology.THREE_SHUNT, 1)));

                // Channel 2 repeats channel 1 with the channel argument 2 passed to each DAC_Tool
                // call.
                Params.Add(new MC_List("AO - DAC_CH2 - Function", "DAC CH2", "", "", true, DAC_Tool.Functions_Tag(mcu_new, 2, true), DAC_Tool.Functions_Str(mcu_new, 2, true), 1));
                Params.Add(new MC_List("AO - DAC_CH2 - Motor", "", true, new int[] { 1, 2 }, new string[] { "M1", "M2" }));
                Params.Add(new MC_List("AO - DAC_CH2 - Variable", "", true, DAC_Tool.Vars_Tag(), DAC_Tool.Vars_Str(),1));
                Params.Add(new MC_List("AO - DAC_CH2 - Pin", "", true, DAC_Tool.Pins_Tag(mcu_new, eCurrentReadingTopology.THREE_SHUNT, 2),
                    DAC_Tool.Pins_Str(mcu_new, eCurrentReadingTopology.THREE_SHUNT, 2)));

                #endregion AO - DAC
                // The base class runs only after every local entry has been added, and its result
                // becomes this method's result.
                Allgood = base.Params_Create();
            }
            catch (Exception exc)
            {
                // Any exception is shown through the main form and logged under "Create" with code
                // -1 and the exception message. It is not rethrown, so callers see only the false
                // return.
                IDE.MainForm.ExcInfo(exc);
                MC_Log.DErrorEx(this, "Create", -1, exc.Message, "");
                // This ensures false is returned even if the exception came from the base call
                // after a partial run.
                Allgood = false;
            }

            return Allgood;
        }

        /// <summary>
        /// Overrides the Parameter Check behaviour
        /// </summary>
        public override bool Params_Check(MC_Var sender)
        {
            // The base check runs first. Its result is returned unchanged, whatever the pin reset
            // below does.
            bool Allgood = base.Params_Check(sender);


            //When-sender-is-null is used to discriminate when this method is called by a ValueChange event or explicitly...
            if (sender is null)
            {
                // This method only ever sets the field to true and never clears it. Once set,
                // later calls that do pass a sender still request a hard reset, unless other code
                // resets the field.
                PinReset_HardRequired = true;
            }

            // The pin reset runs on every check, not only for null senders. It passes the current
            // flag and false as the second argument.
            Pins_Reset(PinReset_HardRequired, false);

            return Allgood;
        }

        /// <summary>
        /// Creates Parameters of this variable, dependency included.
        /// Place here all commands that depend on variables within the scope of this variable.
        /// </summary>
        public override bool Params_Dependency_Creation()
        {
            // The dependency helpers run in the order DIO, AO, AI, and then the CS objects get
            // their own dependency pass.
            Params_Dependency_Creation_DIO();
            Params_Dependency_Creation_AO();
            Params_Dependency_Creation_AI();

            newObjects_Dependency_Creation(CS);
            // Each call adds another MCU_Changed handler. Calling this method twice makes
            // MCU_Changed run twice for each family change.
            mcu_new.family_var.ValueParams_Changed += MCU_Changed;

            // This always returns true, so any failure in the helpers surfaces only as an
            // exception.
            return true;
        }
        #endregion constructors
    }
}
