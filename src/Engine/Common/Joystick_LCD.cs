/*
 * These two board options keep enable flags and parameters as MC_Var objects, split across the
 * drive, control and power sections. Dependency rules and validate keep the flags consistent with
 * each other. Joystick_LCD stores its enable flag and mode in the drive section and an on-board
 * presence flag in the control section. Its enable flag is cleared when the board lacks the LCD or
 * when the MCU family changes to one specific family. Temperature_sensing keeps the sensor
 * characteristics in the power section and the thresholds and flags in the drive section. Its
 * flags cascade from presence to reading to protection to use-max-working, where each flag can
 * only force the next one off, and the over-temperature threshold is capped by the sensor's
 * maximum working temperature. Both classes emit their settings as named defines.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace LORBEREX.Engine.Common
{
	#region Joystick_LCD
	public class Joystick_LCD : Base_Compatibility
	{
		#region Variables
		/// <summary>
		/// Presence is saved in the control section, while the enable flag and mode are saved in
		/// the drive section.
		/// </summary>
		MC_Bool _isPresentOnBoard;
		MC_Bool _type;
		public MC_Bool _useIt { get; private set; }
		#endregion

		#region Singleton
		/// <summary>
		/// A shared default instance is built when the type is initialised.
		/// </summary>
		public static Joystick_LCD empty = new Joystick_LCD();
		#endregion

		#region Properties
		public bool type
		{
			get { return _type.ToBoolean(); }
		}
		public bool useIt
		{
			// The result is false whenever the SDK marks the LCD as not supported, whatever the
			// stored flag holds; the define below uses this result.
			get { return (!LORBEREX.Utility.notSupported_inSDK.LCD.isNotSupported && _useIt.ToBoolean()); }
		}
		public bool isPresentOnBoard
		{
			get { return _isPresentOnBoard.ToBoolean(); }
		}
		#endregion

		#region Constructor
		public Joystick_LCD()
		{
			init();
		}
		#endregion

		#region Base_Compatibility
		public override void init()
		{
			// The mode is held as a boolean and is passed to Define_LCD as LCD_MODE.
			_type = new MC_Bool("Joystick_LCD", "", "Full;Light", "", true, true);
			_useIt = new MC_Bool("Joystick_LCD_Enable", "Enable", "", "", true, false);

			obj_lst_Drive = new List<MC_Var> {
													_useIt
													,_type
												};
			_isPresentOnBoard = new MC_Bool("LCD_implemented", "LCD on board", "Available on board", "", true, false);
			// Putting presence in the control list makes the saveControl call in save write it.
			obj_lst_Control = new List<MC_Var>
											{
                                                _isPresentOnBoard
											};

			base.init();
		}

		/// <summary>
		/// The drive node depends on the system path, but the control node comes from xPathControl,
		/// which takes no system path.
		/// </summary>
		public override void save(XmlElement node, XmlDocument doc, string system_xPath)
		{
			saveDrive(node.SelectSingleNode(xPathDrive(system_xPath)), doc);
			saveControl(node.SelectSingleNode(xPathControl), doc);
		}

		public override void savePower(XmlNode NodeBoard, XmlDocument doc)
		{
		}

		public override void addDefine(List<KeyValuePair<string, IDefine>> lst, bool Motor2 = false)
		{
			lst.Add(new KeyValuePair<string, IDefine>("LCD_JOYSTICK_FUNCTIONALITY", new Define_Enable(useIt)));
			lst.Add(new KeyValuePair<string, IDefine>("LCD_MODE", new Define_LCD(type)));
		}

		public override string tagName
		{
			get { return "joystic_lcd"; }
		}

		public override void Dependency_Creation(MC_Object parentObj)
		{
			// Any exception is swallowed. If parentObj is not an MC_ControlStage, the as-cast
			// gives null, the chain throws, and _useIt may be left with only the first dependency
			// and no rule.
			try
			{
				// The rule reads Dependencies by index, so the order added here is fixed: index 0
				// is board presence and index 1 is the MCU family. Reordering these calls would
				// change what the rule tests.
				_useIt
                .Dependencies_Add(_isPresentOnBoard, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add((parentObj as MC_ControlStage).mcu_new.family_var, MC_Var.eChangedWhat.DataValue)
                .DepFea_Add("Data", (MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called) =>
                {
                    if (func_called != null) func_called = "Joystic LCD on board";
                    // This check runs on a change of either dependency, so a board without the LCD
                    // always clears the enable flag.
                    if (item.Dependencies[0].ToBoolean() == false)
                        item.DirectValue = false;
                    // Only a change of MCU family triggers this branch: the IXVIRO32F103_LD family
                    // forces the LCD off.
                    if (dependency == item.Dependencies[1])
                    {
                        eIXVIRO32Micro mcu = (eIXVIRO32Micro)item.Dependencies[1].ToInt();
                        // The flag is only cleared when it is currently set.
                        if (item.ToBoolean() == true && mcu == eIXVIRO32Micro.IXVIRO32F103_LD)
                            item.DirectValue = false;
                    }
                });
			}
			catch { }
		}

		/// <summary>
		/// Validation applies only the presence rule; the MCU family rule runs only from the
		/// dependency. Every element is then re-enabled, and the method always returns true.
		/// </summary>
		public override bool validate()
		{
			if (isPresentOnBoard == false)
				_useIt.DirectValue = false;

			allElements.ForEach(el =>
				{
					el.Enable = true;
				});

			return true;
		}
		#endregion
	}
	#endregion

	#region Temperature_sensing
	public class Temperature_sensing : Base_Compatibility
	{
		#region Variables
		MC_Double _TemperaturesensingV0;
		MC_Double _TemperaturesensingT0;
		MC_Double _TemperaturesensingRatioV_T;
		MC_Int _MaxWorkingTemperatureOnSensor;
		MC_Bool _useMaxWorking;
		MC_Int _OverTemperatureThreshold;
		MC_Int _Hysteresis;
		MC_Bool _isPresentOnBoard;
		#endregion

		#region Properties
		/// <summary>
		/// The enable flags are private properties; useIt_var returns the _useIt object itself.
		/// </summary>
		MC_Bool _useIt { get; set; }
		MC_Bool _useProtection { get; set; }

        public double temperaturesensingV0
        {
            get { return _TemperaturesensingV0.ToDouble(); }
        }
        public double temperaturesensingT0
        {
            get { return _TemperaturesensingT0.ToDouble(); }
        }
        public double temperaturesensingRatioV_T
        {
            get { return _TemperaturesensingRatioV_T.ToDouble(); }
        }
        public int maxWorkingTemperatureOnSensor
        {
            get { return _MaxWorkingTemperatureOnSensor.ToInt(); }
        }
        public bool UseMaxWorking
        {
            get { return _useMaxWorking.ToBoolean(); }
        }
        public int overTemperatureThreshold
        {
            get { return _OverTemperatureThreshold.ToInt(); }
        }
        public int hysteresis
        {
            get { return _Hysteresis.ToInt(); }
        }
        public bool useIt
        {
            get { return _useIt.ToBoolean(); }
        }
        public bool useProtection
        {
            get { return _useProtection.ToBoolean(); }
        }
        public bool isPresentOnBoard
        {
            get { return _isPresentOnBoard.ToBoolean(); }
        }
        /// <summary>
        /// Returns the MC_Bool object itself rather than its current value.
        /// </summary>
        public MC_Bool isPresentOnBoard_var
        {
            get { return _isPresentOnBoard; }
        }
        public MC_Bool useIt_var
        {
            get { return _useIt; }
        }
		#endregion

		#region Singleton
		public static Temperature_sensing empty = new Temperature_sensing();
		#endregion

		#region Constructor
		public Temperature_sensing()
		{
			init();
		}
		#endregion

		#region Base_Compatibility

		#region Base init and save
		/// <summary>
		/// The power list holds the presence flag and the sensor characteristics; the drive list
		/// built below holds the thresholds and enable flags.
		/// </summary>
		public override void init()
		{
			_isPresentOnBoard = new MC_Bool("Temperature sensing enable", "", true, true);

            _TemperaturesensingV0 = new MC_Double("Temperature sensing - V0", "mV", true, 290, 1, 15000, 10, 1, 0);
            _TemperaturesensingT0 = new MC_Double("Temperature sensing - T0", "°C", true, 25, 0, 99.9, 1, 0.1, 1);
            _TemperaturesensingRatioV_T = new MC_Double("Temperature sensing - Ratio V/T", "ΔV/ΔT", "ΔV/ΔT", "mV/°C", true, 25, 0.1, 400, 1, 0.1, 1);
            _MaxWorkingTemperatureOnSensor = new MC_Int("Max working temperature on sensor", "°C", true, 70, 1, 125);

			obj_lst_Power = new List<MC_Var>
												{
													_isPresentOnBoard
													, _TemperaturesensingV0
													, _TemperaturesensingT0
													, _TemperaturesensingRatioV_T
													, _MaxWorkingTemperatureOnSensor
												};

			_useIt = new MC_Bool("Temperature sensing", "", true, true);
			_useMaxWorking = new MC_Bool("Set intervention threshold to power stage max working temperature", "Use Max working temperature", true, true);
            _OverTemperatureThreshold = new MC_Int("Over-temperature threshold", "°C", true, 70, 1, 125);
			_Hysteresis = new MC_Int("Hysteresis", "°C", true, 10, 1, 100);
			_useProtection = new MC_Bool("use_temperature_protection", "", true, true);

			obj_lst_Drive = new List<MC_Var> {
													_useIt
													, _useMaxWorking
													, _OverTemperatureThreshold
													, _Hysteresis
													, _useProtection
												};

			base.init();
		}

		/// <summary>
		/// Power and drive settings are written under the system path; the control section stays
		/// empty because saveControl does nothing.
		/// </summary>
		public override void save(XmlElement node, XmlDocument doc, string system_xPath)
		{
			savePower(node.SelectSingleNode(xPathPower(system_xPath)), doc);
			saveDrive(node.SelectSingleNode(xPathDrive(system_xPath)), doc);
		}

		public override void saveControl(XmlNode NodeBoard, XmlDocument doc)
		{
		}
		#endregion

        public override void addDefine(List<KeyValuePair<string, IDefine>> lst, bool Motor2 = false)
        {
            // With Motor2 set, each define name gets a "2" suffix; for example, T_MAX becomes
            // T_MAX2.
            Func<string, string> add = (el) =>
            {
                return Motor2 ? el + "2" : el;
            };

            lst.Add(new KeyValuePair<string, IDefine>(add.Invoke("TEMPERATURE_READING"), new Define_Enable(useIt)));
            lst.Add(new KeyValuePair<string, IDefine>(add.Invoke("OV_TEMPERATURE_PROT_ENABLING"), new Define_Enable(useProtection)));

            lst.Add(new KeyValuePair<string, IDefine>(add.Invoke("OV_TEMPERATURE_THRESHOLD_C"), new Define_Value(overTemperatureThreshold, "")));
            lst.Add(new KeyValuePair<string, IDefine>(add.Invoke("OV_TEMPERATURE_HYSTERESIS_C"), new Define_Value(hysteresis, "")));
            // Millivolt values are turned into volts with three decimals: 290 becomes 0.290. A
            // ratio of 25 mV/°C is emitted the same way as 0.025.
            lst.Add(new KeyValuePair<string, IDefine>(add.Invoke("V0_V"), new Define_Value(0.001 * temperaturesensingV0, "0.000")));
            lst.Add(new KeyValuePair<string, IDefine>(add.Invoke("T0_C"), new Define_Value(temperaturesensingT0, "")));
            lst.Add(new KeyValuePair<string, IDefine>(add.Invoke("dV_dT"), new Define_Value(0.001 * temperaturesensingRatioV_T, "0.000")));
            lst.Add(new KeyValuePair<string, IDefine>(add.Invoke("T_MAX"), new Define_Value(maxWorkingTemperatureOnSensor, "")));
        }

		public override string tagName
		{
			get { return "temperature_sensing"; }
		}

		/// <summary>
		/// Any exception from building these dependencies is swallowed.
		/// </summary>
		public override void Dependency_Creation(MC_Object parentObj)
		{
			try
			{
				// The threshold is recalculated whenever use-max-working or the sensor maximum
				// changes.
				_OverTemperatureThreshold.Dependencies_Add(_useMaxWorking, MC_Var.eChangedWhat.DataValue)
                .Dependencies_Add(_MaxWorkingTemperatureOnSensor, MC_Var.eChangedWhat.DataValue)
                .DepFea_Add("Data", ((MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called) =>
                {
                    if (func_called != null) func_called = "Temperature Threshold";
                    setMaxTempFromPS(_OverTemperatureThreshold, _MaxWorkingTemperatureOnSensor, _useMaxWorking.ToBoolean());
                }));

                // The flags form a chain of rules: presence gates reading, reading gates
                // protection, and protection gates use-max-working. Each rule only forces the next
                // flag off and never turns it on.
                _useIt.Dependencies_Add(_isPresentOnBoard, MC_Var.eChangedWhat.DataValue)
                    .DepFea_Add("Data", ((MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called) =>
                    {
                        if (func_called != null) func_called = "Temperature sensing on board";
                        if (isPresentOnBoard == false)
                            _useIt.DirectValue = false;
                    }));

                _useProtection.Dependencies_Add(_useIt, MC_Var.eChangedWhat.DataValue)
                    .DepFea_Add("Data", ((MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called) =>
                    {
                        if (useIt == false)
                            _useProtection.DirectValue = false;
                    }));

                _useMaxWorking.Dependencies_Add(_useProtection, MC_Var.eChangedWhat.DataValue)
                    .DepFea_Add("Data", ((MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called) =>
                    {
                        if (useProtection == false)
                            _useMaxWorking.DirectValue = false;
                    }));
			}
			catch { }
		}

		/// <summary>
		/// The tests run top-down, so a flag cleared in one step is seen by the next step in the
		/// same pass. For example, with no sensor on board, reading, protection and use-max-working
		/// all end up false, and the threshold is not copied from the sensor maximum.
		/// </summary>
		public override bool validate()
		{
			if (isPresentOnBoard == false)
				_useIt.DirectValue = false;
			if (useIt == false)
				_useProtection.DirectValue = false;
			if (useProtection == false)
				_useMaxWorking.DirectValue = false;
			// A set use-max-working flag makes the threshold take the sensor maximum.
			if (_useMaxWorking.ToBoolean() == true)
				setMaxTempFromPS(_OverTemperatureThreshold, _MaxWorkingTemperatureOnSensor, true);

			// Every element is re-enabled after the flags are adjusted, and the method always
			// returns true.
			allElements.ForEach(el =>
			{
				el.Enable = true;
			});

			return true;
		}

		/// <summary>
		/// When the flag is set, the threshold takes the maximum directly and nothing is logged.
		/// Otherwise a threshold above the maximum is lowered and an info log entry is written:
		/// with a maximum of 60, a threshold of 70 becomes 60. In both cases the default is clamped
		/// the same way, Maximum is set to the sensor maximum, and ReadOnly is cleared.
		/// </summary>
		static void setMaxTempFromPS(MC_Int thresold, MC_Int maxThresold, bool useMaxTempFromPS)
		{
			if (useMaxTempFromPS)
				thresold.DirectValue = maxThresold.DirectValue;
			else if (thresold.Value > maxThresold.Value)
			{
				thresold.Value = maxThresold.Value;
				// The log link reads maxThresold.Parent.Chain.Number, so the sensor maximum
				// variable must already have a parent with a chain.
				MC_Log.infoLog("Temperature Sensing - The Over temperature threshold value has been changed to the maximum working temperature on sensor", new Var_Link(maxThresold.Parent.Chain.Number, maxThresold.Parent.TypeStr, maxThresold.Name));
			}
			if (thresold.Default > maxThresold.Value)
				thresold.Default = maxThresold.Value;
			thresold.Maximum = maxThresold.Value;
			thresold.ReadOnly = false;
		}
		#endregion
	}
	#endregion
}
