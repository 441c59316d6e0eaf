/*
 * Keeps a shared store of per-motor control parameters and a cyclic sequencer that replays timed
 * commands over the motor controller link. MC_COM_Parameters holds one MotorParam struct per motor
 * slot. It fills those slots from a builder project or from register change events, and raises
 * Parameters_Changed after each accepted write so listeners can follow the values.
 * MC_COM_Sequencer keeps an ordered list of actions: Enable resets its clock and its actions, and
 * each Tick then tries the next pending action against the time within a repeating 45-second
 * cycle. Actions send through MC_COM_Communication only while it is connected and the action is
 * enabled.
 */
using LORBEREX.Engine;
using LORBEREX.IDE;
using System;
using System.Collections.Generic;

namespace LORBEREX.Communication
{
    /// <summary>
    /// Singleton reached through Instance; the private constructor fills every slot with the
    /// defaults of MotorParam.Initialize. Motor numbers passed to the accessors are 1-based and map
    /// to array index num_motor - 1.
    /// </summary>
    public class MC_COM_Parameters
    {
        /// <summary>
        /// Handlers receive the 1-based motor number, the field that changed and its new value.
        /// Bulk writes pass What.All with a boxed MotorParam copy. Parameters_Changed is a public
        /// delegate field, so a caller assigning it with = replaces any handlers already attached.
        /// </summary>
        public delegate void MC_COM_Parameters_Changed(int num_motor, MotorParam.What what, object value);
        public MC_COM_Parameters_Changed Parameters_Changed;

        /// <summary>
        /// Defaults to two motors; ImportFromBuilderProject sets it from the project type.
        /// </summary>
        private int mMotorAvailable = 2;
        public int MotorAvailable
        {
            get { return mMotorAvailable; }
            set
            {
                // Only 1..MAX_NUM_MOTOR is accepted; anything else throws before the field changes
                // or listeners hear of it. For example, 3 throws "Not valid num motor (3)".
                if (value >= 1 && value <= MAX_NUM_MOTOR)
                {
                    mMotorAvailable = value;
                    if (Parameters_Changed != null)
                        Parameters_Changed(-1, MotorParam.What.Motor, mMotorAvailable);
                }
                else
                    throw new Exception("Not valid num motor (" + value + ")");
            }
        }

        /// <summary>
        /// Sizes mParams; both slots are always allocated and writable even when MotorAvailable is
        /// 1.
        /// </summary>
        private const int MAX_NUM_MOTOR = 2;

        /// <summary>
        /// Motor numbers are 1-based; NO_MOTOR is the -1 used for changes that concern no
        /// specific motor, such as the motor count.
        /// </summary>
        public const int FIRST_MOTOR = 1;
        public const int LAST_MOTOR = MAX_NUM_MOTOR;
        public const int NO_MOTOR = -1;
        /// <summary>
        /// Value-type record of one motor's enabled features, control mode and limits. Because it
        /// is a struct, GetParameter(int) hands out a copy, and edits to that copy do not reach the
        /// stored slot.
        /// </summary>
        public struct MotorParam
        {
            /// <summary>
            /// Motor and All name no single field: Set rejects both and Get answers false for both.
            /// They select MotorAvailable and bulk-change notifications instead.
            /// </summary>
            public enum What
            {
                Motor, All,
                HallSensors, QuadratureEncoder, SensorlessObserverCordic, SensorlessObserverPLL, SensorlessHFI, FluxWeakening, DACChannels,
                ControlMode, MinSpeed, MaxSpeed, MaxBusVoltage
            }
            public bool HallSensors;
            public bool QuadratureEncoder;
            public bool SensorlessObserverCordic;
            public bool SensorlessObserverPLL;
            public bool SensorlessHFI;
            public bool FluxWeakening;
            public bool DACChannels;
            public ControlMode ControlMode;
            public double MinSpeed;
            public double MaxSpeed;
            public double MaxBusVoltage;

            public override string ToString()
            {
                return  ""+
                    "OP: " + SensorlessObserverPLL + ", "+
                    "OC: " + SensorlessObserverCordic + ", "+
                    "QE: " + QuadratureEncoder + ", "+
                    "HS: " + HallSensors + ", " +
                    "HFI: " + SensorlessHFI + ", " +
                    "FW: " + FluxWeakening + "" +
                    "DC: " + DACChannels + "" +
                    "CM: " + ControlMode + "" +
                    "mS: " + MinSpeed + "" +
                    "MS: " + MaxSpeed + "" +
                    "MV: " + MaxBusVoltage + "" ;
            }

            /// <summary>
            /// Defaults applied by the MC_COM_Parameters constructor: every feature off, speed
            /// control, speed limits of plus and minus 5000, and a bus voltage limit of 100. The
            /// import path uses 500 as its own voltage default.
            /// </summary>
            public void Initialize()
            {
                HallSensors = false;
                QuadratureEncoder = false;
                SensorlessObserverCordic = false;
                SensorlessObserverPLL = false;
                SensorlessHFI = false;
                FluxWeakening = false;
                DACChannels = false;
                ControlMode = LORBEREX.Communication.ControlMode.SPEED;
                MinSpeed = -5000;
                MaxSpeed = 5000;
                MaxBusVoltage = 100;
            }

            /// <summary>
            /// Bool and double fields go through Convert, so a boxed int, bool or numeric string
            /// all work, and Convert throws on values it cannot convert. ControlMode is unboxed
            /// directly, so that value must be a boxed ControlMode. Returns false only for Motor
            /// and All.
            /// </summary>
            public bool Set(What what, object value)
            {
                bool ret = true;
                switch (what)
                {
                    case What.HallSensors: HallSensors = Convert.ToBoolean(value); break;
                    case What.QuadratureEncoder: QuadratureEncoder = Convert.ToBoolean(value); break;
                    case What.SensorlessObserverCordic: SensorlessObserverCordic = Convert.ToBoolean(value); break;
                    case What.SensorlessObserverPLL: SensorlessObserverPLL = Convert.ToBoolean(value); break;
                    case What.SensorlessHFI: SensorlessHFI = Convert.ToBoolean(value); break;
                    case What.FluxWeakening: FluxWeakening = Convert.ToBoolean(value); break;
                    case What.DACChannels: DACChannels = Convert.ToBoolean(value); break;
                    case What.ControlMode: ControlMode = (ControlMode)value; break;
                    case What.MinSpeed: MinSpeed = Convert.ToDouble(value); break;
                    case What.MaxSpeed: MaxSpeed = Convert.ToDouble(value); break;
                    case What.MaxBusVoltage: MaxBusVoltage = Convert.ToDouble(value); break;
                    default: ret = false; break;
                }

                return ret;
            }

            /// <summary>
            /// Overwrites all eleven fields at once, stores the values as given and always returns
            /// true.
            /// </summary>
            public bool Set(bool hallsensors, bool quadratureencoder, bool sensorlessobservercordic, bool sensorlessobserverpll, bool sensorlessHFI, 
                bool fluxweakening, bool dacchannels, ControlMode controlmode, double minspeed, double maxspeed, double maxbusvoltage)
            {
                HallSensors = hallsensors;
                QuadratureEncoder = quadratureencoder;
                SensorlessObserverCordic = sensorlessobservercordic;
                SensorlessObserverPLL = sensorlessobserverpll;
                SensorlessHFI = sensorlessHFI;
                FluxWeakening = fluxweakening;
                DACChannels = dacchannels;
                ControlMode = controlmode;
                MinSpeed = minspeed;
                MaxSpeed = maxspeed;
                MaxBusVoltage = maxbusvoltage;
                return true;
            }

            public object Get(What what)
            {
                // Starts from boxed false, so Motor, All and any unmatched selector come back as
                // false rather than null.
                object ret = false;
                switch (what)
                {
                    case What.HallSensors: ret = HallSensors; break;
                    case What.QuadratureEncoder: ret = QuadratureEncoder; break;
                    case What.SensorlessObserverCordic: ret = SensorlessObserverCordic; break;
                    case What.SensorlessObserverPLL: ret = SensorlessObserverPLL; break;
                    case What.SensorlessHFI: ret = SensorlessHFI; break;
                    case What.FluxWeakening: ret = FluxWeakening; break;
                    case What.DACChannels: ret = DACChannels; break;
                    case What.ControlMode: ret = ControlMode; break;
                    case What.MinSpeed: ret = MinSpeed; break;
                    case What.MaxSpeed: ret = MaxSpeed; break;
                    case What.MaxBusVoltage: ret = MaxBusVoltage; break;
                }

                return ret;
            }
        }




        /// <summary>
        /// Slot i stores motor i + 1. The structs live inline in the array, so mParams[n].Set
        /// changes the stored element in place.
        /// </summary>
        private MotorParam[] mParams = new MotorParam[MAX_NUM_MOTOR];

        private static MC_COM_Parameters mInstance;
        /// <summary>
        /// Created on first access and then shared by every caller of Instance.
        /// </summary>
        public static MC_COM_Parameters Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new MC_COM_Parameters();
                }
                return mInstance;
            }
        }
        /// <summary>
        /// Discards the current singleton and installs a fresh one with default parameters.
        /// Handlers attached to the old instance's Parameters_Changed are not carried over, and
        /// later Instance calls return the new object.
        /// </summary>
        public static MC_COM_Parameters NewInstance
        {
            get
            {
                mInstance = new MC_COM_Parameters();
                return mInstance;
            }
        }

        private MC_COM_Parameters()
        {
            for (int i = 0; i < MAX_NUM_MOTOR; i++)
            {
                mParams[i].Initialize();
            }
        }

        public bool InitializeFromProject(MC_Project prj)
        {
            return false;
        }

        /// <summary>
        /// Multi-line text: the motor count first, then one line per slot, including slots beyond
        /// MotorAvailable.
        /// </summary>
        public override string ToString()
        {
            string str = "Num Motor: " + MotorAvailable + "\r\n";
            for (int i = 0; i < MAX_NUM_MOTOR; i++)
            {
                str += mParams[i] + "\r\n";
            }
            return str;
        }

        /// <summary>
        /// The Motor selector returns the motor count and ignores num_motor; other selectors read
        /// the 1-based slot. An out-of-range motor gives null, while a valid motor with an
        /// unmatched selector gives false from MotorParam.Get. For example, (2, MaxSpeed) reads
        /// mParams[1].MaxSpeed.
        /// </summary>
        public object GetParameter(int num_motor, MotorParam.What what)
        {
            object value = null;
            if (what == MotorParam.What.Motor)
                value = MotorAvailable;
            else
            {
                int n = num_motor - 1;
                if (n >= 0 && n < MAX_NUM_MOTOR)
                {
                    value = mParams[n].Get(what);
                }
            }
            return value;
        }

        /// <summary>
        /// Returns a copy of the slot. An invalid number such as 0 or 3 falls back to motor 1
        /// instead of failing.
        /// </summary>
        public MotorParam GetParameter(int num_motor)
        {
            int n = num_motor - 1;
            if (n < 0 || n >= MAX_NUM_MOTOR) n = 0;
            return mParams[n];
        }

        /// <summary>
        /// The Motor selector is routed to MotorAvailable, which raises its own notification. Any
        /// conversion or range error is reported to the UI and the debug log, and the method
        /// returns false.
        /// </summary>
        public bool SetParameter(int num_motor, MotorParam.What what, object value)
        {
            bool ret = false;
            if (what == MotorParam.What.Motor)
            {
                try
                {
                    // Convert.ToInt16 accepts boxed numbers and numeric strings; the setter then
                    // rejects anything outside 1..2.
                    MotorAvailable = Convert.ToInt16(value);
                    ret = true;
                }
                catch (Exception ex)
                {
                    MainForm.ExcInfo(ex);
                    MC_COM_Tools.MyDebug(ex);
                }
            }
            else
            {
                int n = num_motor - 1;
                // Short-circuit evaluation keeps the array access behind the range check.
                // Listeners hear only about writes that Set accepted, so All or a bad motor number
                // raises nothing.
                ret = n >= 0 && n < MAX_NUM_MOTOR && mParams[n].Set(what, value);
                if (ret && Parameters_Changed != null)
                    Parameters_Changed(num_motor, what, value);
            }
            return ret;
        }

        public bool SetParameter(int num_motor,
                                bool hallsensors, bool quadratureencoder, bool sensorlessobservercordic, bool sensorlessobserverpll, bool sensorlessHFI, 
                                bool fluxweakening, bool dacchannels, ControlMode controlmode, double minspeed, double maxspeed,
                                double maxbusvoltage)
        {
            // Bulk write of one slot. On success, listeners get What.All with a boxed copy of the
            // updated struct, so a handler must unbox MotorParam to read the fields.
            int n = num_motor - 1;
            bool ret = n >= 0 && n < MAX_NUM_MOTOR && mParams[n].Set(hallsensors, quadratureencoder, sensorlessobservercordic, sensorlessobserverpll, sensorlessHFI, 
                fluxweakening, dacchannels, controlmode, minspeed, maxspeed, maxbusvoltage);
            if (ret && Parameters_Changed != null)
                Parameters_Changed(num_motor, MotorParam.What.All, mParams[n]);
            return ret;
        }

        /// <summary>
        /// Gate for ImportFromBuilderProjectFirstTime. Any import with a non-null project clears
        /// it, and ImportFromBuilderProjectFirstTimeReset sets it again.
        /// </summary>
        private bool mFirstTime = true;

        /// <summary>
        /// Register-event handler that copies the device's control-mode register into the local
        /// slot. It reacts only to a register named exactly "Control mode" and only to value or
        /// whole-register events. The target motor comes from the register's manager, with 0
        /// treated as motor 1, and raw values other than 0 and 1 are ignored. For example,
        /// MotorTarget 2 with value 1 sets mParams[1].ControlMode to (ControlMode)1 and notifies
        /// with motor 2.
        /// </summary>
        public void ExternalControlMode_Changed(MC_COM_Register sender, RegEvent ev)
        {
            try
            {
                if (sender != null && sender.Name == "Control mode")
                {
                    if (ev == RegEvent.Value || ev == RegEvent.All)
                    {
                        int m = sender.Manager.MotorTarget;
                        if (m == 0)
                            m = 1;
                        int n = m - 1;
                        // Convert.ToInt16 throws on values it cannot convert; the catch below
                        // reports that instead of letting it reach the code that raised the
                        // register event.
                        int val = Convert.ToInt16(sender.Value);
                        if (n >= 0 && n < MAX_NUM_MOTOR)
                        {
                            if (val == 0 || val == 1)
                            {
                                ControlMode cm = (ControlMode)val;
                                mParams[n].ControlMode = cm;
                                if (Parameters_Changed != null)
                                    Parameters_Changed(m, MotorParam.What.ControlMode, cm);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                MC_COM_Tools.MyDebug(ex);
            }
        }

        public void ImportFromBuilderProjectFirstTimeReset()
        {
            mFirstTime = true;
        }

        /// <summary>
        /// Runs the full import only on the first call after construction or reset. Later calls
        /// return false with an empty error_text and leave the parameters untouched. The flag is
        /// cleared even when the import fails.
        /// </summary>
        public bool ImportFromBuilderProjectFirstTime(MC_Project prj, out string error_text)
        {
            bool ret = false;
            error_text = "";
            if (mFirstTime)
            {
                ret = ImportFromBuilderProject(prj, out error_text);
                mFirstTime = false;
            }
            return ret;
        }

        /// <summary>
        /// Derives each motor's sensor features, flux weakening, DAC use and limits from the DM and
        /// PS objects of the project's chains. It then writes them through SetParameter so every
        /// change is announced. Values start from local defaults and are replaced only for the
        /// chains the project type covers; whatever was read before an exception is kept. Returns
        /// true once chain 0 of a SINGLE or DUAL project has been read without an exception. A null
        /// project changes nothing and returns false.
        /// </summary>
        public bool ImportFromBuilderProject(MC_Project prj, out string error_text)
        {
            bool ret = false;
            error_text = "";
            if (prj != null)
            {
                bool hs1 = false;
                bool qe1 = false;
                bool soc1 = false;
                bool sop1 = false;
                bool shfi1 = false;
                bool fw1 = false;
                bool dc1 = false;
                // Fallbacks used when chain 0 is not read or its DM is null: features off, speed
                // limits of plus and minus 5000, bus voltage 500.
                double maxbusvoltage1 = 500.0;
                double miscs1 = -5000.0;
                double mxcs1 = 5000.0;

                bool hs2 = false;
                bool qe2 = false;
                bool soc2 = false;
                bool sop2 = false;
                bool shfi2 = false;
                bool fw2 = false;
                bool dc2 = false;
                double maxbusvoltage2 = 500.0;
                double miscs2 = -5000.0;
                double mxcs2 = 5000.0;

                try
                {
                    // The numeric value of the project type becomes the motor count. A value
                    // outside 1..2 makes the setter throw, the catch records the message in
                    // error_text, and all defaults are still written below.
                    Instance.MotorAvailable = Convert.ToInt32(prj.Type);
                    if (prj.Type == MC_Project.eType.SINGLE || prj.Type == MC_Project.eType.DUAL)
                    {
                        MC_Object dm = prj.MC_Chains[0].DM;
                        MC_Object ps = prj.MC_Chains[0].PS;
                        if (dm != null)
                        {
                            // -1 matches no sensor code, so a disabled auxiliary sensor adds no
                            // feature.
                            int main_sens = -1;
                            int aux_sens = -1;
                            main_sens = dm.Params_Lookup("Main - Sensor selection").ToInt();
                            if (dm.Params_Lookup("Aux - Enable auxiliary sensor").ToBoolean())
                                aux_sens = dm.Params_Lookup("Aux - Sensor selection").ToInt();
                            // When DM has no "Additional methods" parameter, the flag is read from
                            // MC_DriveManagement's advanced features; otherwise any nonzero value
                            // enables flux weakening.
                            fw1 = dm.Params_Lookup("Additional methods") == null ?
                                (dm as MC_DriveManagement).advancedFeatures.flux_weakening.useIt :
                                dm.Params_Lookup("Additional methods" ).ToInt() != 0;
                            // Sensor codes map to features whether they come from the main or the
                            // aux sensor: 0 is the PLL observer, 1 the CORDIC observer, 2 the
                            // quadrature encoder and 3 Hall sensors. HFI (5) counts only as the
                            // main sensor. For example, main 2 with aux enabled at 3 sets both qe1
                            // and hs1.
                            hs1 = main_sens == 3 || aux_sens == 3;
                            qe1 = main_sens == 2 || aux_sens == 2;
                            soc1 = main_sens == 1 || aux_sens == 1;
                            sop1 = main_sens == 0 || aux_sens == 0;
                            shfi1 = main_sens == 5;
                            dc1 = dm.Params_Lookup("DAC functionality").ToBoolean();
                            mxcs1 = dm.Params_Lookup("Main - Max allowed speed").ToDouble(); ;
                            // The speed range is symmetric: a max of 4000 gives a min of -4000.
                            miscs1 = -1.0 * mxcs1;
                            // The bus-voltage limit comes from the chain's PS object, not from DM.
                            maxbusvoltage1 = ps.Params_Lookup("Max rated voltage").ToDouble();
                        }
                        ret = true;
                    }
                    if (prj.Type == MC_Project.eType.DUAL)
                    {
                        MC_Object dm = prj.MC_Chains[1].DM;
                        MC_Object ps = prj.MC_Chains[1].PS;
                        if (dm != null)
                        {
                            int main_sens = -1;
                            int aux_sens = -1;
                            main_sens = dm.Params_Lookup("Main - Sensor selection").ToInt();
                            if (dm.Params_Lookup("Aux - Enable auxiliary sensor").ToBoolean())
                                aux_sens = dm.Params_Lookup("Aux - Sensor selection").ToInt();
                            hs2 = main_sens == 3 || aux_sens == 3;
                            qe2 = main_sens == 2 || aux_sens == 2;
                            soc2 = main_sens == 1 || aux_sens == 1;
                            sop2 = main_sens == 0 || aux_sens == 0;
                            shfi2 = main_sens == 5;
                            // Chain 1 reads neither flux weakening nor DAC: flux weakening stays
                            // off and DAC follows motor 1's setting.
                            fw2 = false;
                            dc2 = dc1;
                            mxcs2 = dm.Params_Lookup("Main - Max allowed speed").ToDouble(); 
                            miscs2 = -1.0 * mxcs2;
                            maxbusvoltage2 = ps.Params_Lookup("Max rated voltage").ToDouble();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MainForm.ExcInfo(ex);
                    error_text = ex.Message;
                }
                // These writes happen even after a failed read, so the defaults declared above
                // reach the slots and the listeners. Each call raises one Parameters_Changed
                // event. Control mode is not part of the import.
                SetParameter(1, MotorParam.What.HallSensors, hs1);
                SetParameter(1, MotorParam.What.QuadratureEncoder, qe1);
                SetParameter(1, MotorParam.What.SensorlessObserverCordic, soc1);
                SetParameter(1, MotorParam.What.SensorlessObserverPLL, sop1);
                SetParameter(1, MotorParam.What.SensorlessHFI, shfi1);
                SetParameter(1, MotorParam.What.FluxWeakening, fw1);
                SetParameter(1, MotorParam.What.DACChannels, dc1);
                SetParameter(1, MotorParam.What.MaxBusVoltage, maxbusvoltage1);

                // Motor 2 is written even for a SINGLE project, where it receives the defaults.
                // Its MaxBusVoltage is written twice, first with motor 1's value and then with
                // maxbusvoltage2, so listeners see both and the slot keeps maxbusvoltage2.
                SetParameter(2, MotorParam.What.HallSensors, hs2);
                SetParameter(2, MotorParam.What.QuadratureEncoder, qe2);
                SetParameter(2, MotorParam.What.SensorlessObserverCordic, soc2);
                SetParameter(2, MotorParam.What.SensorlessObserverPLL, sop2);
                SetParameter(2, MotorParam.What.SensorlessHFI, shfi2);
                SetParameter(2, MotorParam.What.FluxWeakening, fw2);
                SetParameter(2, MotorParam.What.DACChannels, dc2);
                SetParameter(2, MotorParam.What.MaxBusVoltage, maxbusvoltage1);
                SetParameter(2, MotorParam.What.MinSpeed, miscs2);
                SetParameter(2, MotorParam.What.MaxSpeed, mxcs2);
                SetParameter(2, MotorParam.What.MaxBusVoltage, maxbusvoltage2);

                SetParameter(1, MotorParam.What.MinSpeed, miscs1);
                SetParameter(1, MotorParam.What.MaxSpeed, mxcs1);
                SetParameter(1, MotorParam.What.MaxBusVoltage, maxbusvoltage1);

                // Marks the one-shot import as done even when this method is called directly.
                mFirstTime = false;
            }
            return ret;
        }
    }

    /// <summary>
    /// Sequenza di azioni temporizzate: a ogni ciclo la lista delle azioni viene percorsa e ogni azione viene eseguita quando giunge il suo tempo.
    /// </summary>
    public class MC_COM_Sequencer
    {
        /// <summary>
        /// classe base
        /// </summary>
        public abstract class MC_COM_Action
        {
            /// <summary>
            /// TIME_INVALID marks an action that can never run. TIME_MAX caps action times at
            /// 600000 ms, although the sequencer's time within a cycle only reaches 44999 ms.
            /// </summary>
            public const int TIME_INVALID = -1;
            public const int TIME_MAX = 600000;
            /// <summary>
            /// Recorded by the constructor and exposed read-only through Type; Check and Act do not
            /// branch on it.
            /// </summary>
            public enum eType
            {
                Generic,
                SetReg,
                GetReg,
                ExecCommand,
                Store,
                Load,
                GetBoardInfo,
                ExecRamp,
                GetRevupData,
                SetRevupData,
                SetCurrentReferences
            };
            /// <summary>
            /// Milliseconds from the start of a cycle at which the action becomes due.
            /// </summary>
            private int mTime = TIME_INVALID;
            private bool mEnable;
            private String mName = "None";
            private int mId = -1;
            private int mMotor;
            private int mParam1;
            private int mParam2;
            private eType mType;
            /// <summary>
            /// Cycle in which the action last ran, set by PostAct and set to 0 by Reset; Check
            /// compares it with the sequencer's cycle.
            /// </summary>
            private int mCycle;
            private bool mActed;
            private DateTime mLastCycleTimeActed = DateTime.MinValue;
            /// <summary>
            /// Counts PostAct calls across all actions of every sequencer; Reset does not clear it.
            /// </summary>
            public static int TotalCount;

            public MC_COM_Action(int id, int time, eType type, int motor, int param1, int param2, bool enable = true, String name = "None")
            {
                mId = id;
                mEnable = enable;
                // Negative times become TIME_INVALID and large ones are capped, so 700000 becomes
                // 600000. An invalid time also forces the action disabled, whatever enable says.
                mTime = time < 0 ? -1 : (time > TIME_MAX ? TIME_MAX : time);
                mEnable = mTime == -1 ? false : enable;
                mType = type;
                mMotor = motor;
                mParam1 = param1;
                mParam2 = param2;
                mName = name;
            }

            /// <summary>
            /// The base Act sends nothing and reports false, which keeps a sequencer waiting on
            /// this action.
            /// </summary>
            public virtual bool Act(MC_COM_Communication com, int cycle)
            {
                /* DO NOTHING, this action is invalid*/
                return false;
            }

            /// <summary>
            /// The action is due when the given time has reached Time (a time of -1 skips this
            /// test) and the cycle test passes. Because &amp;&amp; binds tighter than ||, the cycle
            /// test reads: ((cycle is -1 or equals Cycle) and not Acted) or cycle is beyond Cycle.
            /// For example, after Reset Cycle is 0, so in sequencer cycle 1 the action is due once
            /// time &gt;= Time. After it runs in cycle 1, Cycle is 1 and Acted is true, so it stays
            /// idle until cycle 2. Enable is checked in Act, not here.
            /// </summary>
            public bool Check(int time, int cycle = -1)
            {
                bool ret = false;

                /* this is the time condition to be satisfied */
                bool tm = (time >= mTime) || time == -1;

                /* this is the cycle condition to be satisfied */
                ret = (cycle == -1 || cycle == Cycle) && !Acted || cycle > Cycle;
                ret = tm && ret;
                return ret;
            }

            /// <summary>
            /// Act runs only if Check passes. The result is Act's own, so true means a command was
            /// sent.
            /// </summary>
            public bool CheckAndAct(MC_COM_Communication com, int time, int cycle = -1)
            {
                bool ret = false;
                if (Check(time, cycle))
                {
                    ret = Act(com, cycle);
                }
                return ret;
            }

            /// <summary>
            /// Subclasses call this after sending. It records when and in which cycle the action
            /// ran, so Check refuses a repeat within that same cycle.
            /// </summary>
            public void PostAct(int cycle = -1)
            {
                LastTime = DateTime.Now;
                Acted = true;
                Cycle = cycle;
                TotalCount++;
            }

            /// <summary>
            /// Ordering test. Against null, any enabled action counts as earlier. Otherwise this
            /// action is earlier when its Cycle is lower, its Time is lower, or the Times tie and
            /// its Id is lower. The Cycle and Time tests are combined with OR, so a higher Cycle
            /// with a lower Time still counts as earlier.
            /// </summary>
            public bool PreviousOf(MC_COM_Action act)
            {
                bool ret = ((Enable) && act == null) || 
                            ((act != null) &&
                             ((Cycle < act.Cycle) || (Time < act.Time || (Time == act.Time && Id < act.Id))));
                return ret;
            }

            public String Name { get { return mName; } set { mName = value; } }
            public int Time 
            { 
                get { return mTime; } 
                set 
                { 
                    // Same clamping as the constructor. Setting a valid time later does not
                    // re-enable an action that an invalid time disabled.
                    mTime = value < 0 ? -1 : (value > TIME_MAX ? TIME_MAX : value);
                    if (mTime == -1) mEnable = false; 
                }
            }
            public bool Enable { get { return mEnable; } set { mEnable = value; } }
            public int Id { get { return mId; } set { mId = value; } }
            public int Motor { get { return mMotor; } set { mMotor = value; } }
            public int Param1 { get { return mParam1; } set { mParam1 = value; } }
            public int Param2 { get { return mParam2; } set { mParam2 = value; } }
            public eType Type { get { return mType; } }
            public int Cycle { get { return mCycle; } set { mCycle = value; } }
            public bool Acted { get { return mActed; } protected set { mActed = value; } }
            public DateTime LastTime { get { return mLastCycleTimeActed; } protected set { mLastCycleTimeActed = value; } }

            /// <summary>
            /// Full reset used by Enable: putting Cycle back to 0 lets the first sequencer cycle
            /// (1) find the action due.
            /// </summary>
            public void Reset()
            {
                mCycle = 0;
                mActed = false;
            }
            /// <summary>
            /// Clears only Acted at a cycle boundary. Cycle keeps the last cycle run, which by
            /// itself already lets the next cycle pass Check.
            /// </summary>
            public void InitNewCycle()
            {
                mActed = false;
            }


            public override string ToString()
            {
                return "Id:" + Id + " Time:" + Time + " Type:" + Type + " Motor:" + Motor + " Param1:" + Param1 + " Param2:" + Param2 + " Enable:" + Enable + " Name:" + Name + " Cycle:" + Cycle + " Acted:" + Acted + " LastTime:" + LastTime;
            }
        };

        /// <summary>
        /// Sends one command code, kept in Param1 with Param2 set to 0, to the motor in Motor.
        /// </summary>
        public class MC_COM_Action_ExecCommand : MC_COM_Action
        {
            public enum eCommand
            {
                StartMotor = 0x0001,
                StopMotor = 0x0002,
                StopRamp = 0x0003,
                Ping = 0x0005,
                FaultAcknowledge = 0x0007,
                EncoderAlignment = 0x0008,
                PFCEnable = 0x000A,
                PFCDisable = 0x000B,
                PFCFaultAck = 0x000C,
            };

            public MC_COM_Action_ExecCommand(int id, int time, int motor, eCommand command, bool enable = true, String name = "None") :
                base(id, time, eType.ExecCommand, motor, (int)command, 0, enable, name)
            {

            }
            /// <summary>
            /// Accepts a raw code for commands not listed in eCommand.
            /// </summary>
            public MC_COM_Action_ExecCommand(int id, int time, int motor, int command, bool enable = true, String name = "None") :
                base(id, time, eType.ExecCommand, motor, command, 0, enable, name)
            {

            }

            /// <summary>
            /// Sends nothing and returns false while the link is null or disconnected or the action
            /// is disabled, so the sequencer tries it again on later ticks. Once ExecCommand
            /// returns, the action counts as done for this cycle.
            /// </summary>
            public override bool Act(MC_COM_Communication com, int cycle)
            {
                bool ret = false;
                if (com != null && com.Connected && Enable)
                {
                    int m = Param1;
                    com.ExecCommand(Motor, m, false);
                    ret = true;

                    if (ret)
                        PostAct(cycle);
                }
                return ret;
            }
        }

        /// <summary>
        /// These convenience subclasses fix the command code. They take no name, so Name stays
        /// "None".
        /// </summary>
        public class MC_COM_Action_ExecCommand_StartMotor : MC_COM_Action_ExecCommand
        {
            public MC_COM_Action_ExecCommand_StartMotor(int id, int time, int motor, bool enable = true) :
                base(id, time, motor, eCommand.StartMotor, enable)
            {
            }
        }

        public class MC_COM_Action_ExecCommand_StopMotor : MC_COM_Action_ExecCommand
        {
            public MC_COM_Action_ExecCommand_StopMotor(int id, int time, int motor, bool enable = true) :
                base(id, time, motor, eCommand.StopMotor, enable)
            {
            }
        }

        public class MC_COM_Action_ExecCommand_FaultAck : MC_COM_Action_ExecCommand
        {
            public MC_COM_Action_ExecCommand_FaultAck(int id, int time, int motor, bool enable = true) :
                base(id, time, motor, eCommand.FaultAcknowledge, enable)
            {
            }
        }

        /// <summary>
        /// Ramps Motor to the target in Param1 over the duration in Param2, both taken as given to
        /// the constructor.
        /// </summary>
        public class MC_COM_Action_ExecRamp : MC_COM_Action
        {
            public MC_COM_Action_ExecRamp(int id, int time, int motor, int speed, int duration, bool enable = true, String name = "None") :
                base(id, time, eType.ExecRamp, motor, speed, duration, enable, name)
            {
            }

            public override bool Act(MC_COM_Communication com, int cycle)
            {
                bool ret = false;
                if (com != null && com.Connected && Enable)
                {
                    int m = Param1;
                    // Durations that do not fit an unsigned 16-bit value are sent as 0. For
                    // example, ToMillisec(70) = 70000 becomes 0, while 5000 passes unchanged.
                    ushort d = (ushort)(Param2 >= 0 && Param2 <= 65535 ? Param2 : 0);
                    com.ExecRamp(Motor, m, d);
                    ret = true;

                    if (ret)
                        PostAct(cycle);
                }
                return ret;
            }
        }

        /// <summary>
        /// Length of one sequencer cycle in ms; action times are measured from the start of each
        /// cycle.
        /// </summary>
        private const int mTimeCycle = 45000;
        private DateTime mStartTime = DateTime.MinValue;
        private DateTime mActualTime = DateTime.MinValue;
        private TimeSpan mElapsedTime = TimeSpan.MinValue;
        /// <summary>
        /// Actions run in list order, not sorted by Time; act_id in Tick walks through this list.
        /// </summary>
        private List<MC_COM_Action> mActionList = new List<MC_COM_Action>();
        private int mTime = 0;
        private int mCycle = 0;
        private int mCyclePrevious = 0;


        /// <summary>
        /// Converts seconds to whole milliseconds with rounding, so 0.1 gives 100 and 5 gives 5000.
        /// </summary>
        public int ToMillisec(double sec)
        {
            return Convert.ToInt32(Math.Round(sec * 1000.0));
        }

        public int ActionsCount
        {
            get { return mActionList.Count; }
        }
        public int Time { get { return mTime; } } // Miliseconds
        public int Cycle { get { return mCycle; } }

        public void ActionList_XMLChoose()
        {
        }

        private const int M0 = 0;
        private const int M1 = 1;
        private const int M2 = 2;
        /// <summary>
        /// Builds a fixed sequence for motor M1: fault acknowledge at 0 s, start at 0.1 s, speed
        /// ramps from 0.2 s to 36 s, and stop at 40 s, all inside the 45 s cycle. Because num
        /// starts at -1 and is post-incremented, the ten actions get Ids -1 through 8.
        /// </summary>
        public void ActionList_Populate()
        {
            int num = -1;
            mActionList.Clear();
            mActionList.Add(new MC_COM_Action_ExecCommand_FaultAck(num++, ToMillisec(00), M1));

            mActionList.Add(new MC_COM_Action_ExecCommand_StartMotor(num++, ToMillisec(0.1), M1));
            mActionList.Add(new MC_COM_Action_ExecRamp(num++, ToMillisec(0.2), M1, 3000, ToMillisec(5)));
            mActionList.Add(new MC_COM_Action_ExecRamp(num++, ToMillisec(10), M1, 1000, ToMillisec(1)));

            mActionList.Add(new MC_COM_Action_ExecRamp(num++, ToMillisec(15), M1, 2000, ToMillisec(1)));
            mActionList.Add(new MC_COM_Action_ExecRamp(num++, ToMillisec(20), M1, 3000, ToMillisec(1)));
            mActionList.Add(new MC_COM_Action_ExecRamp(num++, ToMillisec(25), M1, 1000, ToMillisec(5)));

            mActionList.Add(new MC_COM_Action_ExecRamp(num++, ToMillisec(30), M1, 3000, ToMillisec(1)));
            mActionList.Add(new MC_COM_Action_ExecRamp(num++, ToMillisec(36), M1, 1000, ToMillisec(1)));
            mActionList.Add(new MC_COM_Action_ExecCommand_StopMotor(num++, ToMillisec(40), M1));
        }

        /// <summary>
        /// Index of the next action to try. Only this action is checked on each tick, so no action
        /// runs before the earlier ones in the list have run.
        /// </summary>
        int act_id = 0;
        /// <summary>
        /// Turns wall time since Enable into a 1-based cycle number and a time within the cycle;
        /// for example, 50000 ms elapsed gives cycle 2 at 5000 ms. Enable must have set mStartTime
        /// first. At most one action runs per tick.
        /// </summary>
        public void Tick(MC_COM_Communication comm)
        {
            int elapsed_msec = 0;

            mActualTime = DateTime.Now;
            mElapsedTime = mActualTime - mStartTime;
            elapsed_msec = Convert.ToInt32(Math.Round(mElapsedTime.TotalMilliseconds));
            mTime = elapsed_msec % mTimeCycle;
            mCycle = elapsed_msec / mTimeCycle + 1;

            // Entering a new cycle clears every Acted flag and rewinds to the first action, so the
            // whole list replays every 45 s. If ticks pause long enough to skip a cycle, the list
            // still restarts only once.
            if (mCycle > mCyclePrevious)
            {
                foreach (MC_COM_Action act in mActionList)
                {
                    act.InitNewCycle();
                }
                act_id = 0;
                mCyclePrevious = mCycle;
            }


            try
            {
                if (act_id < mActionList.Count)
                {
                    // The index advances only when the action actually sent its command. An action
                    // that is not yet due, is disabled or is offline holds the index until a later
                    // tick.
                    if (mActionList[act_id].CheckAndAct(comm, mTime, mCycle))
                        act_id++;
                }
            }
            catch (Exception ex)
            {
                // Errors from the communication layer are logged, and the same action is tried
                // again on the next tick.
                MC_COM_Tools.MyDebug(ex);
            }
        }
        /// <summary>
        /// Starts or restarts the sequence: fills the list on first use, sets the time origin to
        /// now and resets every action.
        /// </summary>
        public void Enable(bool enable)
        {
            if (mActionList.Count == 0)
            {
                mActionList.Clear();
                ActionList_Populate();
            }
            mStartTime = DateTime.Now;
            mActualTime = DateTime.MinValue;
            mElapsedTime = TimeSpan.MinValue;
            // Cycle 0 with previous cycle 0 means the first Tick sees cycle 1 > 0 and runs the
            // new-cycle reset.
            mTime = 0;
            mCycle = 0;
            mCyclePrevious = 0;
            foreach (MC_COM_Action act in mActionList)
            {
                act.Reset();
            }
        }
    }
}
