/*
 * Models a permanent magnet synchronous motor as a set of editable parameters and turns them into
 * named defines. Params_Create builds the motor-specific list before the base class adds its own
 * entries, and Params_Dependency_Creation makes Lq follow Ld and the Ld/Lq ratio. Params_Check
 * forwards every change to the control stage's pins. Token_Populate recalculates the chain before
 * reading values, so derived values are current when emitted, and Check_Creation registers a
 * readable-current check on the nominal current.
 */
using System;
using System.Collections.Generic;

using LORBEREX.Engine.UI;
using LORBEREX.Engine.Checks.Common;

namespace LORBEREX.Engine.SDK_V501
{
	// Permanent Magnet Synchronous Motor
    public class MC_M_PMSM : MC_Motor
    {
        #region -> Definitions

        #region -= Enums =-

        #endregion -= Enums =-

        #region -= Structures =-

        #endregion -= Structures =-

        #endregion -> Definitions

        #region -> Constructors/Destructor

        public MC_M_PMSM()
            : base()
        {
        }

        public MC_M_PMSM(string uid, string name)
            : base(uid, name)
        {
        }

        #endregion -> Constructors/Destructor

        #region -> Methods

        #region -= Params =-

        public override bool Params_Create()
		{
			bool rval = false;
			int index = 0;
			try
			{
				// Clearing first lets this method run again without duplicating entries.
				Params.Clear();
				//Main Parameters
				Params.Add(new MC_List("I/SM-PMSM", "Magnetic structure", "Magnetic structure", "", true, new int[]{1, 0}, new string[]{"Internal PMSM", "Surface Mounted PMSM"}, -1, 0));
				Params.Add(new MC_Int("Pole Pairs", "", true, 2, 1, 99, 1, 1));
				Params.Add(new MC_Int("Max Rated Speed", "rpm", true, 4000, 1, 200000, 1, 1));
				Params.Add(new MC_Double("Nominal Current", "Apk", true, 2.1, 0.1, 999.9, 1.0, 0.01, 2));
				Params.Add(new MC_Double("Nominal DC Voltage", "V", true, 24, 0.1, 1500, 1.0, 0.1, 1));
				Params.Add(new MC_Double("Rs", "Ohm", true, 0.35, 0.01, 500, 0.05, 0.01, 2));
				Params.Add(new MC_Double("Ld", "mH", true, 0.6, 0.001, 9999.9, 1.0, 0.001, 3));
				// Lq's value is computed from Ld and ld_lq_ratio by the dependency set up in
				// Params_Dependency_Creation.
				Params.Add(new MC_Double("Lq", "mH", false, 0.6, 0.001, 9999.9, 1.0, 0.001, 3));
				Params.Add(new MC_Double("Ls", "mH", true, 0.6, 0.001, 9999.9, 1.0, 0.001, 3));
				Params.Add(new MC_Double("ld_lq_ratio", "Ld/Lq ratio", "", "", true, 1, 0.001, 10, 0.001, 0.001, 3));
				Params.Add(new MC_Double("B-EmfConstant", "B-Emf constant", "", "Vrms/krpm", true, 4, 0.1, 999.9, 1, 0.1, 1));
				Params.Add(new MC_Double("inertia", "Inertia", "", "uN*m*s2", true, 0.02, 0, 100000, 0.001, 0.001, 3));
				Params.Add(new MC_Double("friction", "Friction", "", "uN*m*s", true, 0.03, 0, 100000, 0.001, 0.001, 3));
				Params.Add(new MC_Bool("Hall sensors", "", true, true));
				Params.Add(new MC_List("Sensors displacement", "deg", true, new int[]{60, 120}, new string[]{"60", "120"}, -1, 120));				
				Params.Add(new MC_Int("Placement electrical angle", "deg", true, 300, 0, 359,1,1));				
				Params.Add(new MC_Bool("Quadrature encoder", "", true, true));
				Params.Add(new MC_Int("Pulses per mechanical revolution", "", true, 400, 1, 65535,1,1));
				Params.Add(new MC_Bool("Has_Index_pin", "Encoder Alignment", "Encoder Alignment", "", true, false));
		        
				// The base class appends its parameters after these, and its result becomes the
				// method's result.
				rval = base.Params_Create();
			}
			catch (System.Exception e)
			{
				// On any exception the error is shown and logged, and the method returns false.
				IDE.MainForm.ExcInfo(e);
				MC_Log.DErrorEx(this, "Create", -1, e.Message);
				MC_Log.DErrorEx(this, "Create", -1, "Added " + index.ToString() + " parameter(s)");
				rval = false;
			}
			return rval;
		}

        public override bool Params_Check(MC_Var sender)
		{
			// The base check runs first. The control stage pins are then reset, with sender ==
			// null passed when no single parameter triggered the check.
			bool rval = base.Params_Check(sender);
			if((Chain != null) && (Chain.CS != null))
			{
				((MC_ControlStage)Chain.CS).Pins_Reset(sender == null, false);
			}
			return rval;
		}

        public override bool Params_Dependency_Creation()
		{
			try
			{
				// Dependencies are indexed in the order added: index 0 is ld_lq_ratio and index 1
				// is Ld.
				Params_Lookup("Lq", false)
					.Dependencies_Add("ld_lq_ratio", MC_Var.eChangedWhat.DataValue)
					.Dependencies_Add("Ld", MC_Var.eChangedWhat.DataValue)
					.DepFea_Add("Data", (MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called) =>
					{
						// The caller's tag is only overwritten when the caller passed a non-null
						// value.
						if(func_called != null)
						{
							func_called = "Lq";
						}
						// Lq = Ld / ratio, so Ld 0.6 mH with ratio 2 gives Lq 0.3 mH. The ratio's
						// lower limit of 0.001 keeps the divisor above zero within range.
						item.DirectValue = item.Dependencies[1].ToDouble() / item.Dependencies[0].ToDouble();
					});
			}
			catch (System.Exception e)
			{
				IDE.MainForm.ExcInfo(e);
				MC_Log.DErrorEx(this, "Check Creation", -1, e.Message);
			}
			// Returns true even when wiring failed; the failure is only logged.
			return true;
		}

		public override bool Params_Init()
		{
			bool rval = false;
			try
			{
				rval = base.Params_Init();
			}			
			catch (System.Exception e)
			{
				IDE.MainForm.ExcInfo(e);
				MC_Log.DErrorEx(this, "Init", -1, e.Message);
				rval = false;
			}
			return rval;
		}
        #endregion -= Params =-

        #region -= Pins =-

        #endregion -= Pins =-



        #region -= Token =-

        public override bool Token_Populate(List<KeyValuePair<string, IDefine>> lst, bool isMotor2)
		{
			bool rval = false;
			try
			{
				if(Chain == null)
				{
					throw new System.Exception("The motor chain is not available");
				}
				// Recalculating first refreshes derived values such as Lq before they are read
				// below.
				Chain.Calculate(null, MC_Var.eChangedWhat.DataValue);

				lst.Add(new KeyValuePair<string, IDefine>(defineKey("POLE_PAIR_NUM"), new Define_Var(Params_Lookup("Pole Pairs", false))));
				lst.Add(new KeyValuePair<string, IDefine>(defineKey("RS"), new Define_Var(Params_Lookup("Rs", false))));
				// The magnetic structure list stores 1 for Internal and 0 for Surface Mounted. A
				// true selection emits Lq, otherwise Ls. The mH value is scaled to H, so 0.6 mH
				// becomes 0.000600 with the six-decimal format.
				lst.Add(new KeyValuePair<string, IDefine>(defineKey("LS"), new Define_Value(0.001 * (Params_Lookup(Params_Lookup("I/SM-PMSM", false).ToBoolean() ? "Lq" : "Ls", false).ToDouble()), "0.000000")));
				// The nominal current in Apk is converted through the chain's CurrentFuncInt, not
				// emitted raw.
				lst.Add(new KeyValuePair<string, IDefine>(defineKey("NOMINAL_CURRENT"), new Define_Value(Chain.CurrentFuncInt(Params_Lookup("Nominal Current", false).ToDouble()))));
				lst.Add(new KeyValuePair<string, IDefine>(defineKey("MOTOR_MAX_SPEED_RPM"), new Define_Var(Params_Lookup("Max Rated Speed", false))));
				lst.Add(new KeyValuePair<string, IDefine>(defineKey("MOTOR_VOLTAGE_CONSTANT"), new Define_Var(Params_Lookup("B-EmfConstant", false))));
				// Negative of the same converted nominal current, so the demagnetising limit
				// mirrors NOMINAL_CURRENT.
				lst.Add(new KeyValuePair<string, IDefine>(defineKey("ID_DEMAG"), new Define_Value((-1) * Chain.CurrentFuncInt(Params_Lookup("Nominal Current", false).ToDouble()))));

				// The displacement list only offers 60 or 120, giving DEGREES_60 or DEGREES_120.
				string degrees = "DEGREES_" + Params_Lookup("Sensors displacement", false).ToInt().ToString();
				lst.Add(new KeyValuePair<string, IDefine>(defineKey("HALL_SENSORS_PLACEMENT"), new Define_Value(degrees)));
				lst.Add(new KeyValuePair<string, IDefine>(defineKey("HALL_PHASE_SHIFT"), new Define_Var(Params_Lookup("Placement electrical angle", false))));
				lst.Add(new KeyValuePair<string, IDefine>(defineKey("ENCODER_PPR"), new Define_Var(Params_Lookup("Pulses per mechanical revolution", false))));
				lst.Add(new KeyValuePair<string, IDefine>(defineKey("HALL_SENSORS_AVAILABLE"), new Define_Boolean(Params_Lookup("Hall sensors", false))));
				lst.Add(new KeyValuePair<string, IDefine>(defineKey("ENCODER_AVAILABLE"), new Define_Boolean(Params_Lookup("Quadrature encoder", false))));
				lst.Add(new KeyValuePair<string, IDefine>(defineKey("MOTOR_TYPE"), new Define_Value("PMSM")));

				lst.Add(new KeyValuePair<string, IDefine>(defineKey("LDLQ_RATIO"), new Define_Var(Params_Lookup("ld_lq_ratio", false))));
				// This define takes the nominal current parameter directly, unlike
				// NOMINAL_CURRENT, which is converted.
				lst.Add(new KeyValuePair<string, IDefine>(defineKey("DC_CURRENT_RS_MEAS"), new Define_Var(Params_Lookup("Nominal Current", false))));

				rval = true;
			}
			catch (System.Exception)
			{
			}
			// Any exception, including a missing chain, returns false. Defines already added to
			// lst stay there.
			return rval;
		}
        #endregion -= Token =-

        #region -= Checks =-

        public override bool Check_Creation(List<MC_Check> checks, MC_Object.eCheckTime time)
        {
            // Added for every check time. The reference points at this motor's Nominal Current
            // parameter, and results are reported as errors.
            checks.Add(new MC_Check_MaxReadableCurrent(2, MC_Check.eResult.ERR, new MC_Reference("M#Nominal Current")));
            
            return true;
        }

        #endregion -= Checks =-

        #endregion -> Methods
	}
}
