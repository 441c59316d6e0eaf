/*
 * Defines the drive-management settings of a PMSM motor chain and turns them into firmware
 * defines. Params_Create builds the whole parameter list: main and auxiliary speed sensors, HFI,
 * PWM, the current, speed and position regulators, bus protections and the start-up profiles.
 * Params_Init then hides or locks a few entries. Params_Dependency_Creation links values to the
 * motor, power stage and control stage of the same Chain. Each Params_Check pass toggles Enable
 * flags and recomputes observer and regulator gains in place. Token_Populate reads the checked
 * values, derives fixed-point constants and appends name/define pairs, and Check_Creation
 * registers cross-object limit checks.
 */
using LORBEREX.Engine;
using LORBEREX.Engine.Checks.Check_V4x;
using LORBEREX.Engine.Checks.Common;
using LORBEREX.Engine.Common;
using LORBEREX.Engine.UI;
using LORBEREX.IDE;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

namespace LORBEREX.Engine.SDK_V501
{
    /// <summary>
    /// Drive-management object for one PMSM chain. It overrides the creation, initialisation,
    /// check, dependency, save and token hooks of MC_DriveManagement. Parameters are always
    /// addressed by their display names, so the names used in Params_Create are the keys for every
    /// lookup, dependency and check string below.
    /// </summary>
    public class MC_DM_PMSM : MC_DriveManagement
    {
        /// <summary>
        /// Scales the HFI frequency limits. MAX_HFI_FREQ becomes 160 * 10 = 1600 Hz and its floor
        /// 20 * 10 = 200 Hz. The HFI frequency dependency divides the regulation rate by this value
        /// to get the allowed maximum. It is also the 10 Hz default of the initial-scan frequency.
        /// </summary>
        const int DIVISOR_HFI_FREQ = 10;
        /// <summary>
        /// Gives MAX_HFI_SCAN_FREQ = 30 + 23 = 53. It is also the upper bound, 30, of the N/S
        /// detection pulse number.
        /// </summary>
        const int DIVISOR_HFI_SCAN_FREQ = 30;
        /// <summary>
        /// Minimum PWM frequency, 2000 Hz. The same value also caps the rev-up to FOC switch-over
        /// duration, at 2000 ms.
        /// </summary>
        const int MIN_FOCFREQ = 2 * 1000;
        /// <summary>
        /// Default PWM frequency of 16000 Hz, not its limit. The PWM parameter accepts up to 100000
        /// Hz, and Check_Creation compares it with the power stage's max switching frequency.
        /// </summary>
        const int MAX_PWM_FREQ = 16 * 1000;
        /// <summary>
        /// Creation-time maximum for Main_HFI_Frequency, 1600 Hz. Once HFI is selected, the
        /// dependency in Params_Dependency_Creation replaces it with a value derived from the PWM
        /// frequency and the execution rate.
        /// </summary>
        const int MAX_HFI_FREQ = 160 * DIVISOR_HFI_FREQ;
        /// <summary>
        /// Lowest maximum the HFI frequency dependency will impose, 200 Hz, so a slow regulation
        /// rate never shrinks the HFI frequency range below that.
        /// </summary>
        const int MAX_HFI_FREQ_MINVALUE = 20 * DIVISOR_HFI_FREQ;
        /// <summary>
        /// Creation-time maximum, 53 Hz, for Main_HFI_InitialScan_Frequency, before the dependency
        /// on the HFI frequency narrows it.
        /// </summary>
        const int MAX_HFI_SCAN_FREQ = DIVISOR_HFI_SCAN_FREQ + 23;
        /// <summary>
        /// Equals the floor of 6 that the initial-scan dependency applies; there it is written as a
        /// literal.
        /// </summary>
        const int MAX_HFI_SCAN_FREQ_MINVALUE = 6;

        /// <summary>
        /// Add-on feature settings. They are created in initNewObject and reached through
        /// advancedFeatures when saving, wiring dependencies and emitting defines. Their MTPA flag
        /// also selects which IQMAX and segment-table branch Token_Populate takes.
        /// </summary>
        private Advanced_features advanced_features=null;
        /// <summary>
        /// FreeRTOS settings. setFreeRTOS replaces this instance as a whole; it is saved and
        /// emitted through the freeRTOS property.
        /// </summary>
        private FreeRTOS free_rtos;

        /// <summary>
        /// TORQUE_MIN and TORQUE_MAX are the last two arguments, after 0 and TORQUE_LOOP = 14, of
        /// every SearchBetterDivisor_Range call; each result is used as a power-of-two exponent.
        /// TORQUE_MIN also divides the Max_I term in Token_Populate.
        /// </summary>
        const double TORQUE_MIN = 2000.0;
        const double TORQUE_MAX = 4000.0;
        const int TORQUE_LOOP = 14;
        #region internal variable
        /// <summary>
        /// Sensor tags offered for the auxiliary sensor. Unlike TypeSensors_int it leaves out
        /// SENS_LESS_HFI. Each entry is index-aligned with AuxSensorTextToken, and
        /// SpeedSensorDefineCreate relies on that alignment to pair a tag with its macro name.
        /// </summary>
        private int[] AuxTypeSensors_int = new int[] { (int)eTypeSensor.SENS_LESS_OBS_PLL /*0*/, (int)eTypeSensor.SENS_LESS_OBS_CRD /*1*/, (int)eTypeSensor.ENCODER /*2*/, (int)eTypeSensor.HALL_SENSORS /*3*/ };
        /// <summary>
        /// Sensor tags for the main sensor, HFI included. It is index-aligned with SensorTextToken,
        /// and both the main MC_List and the define generator walk the entries in this order.
        /// </summary>
        private int[] TypeSensors_int = new int[] { (int)eTypeSensor.SENS_LESS_OBS_PLL /*0*/, (int)eTypeSensor.SENS_LESS_OBS_CRD /*1*/, (int)eTypeSensor.SENS_LESS_HFI, (int)eTypeSensor.ENCODER /*2*/, (int)eTypeSensor.HALL_SENSORS /*3*/ };
        private string[] SensorTextToken = new string[] { "STATE_OBSERVER_PLL", "STATE_OBSERVER_CORDIC", "HFINJECTION", "ENCODER", "HALL_SENSORS" };
        private string[] AuxSensorTextToken = new string[] { "STATE_OBSERVER_PLL", "STATE_OBSERVER_CORDIC", "ENCODER", "HALL_SENSORS" };
        /// <summary>
        /// Maps the selected sensor to the base macro name that Token_Populate uses for the main
        /// define and, with an AUX_ prefix, for the auxiliary one. A sensor value missing from this
        /// map makes the indexer throw KeyNotFoundException, which ends in Token_Populate's catch.
        /// </summary>
        private Dictionary<eTypeSensor, string> sensorDefine = new Dictionary<eTypeSensor, string>()
        {
            { eTypeSensor.SENS_LESS_OBS_PLL, "STATE_OBSERVER_PLL" },
            { eTypeSensor.SENS_LESS_OBS_CRD, "STATE_OBSERVER_CORDIC" },
            { eTypeSensor.SENS_LESS_HFI, "HFINJECTION" },
            { eTypeSensor.ENCODER, "ENCODER" },
            { eTypeSensor.HALL_SENSORS, "HALL_SENSORS" }
        };

        private string[] __SM_DM_ARRAY_STR_2 = { "STC_TORQUE_MODE", "STC_SPEED_MODE" };
        /// <summary>
        /// Indexed by the 'On over voltage' list selection when ON_OVER_VOLTAGE is emitted. The
        /// order must match the list's three labels: disable PWM, brake resistor, low sides.
        /// </summary>
        private string[] __SM_DM_ARRAY_STR_3 = { "TURN_OFF_PWM", "TURN_ON_R_BRAKE", "TURN_ON_LOW_SIDES" };
        /// <summary>
        /// Indexed by lowSidesEnablingMode in Token_Populate, which only yields 0, 1 or 2, so the
        /// first three entries must keep this order.
        /// </summary>
        private string[] __SM_DM_ARRAY_STR_LS = { "LS_DISABLED", "LS_PWM_TIMER", "ES_GPIO", "Error //Is not possible to enable both field Enable low side signals and U,V,W Driver Enabling Signal" };

        /// <summary>
        /// One open-loop start-up phase as emitted to the PHASEn_* defines. DT is the duration in
        /// ms, FS the final speed in rpm, and FC the final current after conversion by
        /// Chain.CurrentFuncInt.
        /// </summary>
        struct __Phase
        {
            public int DT;
            public int FS;
            public int FC;
        }

        public delegate void PhasePointGenerated();

        #endregion

        #region constructor
        public MC_DM_PMSM()
            : base()
        {
        }

        public MC_DM_PMSM(string uid, string name)
            : base(uid, name)
        {
        }

        /// <summary>
        /// Creates the add-on objects before the base initialisation runs. That way the
        /// advancedFeatures and freeRTOS properties already return instances when createNewObject,
        /// saving or token generation use them. Running createNewObject before this method would
        /// put the initial nulls into newObjects.
        /// </summary>
        public override void initNewObject()
        {
            advanced_features = new Advanced_features();
            free_rtos = new FreeRTOS();
            base.initNewObject();
        }

        #endregion

        #region newobject
        /// <summary>
        /// Collects both add-on objects in newObjects and binds each one to this object, with
        /// Var_Changed as its change callback, so edits inside the add-ons reach this
        /// drive-management object.
        /// </summary>
        public override void createNewObject()
        {
            newObjects = new List<Base_Compatibility>()
            {
                advancedFeatures,
                freeRTOS
            };

            newObjects.ForEach(obj => 
            {
                obj.initVars(this, this.Var_Changed);
            });
        }
        #endregion

        #region save
        /// <summary>
        /// Delegates saving of both add-on objects, passing each the same target element, document
        /// and system XPath.
        /// </summary>
        public override void saveAfterSystem(System.Xml.XmlElement objectsXML, System.Xml.XmlDocument doc, string system_xPath)
        {
            advancedFeatures.save(objectsXML, doc, system_xPath);
            freeRTOS.save(objectsXML, doc, system_xPath);
        }

        /// <summary>
        /// Saves add-on data under the board's drive_management child. When that node is absent
        /// nothing is written and no error is raised.
        /// </summary>
        public override void saveBoard(XmlElement objectXML, XmlDocument doc)
        {
            XmlNode node = objectXML.SelectSingleNode("drive_management");
            if (node == null)
                return;
            advancedFeatures.saveDrive(node, doc);
            freeRTOS.saveDrive(node, doc);
        }
        #endregion

        #region support for advanced features and FreeRTOS
        /// <summary>
        /// Read-only view of the field; it is null until initNewObject has run.
        /// </summary>
        public override Advanced_features advancedFeatures
        {
            get
            {
                return advanced_features;
            }
        }

        /// <summary>
        /// Read-only view of the field; setFreeRTOS can replace the instance it returns.
        /// </summary>
        public override FreeRTOS freeRTOS
        {
            get
            {
                return free_rtos;
            }
        }

        /// <summary>
        /// Replaces the FreeRTOS settings with a new instance built from the three arguments, then
        /// raises Changed so listeners refresh. Changed is skipped when it has no subscribers.
        /// </summary>
        public override void setFreeRTOS(bool useIt, bool useFunction4Interrupt, string timer)
        {
            free_rtos = new FreeRTOS(useIt, useFunction4Interrupt, timer);

            Changed?.Invoke(this);
        }
        #endregion

        #region params
        /// <summary>
        /// Rebuilds the complete parameter list, section by section, then lets the base class
        /// finish. Names act as lookup keys everywhere else: Params_Lookup, dependencies, and
        /// checks with the DM# prefix. Renaming one here means renaming every string that refers to
        /// it. Any constructor failure aborts the remaining additions and the method returns false.
        /// </summary>
        public override bool Params_Create()
        {
            bool ret = false;
            int i = 0;
            int tot=0;
            try
            {
                // Clearing first lets the method run again without duplicating entries.
                Params.Clear();

                // Display labels for the two sensor lists. They are produced from the tag arrays,
                // so text and tag stay in the same order.
                string[] auxTypeSensors_text = MC_Base_Tools.TypeSensorText(AuxTypeSensors_int);
                string[] typeSensors_text = MC_Base_Tools.TypeSensorText(TypeSensors_int);

                #region sessione main
                // Main sensor list. Its tags come from TypeSensors_int, so HFI can only be
                // selected here.
                Params.Add(new MC_List("Main - Sensor selection", "Sensor selection", "Sensor selection", "", true, TypeSensors_int, typeSensors_text, -1, 0));
                Params.Add(new MC_Int("Main - Max allowed speed", "Max allowed speed", "", "rpm", true, 4000, 0, 200000, 1, 1));
                Params.Add(new MC_Int("Main - Min allowed speed", "Min allowed speed", "", "rpm", true, 0, 0, 200000, 1, 1));
                // This error count is shared. The same value feeds the ENC, HALL, OBS and CORD
                // error defines, and the aux check copies it to the auxiliary parameter.
                Params.Add(new MC_Int("Main - Max measurement errors number before fault", "Max measurement errors number before fault", "", "", true, 3, 1, 255, 1, 1));
                tot += 3;
                // Hall section. Its MTPA flag has an underscore-style name, so lookups build it as
                // the struct prefix plus '_ObsPLL_Use_MTPA' rather than with ' - '.
                Params.Add(new MC_Int("Main - Hall Sensors - Average speed FIFO depth", "Average speed FIFO depth", "", "", true, 6, 1, 18, 1, 1));
                Params.Add(new MC_Double("Main - Hall Sensors - Input Capture filter duration", "Input Capture filter duration", "", "usec", true, 1.3, 0.1, 10.0, 0.5, 0.1, 1));
                Params.Add(new MC_Bool("Main_ObsPLL_Use_MTPA", "use MTPA", "", "", true, false));
                tot += 3;
                // Encoder FIFO depth is capped at 16, while the Hall depth allows up to 18.
                Params.Add(new MC_Int("Main - Encoder - Average speed FIFO depth", "Average speed FIFO depth", "", "", true, 16, 1, 16, 1, 1));
                Params.Add(new MC_Double("Main - Encoder - Input Capture filter duration", "Input Capture filter duration", "", "usec", true, 0.7, 0.1, 10.0, 0.5, 0.1, 1));
                Params.Add(new MC_Bool("Main - Encoder - Reverse counting direction", "Reverse counting direction", "", "", true, false));
                tot += 3;

                #region sensore consotruttore 
                #region pll
                Params.Add(new MC_Double("Main - ObsPLL - Variance threshold", "Variance threshold", "", "%", true, 6.25, 0.01, 400.0, 0.5, 0.05, 2));
                Params.Add(new MC_Double("Main - ObsPLL - B-emf consistency tolerance", "B-emf consistency tolerance", "", "%", true, 100, 0.0, 100.0, 1.0, 0.01, 2));
                Params.Add(new MC_Double("Main - ObsPLL - B-emf consistency gain", "B-emf consistency gain", "", "%", true, 100, 1.0, 165.0, 1.0, 0.01, 2));
                Params.Add(new MC_Bool("Main - ObsPLL - Manual editing enabled", "Manual editing enabled", "", "", true, false));
                Params.Add(new MC_Bool("Main - ObsPLL - Back compatibility", "Back compatibility", "", "", true, false));
                Params.Add(new MC_Int("Main - ObsPLL - F1", "F1", "", "", true, 1, int.MinValue, int.MaxValue, 1, 1));
                Params.Add(new MC_Int("Main - ObsPLL - F2", "F2", "", "", true, 1, int.MinValue, int.MaxValue, 1, 1));
                Params.Add(new MC_Int("Main - ObsPLL - G1", "G1", "", "", true, 1, int.MinValue, int.MaxValue, 1, 1));
                Params.Add(new MC_Int("Main - ObsPLL - G2", "G2", "", "", true, 1, int.MinValue, int.MaxValue, 1, 1));
                Params.Add(new MC_Int("Main - ObsPLL - K1", "K1", "", "", true, 1, int.MinValue, int.MaxValue, 1, 1));
                Params.Add(new MC_Int("Main - ObsPLL - K2", "K2", "", "", true, 1, int.MinValue, int.MaxValue, 1, 1));
                Params.Add(new MC_Int("Main - ObsPLL - Average speed FIFO depth for speed loop", "Average speed depth for speed loop", "", "", true, 64, 1, 64, 1, 1));
                Params.Add(new MC_Int("Main - ObsPLL - Average speed FIFO depth for observer equations", "Average speed depth for observer equations", "", "", true, 64, 1, 64, 1, 1));
                Params.Add(new MC_Int("Main - ObsPLL - P dividend", "P dividend", "", "", true, 0, 0, Int16.MaxValue, 1, 1));
                Params.Add(new MC_Int("Main - ObsPLL - I dividend", "I dividend", "", "", true, 0, 0, Int16.MaxValue, 1, 1));
                // The PLL divisors are never enabled by the checks, and Params_Calculate does not
                // write them.
                Params.Add(new MC_Int("Main - ObsPLL - P divisor", "P divisor", "", "", false, 16384, 1, 300000, 1, 1));
                Params.Add(new MC_Int("Main - ObsPLL - I divisor", "I divisor", "", "", false, 65536, 1, 300000, 1, 1));
                tot += 20;
                #endregion
                #region cordic
                // CORDIC observer block. It has the same layout as the PLL block, without the P/I
                // terms, plus the maximum acceleration and the B-emf quality factor.
                // Token_Populate combines those two into CORD_MAX_ACCEL_DPPP.
                Params.Add(new MC_Double("Main - ObsCRD - Variance threshold", "Variance threshold", "", "%", true, 400, 0.01, 400.0, 0.5, 0.1, 1));
                Params.Add(new MC_Double("Main - ObsCRD - B-emf consistency tolerance", "B-emf consistency tolerance", "", "%", true, 100, 0.0, 100.0, 1.0, 0.01, 2));
                Params.Add(new MC_Double("Main - ObsCRD - B-emf consistency gain", "B-emf consistency gain", "", "%", true, 100, 1.0, 165.0, 1.0, 0.01, 2));
                Params.Add(new MC_Bool("Main - ObsCRD - Manual editing enabled", "Manual editing enabled", "", "", true, false));
                Params.Add(new MC_Bool("Main - ObsCRD - Back compatibility", "Back compatibility", "", "", true, false));
                Params.Add(new MC_Int("Main - ObsCRD - F1", "F1", "", "", true, 1, int.MinValue, int.MaxValue, 1, 1));
                Params.Add(new MC_Int("Main - ObsCRD - F2", "F2", "", "", true, 1, int.MinValue, int.MaxValue, 1, 1));
                Params.Add(new MC_Int("Main - ObsCRD - G1", "G1", "", "", true, 1, int.MinValue, int.MaxValue, 1, 1));
                Params.Add(new MC_Int("Main - ObsCRD - G2", "G2", "", "", true, 1, int.MinValue, int.MaxValue, 1, 1));
                Params.Add(new MC_Int("Main - ObsCRD - K1", "K1", "", "", true, 1, int.MinValue, int.MaxValue, 1, 1));
                Params.Add(new MC_Int("Main - ObsCRD - K2", "K2", "", "", true, 1, int.MinValue, int.MaxValue, 1, 1));
                Params.Add(new MC_Int("Main - ObsCRD - Average speed FIFO depth for speed loop", "Average speed FIFO depth for speed loop", "", "", true, 64, 1, 64, 1, 1));
                Params.Add(new MC_Int("Main - ObsCRD - Average speed FIFO depth for observer equations", "Average speed FIFO depth for observer equations", "", "", true, 64, 1, 64, 1, 1));
                Params.Add(new MC_Int("Main - ObsCRD - Maximum application acceleration", "Maximum application acceleration", "", "rpm/s", true, 6000, 1, 99999, 1, 1));
                Params.Add(new MC_Double("Main - ObsCRD - B-emf quality factor", "B-emf quality factor", "", "", true, 0.017, 0.001, 1.0, 0.01, 0.001, 3));
                tot += 20;
                #endregion
                #region hfi
                // HFI block, used for the main sensor only. The frequency starts capped at
                // MAX_HFI_FREQ; its working maximum comes from the dependency on PWM frequency and
                // execution rate.
                Params.Add(new MC_Int("Main_HFI_Frequency", "Frequency", "", "Hz", true, 400, 150, MAX_HFI_FREQ, 100, 1));
                Params.Add(new MC_Int("Main_HFI_Amplitude", "Amplitude", "", "V", true, 25, 1, 999, 1, 1));
                // P/I divisors may reach Int16.MaxValue + 1 = 32768, so 2^15 can be chosen while
                // the dividends stay within Int16.
                Params.Add(new MC_Int("Main_HFI_P_dividend", "P dividend", "", "", true, 800, 0, Int16.MaxValue, 1, 1));
                Params.Add(new MC_Int("Main_HFI_P_divisor", "P divisor", "", "", true, 16384, 1, Int16.MaxValue + 1, 1, 1));
                Params.Add(new MC_Int("Main_HFI_I_dividend", "I dividend", "", "", true, 400, 0, Int16.MaxValue, 1, 1));
                Params.Add(new MC_Int("Main_HFI_I_divisor", "I divisor", "", "", true, 32768, 1, Int16.MaxValue + 1, 1, 1));
                // PLL gains are doubles with five decimals and are emitted unchanged as
                // HFI_PLL_KP_DEFAULT and HFI_PLL_KI_DEFAULT.
                Params.Add(new MC_Double("Main_HFI_PLL_KP", "KP", "", "", true, 0.0006, 0.0, 1000.0, 0.00001, 0.00001, 5));
                Params.Add(new MC_Double("Main_HFI_PLL_KI", "KI", "", "", true, 0.004, 0.0, 1000.0, 0.00001, 0.00001, 5));
                Params.Add(new MC_Int("Main_HFI_MinSpeed_ObsReset", "Minimum reliable speed (OBS reset)", "", "rpm", true, 402, 1, 9999, 10, 1));
                // Initial-scan frequency defaults to DIVISOR_HFI_FREQ (10 Hz) and starts capped at
                // 53. The dependency on Main_HFI_Frequency then limits it to max(6, HFI frequency
                // / 30).
                Params.Add(new MC_Int("Main_HFI_InitialScan_Frequency", "Frequency", "", "Hz", true, DIVISOR_HFI_FREQ, 1, MAX_HFI_SCAN_FREQ, 1, 1));
                Params.Add(new MC_Int("Main_HFI_InitialScan_RotationNumber", "Rotation number", "", "", true, 3, 1, 20, 1, 1));
                Params.Add(new MC_Int("Main_HFI_NS_Detection_WaitBefore", "Wait before", "", "HFI half period", true, 6, 1, 100, 1, 1));
                Params.Add(new MC_Int("Main_HFI_NS_Detection_WaitAfter", "Wait after", "", "HFI half period", true, 4, 1, 100, 1, 1));
                Params.Add(new MC_Int("Main_HFI_NS_Detection_PulseNum", "Pulse number", "", "", true, 20, 1, DIVISOR_HFI_SCAN_FREQ, 1, 1));
                Params.Add(new MC_Int("Main_HFI_NS_Detection_PulseSkipped", "Pulses skipped", "", "", true, 10, 1, 30, 1, 1));
                // The amplitude boost is added to Main_HFI_Amplitude to form HFI_HIFRAMPLSCAN, so
                // the default 25 V plus 0 gives 25.
                Params.Add(new MC_Int("Main_HFI_NS_Detection_Amplitude", "Amplitude boost", "", "V", true, 0, 0, 999, 1, 1));
                Params.Add(new MC_Int("Main_HFI_NS_Detection_MinSatDiff", "Min. saturation difference", "", "", true, 0, 0, Int16.MaxValue, 1, 1));
                Params.Add(new MC_Int("Main_HFI_Consecutive_succesful_start_up_output_tests", "Consecutive succesful start-up output tests", "", "", true, 2, 1, UInt16.MaxValue, 1, 1));
                // The HFI-STO threshold becomes OBS_MINIMUM_SPEED_RPM when HFI is the main sensor.
                // The STO-HFI threshold is always emitted as STO_HFI_RPM_TH.
                Params.Add(new MC_Int("Main_HFI_STO_THRESHOLD", "HFI-STO threshold", "", "rpm", true, 580, 1, 99999, 1, 1));
                Params.Add(new MC_Int("Main_STO_HFI_THRESHOLD", "STO-HFI threshold", "", "rpm", true, 460, 1, 99999, 1, 1));
                // Band tolerances step by 6.25 % so that multiplying by 0.16 in Token_Populate
                // gives whole numbers: 106.25 becomes 17 and 93.75 becomes 15.
                Params.Add(new MC_Double("Main_HFI_Estimated_speed_Band_tolerance_UL", "Estimated speed Band tolerance upper limit", "", "%", true, 106.25, 100.0, 200.0, 6.25, 6.25, 2));
                Params.Add(new MC_Double("Main_HFI_Estimated_speed_Band_tolerance_LL", "Estimated speed Band tolerance lower limit", "", "%", true, 93.75, 0.0, 100.0, 6.25, 6.25, 2));
                Params.Add(new MC_Bool("Main_HFI_Debug", "Debug mode", "", "", true, false));
                // Revert direction defaults to true, unlike the other HFI booleans.
                Params.Add(new MC_Bool("Main_HFI_RevertDirection", "Revert direction", "", "", true, true));
                tot += 30;
                #endregion
                #endregion
                i = 0;
                #endregion

                #region sessione aux
                // The auxiliary section mirrors the main one without HFI. Every name starts with
                // 'Aux', so the checks can build keys from the struct prefix alone.
                Params.Add(new MC_Bool("Aux - Enable auxiliary sensor", "Enable auxiliary sensor", "", "", true, false));
                // The aux list uses AuxTypeSensors_int, so HFI cannot be chosen as the auxiliary
                // sensor.
                Params.Add(new MC_List("Aux - Sensor selection", "Sensor selection", "Sensor selection", "", true, AuxTypeSensors_int, auxTypeSensors_text, -1, 1));
                tot += 2;
                Params.Add(new MC_Int("Aux - Max allowed speed", "Max allowed speed", "", "rpm", true, 4000, 0, 200000, 1, 1));
                Params.Add(new MC_Int("Aux - Min allowed speed", "Min allowed speed", "", "rpm", true, 0, 0, 200000, 1, 1));
                Params.Add(new MC_Int("Aux - Max measurement errors number before fault", "Max measurement errors number before fault", "", "", true, 3, 1, 255, 1, 1));
                tot += 3;
                Params.Add(new MC_Int("Aux - Hall Sensors - Average speed FIFO depth", "Average speed FIFO depth", "", "", true, 6, 1, 18, 1, 1));
                Params.Add(new MC_Double("Aux - Hall Sensors - Input Capture filter duration", "Input Capture filter duration", "", "usec", true, 1.3, 0.1, 10.0, 0.5, 0.1, 1));
                Params.Add(new MC_Bool("Aux_ObsPLL_Use_MTPA", "use MTPA", "", "", true, false));
                tot += 3;
                Params.Add(new MC_Int("Aux - Encoder - Average speed FIFO depth", "Average speed FIFO depth", "", "", true, 16, 1, 16, 1, 1));
                Params.Add(new MC_Double("Aux - Encoder - Input Capture filter duration", "Input Capture filter duration", "", "usec", true, 0.7, 0.1, 10.0, 0.5, 0.1, 1));
                Params.Add(new MC_Bool("Aux - Encoder - Reverse counting direction", "Reverse counting direction", "", "", true, false));
                tot += 3;

                #region aux ctrl-pll
                Params.Add(new MC_Double("Aux - ObsPLL - Variance threshold", "Variance threshold", "", "%", true, 6.25, 0.01, 400.0, 0.5, 0.05, 2));
                Params.Add(new MC_Double("Aux - ObsPLL - B-emf consistency tolerance", "B-emf consistency tolerance", "", "%", true, 100, 0.0, 100.0, 1.0, 0.01, 2));
                Params.Add(new MC_Double("Aux - ObsPLL - B-emf consistency gain", "B-emf consistency gain", "", "%", true, 100, 1.0, 165.0, 1.0, 0.01, 2));
                Params.Add(new MC_Bool("Aux - ObsPLL - Manual editing enabled", "Manual editing enabled", "", "", true, false));
                Params.Add(new MC_Bool("Aux - ObsPLL - Back compatibility", "Back compatibility", "", "", true, false));
                Params.Add(new MC_Int("Aux - ObsPLL - F1", "F1", "", "", true, 1, int.MinValue, int.MaxValue, 1, 1));
                Params.Add(new MC_Int("Aux - ObsPLL - F2", "F2", "", "", true, 1, int.MinValue, int.MaxValue, 1, 1));
                Params.Add(new MC_Int("Aux - ObsPLL - G1", "G1", "", "", true, 1, int.MinValue, int.MaxValue, 1, 1));
                Params.Add(new MC_Int("Aux - ObsPLL - G2", "G2", "", "", true, 1, int.MinValue, int.MaxValue, 1, 1));
                Params.Add(new MC_Int("Aux - ObsPLL - K1", "K1", "", "", true, 1, int.MinValue, int.MaxValue, 1, 1));
                Params.Add(new MC_Int("Aux - ObsPLL - K2", "K2", "", "", true, 1, int.MinValue, int.MaxValue, 1, 1));
                Params.Add(new MC_Int("Aux - ObsPLL - Average speed FIFO depth for speed loop", "Average speed FIFO depth for speed loop", "", "", true, 64, 1, 64, 1, 1));
                Params.Add(new MC_Int("Aux - ObsPLL - Average speed FIFO depth for observer equations", "Average speed FIFO depth for observer equations", "", "", true, 64, 1, 64, 1, 1));
                Params.Add(new MC_Int("Aux - ObsPLL - P dividend", "P dividend", "", "", true, 0, 0, Int16.MaxValue, 1, 1));
                Params.Add(new MC_Int("Aux - ObsPLL - I dividend", "I dividend", "", "", true, 0, 0, Int16.MaxValue, 1, 1));
                Params.Add(new MC_Int("Aux - ObsPLL - P divisor", "P divisor", "", "", false, 16384, 1, 300000, 1, 1));
                Params.Add(new MC_Int("Aux - ObsPLL - I divisor", "I divisor", "", "", false, 65536, 1, 300000, 1, 1));
                tot += 20;
                #endregion
 	            #region aux ctrl-cordic
                Params.Add(new MC_Double("Aux - ObsCRD - Variance threshold", "Variance threshold", "", "%", true, 400, 0.01, 400.0, 0.5, 0.1, 1));
                Params.Add(new MC_Double("Aux - ObsCRD - B-emf consistency tolerance", "B-emf consistency tolerance", "", "%", true, 100, 0.0, 100.0, 1.0, 0.01, 2));
                Params.Add(new MC_Double("Aux - ObsCRD - B-emf consistency gain", "B-emf consistency gain", "", "%", true, 100, 1.0, 165.0, 1.0, 0.01, 2));
                Params.Add(new MC_Bool("Aux - ObsCRD - Manual editing enabled", "Manual editing enabled", "", "", true, false));
                Params.Add(new MC_Bool("Aux - ObsCRD - Back compatibility", "Back compatibility", "", "", true, false));
                Params.Add(new MC_Int("Aux - ObsCRD - F1", "F1", "", "", true, 1, int.MinValue, int.MaxValue, 1, 1));
                Params.Add(new MC_Int("Aux - ObsCRD - F2", "F2", "", "", true, 1, int.MinValue, int.MaxValue, 1, 1));
                Params.Add(new MC_Int("Aux - ObsCRD - G1", "G1", "", "", true, 1, int.MinValue, int.MaxValue, 1, 1));
                Params.Add(new MC_Int("Aux - ObsCRD - G2", "G2", "", "", true, 1, int.MinValue, int.MaxValue, 1, 1));
                Params.Add(new MC_Int("Aux - ObsCRD - K1", "K1", "", "", true, 1, int.MinValue, int.MaxValue, 1, 1));
                Params.Add(new MC_Int("Aux - ObsCRD - K2", "K2", "", "", true, 1, int.MinValue, int.MaxValue, 1, 1));
                Params.Add(new MC_Int("Aux - ObsCRD - Average speed FIFO depth for speed loop", "Average speed FIFO depth for speed loop", "", "", true, 64, 1, 64, 1, 1));
                Params.Add(new MC_Int("Aux - ObsCRD - Average speed FIFO depth for observer equations", "Average speed FIFO depth for observer equations", "", "", true, 64, 1, 64, 1, 1));
                Params.Add(new MC_Int("Aux - ObsCRD - Maximum application acceleration", "Maximum application acceleration", "", "rpm/s", true, 6000, 1, 99999, 1, 1));
                Params.Add(new MC_Double("Aux - ObsCRD - B-emf quality factor", "B-emf quality factor", "", "", true, 0.017, 0.001, 1.0, 0.01, 0.001, 3));
                tot += 20;
                #endregion
                i = 0;
                #endregion

                #region commom
                #region PWM Generation
                // PWM frequency: default MAX_PWM_FREQ, minimum MIN_FOCFREQ, step 500. This value
                // divided by the execution rate is the regulation rate used by the HFI limits, the
                // CORDIC acceleration, HFI_LOCKFREQ and the HFI filter design.
                Params.Add(new MC_Int("PWM frequency", "Hz", true, MAX_PWM_FREQ, MIN_FOCFREQ, 100000, 500, 1));
                Params.Add(new MC_List("High sides PWM idle state", "", true, null, new string[] { "Turn-on", "Turn-off" }, 1, -1));
                Params.Add(new MC_Int("Dead time", "SW inserted dead-time", "", "ns", true, 800, 50, 10000, 50, 1));
                Params.Add(new MC_List("Low sides PWM idle state", "", true, null, new string[] { "Turn-on", "Turn-off" }, 1, -1));
                tot+=4;
                #endregion

                #region Drive Setting
                // Control mode index 0 is torque, 1 speed and 2 position. Token_Populate tests the
                // selected tag against 0 and 2, and the drive check compares ToInt() with 0 and 1.
                Params.Add(new MC_List("Control mode", "", true, null, new string[] { "Torque control", "Speed control", "Position control" }, 1, -1));
                Params.Add(new MC_Int("Target speed", "rpm", true, 1500, -99999, 99999, 100, 1));
                Params.Add(new MC_Double("Target stator current flux component", "A", true, 0.0, 0.0, 200.0, 0.05, 0.05, 2));
                Params.Add(new MC_Double("Target stator current torque component", "A", true, 0.0, 0.0, 200.0, 0.05, 0.05, 2));
                // Execution rate in PWM periods. Tags 1 to 5 equal their labels, so the tag is
                // used directly as the divisor of the PWM frequency.
                Params.Add(new MC_List("Torque&Flux - Execution rate", "Execution rate", "", "PWM periods", true, new int[] { 1, 2, 3, 4, 5 }, new string[] { "1", "2", "3", "4", "5" }, -1, 1));
                Params.Add(new MC_Int("Torque&Flux - Cut-off frequency", "Cut-off frequency", "", "rad/s", true, 6000, 100, 15000, 100, 100));
                Params.Add(new MC_Bool("Torque&Flux - Manual editing enabled", "Manual editing enabled", "", "", true, false));
                tot += 7;
                
                // Torque and flux PID values are kept only while 'Torque&Flux - Manual editing
                // enabled' is set. Otherwise every drive-setting check overwrites them through
                // Params_GainCalculate.
                Params.Add(new MC_Int("Torque - P dividend", "P dividend", "", "", true, 0, 0, Int16.MaxValue, 1, 1));
                Params.Add(new MC_Int("Torque - P divisor", "P divisor", "", "", true, 1, 1, Int16.MaxValue + 1, 1, 1));
                Params.Add(new MC_Int("Torque - I dividend", "I dividend", "", "", true, 0, 0, Int16.MaxValue, 1, 1));
                Params.Add(new MC_Int("Torque - I divisor", "I divisor", "", "", true, 1, 1, Int16.MaxValue + 1, 1, 1));
                Params.Add(new MC_Bool("Torque - Enable differential term", "Enable differential term", "", "", true, false));
                Params.Add(new MC_Int("Torque - D dividend", "D dividend", "", "", true, 0, 0, Int16.MaxValue, 1, 1));
                Params.Add(new MC_Int("Torque - D divisor", "D divisor", "", "", true, 8192, 1, Int16.MaxValue + 1, 1, 1));
                tot += 14;
                
                Params.Add(new MC_Int("Flux - P dividend", "P dividend", "", "", true, 0, 0, Int16.MaxValue, 1, 1));
                Params.Add(new MC_Int("Flux - P divisor", "P divisor", "", "", true, 1, 1, Int16.MaxValue + 1, 1, 1));
                Params.Add(new MC_Int("Flux - I dividend", "I dividend", "", "", true, 0, 0, Int16.MaxValue, 1, 1));
                Params.Add(new MC_Int("Flux - I divisor", "I divisor", "", "", true, 1, 1, Int16.MaxValue + 1, 1, 1));
                Params.Add(new MC_Bool("Flux - Enable differential term", "Enable differential term", "", "", true, false));
                Params.Add(new MC_Int("Flux - D dividend", "D dividend", "", "", true, 0, 0, Int16.MaxValue, 1, 1));
                Params.Add(new MC_Int("Flux - D divisor", "D divisor", "", "", true, 8192, 1, Int16.MaxValue + 1, 1, 1));
                tot += 14;
                
                // Speed manual editing defaults to true, and Calculate_SpeedRegulator returns at
                // once in that case. So these defaults (P 1000/16, I 700/256) stay until the flag
                // is cleared.
                Params.Add(new MC_Bool("SpeedCtrl_Manual_editing", "Manual editing enabled", "", "", true, true));
                Params.Add(new MC_Double("SpeedCtrl - Execution rate", "Execution rate", "", "ms", true, 2.0, 0.5, 127.0, 0.5, 0.5, 1));
                Params.Add(new MC_Int("SpeedCtrl - P dividend", "P dividend", "", "", true, 1000, 0, Int16.MaxValue, 1, 1));
                Params.Add(new MC_Int("SpeedCtrl - P divisor", "P divisor", "P divisor", "", true, 16, 1, Int16.MaxValue + 1, 1, 1));
                Params.Add(new MC_Int("SpeedCtrl - I dividend", "I dividend", "I dividend", "", true, 700, 0, Int16.MaxValue, 1, 1));
                Params.Add(new MC_Int("SpeedCtrl - I divisor", "I divisor", "I divisor", "", true, 256, 1, Int16.MaxValue + 1, 1, 1));
                Params.Add(new MC_Bool("SpeedCtrl - Enable differential term", "Enable differential term", "Enable differential term", "", true, false));
                Params.Add(new MC_Int("SpeedCtrl - D dividend", "D dividend", "D dividend", "", true, 0, 0, Int16.MaxValue, 1, 1));
                Params.Add(new MC_Int("SpeedCtrl - D divisor", "D divisor", "D divisor", "", true, 16, 1, Int16.MaxValue + 1, 1, 1));
                tot += 11;
                
                // Position controller gains are emitted only when the control mode is position.
                Params.Add(new MC_Int("PositionControl_P_dividend", "P dividend", "", "", true, 10000, 0, Int16.MaxValue, 1, 1));
                Params.Add(new MC_Int("PositionControl_P_divisor", "P divisor", "P divisor", "", true, 1024, 1, Int16.MaxValue + 1, 1, 1));
                Params.Add(new MC_Int("PositionControl_I_dividend", "I dividend", "I dividend", "", true, 1000, 0, Int16.MaxValue, 1, 1));
                Params.Add(new MC_Int("PositionControl_I_divisor", "I divisor", "I divisor", "", true, 32768, 1, Int16.MaxValue + 1, 1, 1));
                Params.Add(new MC_Int("PositionControl_D_dividend", "D dividend", "D dividend", "", true, 1000, 0, Int16.MaxValue, 1, 1));
                Params.Add(new MC_Int("PositionControl_D_divisor", "D divisor", "D divisor", "", true, 16, 1, Int16.MaxValue + 1, 1, 1));
                tot += 6;
                #endregion

                #region Sensing/enabling and firmware protection
                // Bus voltage protections. The protection check gates each flag on 'Bus voltage
                // sensing' and may copy thresholds from the power stage.
                Params.Add(new MC_Bool("Bus voltage sensing", "", true, true));
                Params.Add(new MC_Bool("Over-voltage", "", true, true));
                Params.Add(new MC_Bool("Set intervention threshold to power stage max rated voltage", "", true, true));
                Params.Add(new MC_Int("Over-voltage threshold", "V", true, 32, 1, 999, 1, 1));
                // Default action 0 is 'Disable PWM generation'. The selected index picks an entry
                // of __SM_DM_ARRAY_STR_3 when ON_OVER_VOLTAGE is emitted.
                Params.Add(new MC_List("On over voltage", "", true, null, new string[] { "Disable PWM generation", "Switch on brake resistor", "Turn on low side switches" }, 0, -1));
                Params.Add(new MC_Bool("On over-voltage, disable over-current protection by HW", "", true, false));
                // The protection check overwrites this value on every pass with 80 % of the
                // over-voltage threshold. Params_Init hides and disables it.
                Params.Add(new MC_Int("Brake resistor switch-off threshold", "V", true, 1, 1, 999, 1, 1));
                
                Params.Add(new MC_Bool("Under-voltage", "", true, true));
                Params.Add(new MC_Bool("Set intervention threshold to power stage min rated voltage", "", true, true));
                Params.Add(new MC_Int("Under-voltage threshold", "V", true, 18, 1, 999, 1, 1));
                
                // Sensorless speed feedback check. Its dependency on the main sensor clears it
                // when an encoder or Hall sensor is selected.
                Params.Add(new MC_Bool("speed_feedback_check", "Sensorless speed feedback detection", "", "", true, true));
                tot += 11;
                #endregion

                #region Start-up parameters
                // Limits shared by the start-up parameters below: ±200000 rpm for speeds and 200 A
                // for currents.
                const int Max_speed = 200000;
                const int Min_speed = -200000;
                const int Max_current_hfi = 200;
                const int Max_current_sl = 200;

                //align values
                Params.Add(new MC_Int("Enc - Duration", "Duration", "", "ms", true, 700, 1, 65535, 1, 1));
                // Encoder alignment values, emitted as ALIGNMENT_DURATION, ALIGNMENT_ANGLE_DEG and
                // FINAL_I_ALIGNMENT. They are enabled when the main sensor, or the enabled
                // auxiliary sensor, is an encoder.
                Params.Add(new MC_Int("Enc - Alignment electrical angle", "Alignment electrical angle", "", "deg", true, 90, 0, 359, 1, 1));
                Params.Add(new MC_Double("Enc - Final current ramp value", "Final current ramp value", "", "A", true, 1.95, 0.05, Max_current_hfi, 0.1, 0.01, 2));

                //open loop values
                Params.Add(new MC_Bool("SL - Basic profile", "Basic profile", "", "", true, true));

                #region profile 1
                // Basic profile, used when 'SL - Basic profile' is true. Token_Populate splits it
                // into phases. With the defaults, the current ramp phase ends at 2700 * 350 / 1500
                // = 630 rpm, and the speed ramp continues for 1500 - 350 = 1150 ms.
                Params.Add(new MC_Int("SL - BP - Speed ramp duration", "Speed ramp duration", "", "ms", true, 1500, 1, 65535, 1, 1));
                Params.Add(new MC_Int("SL - BP - Speed ramp final value", "Speed ramp final value", "", "rpm", true, 2700, Min_speed, Max_speed, 1, 1));
                Params.Add(new MC_Double("SL - BP - Current ramp initial value", "Current ramp initial value", "", "A", true, 0.6, 0, Max_current_sl, 0.1, 0.01, 2));
                Params.Add(new MC_Double("SL - BP - Current ramp final value", "Current ramp final value", "", "A", true, 0.7, 0, Max_current_sl, 0.1, 0.01, 2));
                Params.Add(new MC_Int("SL - BP - Current ramp duration", "Current ramp duration", "", "ms", true, 350, 1, 65535, 1, 1));
                // When alignment is included, the dependencies tie the current ramp initial value
                // and the alignment final current to each other, and the alignment duration fills
                // a phase slot of its own.
                Params.Add(new MC_Bool("SL - BP - Include alignment before ramp-up", "Include alignment before ramp-up", "", "", true, false));
                Params.Add(new MC_Int("SL - BP - Duration", "Duration", "", "ms", true, 700, 1, 65535, 1, 1));
                Params.Add(new MC_Int("SL - BP - Alignment electrical angle", "Alignment electrical angle", "", "deg", true, 90, 0, 359, 1, 1));
                Params.Add(new MC_Double("SL - BP - Final current ramp value", "Final current ramp value", "", "A", true, 1.95, 0.01, Max_current_hfi, 0.1, 0.01, 2)); ;
                #endregion

                #region profile 2
                // Custom profile: five explicit phases. Currents may be negative, down to -200 A,
                // and speeds use the ±200000 rpm limits.
                Params.Add(new MC_Int("SL - ACP - Initial electrical angle", "Initial electrical angle", "", "deg", true, 90, 0, 359, 1, 1));
                Params.Add(new MC_Int("SL - ACP - Phase1 - Duration", "Phase 1 - Duration", "", "ms", true, 0, 0, 65535, 1, 1));
                Params.Add(new MC_Int("SL - ACP - Phase1 - Final speed", "Phase 1 - Final speed", "", "rpm", true, 0, Min_speed, Max_speed, 100, 1));
                Params.Add(new MC_Double("SL - ACP - Phase1 - Final current", "Phase 1 - Final current", "", "A", true, 0, -(double)Max_current_sl, Max_current_sl, 0.1, 0.01, 2));
                Params.Add(new MC_Int("SL - ACP - Phase2 - Duration", "Phase 2 - Duration", "", "ms", true, 0, 0, 65535, 1, 1));
                Params.Add(new MC_Int("SL - ACP - Phase2 - Final speed", "Phase 2 - Final speed", "", "rpm", true, 0, Min_speed, Max_speed, 100, 1));
                Params.Add(new MC_Double("SL - ACP - Phase2 - Final current", "Phase 2 - Final current", "", "A", true, 0.6, -(double)Max_current_sl, Max_current_sl, 0.1, 0.01, 2));
                Params.Add(new MC_Int("SL - ACP - Phase3 - Duration", "Phase 3 - Duration", "", "ms", true, 350, 0, 65535, 1, 1));
                Params.Add(new MC_Int("SL - ACP - Phase3 - Final speed", "Phase 3 - Final speed", "", "rpm", true, 630, Min_speed, Max_speed, 100, 1));
                Params.Add(new MC_Double("SL - ACP - Phase3 - Final current", "Phase 3 - Final current", "", "A", true, 0.7, -(double)Max_current_sl, Max_current_sl, 0.1, 0.01, 2));
                Params.Add(new MC_Int("SL - ACP - Phase4 - Duration", "Phase 4 - Duration", "", "ms", true, 1150, 0, 65535, 1, 1));
                Params.Add(new MC_Int("SL - ACP - Phase4 - Final speed", "Phase 4 - Final speed", "", "rpm", true, 2700, Min_speed, Max_speed, 100, 1));
                Params.Add(new MC_Double("SL - ACP - Phase4 - Final current", "Phase 4 - Final current", "", "A", true, 0.7, -(double)Max_current_sl, Max_current_sl, 0.1, 0.01, 2));
                Params.Add(new MC_Int("SL - ACP - Phase5 - Duration", "Phase 5 - Duration", "", "ms", true, 0, 0, 65535, 1, 1));
                Params.Add(new MC_Int("SL - ACP - Phase5 - Final speed", "Phase 5 - Final speed", "", "rpm", true, 2700, Min_speed, Max_speed, 100, 1));
                Params.Add(new MC_Double("SL - ACP - Phase5 - Final current", "Phase 5 - Final current", "", "A", true, 0.7, -(double)Max_current_sl, Max_current_sl, 0.1, 0.01, 2));
                // Phase from which the sensorless algorithm runs, tags 1 to 5. It is emitted as
                // ENABLE_SL_ALGO_FROM_PHASE unless on-the-fly start-up forces 1.
                Params.Add(new MC_List("SL - ACP - Execute sensor-less algorithm starting from phase", "Execute sensor-less algorithm starting from phase ", "", "", true, new int[] { 1, 2, 3, 4, 5 }, new string[] { "1", "2", "3", "4", "5" }, -1, 1));
                #endregion

                // These start-up output tests and band limits apply to the observer sensors; for
                // HFI, Token_Populate uses the Main_HFI_* counterparts instead.
                Params.Add(new MC_Int("SL - Consecutive succesful start-up output tests", "Consecutive succesful start-up output tests", "", "", true, 2, 1, UInt16.MaxValue, 1, 1));
                Params.Add(new MC_Int("SL - Minimum start-up output speed", "Minimum start-up output speed", "", "rpm", true, 580, 1, 99999, 1, 1));
                Params.Add(new MC_Double("SL - Estimated speed Band tolerance upper limit", "Estimated speed Band tolerance upper limit", "", "%", true, 106.25, 100.0, 200.0, 6.25, 6.25, 2));
                Params.Add(new MC_Double("SL - Estimated speed Band tolerance lower limit", "Estimated speed Band tolerance lower limit", "", "%", true, 93.75, 0.0, 100.0, 6.25, 6.25, 2));
                // The switch-over duration reuses MIN_FOCFREQ as its maximum, 2000 ms. It is
                // emitted as TRANSITION_DURATION only when its enabling flag is set, and as 0
                // otherwise.
                Params.Add(new MC_Int("SL - Rev-up to FOC switch-over duration", "Rev-up to FOC switch-over duration", "", "ms", true, 25, 1, MIN_FOCFREQ, 1, 1));
                Params.Add(new MC_Bool("SL - Rev-up to FOC switch-over duration enabling", "Rev-up to FOC switch-over duration enabling", "", "", true, true));
                // On-the-fly start-up puts detection and braking durations into the first two
                // phase slots and locks the switch-over enabling flag to false.
                Params.Add(new MC_Bool("SL_start_up_on_fly", "On-the-Fly startup", "", "", true, false));
                Params.Add(new MC_Int("SL_startUP_detection_duration", "Detection Duration", "", "ms", true, 1000, 0, 65535, 1, 1));
                Params.Add(new MC_Int("SL_startUP_braking_duration", "Braking Duration", "", "ms", true, 1000, 0, 65535, 1, 1));
                #endregion

                #region debug add-on
                Params.Add(new MC_Bool("DAC functionality", "", true, true));
                #endregion
                tot += 35;
                #endregion

                // The base creation runs last, so it sees every entry added above.
                ret = base.Params_Create();
            }
            catch ( Exception ex)
            {
                // The exception is shown and logged, and the method returns false with whatever
                // entries were added before the failure.
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Create", -1, ex.Message);
                MC_Log.DErrorEx(this, "Create", -1, "Added " +i.ToString()+" parameter(s)");
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Applies one-time UI state after creation. The speed limits are hidden because the
        /// motor's Max Rated Speed dependency sets them, the D divisors become read-only, the
        /// differential-term switches are disabled, and the computed brake threshold is hidden. If
        /// any step throws, it logs and returns false.
        /// </summary>
        public override bool Params_Init()
        {
            bool ret = false;
            try
            {
                Params_Lookup("Aux - Max allowed speed", false).Enable = false;
                Params_Lookup("Aux - Min allowed speed", false).Enable = false;
                Params_Lookup("Aux - Max allowed speed", false).Visible = false;
                Params_Lookup("Aux - Min allowed speed", false).Visible = false;
                Params_Lookup("Main - Max allowed speed", false).Enable = false;
                Params_Lookup("Main - Min allowed speed", false).Enable = false;
                Params_Lookup("Main - Max allowed speed", false).Visible = false;
                Params_Lookup("Main - Min allowed speed", false).Visible = false;
                Params_Lookup("Aux - Max measurement errors number before fault", false).Enable = false;
                // With the differential switches disabled here, the D dividends that the drive
                // check gates on them stay closed unless those switches are enabled elsewhere.
                Params_Lookup("Torque - D divisor", false).ReadOnly = true;
                Params_Lookup("Flux - D divisor", false).ReadOnly = true;
                Params_Lookup("SpeedCtrl - D divisor", false).ReadOnly = true;
                Params_Lookup("Torque - Enable differential term", false).Enable = false;
                Params_Lookup("Flux - Enable differential term", false).Enable = false;
                Params_Lookup("SpeedCtrl - Enable differential term", false).Enable = false;
                Params_Lookup("Brake resistor switch-off threshold", false).Visible = false;
                Params_Lookup("Brake resistor switch-off threshold", false).Enable = false;
                // The base initialisation runs after the local flags are set.
                ret = base.Params_Init();

            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Init", -1, ex.Message);
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Runs every section check and combines their results, so a false from any section or from
        /// the base check makes the whole check false. sender is forwarded to each section and used
        /// here only for the log text.
        /// </summary>
        public override bool Params_Check(MC_Var sender)
        {
            bool ret = false;
            try
            {
                // Each section is evaluated into its own variable before combining. All of them
                // therefore run and refresh their Enable flags even when an earlier one fails;
                // chaining the calls with && directly would skip the rest.
                bool ret1 = Params_Check_SpeedPositionFeedbackManagement(sender, false); //feedback Struct "Main"
                bool ret2 = Params_Check_SpeedPositionFeedbackManagement(sender, true); //feedback Struct "Aux"
                bool ret3 = Params_Check_DriveSetting(sender);
                bool ret4 = Params_Check_SensingEnablingFirmwareProtections(sender);
                bool ret5 = Params_Check_StartUpParameters(sender);
                bool ret6 = Params_Check_DebugAddOn(sender);

                ret = ret1 && ret2 && ret3 && ret4 && ret5 && ret6 && base.Params_Check(sender);
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Check" + (sender == null ? "null" : sender.Name), -1, ex.Message);
                ret = false;
            }

            // The pin reset runs after the checks, even after an exception. Its first argument
            // tells it whether the check had no sender.
            if (Chain != null && Chain.CS != null)
            {
                (Chain.CS as MC_ControlStage).Pins_Reset(sender == null, false);
            }

            return ret;
        }

        /// <summary>
        /// Refreshes the Enable flags of one feedback struct, Main or Aux, from its sensor
        /// selection. It recomputes the PLL and CORDIC observer gains, and for Main also sets the
        /// HFI flags. Returns false without changes when there is no chain.
        /// </summary>
        public bool Params_Check_SpeedPositionFeedbackManagement(MC_Var sender, bool auxiliary)
        {
            if (Chain == null) return false;

            bool ret = false;
            bool ObsPLL_ok = false;
            bool ObsPLL_ok_prev = false;
            bool ObsCRD_ok = false;
            bool ObsCRD_ok_prev = false;
            bool ok = false;
            int speed_feedback = -1;

            // Prefix used to build every lookup key in this method; keys follow the '<Main|Aux> -
            // <group> - <name>' pattern.
            string StructName = auxiliary ? "Aux" : "Main";
            try
            {
                if (auxiliary)
                {
                    // Aux-only housekeeping. The aux list follows its enable flag, its selection
                    // is moved off the main sensor, and the aux min speed and error count are
                    // overwritten with the main values so the two structs stay equal.
                    MC_List mainS = Params_Lookup("Main - Sensor selection", false) as MC_List;
                    MC_List auxS = Params_Lookup("Aux - Sensor selection", false) as MC_List;
                    auxS.Enable = Params_Lookup(StructName + " - Enable auxiliary sensor", false).ToBoolean();
                    // If aux and main hold the same sensor tag, the aux tag is advanced by one and
                    // wrapped by the list's item count. For example, with four aux entries, tag 3
                    // becomes 0.
                    if (mainS.SelectedTag == auxS.SelectedTag)
                    {
                        auxS.SelectedTag = (auxS.SelectedTag + 1) % auxS.Count();
                    }
                    (Params_Lookup("Aux - Min allowed speed", false) as MC_Int).Value = Params_Lookup("Main - Min allowed speed", false).ToInt();
                    (Params_Lookup("Aux - Max measurement errors number before fault", false) as MC_Int).Value = Params_Lookup("Main - Max measurement errors number before fault", false).ToInt();
                }


                // The manual-editing and back-compatibility flags are read first so that the F/G/K
                // enables below can combine them.
                ObsPLL_ok = Params_Lookup(StructName + " - ObsPLL - Manual editing enabled", false).ToBoolean();
                ObsPLL_ok_prev = Params_Lookup(StructName + " - ObsPLL - Back compatibility", false).ToBoolean();

                ObsCRD_ok = Params_Lookup(StructName + " - ObsCRD - Manual editing enabled", false).ToBoolean();
                ObsCRD_ok_prev = Params_Lookup(StructName + " - ObsCRD - Back compatibility", false).ToBoolean();

                speed_feedback = Params_Lookup(StructName + " - Sensor selection", false).ToInt();

                // Hall parameters, including the MTPA flag, are editable only when Hall sensors
                // are selected.
                ok = speed_feedback == (int)eTypeSensor.HALL_SENSORS;
                Params_Lookup(StructName + " - Hall Sensors - Average speed FIFO depth", false).Enable = ok;
                Params_Lookup(StructName + " - Hall Sensors - Input Capture filter duration", false).Enable = ok;
                Params_Lookup(StructName + "_ObsPLL_Use_MTPA", false).Enable = ok;

                // Encoder parameters open only for the encoder selection.
                ok = speed_feedback == (int)eTypeSensor.ENCODER;
                Params_Lookup(StructName + " - Encoder - Average speed FIFO depth", false).Enable = ok;
                Params_Lookup(StructName + " - Encoder - Input Capture filter duration", false).Enable = ok;
                Params_Lookup(StructName + " - Encoder - Reverse counting direction", false).Enable = ok;

                //manage ObsCoin params (enable)
                ok = speed_feedback == (int)eTypeSensor.SENS_LESS_OBS_PLL || speed_feedback == (int)eTypeSensor.SENS_LESS_HFI;
                // The PLL block is enabled for the PLL observer and also for HFI; Token_Populate
                // reads the Main PLL FIFO depth and PLL gains for HFI as well.
                Params_Lookup(StructName + " - ObsPLL - Variance threshold", false).Enable = ok;
                Params_Lookup(StructName + " - ObsPLL - B-emf consistency tolerance", false).Enable = ok;
                Params_Lookup(StructName + " - ObsPLL - B-emf consistency gain", false).Enable = ok;
                Params_Lookup(StructName + " - ObsPLL - Manual editing enabled", false).Enable = ok;
                Params_Lookup(StructName + " - ObsPLL - Back compatibility", false).Enable = ok;
                // Observer gains open by mode. F1/F2 open with manual editing, G1/G2 with manual
                // editing but without back compatibility, and K1/K2 with manual editing plus back
                // compatibility. With manual editing off, all six stay closed and Params_Calculate
                // fills them.
                Params_Lookup(StructName + " - ObsPLL - F1", false).Enable = ok && ObsPLL_ok;
                Params_Lookup(StructName + " - ObsPLL - F2", false).Enable = ok && ObsPLL_ok;
                Params_Lookup(StructName + " - ObsPLL - G1", false).Enable = (ok && ObsPLL_ok) && !ObsPLL_ok_prev;
                Params_Lookup(StructName + " - ObsPLL - G2", false).Enable = (ok && ObsPLL_ok) && !ObsPLL_ok_prev;
                Params_Lookup(StructName + " - ObsPLL - K1", false).Enable = ok && ObsPLL_ok && ObsPLL_ok_prev;
                Params_Lookup(StructName + " - ObsPLL - K2", false).Enable = ok && ObsPLL_ok && ObsPLL_ok_prev;
                Params_Lookup(StructName + " - ObsPLL - Average speed FIFO depth for speed loop", false).Enable = ok;
                Params_Lookup(StructName + " - ObsPLL - Average speed FIFO depth for observer equations", false).Enable = ok;
                Params_Lookup(StructName + " - ObsPLL - P dividend", false).Enable = ok && ObsPLL_ok;
                Params_Lookup(StructName + " - ObsPLL - I dividend", false).Enable = ok && ObsPLL_ok;
                // Both PLL divisors stay closed for every selection.
                Params_Lookup(StructName + " - ObsPLL - P divisor", false).Enable = false;
                Params_Lookup(StructName + " - ObsPLL - I divisor", false).Enable = false;

                // PLL gains are recomputed after the flags are set, so Params_Calculate reads the
                // manual-editing state just applied. It runs whichever sensor is selected.
                Params_Calculate(auxiliary, false);

                //manage ObsCoin params (enable)
                ok = speed_feedback == (int)eTypeSensor.SENS_LESS_OBS_CRD;
                // The CORDIC block is enabled only for the CORDIC observer. Its values are then
                // recomputed the same way, with the cordic argument set.
                Params_Lookup(StructName + " - ObsCRD - Variance threshold", false).Enable = ok;
                Params_Lookup(StructName + " - ObsCRD - B-emf consistency tolerance", false).Enable = ok;
                Params_Lookup(StructName + " - ObsCRD - B-emf consistency gain", false).Enable = ok;
                Params_Lookup(StructName + " - ObsCRD - Manual editing enabled", false).Enable = ok;
                Params_Lookup(StructName + " - ObsCRD - Back compatibility", false).Enable = ok;
                Params_Lookup(StructName + " - ObsCRD - F1", false).Enable = ok && ObsCRD_ok;
                Params_Lookup(StructName + " - ObsCRD - F2", false).Enable = ok && ObsCRD_ok;
                Params_Lookup(StructName + " - ObsCRD - G1", false).Enable = (ok && ObsCRD_ok) && !ObsCRD_ok_prev;
                Params_Lookup(StructName + " - ObsCRD - G2", false).Enable = (ok && ObsCRD_ok) && !ObsCRD_ok_prev;
                Params_Lookup(StructName + " - ObsCRD - K1", false).Enable = ok && ObsCRD_ok && ObsCRD_ok_prev;
                Params_Lookup(StructName + " - ObsCRD - K2", false).Enable = ok && ObsCRD_ok && ObsCRD_ok_prev;
                Params_Lookup(StructName + " - ObsCRD - Average speed FIFO depth for speed loop", false).Enable = ok;
                Params_Lookup(StructName + " - ObsCRD - Average speed FIFO depth for observer equations", false).Enable = ok;
                Params_Lookup(StructName + " - ObsCRD - Maximum application acceleration", false).Enable = ok;
                Params_Lookup(StructName + " - ObsCRD - B-emf quality factor", false).Enable = ok;
                Params_Calculate(auxiliary, true);

                // The base check runs before the HFI flags below are set.
                ret = base.Params_Check(sender);

                // HFI parameters exist only in the main struct, so the aux pass skips them.
                if (!auxiliary)
                {
                    ok = speed_feedback == (int)eTypeSensor.SENS_LESS_HFI;
                    Params_Lookup("Main_HFI_Frequency", false).Enable = ok;
                    Params_Lookup("Main_HFI_Amplitude", false).Enable = ok;
                    Params_Lookup("Main_HFI_P_dividend", false).Enable = ok;
                    Params_Lookup("Main_HFI_P_divisor", false).Enable = ok;
                    Params_Lookup("Main_HFI_I_dividend", false).Enable = ok;
                    Params_Lookup("Main_HFI_I_divisor", false).Enable = ok;
                    Params_Lookup("Main_HFI_PLL_KP", false).Enable = ok;
                    Params_Lookup("Main_HFI_PLL_KI", false).Enable = ok;
                    Params_Lookup("Main_HFI_MinSpeed_ObsReset", false).Enable = ok;
                    Params_Lookup("Main_HFI_InitialScan_Frequency", false).Enable = ok;
                    Params_Lookup("Main_HFI_NS_Detection_Amplitude", false).Enable = ok;
                    Params_Lookup("Main_HFI_InitialScan_RotationNumber", false).Enable = ok;
                    Params_Lookup("Main_HFI_NS_Detection_WaitBefore", false).Enable = ok;
                    Params_Lookup("Main_HFI_NS_Detection_WaitAfter", false).Enable = ok;
                    Params_Lookup("Main_HFI_NS_Detection_PulseNum", false).Enable = ok;
                    Params_Lookup("Main_HFI_NS_Detection_PulseSkipped", false).Enable = ok;
                    Params_Lookup("Main_HFI_NS_Detection_MinSatDiff", false).Enable = ok;
                    Params_Lookup("Main_HFI_Consecutive_succesful_start_up_output_tests", false).Enable = ok;
                    Params_Lookup("Main_HFI_STO_THRESHOLD", false).Enable = ok;
                    Params_Lookup("Main_STO_HFI_THRESHOLD", false).Enable = ok;
                    Params_Lookup("Main_HFI_Estimated_speed_Band_tolerance_UL", false).Enable = ok;
                    Params_Lookup("Main_HFI_Estimated_speed_Band_tolerance_LL", false).Enable = ok;
                }
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Check->Speed Position Feedback Management", -1, ex.Message);
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Registers value links between parameters, including ones owned by the motor (M) and the
        /// power stage (PS). Each callback gets the dependent item and reads its sources through
        /// item.Dependencies in registration order, so chained Dependencies_Add calls define the
        /// indices used inside. Always returns true; an exception is only shown and logged, and the
        /// links after it are not registered.
        /// </summary>
        public override bool Params_Dependency_Creation()
        {
            try
            {
                // Both allowed-speed parameters copy the motor's Max Rated Speed whenever it
                // changes, which is why Params_Init hides them.
                Params_LookupRegex(new string[] { "Main - Max allowed speed", "Aux - Max allowed speed" }).ForEach(
                    item_var =>
                    {
                        item_var.Dependencies_Add(Chain, "M", "Max Rated Speed", MC_Var.eChangedWhat.DataValue).DepFea_Add("Data",
                            (MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)=> 
                            {
                                // Each callback labels itself through func_called only when the
                                // caller passed a non-null reference string.
                                if (func_called != null)
                                    func_called = "Max allowed speed";                                            
                            item.DirectValue = item.Dependencies[0].DirectValue;
                            });
                    });

                // Dead time and low side idle state are editable only while the power stage does
                // not complement the low side from the high side.
                Params_LookupRegex(new string[] { "Dead time", "Low sides PWM idle state" }).ForEach(
                    item_var =>
                    {
                        item_var.Dependencies_Add(Chain, "PS", "x Driver complemented from high side", MC_Var.eChangedWhat.DataValue).DepFea_Add("Data",
                            (MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called) =>
                            {
                                if (func_called != null)
                                    func_called = "Low side signals and deadtime";
                                item.Enable = !item.Dependencies[0].ToBoolean();                            
                            });
                    });

                // When the main sensor becomes HFI, the aux selection moves to the PLL observer, a
                // tag the aux list offers.
                Params_Lookup("Aux - Sensor selection").Dependencies_Add("Main - Sensor selection", MC_Var.eChangedWhat.DataValue).DepFea_Add("DataLayt",
                    (MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called) =>
                    {
                        if (func_called != null)
                            func_called = "Aux_Sensor";
                        if ((item.Dependencies[0] as MC_List).SelectedTag == (int)eTypeSensor.SENS_LESS_HFI)
                        {
                            (item as MC_List).SelectedTag = (int)eTypeSensor.SENS_LESS_OBS_PLL;
                        }
                    }); 
                
                // Selecting HFI as the main sensor also switches the auxiliary sensor off;
                // Token_Populate ignores aux for HFI in any case.
                Params_Lookup("Aux - Enable auxiliary sensor").Dependencies_Add("Main - Sensor selection", MC_Var.eChangedWhat.DataValue).DepFea_Add("DataLayt",
                    (MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called) =>
                    {
                        if (func_called != null)
                            func_called = "Aux_Sensor_Enable";
                        if ((item.Dependencies[0] as MC_List).SelectedTag == (int)eTypeSensor.SENS_LESS_HFI)
                        {
                            item.DirectValue = false;
                        }
                    });


                // Dependencies index as [0] main sensor, [1] PWM frequency, [2] execution rate.
                // The maximum is recomputed only while HFI is selected; otherwise the existing
                // maximum stays.
                Params_Lookup("Main_HFI_Frequency").Dependencies_Add("Main - Sensor selection", MC_Var.eChangedWhat.DataValue).Dependencies_Add("PWM frequency", MC_Var.eChangedWhat.DataValue).Dependencies_Add("Torque&Flux - Execution rate", MC_Var.eChangedWhat.DataValue).DepFea_Add("Data",
                    (MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called) =>
                    {
                        if (func_called != null)
                            func_called = "Main_HFI_Frequency";
                        if (item.Dependencies[0].ToMCList().SelectedTag == (int)eTypeSensor.SENS_LESS_HFI)
                        {
                            // The regulation rate is PWM frequency over execution rate, and the
                            // HFI ceiling is a tenth of it, but at least 200. For example, 16000
                            // Hz at rate 1 gives 16000 and a ceiling of 1600, and rate 2 gives
                            // 800. 2000 Hz at rate 5 gives 400, then 40, raised to 200.
                            int RegulationFreq = Convert.ToInt32(item.Dependencies[1].ToDouble() / item.Dependencies[2].ToInt());
                            int MaxValue = Math.Max(MAX_HFI_FREQ_MINVALUE, Convert.ToInt32(RegulationFreq / DIVISOR_HFI_FREQ));
                            MC_Int curr = item as MC_Int;
                            // The value and the default are pulled down to the new ceiling before
                            // the maximum is set, and an information entry links to the variable
                            // when the value changed. A value already below the ceiling is left as
                            // it is.
                            if (curr.ToInt() > MaxValue)
                            {
                                curr.Value = MaxValue;
                                MC_Log.Information("Drive Management - Speed Position Feedback Management", -1, "The 'HFI Frequency' value has been changed to the maximum allowed value", MC_Link.Create(MC_Link.eType.VAR, new MC_Reference(item.Parent.Chain.Number, item.Parent.Type, item.Name).ReferenceStr));
                            }
                            if (curr.Default > MaxValue)
                            {
                                curr.Default = MaxValue;
                            }
                            (item as MC_Int).Maximum = MaxValue;
                            item.ReadOnly = false;
                        }
                    }); 
                
                // The initial-scan frequency follows the HFI frequency: its ceiling is HFI / 30,
                // rounded, but never below 6.
                Params_Lookup("Main_HFI_InitialScan_Frequency").Dependencies_Add("Main_HFI_Frequency", MC_Var.eChangedWhat.DataValue).DepFea_Add("Data",
                    (MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called) =>
                    {
                        if (func_called != null)
                            func_called = "HFI_InitialScan_Frequency";

                        // For example, HFI 400 Hz gives 13.33, rounded to 13, and HFI 100 Hz gives
                        // 3.33, raised to 6. Unlike the HFI frequency rule, clipping here logs
                        // nothing.
                        int MaxValue = Math.Max(6, Convert.ToInt32(item.Dependencies[0].ToDouble() / 30.0));
                        MC_Int curr = item as MC_Int;
                        if (curr.ToInt() > MaxValue)
                        {
                            curr.Value = MaxValue;
                        }
                        if (curr.Default > MaxValue)
                        {
                            curr.Default = MaxValue;
                        }
                        (item as MC_Int).Maximum = MaxValue;
                        item.ReadOnly = false;
                    }); 
                
                // With alignment included, the alignment final current takes the current ramp
                // initial value.
                Params_Lookup("SL - BP - Final current ramp value").Dependencies_Add("SL - BP - Include alignment before ramp-up", MC_Var.eChangedWhat.DataValue).Dependencies_Add("SL - BP - Current ramp initial value", MC_Var.eChangedWhat.DataValue).DepFea_Add("Data",
                    (MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called) =>
                    {
                        if (func_called != null)
                            func_called = "align Final current ramp";
                        if (item.Dependencies[0].ToBoolean())
                        {
                            item.DirectValue = item.Dependencies[1].ToDouble();
                        }
                    });

                // This link mirrors the previous one. With alignment included, the ramp initial
                // value takes the alignment final current and is disabled; without alignment it is
                // editable again.
                Params_Lookup("SL - BP - Current ramp initial value").Dependencies_Add("SL - BP - Include alignment before ramp-up", MC_Var.eChangedWhat.DataValue).Dependencies_Add("SL - BP - Final current ramp value", MC_Var.eChangedWhat.DataValue).DepFea_Add("Data",
                    (MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called) =>
                    {
                        if (func_called != null)
                            func_called = "initial current ramp";

                        if (item.Dependencies[0].ToBoolean())
                        {
                            item.DirectValue = item.Dependencies[1].ToDouble();
                        }
                        item.Enable = !(item.Dependencies[0].ToBoolean());
                    });

                // On-the-fly start-up forces the switch-over enabling flag off and locks it.
                // Clearing on-the-fly unlocks the flag but leaves it false.
                Params_Lookup("SL - Rev-up to FOC switch-over duration enabling").Dependencies_Add("SL_start_up_on_fly", MC_Var.eChangedWhat.DataValue).DepFea_Add("Data",
                    (MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called) =>
                    {
                        if (func_called != null)
                            func_called = "Rev-up to FOC switch-over enabling";
                        if (item.Dependencies[0].ToBoolean())
                        {
                            item.DirectValue = false;
                        }
                        item.Enable = !(item.Dependencies[0].ToBoolean());
                    });


                // Dependencies index as [0] speed manual flag, then the motor's pole pairs,
                // friction and inertia. The callback calls Calculate_SpeedRegulator when [0] is
                // true.
                Params_Lookup("SpeedCtrl - P dividend").Dependencies_Add("SpeedCtrl_Manual_editing", MC_Var.eChangedWhat.DataValue).Dependencies_Add(Chain.M.Params_Lookup("Pole Pairs"), MC_Var.eChangedWhat.DataValue).Dependencies_Add(Chain.M.Params_Lookup("friction"), MC_Var.eChangedWhat.DataValue).Dependencies_Add(Chain.M.Params_Lookup("inertia"), MC_Var.eChangedWhat.DataValue).DepFea_Add("Data",
                    (MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called) =>
                    {
                        if (func_called != null)
                            func_called = "Speed Regulator";
                        if (item.Dependencies[0].ToBoolean())
                        {
                            Calculate_SpeedRegulator();
                        }
                    });

                // Encoder and Hall main sensors clear the speed feedback check; the sensorless
                // choices leave the user's value alone.
                Params_Lookup("speed_feedback_check").Dependencies_Add(Params_Lookup("Main - Sensor selection"), MC_Var.eChangedWhat.DataValue).DepFea_Add("Data",
                    (MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called) =>
                    {
                        if (func_called != null)
                            func_called = "speed_feedback_check";


                        eTypeSensor Sensor_Type = (eTypeSensor)item.Dependencies[0].ToInt();
                        if (Sensor_Type != eTypeSensor.SENS_LESS_OBS_PLL && Sensor_Type != eTypeSensor.SENS_LESS_OBS_CRD  && Sensor_Type != eTypeSensor.SENS_LESS_HFI)
                        {
                            item.DirectValue = false;
                        }
                    });

                // Bus voltage sensing is cleared whenever the power stage disables its bus voltage
                // sensing. The callback reads the power stage parameter directly instead of
                // through Dependencies.
                Params_Lookup("Bus voltage sensing").Dependencies_Add(Chain.PS.Params_Lookup("Bus voltage sensing enable"), MC_Var.eChangedWhat.DataValue).DepFea_Add("Data",
                        (MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called) =>
                        {
                            if (func_called != null)
                                func_called = "Bus_voltage_sensing";
                            if (!Chain.PS.Params_Lookup("Bus voltage sensing enable").ToBoolean())
                            {
                                item.DirectValue = false;
                            }
                        });


                // Lets the add-on objects register their own dependencies, with DM passed in.
                newObjects_Dependency_Creation(DM);

            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Dependency Creation", -1, ex.Message);
            }

            // True is returned even when registration stopped at an exception.
            return true;
        }

        /// <summary>
        /// Derives the speed PI dividends and power-of-two divisors from motor friction, inertia
        /// and B-emf constant and from the board's current gain, unless speed manual editing is on.
        /// The finally block always writes four values: the computed ones, or the fallbacks 100/16
        /// and 700/256 when a step throws or the bandwidth is NaN.
        /// </summary>
        private void Calculate_SpeedRegulator()
        {
            if (Params_Lookup("SpeedCtrl_Manual_editing", false).ToBoolean()) return;

            // The execution rate is stored in ms; dividing by 1000 gives seconds for the integral
            // term.
            double execRateS = Params_Lookup("SpeedCtrl - Execution rate", false).ToDouble() / 1000.0;
            double bemf = Chain.M.Params_Lookup("B-EmfConstant", false).ToDouble();

            string appname = "";
            // In dual projects, control-stage parameter names carry an 'M<n> - ' prefix.
            if (this.theMC_Project.Type == MC_Project.eType.DUAL)
            {
                appname = "M" + this.Chain.MotorNum + " - ";
            }

            // Fallback gains, written by the finally block when no computed value replaces them.
            int pp_dividend = 100;
            int pp_divisor = 16;
            int ki_dividend = 700;
            int ki_divisor = 256;


            try
            {
                // The gain is the power stage amplifying gain when that is declared available,
                // otherwise the control-stage op-amp network gain. kt then scales shunt resistance
                // times gain by 65536 / 3.3 and divides by the B-emf constant converted with 1.5 *
                // sqrt(2) / sqrt(3) and 60 / (2000π).
                double opampGain = Math.Abs(Chain.PS.Params_Lookup("Amplifying network gain available", false).ToBoolean() ? Chain.PS.Params_Lookup("Amplifying network gain", false).ToDouble() : Chain.CS.Params_Lookup(appname + "AI - PCF - Sens - OPAMP - Setting - Overall network gain", false).ToDouble());

                //kt=ke in consistent unit systems
                    double kt = 65536 * Chain.PS.Params_Lookup("Shunt resistor(s) value", false).ToDouble() * opampGain / (3.3 * ( 1.5 * Math.Sqrt(2) / Math.Sqrt(3) * 60.0 / (2000.0 * Math.PI) * bemf));
                    // Friction and inertia are divided by 1e6 and scaled by kt; their ratio I / F
                    // is the bandwidth used below.
                    double F = Chain.M.Params_Lookup("friction", false).ToDouble() / 1000000.0 * kt;
                    double I = Chain.M.Params_Lookup("inertia", false).ToDouble() / 1000000.0 * kt;
                   
                    double bw = I / F;
                // Only a NaN bandwidth is skipped, as when friction and inertia are both 0; that
                // case keeps the fallback gains.
                if (!double.IsNaN(bw))
                {
                    // tau is 0.5 / bw * 30. The proportional gain multiplies inertia by tau, 2π
                    // and pole pairs and divides by 10. The integral gain is the proportional gain
                    // times the execution period in seconds, divided by bw.
                    double tau = 0.5 / bw * 30.0;

                    double polepair = Chain.M.Params_Lookup("Pole Pairs").ToInt();
                    double pp_real = I * tau * 2.0 * Math.PI * polepair / 10.0;
                    double ki_real = pp_real * execRateS / bw;


                    // Each real gain gets its own exponent n; the divisor is 2^n and the dividend
                    // is the real gain times 2^n, rounded. For example, a real gain of 3.2 with n
                    // = 10 gives divisor 1024 and dividend 3276.8, rounded to 3277.
                    int pp_pow = MC_Tools_Optimization.SearchBetterDivisor_Range(pp_real, 0, TORQUE_LOOP, TORQUE_MIN, TORQUE_MAX);
                    int ki_pow = MC_Tools_Optimization.SearchBetterDivisor_Range(ki_real, 0, TORQUE_LOOP, TORQUE_MIN, TORQUE_MAX);

                    int pp_divisor_pow = (1 << pp_pow);
                    int ki_divisor_pow = (1 << ki_pow);
                    pp_dividend = Convert.ToInt32(pp_real * pp_divisor_pow);
                    ki_dividend = Convert.ToInt32(ki_real * ki_divisor_pow);
                    pp_divisor = pp_divisor_pow;
                    ki_divisor = ki_divisor_pow;
                }
            }
            catch
            { }
            finally
            {
                (Params_Lookup("SpeedCtrl - P dividend", false) as MC_Int).Value = pp_dividend;
                (Params_Lookup("SpeedCtrl - I dividend", false) as MC_Int).Value = ki_dividend;
                (Params_Lookup("SpeedCtrl - P divisor", false) as MC_Int).Value = pp_divisor;
                (Params_Lookup("SpeedCtrl - I divisor", false) as MC_Int).Value = ki_divisor;
            }
        }

        /// <summary>
        /// Sets the Enable flags of the targets and of the current and speed regulators from the
        /// control mode and manual flags. It then recomputes current and speed gains before the
        /// base check. Returns false without changes when there is no chain.
        /// </summary>
        public bool Params_Check_DriveSetting(MC_Var sender)
        {
            if (Chain == null) return false;

            bool ret = false;
            try
            {
                
                int PS_Curr_Meas = -1;
                PS_Curr_Meas = Chain.PS.Params_Lookup("Current reading topology", false).ToInt();

                int control_mode = -1;
                control_mode = Params_Lookup("Control mode", false).ToInt();

                // Target speed applies only in speed mode and the stator current targets only in
                // torque mode, so position mode disables all three.
                Params_Lookup("Target speed", false).Enable = control_mode == 1; //0 based on HMI SM_STC_MODE; 1 use RPM Target;2 use Position Target
                Params_Lookup("Target stator current flux component", false).Enable = control_mode == 0;
                Params_Lookup("Target stator current torque component", false).Enable = control_mode == 0;
                // With manual editing on, all torque and flux terms open. Each D dividend also
                // needs its differential-term switch to be set.
                bool enableEditMainRegulator = Params_Lookup("Torque&Flux - Manual editing enabled", false).ToBoolean();
                Params_Lookup("Torque - P dividend", false).Enable = enableEditMainRegulator;
                Params_Lookup("Torque - P divisor", false).Enable = enableEditMainRegulator;
                Params_Lookup("Torque - I dividend", false).Enable = enableEditMainRegulator;
                Params_Lookup("Torque - I divisor", false).Enable = enableEditMainRegulator;
                Params_Lookup("Torque - D dividend", false).Enable = enableEditMainRegulator && Params_Lookup("Torque - Enable differential term", false).ToBoolean();
                Params_Lookup("Torque - D divisor", false).Enable = enableEditMainRegulator;
                Params_Lookup("Flux - P dividend", false).Enable = enableEditMainRegulator;
                Params_Lookup("Flux - P divisor", false).Enable = enableEditMainRegulator;
                Params_Lookup("Flux - I dividend", false).Enable = enableEditMainRegulator;
                Params_Lookup("Flux - I divisor", false).Enable = enableEditMainRegulator;
                Params_Lookup("Flux - D dividend", false).Enable = enableEditMainRegulator && Params_Lookup("Flux - Enable differential term", false).ToBoolean();
                Params_Lookup("Flux - D divisor", false).Enable = enableEditMainRegulator;

                // The speed D dividend depends only on its differential switch, not on speed
                // manual editing.
                Params_Lookup("SpeedCtrl - D dividend", false).Enable = Params_Lookup("SpeedCtrl - Enable differential term", false).ToBoolean();

                // Current gains are computed before speed gains, and both write parameter values
                // before base.Params_Check sees them.
                Params_GainCalculate();//Main Regulator PD&I gains
                Calculate_SpeedRegulator();//Speed regulator Gain

                ret = base.Params_Check(sender);
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Check->Drive Setting", -1, ex.Message);
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Keeps the over- and under-voltage settings consistent with bus voltage sensing. Without
        /// sensing, both protections are switched off and locked. With a 'set to power stage' flag
        /// on, the threshold is copied from the power stage and locked. It also recomputes the
        /// brake switch-off threshold.
        /// </summary>
        public bool Params_Check_SensingEnablingFirmwareProtections(MC_Var sender)
        {
            if (Chain == null) return false;

            bool ret = false;
            try
            {
                MC_Bool mc_bu_on;
                MC_Int mc_bu_ou;
                MC_Bool mc_uv;
                bool ok=false;
                bool ok2 = false;
                bool ok3 = false;
                
                // The over-voltage action is read before any flag changes; the brake and HW-bypass
                // enables below use this stored selection.
                int ovp_value = Params_Lookup("On over voltage", false).ToInt();

                // Over-voltage protection follows sensing: it is disabled and forced false when
                // sensing is off.
                ok = Params_Lookup("Bus voltage sensing", false).ToBoolean();
                mc_bu_on = Params_Lookup("Over-voltage", false) as MC_Bool;
                mc_bu_on.Enable = ok;
                if (!ok)
                {
                    mc_bu_on.Value = false;
                }

                ok2 = mc_bu_on.ToBoolean();
                var param_logbu_on = Params_Lookup("Set intervention threshold to power stage max rated voltage", false);
                (param_logbu_on as MC_Bool).Enable = ok2;

                mc_bu_ou = Params_Lookup("Over-voltage threshold", false) as MC_Int;
                (mc_bu_ou).Enable = ok2 && !((MC_Bool)param_logbu_on).Value;

                // The power stage Max rated voltage replaces the threshold whenever the copy flag
                // is set, even when over-voltage is off.
                if (((MC_Bool)param_logbu_on).Value)
                {
                    mc_bu_ou.Value = Chain.PS.Params_Lookup("Max rated voltage", false).ToInt();
                }

                Params_Lookup("On over voltage", false).Enable = ok2;
                // The brake threshold is editable only with over-voltage on and the brake-resistor
                // action selected. It is always set to 80 % of the over-voltage threshold,
                // rounded: 32 V gives 25.6, stored as 26.
                Params_Lookup("Brake resistor switch-off threshold", false).Enable = ok2 && (ovp_value == (int)eOverc_OV.TURN_ON_R_BRAKE);

                (Params_Lookup("Brake resistor switch-off threshold", false) as MC_Int).Value = (int)Math.Round((double)mc_bu_ou.Value * 0.8);

                mc_uv = Params_Lookup("Under-voltage", false) as MC_Bool;

                var param_logbu_uu = Params_Lookup("Set intervention threshold to power stage min rated voltage", false);
                // Under-voltage follows the over-voltage pattern, using the power stage Min rated
                // voltage.
                mc_uv.Enable = ok;
                if (!ok)
                {
                    mc_uv.Value = false;
                }
                ok3 = mc_uv.ToBoolean();
                (param_logbu_uu as MC_Bool).Enable = ok3;

                var param_bu_uu = Params_Lookup("Under-voltage threshold", false);
                (param_bu_uu as MC_Int).Enable = ok3 && !((MC_Bool)param_logbu_uu).Value;
                if (((MC_Bool)param_logbu_uu).Value)
                {
                    (param_bu_uu as MC_Int).Value = Chain.PS.Params_Lookup("Min rated voltage", false).ToInt();
                }

                // The HW over-current bypass is offered only with over-voltage on and the low-side
                // action selected.
                Params_Lookup("On over-voltage, disable over-current protection by HW", false).Enable = ok2 && (ovp_value == (int)eOverc_OV.TURN_ON_LOW_SIDES);
                ret = base.Params_Check(sender);
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Check->Sensing Enabling Firmware Protections", -1, ex.Message);
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Opens the start-up parameters that fit the selected sensors and profile, and keeps the
        /// basic-profile ramps ordered. Returns false without changes when there is no chain.
        /// </summary>
        public bool Params_Check_StartUpParameters(MC_Var sender)
        {
            if (Chain == null) return false;

            bool ret = false;
            try
            {
                bool ok = false;

                int main_type_sensor = Params_Lookup("Main - Sensor selection", false).ToInt();
                // A disabled auxiliary sensor counts as -1, so only an enabled aux encoder can
                // open the encoder alignment values alongside a non-encoder main.
                int aux_type_sensor = Params_Lookup("Aux - Enable auxiliary sensor", false).ToBoolean() ? Params_Lookup("Aux - Sensor selection", false).ToInt() : -1;

                ok = (main_type_sensor == (int)eTypeSensor.ENCODER || aux_type_sensor == (int)eTypeSensor.ENCODER);
                Params_Lookup("Enc - Duration", false).Enable = ok;
                Params_Lookup("Enc - Alignment electrical angle", false).Enable = ok;
                Params_Lookup("Enc - Final current ramp value", false).Enable = ok;

                // Open-loop start-up settings apply to the three sensorless main sensors, HFI
                // included.
                ok = (main_type_sensor == (int)eTypeSensor.SENS_LESS_OBS_PLL
                    || main_type_sensor == (int)eTypeSensor.SENS_LESS_OBS_CRD
                    || main_type_sensor == (int)eTypeSensor.SENS_LESS_HFI);
                bool isProfile1 = Params_Lookup("SL - Basic profile", false).ToBoolean();
                Params_Lookup("SL - Basic profile", false).Enable = ok;

                //profile 1
                MC_Int speed_ramp_duration = Params_Lookup("SL - BP - Speed ramp duration", false) as MC_Int;
                speed_ramp_duration.Enable = ok && isProfile1;
                Params_Lookup("SL - BP - Speed ramp final value", false).Enable = ok && isProfile1;
                MC_Double curr_ramp_initial = Params_Lookup("SL - BP - Current ramp initial value", false) as MC_Double;
                MC_Double curr_ramp_final = Params_Lookup("SL - BP - Current ramp final value", false) as MC_Double;
                curr_ramp_initial.Enable = ok && isProfile1 && !Params_Lookup("SL - BP - Include alignment before ramp-up", false).ToBoolean();
                curr_ramp_final.Enable = ok && isProfile1;
                // The current ramp final value is raised to the initial value if it was lower, so
                // the ramp never decreases.
                if (curr_ramp_final.Value < curr_ramp_initial.Value)
                {
                    curr_ramp_final.Value = curr_ramp_initial.Value;
                }
                MC_Int curr_ramp_duration = Params_Lookup("SL - BP - Current ramp duration", false) as MC_Int;
                curr_ramp_duration.Enable = ok && isProfile1;
                // The current ramp duration is clipped to the speed ramp duration, and its maximum
                // is kept equal to it. Token_Populate's remaining speed-ramp time, speed duration
                // minus current duration, therefore stays non-negative.
                if (curr_ramp_duration.Value > speed_ramp_duration.Value)
                {
                    curr_ramp_duration.Value = speed_ramp_duration.Value;
                }

                if (curr_ramp_duration.Maximum != speed_ramp_duration.Value)
                    curr_ramp_duration.Maximum = speed_ramp_duration.Value;

                Params_Lookup("SL - BP - Include alignment before ramp-up", false).Enable = ok && isProfile1;
                // Alignment values open only with the basic profile and alignment included.
                bool sbp = Params_Lookup("SL - BP - Include alignment before ramp-up", false).ToBoolean();
                Params_Lookup("SL - BP - Duration", false).Enable = ok && isProfile1 && sbp;
                Params_Lookup("SL - BP - Alignment electrical angle", false).Enable = ok && isProfile1 && sbp;
                Params_Lookup("SL - BP - Final current ramp value", false).Enable = ok && isProfile1 && sbp;

                //profile 2
                Params_Lookup("SL - ACP - Initial electrical angle", false).Enable = ok && !isProfile1;
                // Custom-profile fields open only when the basic profile is off.
                Params_Lookup("SL - ACP - Phase1 - Duration", false).Enable = ok && !isProfile1;
                Params_Lookup("SL - ACP - Phase1 - Final speed", false).Enable = ok && !isProfile1;
                Params_Lookup("SL - ACP - Phase1 - Final current", false).Enable = ok && !isProfile1;
                Params_Lookup("SL - ACP - Phase2 - Duration", false).Enable = ok && !isProfile1;
                Params_Lookup("SL - ACP - Phase2 - Final speed", false).Enable = ok && !isProfile1;
                Params_Lookup("SL - ACP - Phase2 - Final current", false).Enable = ok && !isProfile1;
                Params_Lookup("SL - ACP - Phase3 - Duration", false).Enable = ok && !isProfile1;
                Params_Lookup("SL - ACP - Phase3 - Final speed", false).Enable = ok && !isProfile1;
                Params_Lookup("SL - ACP - Phase3 - Final current", false).Enable = ok && !isProfile1;
                Params_Lookup("SL - ACP - Phase4 - Duration", false).Enable = ok && !isProfile1;
                Params_Lookup("SL - ACP - Phase4 - Final speed", false).Enable = ok && !isProfile1;
                Params_Lookup("SL - ACP - Phase4 - Final current", false).Enable = ok && !isProfile1;
                Params_Lookup("SL - ACP - Phase5 - Duration", false).Enable = ok && !isProfile1;
                Params_Lookup("SL - ACP - Phase5 - Final speed", false).Enable = ok && !isProfile1;
                Params_Lookup("SL - ACP - Phase5 - Final current", false).Enable = ok && !isProfile1;
                Params_Lookup("SL - ACP - Execute sensor-less algorithm starting from phase", false).Enable = ok && !isProfile1;

                Params_Lookup("SL - Consecutive succesful start-up output tests", false).Enable = ok;
                Params_Lookup("SL - Minimum start-up output speed", false).Enable = ok;
                Params_Lookup("SL - Estimated speed Band tolerance upper limit", false).Enable = ok;
                Params_Lookup("SL - Estimated speed Band tolerance lower limit", false).Enable = ok;

                // The switch-over enabling flag is locked while on-the-fly is on, and the duration
                // follows the enabling flag's value.
                Params_Lookup("SL - Rev-up to FOC switch-over duration enabling", false).Enable = ok && !Params_Lookup("SL_start_up_on_fly", false).ToBoolean();
                Params_Lookup("SL - Rev-up to FOC switch-over duration", false).Enable = ok && Params_Lookup("SL - Rev-up to FOC switch-over duration enabling", false).ToBoolean();

                ret = base.Params_Check(sender);
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Check->Start-Up Parameters", -1, ex.Message);
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// There are no debug add-on flags to update, so only the base check runs.
        /// </summary>
        public bool Params_Check_DebugAddOn(MC_Var sender)
        {
            if (Chain == null) return false;

            bool ret = false;
            try
            {
                ret = base.Params_Check(sender);
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_Log.DErrorEx(this, "Check->Debug Add-On", -1, ex.Message);
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Recomputes one observer gain set, Main or Aux and PLL or CORDIC, with
        /// MC_Tools.KFG_Calculate from motor, board and drive data. It then writes back only the
        /// values that the manual and back-compatibility flags leave to automatic calculation.
        /// Returns without changes when there is no chain.
        /// </summary>
        public void Params_Calculate(bool auxiliary, bool cordic)
        {
            if (Chain == null) return;


            MC_Tools.KFG_Parameters ps;
            ps = new MC_Tools.KFG_Parameters();
            string structstr = (auxiliary ? "Aux" : "Main") + " - ";
            string algstr = (cordic ? "ObsCRD" : "ObsPLL") + " - ";
            // Motors flagged I/SM-PMSM supply Lq and others Ls; either value is stored in mH and
            // divided by 1000 to get henries.
            bool motor_sm_pmsm = Chain.M.Params_Lookup("I/SM-PMSM", false).ToBoolean();



            ps.Rs = Chain.M.Params_Lookup("Rs", false).ToDouble();
            ps.Lq = Chain.M.Params_Lookup(motor_sm_pmsm ? "Lq" : "Ls", false).ToDouble() / 1000.0;

            // PWM frequency and execution rate come from the chain's DM, while the max speed comes
            // from the struct being computed.
            ps.PWMFreq = Chain.DM.Params_Lookup("PWM frequency", false).ToDouble();
            ps.ExecRate = Chain.DM.Params_Lookup("Torque&Flux - Execution rate", false).ToInt();
            ps.MCUvoltage = (Chain.CS as MC_ControlStage).mcu_new.supplyVoltage;

            ps.CurrTopology = (eCurrentReadingTopology)Chain.PS.Params_Lookup("Current reading topology").ToInt();

            ps.ICSgain = Math.Abs(Chain.PS.Params_Lookup("ICS gain", false).ToDouble());
            ps.ANgain = Math.Abs(Chain.PS.Params_Lookup("Amplifying network gain").ToDouble());
            ps.Rshunt = Chain.PS.Params_Lookup("Shunt resistor(s) value").ToDouble();

            ps.BusVoltageSensingEnable = Chain.DM.Params_Lookup("Bus voltage sensing").ToBoolean();
            ps.MaxRatedVoltage = Chain.PS.Params_Lookup("Nominal voltage").ToDouble();

            ps.BusVoltageDivider = (Chain.PS as MC_PowerStage).busVoltageDivider();

            ps.MotorMaxSpeedRPM = Chain.DM.Params_Lookup((structstr + "Max allowed speed"), false).ToDouble();
            ps.MotorVoltageConstant = Chain.M.Params_Lookup("B-EmfConstant", false).ToDouble();
            ps.PolePairs = Chain.M.Params_Lookup("Pole Pairs").ToDouble();

            // The flags go into the parameter block and also steer the write-back below.
            bool manual_edit = Params_Lookup(structstr + algstr + "Manual editing enabled", false).ToBoolean();
            bool back_comp = Params_Lookup(structstr + algstr + "Back compatibility", false).ToBoolean();
            ps.ManualEditing = manual_edit;
            ps.BackCompatibility = back_comp;



            // The current K and G values are passed in as the initial design values before the
            // calculation.
            MC_Int EST_OBSK1_Param = Params_Lookup(structstr + algstr + "K1", false) as MC_Int;
            MC_Int EST_OBSK2_Param = Params_Lookup(structstr + algstr + "K2", false) as MC_Int;
            MC_Int EST_OBSF1_Param = Params_Lookup(structstr + algstr + "F1", false) as MC_Int;
            MC_Int EST_OBSF2_Param = Params_Lookup(structstr + algstr + "F2", false) as MC_Int;
            MC_Int EST_OBSG1_Param = Params_Lookup(structstr + algstr + "G1", false) as MC_Int;
            MC_Int EST_OBSG2_Param = Params_Lookup(structstr + algstr + "G2", false) as MC_Int;


            //Setting the designed working conditions
            ps.K1ini = EST_OBSK1_Param.ToInt64();
            ps.K2ini = EST_OBSK2_Param.ToInt64();
            ps.G1ini = EST_OBSG1_Param.ToInt64();
            ps.G2ini = EST_OBSG2_Param.ToInt64();

            //Calculation
            MC_Tools.KFG_Calculate(ref ps, auxiliary);

            //compare design values and actual valuess
            EST_OBSF1_Param.Value = Convert.ToInt32(ps.F1);
            // F1 and F2 are always overwritten with the result, even under manual editing.
            EST_OBSF2_Param.Value = Convert.ToInt32(ps.F2);
            // G1 and G2 are overwritten unless manual editing is on without back compatibility,
            // which is exactly when their fields are enabled.
            if (!manual_edit || (manual_edit && back_comp))
            {
                EST_OBSG1_Param.Value = Convert.ToInt32(ps.G1);
                EST_OBSG2_Param.Value = Convert.ToInt32(ps.G2);
            }
            // K1 and K2 are overwritten only when manual editing is off.
            if (!manual_edit)
            {
                EST_OBSK1_Param.Value = Convert.ToInt32(ps.K1);
                EST_OBSK2_Param.Value = Convert.ToInt32(ps.K2);
            }



            // Only the PLL observer has P/I dividends; they are written when manual editing is
            // off, and the CORDIC pass skips them.
            if (!cordic && !manual_edit)
            {
                MC_Int EST_OBSPP_Param = Params_Lookup(structstr + algstr + "P dividend", false) as MC_Int;
                MC_Int EST_OBSPI_Param = Params_Lookup(structstr + algstr + "I dividend", false) as MC_Int;

                EST_OBSPP_Param.Value = Convert.ToInt32(ps.P);
                EST_OBSPI_Param.Value = Convert.ToInt32(ps.I);
            }
        }

        public void Params_GainCalculate()
        {
            bool enableRegulatorAutomaticCalculation = !Params_Lookup("Torque&Flux - Manual editing enabled", false).ToBoolean();
            // The flag is true when the topology equals ICS, and it selects the ICS-gain formula
            // below.
            bool SingleShuntTopology = Chain.PS.Params_Lookup("Current reading topology").ToInt() == (int)eCurrentReadingTopology.ICS;
            if (enableRegulatorAutomaticCalculation)
            {
                double maxMeasurableCurrent;
                if (SingleShuntTopology)
                {
                    // With ICS, the max current is nominal voltage times |ICS gain|; otherwise it
                    // is nominal voltage times |amplifying gain| times shunt resistance.
                    maxMeasurableCurrent = Chain.PS.Params_Lookup("Nominal voltage", false).ToDouble() * Math.Abs(Chain.PS.Params_Lookup("ICS gain", false).ToDouble());
                }
                else
                {
                    maxMeasurableCurrent = Chain.PS.Params_Lookup("Nominal voltage", false).ToDouble() * Math.Abs(Chain.PS.Params_Lookup("Amplifying network gain", false).ToDouble()) * Chain.PS.Params_Lookup("Shunt resistor(s) value", false).ToDouble();
                }
                double maxVoltage=0.0, PI_Kp=0.0, PI_Ki=0.0, PI_Kd=0.0;
                Boolean currentRegPI_Owner = Chain.M.Params_Lookup("I/SM-PMSM", false).ToBoolean();
                double fct = Chain.DM.Params_Lookup("Torque&Flux - Cut-off frequency", false).ToDouble();
                double regExecRate = Chain.DM.Params_Lookup("Torque&Flux - Execution rate", false).ToInt();
                double mcuVoltage =(Chain.CS as MC_ControlStage).mcu_new.supplyVoltage;
                // Inductances are stored in mH and converted to henries; non-I/SM-PMSM motors use
                // Ls for both axes.
                double PhaseLD = Chain.M.Params_Lookup(currentRegPI_Owner ? "Ld" : "Ls", false).ToDouble() / 1000.0; //[H]
                double PhaseLQ = Chain.M.Params_Lookup(currentRegPI_Owner ? "Lq" : "Ls", false).ToDouble() / 1000.0; //[H]
                double PhaseRS = Chain.M.Params_Lookup("Rs", false).ToDouble(); //[Ohm]
                double PWMFreq = Chain.DM.Params_Lookup("PWM frequency", false).ToDouble();
                // maxVoltage is the measurable-current value times the PWM frequency, and it is
                // the denominator of the integral gain.
                maxVoltage = maxMeasurableCurrent * PWMFreq;
                if ((maxMeasurableCurrent != 0.0) && (maxVoltage != 0.0))
                {
                    PI_Kp = PhaseLD * fct * mcuVoltage / maxMeasurableCurrent; //Q PI prop
                    PI_Kd = PhaseLQ * fct * mcuVoltage / maxMeasurableCurrent; //D PI prop
                    PI_Ki = PhaseRS * fct * mcuVoltage * regExecRate / maxVoltage; //Q e D PI Integral
                    int powP = MC_Tools_Optimization.SearchBetterDivisor_Range(PI_Kd, 0, TORQUE_LOOP, TORQUE_MIN, TORQUE_MAX);
                    int powI = MC_Tools_Optimization.SearchBetterDivisor_Range(PI_Ki, 0, TORQUE_LOOP, TORQUE_MIN, TORQUE_MAX);
                    int pp_divisor_pow = (1 << (powP));
                    int ki_divisor_pow = (1 << (powI));
                    (Params_Lookup("Torque - P divisor", false) as MC_Int).Value = pp_divisor_pow;
                    (Params_Lookup("Flux - P divisor", false) as MC_Int).Value = pp_divisor_pow;
                    (Params_Lookup("Torque - I divisor", false) as MC_Int).Value = ki_divisor_pow;
                    (Params_Lookup("Flux - I divisor", false) as MC_Int).Value = ki_divisor_pow;
                    (Params_Lookup("Torque - P dividend", false) as MC_Int).Value = Convert.ToInt32(PI_Kd * pp_divisor_pow);
                    (Params_Lookup("Flux - P dividend", false) as MC_Int).Value = Convert.ToInt32(PI_Kp * pp_divisor_pow);
                    (Params_Lookup("Torque - I dividend", false) as MC_Int).Value = Convert.ToInt32(PI_Ki * ki_divisor_pow);
                    (Params_Lookup("Flux - I dividend", false) as MC_Int).Value = Convert.ToInt32(PI_Ki * ki_divisor_pow);
                    (Params_Lookup("Torque - D dividend", false) as MC_Int).Value = 100;
                    (Params_Lookup("Flux - D dividend", false) as MC_Int).Value = 100;
                }
                else
                {
                    (Params_Lookup("Torque - P divisor", false) as MC_Int).Value = 1;
                    (Params_Lookup("Flux - P divisor", false) as MC_Int).Value = 1;
                    (Params_Lookup("Torque - I divisor", false) as MC_Int).Value = 1;
                    (Params_Lookup("Flux - I divisor", false) as MC_Int).Value = 1;
                    (Params_Lookup("Torque - P dividend", false) as MC_Int).Value = 0;
                    (Params_Lookup("Flux - P dividend", false) as MC_Int).Value = 0;
                    (Params_Lookup("Torque - I dividend", false) as MC_Int).Value = 0;
                    (Params_Lookup("Flux - I dividend", false) as MC_Int).Value = 0;
                    (Params_Lookup("Torque - D dividend", false) as MC_Int).Value = 100;
                    (Params_Lookup("Flux - D dividend", false) as MC_Int).Value = 100;
                }


            }
        }
        /// <summary>
        /// Builds one #define line per sensor of the main or aux token list and comments out every
        /// line except the selected sensor. Aux names get an AUX_ prefix and motor-2 names a
        /// trailing 2. Throws when no line was produced.
        /// </summary>
        private string SpeedSensorDefineCreate(int sensor, bool auxiliary, int num_motor)
        {
            StringBuilder sb = new StringBuilder();
            int[] vals;
            string[] defs;
            if (auxiliary)
            {
                vals = AuxTypeSensors_int;
                defs = AuxSensorTextToken;
            }
            else
            {
                vals = TypeSensors_int;
                defs = SensorTextToken;
            }

            for (int i = 0; i < vals.Length; i++)
            {
                sb.AppendFormat("{0}#define {1}{2}{3} {4}\r\n", vals[i] == sensor ? "" : "/* ", auxiliary ? "AUX_" : "", defs[i], num_motor == 2 ? "2" : "" , vals[i] == sensor ? "" : "*/");
            }
            if (sb.Length == 0)
            {
                throw new Exception("Sensor is not valid, allowed SENS_LESS_OBS_PLL, SENS_LESS_OBS_CRD, ENCODER, HALL_SENSORS or SENS_LESS_HFI sensor");
            }
            return sb.ToString();
        }
        /// <summary>
        /// Turns the checked parameters into the define list for one motor. It recalculates the
        /// chain, takes values from Main or Aux per sensor family, and derives fixed-point
        /// constants for the observers, HFI filters, start-up phases and MTPA tables. It also
        /// appends add-on, LCD, serial and FreeRTOS defines; isMotor2 suppresses the
        /// once-per-project entries. On an exception it returns false, and entries added before the
        /// failure stay in lst.
        /// </summary>
        public override bool Token_Populate(List<KeyValuePair<string, IDefine>> lst, Boolean isMotor2)
        {
            bool ret = false;
            try
            {
                if (Chain == null)
                {
                    throw new Exception("The motor chain is not available");
                }
                
                // The chain is recalculated first so that MaxReadbleCurrent and other derived
                // values reflect the current parameters.
                Chain.Calculate(null, MC_Var.eChangedWhat.DataValue);

                double maxCurrent =Chain.MaxReadbleCurrent;
                //get data to check Sensing System and distinguish main and auxiliary measuring system
                eTypeSensor main_type_sensor = (eTypeSensor)Params_Lookup("Main - Sensor selection", false).ToInt();
                eTypeSensor aux_type_sensor = (eTypeSensor)Params_Lookup("Aux - Sensor selection", false).ToInt();
                // With HFI as the main sensor, the auxiliary sensor is ignored whatever its enable
                // flag says.
                bool auxiliary = main_type_sensor != eTypeSensor.SENS_LESS_HFI ? Params_Lookup("Aux - Enable auxiliary sensor", false).ToBoolean() : false;
                string StructName = "";
                int max_meas_error = Params_Lookup("Main - Max measurement errors number before fault", false).ToInt();
                int MSP_MCUfreq = (Chain.CS as MC_ControlStage).mcu_new.GetCPUFrequency;

                
                // PLL P/I gains come from Aux only when the enabled aux sensor is the PLL
                // observer; otherwise they come from Main.
                StructName = (aux_type_sensor == eTypeSensor.SENS_LESS_OBS_PLL && auxiliary) ? "Aux" : "Main";
                int PLL_KPGAIN = Params_Lookup(StructName + " - ObsPLL - P dividend", false).ToInt();
                int PLL_KIGAIN = Params_Lookup(StructName + " - ObsPLL - I dividend", false).ToInt();

                StructName = "Main";
                

                // The main sensor's define is set TRUE, and SPEED_SENSOR_SELECTION points at its
                // key; an enabled aux sensor adds the same pair with an AUX_ prefix.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey(sensorDefine[main_type_sensor]), new Define_Value("TRUE")));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("SPEED_SENSOR_SELECTION"), new Define_Value(defineKey(sensorDefine[main_type_sensor]))));
                if (auxiliary)
                {
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("AUX_"+sensorDefine[aux_type_sensor]), new Define_Value("TRUE")));
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("AUXILIARY_SPEED_MEASUREMENT_SELECTION"), new Define_Value(defineKey("AUX_" + sensorDefine[aux_type_sensor]))));
                }


                // The drive-count defines are written once, by the first motor. The drv key itself
                // is not passed through defineKey.
                if (!isMotor2)
                {
                    string drv;
                    if (theMC_Project.Type == MC_Project.eType.SINGLE)
                        drv = "SINGLEDRIVE";
                    else
                        drv = "DUALDRIVE";
                    lst.Add(new KeyValuePair<string, IDefine>(drv, new Define_Value("TRUE")));
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("DRIVES_NUMBER_SELECTION"), new Define_Value(drv)));

                }

                // Speed limits and the error count always come from the Main struct.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("MAX_APPLICATION_SPEED"), new Define_Var(Params_Lookup("Main - Max allowed speed", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("MIN_APPLICATION_SPEED"), new Define_Var(Params_Lookup("Main - Min allowed speed", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("MEAS_ERRORS_BEFORE_FAULTS"), new Define_Value(max_meas_error)));


                // Encoder settings come from Aux only when the enabled aux sensor is an encoder,
                // otherwise from Main; the Hall and observer blocks below follow the same rule.
                StructName = auxiliary && (aux_type_sensor==eTypeSensor.ENCODER) ? "Aux" : "Main";
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("ENC_MEAS_ERRORS_BEFORE_FAULTS"), new Define_Value(max_meas_error)));
                // The input-capture filter is the CPU frequency value times the filter duration in
                // microseconds, rounded to an int by Convert.ToInt32.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("ENC_ICx_FILTER"), new Define_Value(Convert.ToInt32(MSP_MCUfreq * Params_Lookup(StructName + " - Encoder - Input Capture filter duration", false).ToDouble()))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("ENC_INVERT_SPEED"), new Define_Enable(Params_Lookup(StructName + " - Encoder - Reverse counting direction", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("ENC_AVERAGING_FIFO_DEPTH"), new Define_Var(Params_Lookup(StructName + " - Encoder - Average speed FIFO depth", false))));

                
                StructName = auxiliary && (aux_type_sensor == eTypeSensor.HALL_SENSORS) ? "Aux" : "Main";
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HALL_MEAS_ERRORS_BEFORE_FAULTS"), new Define_Value(max_meas_error)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HALL_ICx_FILTER"), new Define_Value(Convert.ToInt32(MSP_MCUfreq * Params_Lookup(StructName + " - Hall Sensors - Input Capture filter duration", false).ToDouble()))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HALL_AVERAGING_FIFO_DEPTH"), new Define_Var(Params_Lookup(StructName + " - Hall Sensors - Average speed FIFO depth", false))));
                // HALL_MTPA reads the MTPA flag stored in the Hall block.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HALL_MTPA"), new Define_Boolean(Params_Lookup(StructName + "_ObsPLL_Use_MTPA", false))));

                
                StructName = auxiliary && (aux_type_sensor == eTypeSensor.SENS_LESS_OBS_PLL) ? "Aux" : "Main";
                // The variance threshold is a percentage turned into a fraction and rounded to 3
                // decimals. For example, 6.25 gives 0.0625, which rounds half to even to 0.062.
                double varTh = Math.Round((double)Params_Lookup(StructName + " - ObsPLL - Variance threshold", false).ToDouble() / 100.0, 3);
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("VARIANCE_THRESHOLD"), new Define_Value(varTh)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("F1"), new Define_Var(Params_Lookup(StructName + " - ObsPLL - F1", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("F2"), new Define_Var(Params_Lookup(StructName + " - ObsPLL - F2", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("GAIN1"), new Define_Var(Params_Lookup(StructName + " - ObsPLL - G1", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("GAIN2"), new Define_Var(Params_Lookup(StructName + " - ObsPLL - G2", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PLL_KP_GAIN"), new Define_Value(PLL_KPGAIN)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PLL_KI_GAIN"), new Define_Value(PLL_KIGAIN)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OBS_MEAS_ERRORS_BEFORE_FAULTS"), new Define_Value(max_meas_error)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("STO_FIFO_DEPTH_DPP"), new Define_Var(Params_Lookup(StructName + " - ObsPLL - Average speed FIFO depth for observer equations", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("STO_FIFO_DEPTH_01HZ"), new Define_Var(Params_Lookup(StructName + " - ObsPLL - Average speed FIFO depth for speed loop", false))));
                double bemfcc;
                double bemfco;
                // B-emf consistency values are scaled by 0.64, rounded, then clamped to 1..64 for
                // the tolerance and 1..105 for the gain. For example, tolerance 100 gives 64; gain
                // 165 gives 105.6, rounded to 106 and clamped to 105; gain 1 gives 0.64, rounded
                // to 1.
                bemfco = 0.64 * Params_Lookup(StructName + " - ObsPLL - B-emf consistency tolerance", false).ToDouble();
                bemfcc = 0.64 * Params_Lookup(StructName + " - ObsPLL - B-emf consistency gain", false).ToDouble();
                int bemfco_int = Convert.ToInt32(Math.Round(bemfco));
                int bemfcc_int = Convert.ToInt32(Math.Round(bemfcc));

                if (bemfco_int < 1) bemfco_int = 1;
                if (bemfco_int > 64) bemfco_int = 64;
                if (bemfcc_int < 1) bemfcc_int = 1;
                if (bemfcc_int > 105) bemfcc_int = 105;

                lst.Add(new KeyValuePair<string, IDefine>(defineKey("BEMF_CONSISTENCY_TOL"), new Define_Value(bemfco_int)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("BEMF_CONSISTENCY_GAIN"), new Define_Value(bemfcc_int)));





                // The CORDIC block uses the same Main/Aux rule and the same 0.64 scaling and
                // clamps.
                StructName = auxiliary && (aux_type_sensor == eTypeSensor.SENS_LESS_OBS_CRD) ? "Aux" : "Main";
                double cord_varTh = Math.Round((double)Params_Lookup(StructName + " - ObsCRD - Variance threshold", false).ToDouble() / 100.0, 3);

                double cord_bemfcc = 0.64 * Params_Lookup(StructName + " - ObsCRD - B-emf consistency tolerance", false).ToDouble();
                double cord_bemfco = 0.64 * Params_Lookup(StructName + " - ObsCRD - B-emf consistency gain", false).ToDouble();

                // The local names are crossed relative to the PLL block, but the tolerance still
                // ends in CORD_BEMF_CONSISTENCY_TOL with the 1..64 clamp, and the gain in
                // CORD_BEMF_CONSISTENCY_GAIN with the 1..105 clamp.
                int cord_bemfco_int = Convert.ToInt32(Math.Round(cord_bemfcc));
                int cord_bemfcc_int = Convert.ToInt32(Math.Round(cord_bemfco));
                if (cord_bemfco_int < 1) cord_bemfco_int = 1;
                if (cord_bemfco_int > 64) cord_bemfco_int = 64;
                if (cord_bemfcc_int < 1) cord_bemfcc_int = 1;
                if (cord_bemfcc_int > 105) cord_bemfcc_int = 105;


                lst.Add(new KeyValuePair<string, IDefine>(defineKey("CORD_VARIANCE_THRESHOLD"), new Define_Value(cord_varTh)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("CORD_BEMF_CONSISTENCY_TOL"), new Define_Value(cord_bemfco_int)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("CORD_BEMF_CONSISTENCY_GAIN"), new Define_Value(cord_bemfcc_int)));

                lst.Add(new KeyValuePair<string, IDefine>(defineKey("CORD_F1"), new Define_Var(Params_Lookup(StructName + " - ObsCRD - F1", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("CORD_F2"), new Define_Var(Params_Lookup(StructName + " - ObsCRD - F2", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("CORD_GAIN1"), new Define_Var(Params_Lookup(StructName + " - ObsCRD - G1", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("CORD_GAIN2"), new Define_Var(Params_Lookup(StructName + " - ObsCRD - G2", false))));

                lst.Add(new KeyValuePair<string, IDefine>(defineKey("CORD_MEAS_ERRORS_BEFORE_FAULTS"), new Define_Value(max_meas_error)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("CORD_FIFO_DEPTH_DPP"), new Define_Var(Params_Lookup(StructName + " - ObsCRD - Average speed FIFO depth for observer equations", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("CORD_FIFO_DEPTH_01HZ"), new Define_Var(Params_Lookup(StructName + " - ObsCRD - Average speed FIFO depth for speed loop", false))));

                // Maximum acceleration per regulation period: acceleration / (6 × quality factor)
                // × pole pairs × 65536 / regulation rate². For example, 6000 rpm/s, 0.017, 2 pole
                // pairs and 16000 Hz at rate 1 give 58823.5 × 131072 / 256000000 ≈ 30.1, emitted
                // as 30.
                double maxAccRPMS_double = Params_Lookup(StructName + " - ObsCRD - Maximum application acceleration", false).ToDouble();/*rpm/s*/
                double BEMF_QF_double = Params_Lookup(StructName + " - ObsCRD - B-emf quality factor", false).ToDouble();
                double PPNum_double = Chain.M.Params_Lookup("Pole Pairs").ToInt();
                double PWMFreq_int = Params_Lookup("PWM frequency", false).ToInt();
                double ExecRate_int = Params_Lookup("Torque&Flux - Execution rate", false).ToInt();
                double computed_CORD_Max_Accel_dppp = maxAccRPMS_double / (6 * BEMF_QF_double) * ((PPNum_double * 65536) / Math.Pow((PWMFreq_int / ExecRate_int), 2.0));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("CORD_MAX_ACCEL_DPPP"), new Define_Value(Convert.ToInt32(computed_CORD_Max_Accel_dppp))));


                
                //HFI PARAM GENERATION
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HFI_FREQUENCY"), new Define_Var(Params_Lookup("Main_HFI_Frequency", false))));
                // HFI defines are emitted whatever sensor is selected. They read only the
                // Main_HFI_* values and the Main PLL FIFO depth.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HFI_AMPLITUDE"), new Define_Var(Params_Lookup("Main_HFI_Amplitude", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HFI_PID_KP_DEFAULT"), new Define_Var(Params_Lookup("Main_HFI_P_dividend", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HFI_PID_KI_DEFAULT"), new Define_Var(Params_Lookup("Main_HFI_I_dividend", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HFI_PID_KPDIV"), new Define_Var(Params_Lookup("Main_HFI_P_divisor", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HFI_PID_KIDIV"), new Define_Var(Params_Lookup("Main_HFI_I_divisor", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HFI_PLL_KP_DEFAULT"), new Define_Var(Params_Lookup("Main_HFI_PLL_KP", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HFI_PLL_KI_DEFAULT"), new Define_Var(Params_Lookup("Main_HFI_PLL_KI", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HFI_MINIMUM_SPEED_RPM"), new Define_Var(Params_Lookup("Main_HFI_MinSpeed_ObsReset", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HFI_SPD_BUFFER_DEPTH_01HZ"), new Define_Var(Params_Lookup("Main - ObsPLL - Average speed FIFO depth for speed loop", false))));
                // The lock frequency is the scan frequency times 65535 over the regulation rate:
                // 10 Hz × 65535 / 16000 = 40.96, emitted as 41.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HFI_LOCKFREQ"), new Define_Value(Convert.ToInt32(Params_Lookup("Main_HFI_InitialScan_Frequency", false).ToInt() * UInt16.MaxValue /  (PWMFreq_int / ExecRate_int)))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HFI_SCANROTATIONSNO"), new Define_Var(Params_Lookup("Main_HFI_InitialScan_RotationNumber", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HFI_WAITBEFORESN"), new Define_Var(Params_Lookup("Main_HFI_NS_Detection_WaitBefore", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HFI_WAITAFTERNS2"), new Define_Var(Params_Lookup("Main_HFI_NS_Detection_WaitAfter", false))));
                // The scan amplitude is the HFI amplitude plus the N/S detection boost.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HFI_HIFRAMPLSCAN"), new Define_Value(Params_Lookup("Main_HFI_Amplitude", false).ToInt() + Params_Lookup("Main_HFI_NS_Detection_Amplitude", false).ToInt())));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HFI_NSMAXDETPOINTS"), new Define_Var(Params_Lookup("Main_HFI_NS_Detection_PulseNum", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HFI_NSDETPOINTSSKIP"), new Define_Var(Params_Lookup("Main_HFI_NS_Detection_PulseSkipped", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HFI_DEBUG_MODE"), new Define_Boolean(Params_Lookup("Main_HFI_Debug", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HFI_REVERT_DIRECTION"), new Define_Boolean(Params_Lookup("Main_HFI_RevertDirection", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("STO_HFI_RPM_TH"), new Define_Var(Params_Lookup("Main_STO_HFI_THRESHOLD", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HFI_NS_MIN_SAT_DIFF"), new Define_Var(Params_Lookup("Main_HFI_NS_Detection_MinSatDiff", false))));

                // The HFI filter coefficient defines follow the other HFI values.
                HFI_TokenFilterGeneration(lst);

                //STARTUP POINTS GENERATION
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PWM_FREQUENCY"), new Define_Var(Params_Lookup("PWM frequency", false))));
                // PWM, dead-time and current-regulator defines.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("SW_DEADTIME_NS"), new Define_Var(Params_Lookup("Dead time", false))));
                // Idle-state list index 0 is 'Turn-on', so the define is on only for that choice.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HIGH_SIDE_IDLE_STATE"), new Define_TurnON(Params_Lookup("High sides PWM idle state", false).ToInt() == 0)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("LOW_SIDE_IDLE_STATE"), new Define_TurnON(Params_Lookup("Low sides PWM idle state", false).ToInt() == 0)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("REGULATION_EXECUTION_RATE"), new Define_Var(Params_Lookup("Torque&Flux - Execution rate", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PID_TORQUE_KP_DEFAULT"), new Define_Var(Params_Lookup("Torque - P dividend", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PID_TORQUE_KI_DEFAULT"), new Define_Var(Params_Lookup("Torque - I dividend", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PID_TORQUE_KD_DEFAULT"), new Define_Var(Params_Lookup("Torque - D dividend", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PID_FLUX_KP_DEFAULT"), new Define_Var(Params_Lookup("Flux - P dividend", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PID_FLUX_KI_DEFAULT"), new Define_Var(Params_Lookup("Flux - I dividend", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PID_FLUX_KD_DEFAULT"), new Define_Var(Params_Lookup("Flux - D dividend", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("TF_KPDIV"), new Define_Var(Params_Lookup("Torque - P divisor", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("TF_KIDIV"), new Define_Var(Params_Lookup("Torque - I divisor", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("TF_KDDIV"), new Define_Var(Params_Lookup("Torque - D divisor", false))));
                // This enabling define reads the speed controller's differential switch.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("TFDIFFERENTIAL_TERM_ENABLING"), new Define_Enable(Params_Lookup("SpeedCtrl - Enable differential term", false))));

                // The loop frequency in Hz is 1000 over the period in ms, so 2.0 ms gives 500.
                // Position mode emits it as POSITION_LOOP_FREQUENCY_HZ, other modes as
                // SPEED_LOOP_FREQUENCY_HZ.
                int execRateS_int = Convert.ToInt32(1000 / Params_Lookup("SpeedCtrl - Execution rate", false).ToDouble());
                if (Params_Lookup("Control mode", false).ToMCList().SelectedTag == 2)
                {
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("POSITION_LOOP_FREQUENCY_HZ"), new Define_Value(execRateS_int)));
                }
                else
                {
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("SPEED_LOOP_FREQUENCY_HZ"), new Define_Value(execRateS_int)));
                }

                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PID_SPEED_KP_DEFAULT"), new Define_Var(Params_Lookup("SpeedCtrl - P dividend", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PID_SPEED_KI_DEFAULT"), new Define_Var(Params_Lookup("SpeedCtrl - I dividend", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PID_SPEED_KD_DEFAULT"), new Define_Var(Params_Lookup("SpeedCtrl - D dividend", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("SP_KPDIV"), new Define_Var(Params_Lookup("SpeedCtrl - P divisor", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("SP_KIDIV"), new Define_Var(Params_Lookup("SpeedCtrl - I divisor", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("SP_KDDIV"), new Define_Var(Params_Lookup("SpeedCtrl - D divisor", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("SPD_DIFFERENTIAL_TERM_ENABLING"), new Define_Enable(Params_Lookup("SpeedCtrl - Enable differential term", false))));

                // Only tag 0 maps to torque mode; speed and position both emit STC_SPEED_MODE.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("DEFAULT_CONTROL_MODE"), new Define_Value(Params_Lookup("Control mode", false).ToMCList().SelectedTag == 0 ? "STC_TORQUE_MODE" : "STC_SPEED_MODE")));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("DEFAULT_TARGET_SPEED_RPM"), new Define_Var(Params_Lookup("Target speed", false))));
                // The torque target is converted to firmware current units with CurrentFuncInt,
                // while the flux component is always emitted as 0.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("DEFAULT_TORQUE_COMPONENT"), new Define_Value(Chain.CurrentFuncInt(Params_Lookup("Target stator current torque component", false).ToDouble()))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("DEFAULT_FLUX_COMPONENT"), new Define_Value(0)));


                //POSITION CONTROL ADD ON
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("POSITION_CTRL_ENABLING"), new Define_Enable(Params_Lookup("Main - Sensor selection", false).ToMCList().ToInt() == (int)eTypeSensor.ENCODER && Params_Lookup("Control mode", false).ToMCList().SelectedTag == 2)));
                // Position control is enabled only for an encoder main sensor in position mode,
                // but its gains are emitted for position mode with any sensor.
                if (Params_Lookup("Control mode", false).ToMCList().SelectedTag == 2)
                {
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("POSITION_CTRL_KP_GAIN"), new Define_Var(Params_Lookup("PositionControl_P_dividend", false))));
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("POSITION_CTRL_KI_GAIN"), new Define_Var(Params_Lookup("PositionControl_I_dividend", false))));
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("POSITION_CTRL_KD_GAIN"), new Define_Var(Params_Lookup("PositionControl_D_dividend", false))));
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("POSITION_CTRL_KPDIV"), new Define_Var(Params_Lookup("PositionControl_P_divisor", false))));
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("POSITION_CTRL_KIDIV"), new Define_Var(Params_Lookup("PositionControl_I_divisor", false))));
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("POSITION_CTRL_KDDIV"), new Define_Var(Params_Lookup("PositionControl_D_divisor", false))));
                }

                //SENSING/ENABLING and FIRMWARE PROTECTIONS
                
                //Bus
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OV_VOLTAGE_PROT_ENABLING"), new Define_Enable(Params_Lookup("Over-voltage", false))));
                // Bus protection defines; the thresholds are the values the protection check last
                // wrote.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("UV_VOLTAGE_PROT_ENABLING"), new Define_Enable(Params_Lookup("Under-voltage", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OV_VOLTAGE_THRESHOLD_V"), new Define_Var(Params_Lookup("Over-voltage threshold", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("UD_VOLTAGE_THRESHOLD_V"), new Define_Var(Params_Lookup("Under-voltage threshold", false))));
                // ON_OVER_VOLTAGE picks from __SM_DM_ARRAY_STR_3 by the list selection.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("ON_OVER_VOLTAGE"), new Define_List(Params_Lookup("On over voltage", false).ToMCList(), new List<string>(__SM_DM_ARRAY_STR_3))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("R_BRAKE_SWITCH_OFF_THRES_V"), new Define_Var(Params_Lookup("Brake resistor switch-off threshold", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HW_OV_CURRENT_PROT_BYPASS"), new Define_Enable(Params_Lookup("On over-voltage, disable over-current protection by HW", false))));


                //START UP PARAMETERS
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("ALIGNMENT_DURATION"), new Define_Var(Params_Lookup("Enc - Duration", false))));
                // The encoder alignment current is converted with CurrentFuncInt, like every
                // start-up current.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("ALIGNMENT_ANGLE_DEG"), new Define_Var(Params_Lookup("Enc - Alignment electrical angle", false))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("FINAL_I_ALIGNMENT"), new Define_Value(Chain.CurrentFuncInt(Params_Lookup("Enc - Final current ramp value", false).ToDouble()))));

                // Five phase slots, zeroed first so unused slots emit 0. Which values fill which
                // slot depends on the profile and on on-the-fly start-up.
                __Phase[] phases = new __Phase[5];
                int start_angle = 0;
                int enable_alg = 0;
                for (int i = 0; i < phases.Length; i++)
                {
                    phases[i].DT = phases[i].FS = phases[i].FC = 0;
                }
                bool profile_1 = Params_Lookup("SL - Basic profile", false).ToBoolean();
                bool include_align = Params_Lookup("SL - BP - Include alignment before ramp-up", false).ToBoolean();
                // Basic profile: the start angle is 0 unless alignment is included, in which case
                // it is the alignment angle.
                if (profile_1)
                {
                    //PROFILE 1
                    start_angle = 0;
                    if (include_align)
                    {
                        start_angle = Params_Lookup("SL - BP - Alignment electrical angle", false).ToInt();
                    }
                    // With on-the-fly, slots 0 and 1 hold the detection and braking times at zero
                    // speed and current, slot 2 the optional alignment, slot 3 the current ramp
                    // and slot 4 the rest of the speed ramp. The sensorless algorithm starts from
                    // phase 1.
                    if (Params_Lookup("SL_start_up_on_fly", false).ToBoolean())
                    {
                        enable_alg = 1;
                        phases[0].DT = Params_Lookup("SL_startUP_detection_duration", false).ToInt();
                        phases[0].FS = 0;
                        phases[0].FC = 0;

                        phases[1].DT = Params_Lookup("SL_startUP_braking_duration", false).ToInt();
                        phases[1].FS = 0;
                        phases[1].FC = 0;


                        phases[2].DT = include_align ? Params_Lookup("SL - BP - Duration", false).ToInt() : 0; //option to add a duration to time the alignment
                        phases[2].FS = 0; //target speed in zero during alignment
                        phases[2].FC = Chain.CurrentFuncInt(Params_Lookup("SL - BP - Current ramp initial value", false).ToDouble());

                        phases[3].DT = Params_Lookup("SL - BP - Current ramp duration", false).ToInt();
                        // The speed at the end of the current ramp is prorated from the speed ramp
                        // with integer arithmetic: 2700 × 350 / 1500 = 630 rpm. A zero speed-ramp
                        // duration would throw DivideByZeroException; the parameter's minimum is
                        // 1.
                        phases[3].FS = (Params_Lookup("SL - BP - Speed ramp final value", false).ToInt() * Params_Lookup("SL - BP - Current ramp duration", false).ToInt()) / Params_Lookup("SL - BP - Speed ramp duration", false).ToInt();
                        phases[3].FC = Chain.CurrentFuncInt(Params_Lookup("SL - BP - Current ramp final value", false).ToDouble());

                        phases[4].DT = Params_Lookup("SL - BP - Speed ramp duration", false).ToInt() - Params_Lookup("SL - BP - Current ramp duration", false).ToInt();
                        phases[4].FS = Params_Lookup("SL - BP - Speed ramp final value", false).ToInt();
                        phases[4].FC = phases[3].FC; //target currents equal current ramp final value
                    }
                    else
                    {
                        // Without on-the-fly, slot 0 is empty, the alignment moves to slot 1 and
                        // the ramps take slots 2 and 3. Slot 4 holds the final speed with zero
                        // duration, and the algorithm starts from phase 3.
                        enable_alg = 3;

                        phases[0].DT = 0;
                        phases[0].FS = 0;
                        phases[0].FC = 0;

                        phases[1].DT = include_align ? Params_Lookup("SL - BP - Duration", false).ToInt() : 0; //option to add a duration to time the alignment
                        phases[1].FS = 0; //target speed in zero during alignment
                        phases[1].FC = Chain.CurrentFuncInt(Params_Lookup("SL - BP - Current ramp initial value", false).ToDouble()); //target current equal current ramp initial value

                        phases[2].DT = Params_Lookup("SL - BP - Current ramp duration", false).ToInt();
                        // Same prorated speed as in the on-the-fly branch, one slot earlier.
                        phases[2].FS = (Params_Lookup("SL - BP - Speed ramp final value", false).ToInt() * Params_Lookup("SL - BP - Current ramp duration", false).ToInt()) / Params_Lookup("SL - BP - Speed ramp duration", false).ToInt();
                        phases[2].FC = Chain.CurrentFuncInt(Params_Lookup("SL - BP - Current ramp final value", false).ToDouble());

                        phases[3].DT = Params_Lookup("SL - BP - Speed ramp duration", false).ToInt() - Params_Lookup("SL - BP - Current ramp duration", false).ToInt();
                        phases[3].FS = Params_Lookup("SL - BP - Speed ramp final value", false).ToInt();
                        phases[3].FC = phases[2].FC; //target currents equal current ramp final value

                        // A zero duration in the last slot keeps the final speed and current
                        // without adding time.
                        phases[4].DT = 0; //freerun time
                        phases[4].FS = Params_Lookup("SL - BP - Speed ramp final value", false).ToInt();
                        phases[4].FC = phases[2].FC; // target current equal to current ramp final value
                    }

                }
                else
                {
                    //PROFILE 2
                    start_angle = Params_Lookup("SL - ACP - Initial electrical angle", false).ToInt();
                    
                    // Custom profile with on-the-fly: detection and braking take slots 0 and 1, so
                    // only custom phases 1 to 3 fit in slots 2 to 4 and phases 4 and 5 are not
                    // emitted.
                    if (Params_Lookup("SL_start_up_on_fly", false).ToBoolean())
                    {
                        enable_alg = 1;
                        phases[0].DT = Params_Lookup("SL_startUP_detection_duration", false).ToInt();
                        phases[0].FS = 0;
                        phases[0].FC = 0;

                        phases[1].DT = Params_Lookup("SL_startUP_braking_duration", false).ToInt();
                        phases[1].FS = 0;
                        phases[1].FC = 0;


                        phases[2].DT = Params_Lookup("SL - ACP - Phase1 - Duration", false).ToInt();
                        phases[2].FS = Params_Lookup("SL - ACP - Phase1 - Final speed", false).ToInt();
                        phases[2].FC = Chain.CurrentFuncInt(Params_Lookup("SL - ACP - Phase1 - Final current", false).ToDouble());

                        phases[3].DT = Params_Lookup("SL - ACP - Phase2 - Duration", false).ToInt();
                        phases[3].FS = Params_Lookup("SL - ACP - Phase2 - Final speed", false).ToInt();
                        phases[3].FC = Chain.CurrentFuncInt(Params_Lookup("SL - ACP - Phase2 - Final current", false).ToDouble());

                        phases[4].DT = Params_Lookup("SL - ACP - Phase3 - Duration", false).ToInt();
                        phases[4].FS = Params_Lookup("SL - ACP - Phase3 - Final speed", false).ToInt();
                        phases[4].FC = Chain.CurrentFuncInt(Params_Lookup("SL - ACP - Phase3 - Final current", false).ToDouble());
                    }
                    else
                    {
                        // Without on-the-fly, the five custom phases map one to one onto the
                        // slots, and the starting phase comes from the user's list.
                        enable_alg = Params_Lookup("SL - ACP - Execute sensor-less algorithm starting from phase", false).ToInt();

                        phases[0].DT = Params_Lookup("SL - ACP - Phase1 - Duration", false).ToInt();
                        phases[0].FS = Params_Lookup("SL - ACP - Phase1 - Final speed", false).ToInt();
                        phases[0].FC = Chain.CurrentFuncInt(Params_Lookup("SL - ACP - Phase1 - Final current", false).ToDouble());

                        phases[1].DT = Params_Lookup("SL - ACP - Phase2 - Duration", false).ToInt();
                        phases[1].FS = Params_Lookup("SL - ACP - Phase2 - Final speed", false).ToInt();
                        phases[1].FC = Chain.CurrentFuncInt(Params_Lookup("SL - ACP - Phase2 - Final current", false).ToDouble());

                        phases[2].DT = Params_Lookup("SL - ACP - Phase3 - Duration", false).ToInt();
                        phases[2].FS = Params_Lookup("SL - ACP - Phase3 - Final speed", false).ToInt();
                        phases[2].FC = Chain.CurrentFuncInt(Params_Lookup("SL - ACP - Phase3 - Final current", false).ToDouble());

                        phases[3].DT = Params_Lookup("SL - ACP - Phase4 - Duration", false).ToInt();
                        phases[3].FS = Params_Lookup("SL - ACP - Phase4 - Final speed", false).ToInt();
                        phases[3].FC = Chain.CurrentFuncInt(Params_Lookup("SL - ACP - Phase4 - Final current", false).ToDouble());

                        phases[4].DT = Params_Lookup("SL - ACP - Phase5 - Duration", false).ToInt();
                        phases[4].FS = Params_Lookup("SL - ACP - Phase5 - Final speed", false).ToInt();
                        phases[4].FC = Chain.CurrentFuncInt(Params_Lookup("SL - ACP - Phase5 - Final current", false).ToDouble());
                    }
                }
                // Phase defines are emitted from the slots: PHASEn reads slot n-1.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("STARTING_ANGLE_DEG"), new Define_Value(start_angle)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PHASE1_DURATION"), new Define_Value(phases[0].DT)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PHASE1_FINAL_SPEED_RPM"), new Define_Value(phases[0].FS)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PHASE1_FINAL_CURRENT"), new Define_Value(phases[0].FC)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PHASE2_DURATION"), new Define_Value(phases[1].DT)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PHASE2_FINAL_SPEED_RPM"), new Define_Value(phases[1].FS)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PHASE2_FINAL_CURRENT"), new Define_Value(phases[1].FC)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PHASE3_DURATION"), new Define_Value(phases[2].DT)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PHASE3_FINAL_SPEED_RPM"), new Define_Value(phases[2].FS)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PHASE3_FINAL_CURRENT"), new Define_Value(phases[2].FC)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PHASE4_DURATION"), new Define_Value(phases[3].DT)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PHASE4_FINAL_SPEED_RPM"), new Define_Value(phases[3].FS)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PHASE4_FINAL_CURRENT"), new Define_Value(phases[3].FC)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PHASE5_DURATION"), new Define_Value(phases[4].DT)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PHASE5_FINAL_SPEED_RPM"), new Define_Value(phases[4].FS)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PHASE5_FINAL_CURRENT"), new Define_Value(phases[4].FC)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("ENABLE_SL_ALGO_FROM_PHASE"), new Define_Value(enable_alg)));

                // The switch-over duration is 0 when its enabling flag is off.
                int transition_duration = Params_Lookup("SL - Rev-up to FOC switch-over duration enabling", false).ToBoolean() ? Params_Lookup("SL - Rev-up to FOC switch-over duration", false).ToInt() : 0;
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("TRANSITION_DURATION"), new Define_Value(transition_duration)));

                int computedSpeedBandHighTh = 0;
                int computedSpeedBandLowTh = 0;
                
                // An HFI main sensor takes the start-up output thresholds and band from its
                // Main_HFI_* entries; other sensors take them from the SL entries.
                if (main_type_sensor == eTypeSensor.SENS_LESS_HFI)
                {
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("OBS_MINIMUM_SPEED_RPM"), new Define_Var(Params_Lookup("Main_HFI_STO_THRESHOLD", false))));
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("NB_CONSECUTIVE_TESTS"), new Define_Var(Params_Lookup("Main_HFI_Consecutive_succesful_start_up_output_tests", false))));

                    MC_Double speed_band_high = (Params_Lookup("Main_HFI_Estimated_speed_Band_tolerance_UL", false) as MC_Double);
                    MC_Double speed_band_low = (Params_Lookup("Main_HFI_Estimated_speed_Band_tolerance_LL", false) as MC_Double);
                    // Band limits become integers through × 0.16: 106.25 becomes 17 and 93.75
                    // becomes 15.
                    computedSpeedBandHighTh = Convert.ToInt32(Math.Round(speed_band_high.Value * 0.16, speed_band_high.DecimalPlaces));
                    computedSpeedBandLowTh = Convert.ToInt32(Math.Round(speed_band_low.Value * 0.16, speed_band_low.DecimalPlaces));
                }
                else
                {
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("OBS_MINIMUM_SPEED_RPM"), new Define_Var(Params_Lookup("SL - Minimum start-up output speed", false))));
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("NB_CONSECUTIVE_TESTS"), new Define_Var(Params_Lookup("SL - Consecutive succesful start-up output tests", false))));

                    MC_Double speed_band_high = (Params_Lookup("SL - Estimated speed Band tolerance upper limit", false) as MC_Double);
                    MC_Double speed_band_low = (Params_Lookup("SL - Estimated speed Band tolerance lower limit", false) as MC_Double);
                    computedSpeedBandHighTh = Convert.ToInt32(Math.Round(speed_band_high.Value * 0.16, speed_band_high.DecimalPlaces));
                    computedSpeedBandLowTh = Convert.ToInt32(Math.Round(speed_band_low.Value * 0.16, speed_band_low.DecimalPlaces));
                }
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("SPEED_BAND_UPPER_LIMIT"), new Define_Value(computedSpeedBandHighTh)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("SPEED_BAND_LOWER_LIMIT"), new Define_Value(computedSpeedBandLowTh)));

                // The bus voltage reading define follows the DM flag, which its dependency clears
                // when the power stage disables sensing.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("BUS_VOLTAGE_READING"), new Define_Enable(Params_Lookup("Bus voltage sensing", false))));
                

                //Add-on exposed token
                advancedFeatures.addDefine(lst, isMotor2);


                // Add-on Calculated token
                bool mtpa = advancedFeatures.mtpa.useIt;
                // Inputs for the current-loop and MTPA constants: inductances in henries, the
                // inverted bus divider, and the MCU supply as the VDC estimate.
                double _PI = Math.PI;
                bool motor_sm_pmsm = Chain.M.Params_Lookup("I/SM-PMSM", false).ToBoolean();
                double LD = Chain.M.Params_Lookup(motor_sm_pmsm ? "Ld" : "Ls", false).ToDouble() / 1000.0;
                double LQ = Chain.M.Params_Lookup(motor_sm_pmsm ? "Lq" : "Ls", false).ToDouble() / 1000.0;
                double B_EmfConstant = Chain.M.Params_Lookup("B-EmfConstant", false).ToDouble();
                // The inverse of the power stage's bus divider multiplies each of the three
                // constants below.
                double busVoltageDivider = 1.0 / (Chain.PS as MC_PowerStage).busVoltageDivider();
                double VDCestim = (Chain.CS as MC_ControlStage).mcu_new.supplyVoltage;
                double Nominal_Current = Chain.M.Params_Lookup("Nominal Current", false).ToDouble();
                double constant_1_q = 0;
                double constant_1_d = 0;
                double constant_2_qd = 0;

                // Max_I is the B-emf constant times sqrt(2) times 60, divided by sqrt(3),
                // TORQUE_MIN, π and pole pairs. It feeds CONSTANT2_QD and the MTPA curve.
                double Max_I = B_EmfConstant * Math.Sqrt(2) * 60 / (Math.Sqrt(3) * TORQUE_MIN * _PI * PPNum_double);
                // Each constant is PWM frequency × 2π × current × scale × inverse divider, over
                // execution rate × VDC, truncated toward zero. The q and d versions differ only in
                // inductance. CONSTANT2_QD uses Max_I with 32768 / 16 in place of max current × L
                // × 16384.
                constant_1_q = (PWMFreq_int * 2.0 * _PI * maxCurrent * LQ * 16384 * busVoltageDivider / (ExecRate_int * VDCestim));
                constant_1_q = Math.Truncate(constant_1_q);
                constant_1_d = (PWMFreq_int * 2.0 * _PI * maxCurrent * LD * 16384 * busVoltageDivider / (ExecRate_int * VDCestim));
                constant_1_d = Math.Truncate(constant_1_d);
                constant_2_qd = (PWMFreq_int * 2.0 * _PI * Max_I * 32768 * busVoltageDivider / (ExecRate_int * VDCestim * 16));
                constant_2_qd = Math.Truncate(constant_2_qd);

                double iqmax = 0.0;
                double Segdiv = 0.0;
                // The MTPA table has 8 segments, and every branch fills angleC and offset with 8
                // entries, so ANGC and OFST always list 8 values.
                int SegmentsNumber = 8;
                double[] xad = null;
                double[] yad = null;
                string[] angleC = null;
                string[] offset = null;

                // Without MTPA, IQMAX is the nominal current in Q15 of the max readable current (×
                // 32767 / maxCurrent, truncated), and both tables are zeros.
                if (!mtpa)
                {
                    iqmax = Math.Truncate(Nominal_Current * 32767.0 / maxCurrent);
                    Segdiv = 0.0;
                    angleC = new string[SegmentsNumber];
                    for (int i = 0; i < SegmentsNumber; i++)
                    {
                        angleC[i] = "0";
                    }
                    offset = new string[SegmentsNumber];
                    for (int i = 0; i < SegmentsNumber; i++)
                    {
                        offset[i] = "0";
                    }
                }
                else if (LD < LQ)
                {
                    // optimal current angle at nominal current for a salient machine
                    double temp1 = LD - LQ;
                    // MTPA on a machine with Ld < Lq: temp1 is negative, and ratio gives the
                    // d-axis share of the nominal current. iq then follows from the nominal
                    // current circle.
                    double ratio = (-Max_I + Math.Sqrt(Math.Pow(Max_I, 2) + 8 * Math.Pow(temp1, 2) * Math.Pow(Nominal_Current, 2))) / (4 * temp1 * Nominal_Current);
                    double idNominal = Nominal_Current * ratio;
                    double iqNominal = Math.Sqrt(Math.Pow(Nominal_Current, 2) - Math.Pow(idNominal, 2));
                    iqmax = Math.Truncate(iqNominal * 32767.0 / maxCurrent);
                    // SEGDIV is IQMAX divided into 8 equal segments, truncated.
                    Segdiv = Math.Truncate(iqmax / SegmentsNumber);

                    xad = new double[SegmentsNumber + 1];
                    yad = new double[SegmentsNumber + 1];

                    angleC = new string[SegmentsNumber];
                    offset = new string[SegmentsNumber];

                    // Point 0 is the origin. Points 1 to 8 take iq at i/8 of nominal, compute the
                    // matching id, and convert both to Q15 of the max readable current. Segment
                    // i-1 then stores its slope scaled by 32768 and the offset at its start point.
                    for (int i = 0; i <= SegmentsNumber; i++)
                    {
                        if (i == 0)
                        {
                            xad[i] = 0;
                            yad[i] = 0;
                        }
                        else
                        {
                            double iqPoint = iqNominal * i / SegmentsNumber;
                            xad[i] = Math.Truncate(iqPoint * 32767.0 / maxCurrent);
                            double idPoint = Max_I / (2.0 * (LQ - LD)) - Math.Sqrt(Math.Pow(Max_I, 2) / (4.0 * Math.Pow(LQ - LD, 2)) + Math.Pow(iqPoint, 2));
                            yad[i] = Math.Truncate(idPoint * 32767.0 / maxCurrent);
                            double slope = (yad[i] - yad[i - 1]) / (xad[i] - xad[i - 1]);
                            angleC[i - 1] = Convert.ToInt32(Math.Truncate(slope * 32768.0)).ToString();
                            offset[i - 1] = Convert.ToInt32(Math.Truncate(-slope * xad[i - 1] + yad[i - 1])).ToString();
                        }
                    }
                }
                else
                {
                    // MTPA with Ld ≥ Lq emits IQMAX 0 and zero tables.
                    iqmax = 0.0;
                    Segdiv = 0.0;
                    angleC = new string[SegmentsNumber];
                    for (int i = 0; i < SegmentsNumber; i++)
                    {
                        angleC[i] = "0";
                    }
                    offset = new string[SegmentsNumber];
                    for (int i = 0; i < SegmentsNumber; i++)
                    {
                        offset[i] = "0";
                    }
                }

                // The constants are emitted as truncated doubles.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("CONSTANT1_Q"), new Define_Value(constant_1_q)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("CONSTANT1_D"), new Define_Value(constant_1_d)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("CONSTANT2_QD"), new Define_Value(constant_2_qd)));
                // IQMAX and SEGDIV are reduced modulo 65536 and converted to UInt16. A negative
                // value would throw OverflowException and end in the outer catch.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("IQMAX"), new Define_Value((int)Convert.ToUInt16(iqmax % 65536))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("SEGDIV"), new Define_Value((int)Convert.ToUInt16(Segdiv % 65536))));
                // The tables are rendered as brace-enclosed comma lists, for example
                // '{0,0,0,0,0,0,0,0}'.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("ANGC"), new Define_Value("{" + string.Join(",", angleC) + "}")));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OFST"), new Define_Value("{" + string.Join(",", offset) + "}")));


                // The LCD and serial defines are project-wide, so only motor 1 writes them.
                if (!isMotor2)
                {
                    (CS as MC_ControlStage).lcd.addDefine(lst, isMotor2);
                    (CS as MC_ControlStage).serialCommunication.addDefine(lst, isMotor2);
                }

                // Mode 2 (ES_GPIO) wins when any U, V or W driver enabling signal is on. Otherwise
                // the mode is 0 (LS_DISABLED) when the low side is complemented from the high
                // side, and 1 (LS_PWM_TIMER) if not.
                int lowSidesEnablingMode = /*driver enabling signals prevail over complementary output*/
                    (Chain.PS.Params_Lookup("U Driver enabling signal enable", false).ToBoolean() || Chain.PS.Params_Lookup("V Driver enabling signal enable", false).ToBoolean() || Chain.PS.Params_Lookup("W Driver enabling signal enable", false).ToBoolean())?2://if is one of them enabled--> set low ENB mode
                    Chain.PS.Params_Lookup("x Driver complemented from high side", false).ToBoolean() ? 0 : 1; //if menu checked sets complementarypwm to 0, else sym =1

                lst.Add(new KeyValuePair<string, IDefine>(defineKey("LOW_SIDE_SIGNALS_ENABLING"), new Define_Value(__SM_DM_ARRAY_STR_LS[lowSidesEnablingMode])));
                // OTF_STARTUP is emitted only for the two observer main sensors, and only with
                // on-the-fly on.
                if ((main_type_sensor != eTypeSensor.HALL_SENSORS) && (main_type_sensor != eTypeSensor.ENCODER) && (main_type_sensor != eTypeSensor.SENS_LESS_HFI))
                {
                    if (Params_Lookup("SL_start_up_on_fly", false).ToBoolean())
                    {
                        lst.Add(new KeyValuePair<string, IDefine>(defineKey("OTF_STARTUP"), new Define_Value("TRUE")));
                    }
                }

                // The PFC defines depend on the power stage's PFC add-on.
                if ((PS as MC_PowerStage).pfc.useIt)
                {
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("PFC_ENABLED"), new Define_Value("TRUE")));
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("PFC_ENABLE"), new Define_Value("PFC_ENABLED")));
                }

                // SPEED_FEEDBACK_CHECK is added only when the flag is set; otherwise nothing is
                // emitted.
                if (Params_Lookup("speed_feedback_check", false).ToBoolean())
                {
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("SPEED_FEEDBACK_CHECK"), new Define_Value("TRUE")));
                }

                // The FreeRTOS defines are project-wide, so only motor 1 writes them.
                if (!isMotor2)
                {
                    freeRTOS.addDefine(lst, isMotor2);
                    
                }


                // The dual-drive frequency defines are appended last, and the method reports
                // success once this point is reached.
                ret = Token_Populate_Dual(lst);
                ret = true;
            }
            catch (Exception err)
            {
                // The exception is only shown, and ret stays false.
                MainForm.ExcInfo(err);
            }

            return ret;
        }


        /// <summary>
        /// Callback shape for emitting one filter's five coefficients under a name prefix.
        /// </summary>
        private delegate void FilterToken(int id, string tokenName, Filter f);
        /// <summary>
        /// Emits notch, low-pass, high-pass and DC filter coefficients for HFI, designed at the HFI
        /// frequency and the regulation rate.
        /// </summary>
        private void HFI_TokenFilterGeneration(List<KeyValuePair<string, IDefine>> lst)
        {
            double freq = Params_Lookup("Main_HFI_Frequency", false).ToDouble();
            double PWMFreq_int = Params_Lookup("PWM frequency", false).ToInt();
            double ExecRate_int = Params_Lookup("Torque&Flux - Execution rate", false).ToInt();
            // The sampling frequency is PWM frequency over execution rate, rounded: 16000 / 3 =
            // 5333.3 gives 5333.
            double sampfreq = Convert.ToInt32(PWMFreq_int / ExecRate_int);

            // Writes the coefficients in the order a0, a1, a2, b1, b2 with suffixes 0 to 4, for
            // example HFI_LP_ID_0_COEFF to HFI_LP_ID_4_COEFF.
            FilterToken tok=(int id, string tokenName, Filter f) =>
            {
                int i = 0;
                lst.Add(new KeyValuePair<string, IDefine>(defineKey(string.Format("{0}{1}_COEFF", tokenName, i++)), new Define_Value(f.a0)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey(string.Format("{0}{1}_COEFF", tokenName, i++)), new Define_Value(f.a1)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey(string.Format("{0}{1}_COEFF", tokenName, i++)), new Define_Value(f.a2)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey(string.Format("{0}{1}_COEFF", tokenName, i++)), new Define_Value(f.b1)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey(string.Format("{0}{1}_COEFF", tokenName, i++)), new Define_Value(f.b2)));
            };
            tok(153, "HFI_NOTCH_IQD_", new NotchPassFilter(freq, sampfreq));
            tok(158, "HFI_LP_ID_", new LowPassFilter(freq, sampfreq));
            tok(163, "HFI_HP_ID_", new HighPassFilter(freq, sampfreq));
            // The DC filter is designed at the initial-scan frequency, with twice the HFI
            // frequency as its second argument.
            tok(181, "HFI_DC_", new DC_LowPass(Params_Lookup("Main_HFI_InitialScan_Frequency", false).ToDouble(), 2.0*freq));
        }

        /// <summary>
        /// Adds the PWM frequency relation between the two drives, only for DM2 of a dual project;
        /// in every other case it succeeds without adding anything. Any exception gives false.
        /// </summary>
        private bool Token_Populate_Dual(List<KeyValuePair<string, IDefine>> lst)
        {
            bool ret = false;
            try
            {
                // Both chains are recalculated so the DM1 and DM2 PWM frequencies are current
                // before they are compared.
                if ((theMC_Project.Type == MC_Project.eType.DUAL) && (this.UID == "DM2"))
                {
                    this.theMC_Project.MC_Chains[0].Calculate(null, MC_Var.eChangedWhat.DataValue);
                    this.theMC_Project.MC_Chains[1].Calculate(null, MC_Var.eChangedWhat.DataValue);
                    int pwm1 = this.theMC_Project.Objects_Lookup("DM1").Params_Lookup("PWM frequency", false).ToInt();
                    int pwm2 = this.theMC_Project.Objects_Lookup("DM2").Params_Lookup("PWM frequency", false).ToInt();
                    int freq_ratio = 1;
                    Boolean freqFlag = true;
                    // The ratio is the larger frequency over the smaller, by integer division.
                    // 16000 and 8000 give 2 with the flag true, 8000 and 16000 give 2 with the
                    // flag false, and 16000 and 6000 give 2. Equal frequencies keep 1 and true.
                    if (pwm1 > pwm2)
                    {
                        freq_ratio = pwm1 / pwm2;
                        freqFlag = true;
                    }
                    else if (pwm1 < pwm2)
                    {
                        freq_ratio = pwm2 / pwm1;
                        freqFlag = false;
                    }
                    // These keys are used as they are, without defineKey, and FREQ_RELATION22
                    // carries the opposite flag.
                    lst.Add(new KeyValuePair<string, IDefine>("FREQ_RATIO2", new Define_Value(freq_ratio)));
                    lst.Add(new KeyValuePair<string, IDefine>("FREQ_RELATION2", new Define_Freq(freqFlag)));
                    lst.Add(new KeyValuePair<string, IDefine>("FREQ_RELATION22", new Define_Freq(!freqFlag)));
                    ret = true;
                }
                else
                {
                    ret = true;
                }
            }
            catch
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Registers the checks, referencing parameters by 'object#parameter' strings with numeric
        /// ids and an error or warning level. It then adds the over-current checks and the
        /// dual-drive check, which depend on project setup. Always returns true.
        /// </summary>
        public override bool Check_Creation(List<MC_Check> checks, MC_Object.eCheckTime time)
        {
            // The speed-limit and FIFO checks compare DM values with each other and with the
            // motor's Max Rated Speed; the two against the rated speed only warn.
            checks.Add(new MC_Check_Min(200, MC_Check.eResult.ERR, new MC_Reference("DM#Main - Max allowed speed"), new MC_Reference("DM#Main - Min allowed speed"), 1));

            checks.Add(new MC_Check_Max(201, MC_Check.eResult.WRN, new MC_Reference("DM#Main - Min allowed speed"), new MC_Reference("M#Max Rated Speed"), 1));
            checks.Add(new MC_Check_Max(202, MC_Check.eResult.WRN, new MC_Reference("DM#Main - Max allowed speed"), new MC_Reference("M#Max Rated Speed"), 1));
            checks.Add(new MC_Check_Max(203, MC_Check.eResult.ERR, new MC_Reference("DM#Main - ObsPLL - Average speed FIFO depth for observer equations"), new MC_Reference("DM#Main - ObsPLL - Average speed FIFO depth for speed loop"), 1));
            // The PWM frequency check carries its own message and passes 1000 where the others
            // pass 1.
            checks.Add(new MC_Check_Max(204, MC_Check.eResult.ERR, new MC_Reference("DM#PWM frequency"), new MC_Reference("PS#Max switching frequency"), 1000, "Selected 'PWM frequency' is higher than maximum value supported by power board"));
            checks.Add(new MC_Check_Min(205, MC_Check.eResult.ERR, new MC_Reference("DM#Dead time"), new MC_Reference("PS#Min dead-time"), 1));

            // The current targets and start-up currents are checked against the max readable
            // current and the motor nominal current.
            checks.Add(new MC_Check_MaxReadableCurrent(206, MC_Check.eResult.ERR, new MC_Reference("DM#Target stator current flux component"), ""));
            checks.Add(new MC_Check_MaxReadableCurrent(207, MC_Check.eResult.ERR, new MC_Reference("DM#Target stator current torque component"), ""));

            checks.Add(new MC_Check_Max(208, MC_Check.eResult.ERR, new MC_Reference("DM#Target stator current flux component"), new MC_Reference("M#Nominal Current"), 1, "Target stator current flux component higher than motor nominal current"));
            checks.Add(new MC_Check_Max(209, MC_Check.eResult.ERR, new MC_Reference("DM#Target stator current torque component"), new MC_Reference("M#Nominal Current"), 1, "Target stator current torque component higher than motor nominal current"));


            // The voltage thresholds are checked against the power stage ratings, and the brake
            // threshold against the over-voltage threshold.
            checks.Add(new MC_Check_Max(210, MC_Check.eResult.ERR, new MC_Reference("DM#Over-voltage threshold"), new MC_Reference("PS#Max rated voltage"), 1, "Over-voltage FW protection threshold is higher than power stage max rated voltage" ));
            checks.Add(new MC_Check_Max(211, MC_Check.eResult.ERR, new MC_Reference("DM#Brake resistor switch-off threshold"), new MC_Reference("DM#Over-voltage threshold"), 1, "Brake resistor switch off threshold higher than over-voltage threshold"));
            checks.Add(new MC_Check_Min(212, MC_Check.eResult.ERR, new MC_Reference("DM#Under-voltage threshold"), new MC_Reference("PS#Min rated voltage"), 1, "Under-voltage FW protection threshold is lower than power stage min rated voltage" ));


            checks.Add(new MC_Check_MaxReadableCurrent(214, MC_Check.eResult.ERR, new MC_Reference("DM#Enc - Final current ramp value"), ""));
            checks.Add(new MC_Check_Max(215, MC_Check.eResult.ERR, new MC_Reference("DM#Enc - Final current ramp value"), new MC_Reference("M#Nominal Current"), 1, "Final current ramp value is higher than motor nominal current"));

            // The start-up speeds use MaxAbs checks because they may be negative.
            checks.Add(new MC_Check_MaxAbs(216, MC_Check.eResult.ERR, new MC_Reference("DM#SL - BP - Speed ramp final value"), new MC_Reference("M#Max Rated Speed"), 1, "Ramp-up final speed is higher then max motor rated speed"));
            checks.Add(new MC_Check_MaxReadableCurrent(217, MC_Check.eResult.ERR, new MC_Reference("DM#Enc - Final current ramp value"), ""));
            checks.Add(new MC_Check_MaxReadableCurrent(219, MC_Check.eResult.ERR, new MC_Reference("DM#SL - BP - Current ramp initial value"), ""));
            checks.Add(new MC_Check_MaxReadableCurrent(220, MC_Check.eResult.ERR, new MC_Reference("DM#SL - BP - Current ramp final value"), ""));
            checks.Add(new MC_Check_Max(221, MC_Check.eResult.ERR, new MC_Reference("DM#SL - BP - Current ramp final value"), new MC_Reference("M#Nominal Current"), 1, "Final current ramp value is higher than motor nominal current"));
            checks.Add(new MC_Check_Max(222, MC_Check.eResult.ERR, new MC_Reference("DM#SL - BP - Current ramp duration"), new MC_Reference("DM#SL - BP - Speed ramp duration"), 1, "Current ramp duration must be shorter then speed ramp duration"));
            checks.Add(new MC_Check_MaxReadableCurrent(223, MC_Check.eResult.ERR, new MC_Reference("DM#SL - BP - Final current ramp value"), ""));
            checks.Add(new MC_Check_Max(224, MC_Check.eResult.ERR, new MC_Reference("DM#SL - BP - Final current ramp value"), new MC_Reference("M#Nominal Current"), 1, "Final current ramp value is higher than motor nominal current"));

            checks.Add(new MC_Check_MaxAbs(225, MC_Check.eResult.ERR, new MC_Reference("DM#SL - ACP - Phase1 - Final speed"), new MC_Reference("M#Max Rated Speed"), 1, "Phase 1 - Final speed final speed is higher then max motor rated speed"));
            checks.Add(new MC_Check_MaxAbs(226, MC_Check.eResult.ERR, new MC_Reference("DM#SL - ACP - Phase2 - Final speed"), new MC_Reference("M#Max Rated Speed"), 1, "Phase 2 - Final speed final speed is higher then max motor rated speed"));
            checks.Add(new MC_Check_MaxAbs(227, MC_Check.eResult.ERR, new MC_Reference("DM#SL - ACP - Phase3 - Final speed"), new MC_Reference("M#Max Rated Speed"), 1, "Phase 3 - Final speed final speed is higher then max motor rated speed"));
            checks.Add(new MC_Check_MaxAbs(228, MC_Check.eResult.ERR, new MC_Reference("DM#SL - ACP - Phase4 - Final speed"), new MC_Reference("M#Max Rated Speed"), 1, "Phase 4 - Final speed final speed is higher then max motor rated speed"));
            checks.Add(new MC_Check_MaxAbs(229, MC_Check.eResult.ERR, new MC_Reference("DM#SL - ACP - Phase5 - Final speed"), new MC_Reference("M#Max Rated Speed"), 1, "Phase 5 - Final speed final speed is higher then max motor rated speed"));
            checks.Add(new MC_Check_Max(230, MC_Check.eResult.ERR, new MC_Reference("DM#SL - Minimum start-up output speed"), new MC_Reference("M#Max Rated Speed"), 1, "Speed is higher then max motor rated speed"));

            MC_Reference mc_ref_max;
            MC_Reference mc_ref_fi;
            MC_Reference mc_ref_re;

            // Chooses the over-current limit to compare with: the power stage threshold when only
            // power stage protection is on, the control stage comparator threshold when only HW
            // OCP is on, and none otherwise.
            if (theMC_Project.Type == MC_Project.eType.SINGLE)
            {
                mc_ref_max = new MC_Reference("M#Nominal Current");
                mc_ref_re = new MC_Reference("DM#Enc - Final current ramp value");

                if (PS.Params_Lookup("Over current protection enable", false).ToBoolean() && !CS.Params_Lookup("AI - PCF - HW OCP", false).ToBoolean())
                {
                    mc_ref_fi = new MC_Reference("PS#Expected over-current threshold");
                }
                else if (!PS.Params_Lookup("Over current protection enable", false).ToBoolean() && CS.Params_Lookup("AI - PCF - HW OCP", false).ToBoolean())
                {
                    mc_ref_fi = new MC_Reference("CS#AI - PCF - Protection - COMP_EMB - Setting - Current threshold");
                }
                else
                {
                    mc_ref_fi = null;
                }
            }
            else
            {
                // Dual projects prefix the references with the motor number, for example
                // 'M2#Nominal Current', and control stage names with 'M2 - '.
                mc_ref_max = new MC_Reference("M" + this.Chain.MotorNum + "#Nominal Current");
                mc_ref_re = new MC_Reference("DM" + this.Chain.MotorNum + "#Enc - Final current ramp value");
                string sg = "M" + this.Chain.MotorNum + " - ";


                if (Chain.PS.Params_Lookup("Over current protection enable", false).ToBoolean() && !CS.Params_Lookup(sg + "AI - PCF - HW OCP", false).ToBoolean())
                {
                    mc_ref_fi = new MC_Reference("PS" + this.Chain.MotorNum + "#Expected over-current threshold");
                }
                else if (!Chain.PS.Params_Lookup("Over current protection enable", false).ToBoolean() && CS.Params_Lookup(sg + "AI - PCF - HW OCP", false).ToBoolean())
                {
                    mc_ref_fi = new MC_Reference("CS#" + sg + "AI - PCF - Protection - COMP_EMB - Setting - Current threshold");
                }
                else
                {
                    mc_ref_fi = null;
                }
            }

            // Without exactly one over-current source, checks 400 and 402 are not added.
            if (mc_ref_fi != null)
            {
                checks.Add(new MC_Check_Max(400, MC_Check.eResult.ERR, mc_ref_max, mc_ref_fi, 1, "motor nominal current value is higher than over current protection"));
                checks.Add(new MC_Check_Max(402, MC_Check.eResult.ERR, mc_ref_re, mc_ref_fi, 1, "Final current ramp value is higher than over current protection"));
            }

            // Feature checks for MTPA motor type, FOC frequency, current ramp and FreeRTOS timer,
            // followed by the dual check.
            checks.Add(new MC_MTPA_MotorType(1002, MC_Check.eResult.ERR));
            checks.Add(new MC_Check_FOC_FREQ(1001, MC_Check.eResult.ERR));
            checks.Add(new MC_Check_Current_Ramp(1003, MC_Check.eResult.ERR));
            checks.Add(new MC_Check_FreeRTOSTimer(1004, MC_Check.eResult.ERR));
            Check_Creation_Dual(checks);
            return true;
        }



        /// <summary>
        /// Throws when there is no project. It adds the dual-drive check only for DM2 of a dual
        /// project, and always returns false, a value Check_Creation does not use.
        /// </summary>
        public bool Check_Creation_Dual(List<MC_Check> checks)
        {
            bool ret = false;
            if (this.theMC_Project == null)
            {
                throw new Exception("Not project available");
            }
            // Only the second drive of a dual project adds check 250, so the pair is checked once.
            if (theMC_Project.Type == MC_Project.eType.DUAL && this.UID == "DM2")
            {
                checks.Add(new MC_Check_Dual_001(250, MC_Check.eResult.ERR));
            }
            return ret;
        }
        #endregion



    }
}
