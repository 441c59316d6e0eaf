using System;
using System.Xml;

namespace LORBEREX.Communication
{
	#region Class

	/// <summary>
	/// A class representing a MC Register offering the build-in events to let the GUI some capability to stay up to date.
	/// </summary>
	public class MC_COM_Register : LORBEREX.IDE.LoadSave.ILoadSave_XML
	{
		#region Statistics

		private static int READ_COUNT = 0;
		private static int READ_OK = 0;
		private static int READ_FAILED = 0;
		private static int READ_FAILED_TIMEOUT = 0;

		#endregion

		#region Constants

		/// <summary>
		/// Special value to indicate that the description is equal to the name.
		/// </summary>
		public const string DESCRIPTION_AS_NAME = "$$DESCR_AS_NAME$$";

		private const string NO_NAME = "Noname";
		private const string NO_DESCRIPTION = "Nodescription";
		private const string NO_UNIT = "Nounit";

		private const int PERIOD_DIS = 0;
		private const int PERIOD_MIN = 200;
		private const int PERIOD_MAX = 10000;

		/// <summary>
		/// Default maximum value
		/// </summary>
		public const long MAXIMUM_DEF = long.MaxValue;

		/// <summary>
		/// Default minimum value
		/// </summary>
		public const long MINIMUM_DEF = long.MinValue;

		#endregion

		#region Members

		private int mId = -1;
		private string mName = NO_NAME;
		private string mDescription = NO_DESCRIPTION;
		private string mUnit = NO_UNIT;
		private long mMinimum = long.MinValue;
		private long mMaximum = long.MaxValue;
		private DateTime mLastPeriodicRead = DateTime.MinValue;
		private DateTime mLastRead = DateTime.MinValue;
		private DateTime mLastWrite = DateTime.MinValue;

		#endregion

		#region Event

		/// <summary>
		/// Generic "changed" event provided to GUI in order to stay up to date.
		/// </summary>
		/// <param name="sender">Which sender has Changed event</param>
		/// <param name="ev">Which kind of change</param>
		public delegate void MC_COM_Changed(MC_COM_Register sender, RegEvent ev = RegEvent.All);

		/// <summary>
		/// Internal declaration of the event.
		/// </summary>
		public MC_COM_Changed Changed;

		#endregion

		#region Properties (Local)

		//Properties

		private MC_COM_Manager mManager = null;
		/// <summary>
		/// A generic MC Manager ref... can be null!
		/// Can be used to directly write values to the manager
		/// </summary>
		public MC_COM_Manager Manager { get { return mManager; } set { mManager = value; } }

		private RegType mType;

		/// <summary>
		/// Register type
		/// </summary>
		public RegType RegType
		{
			set
			{
				if (mType != value)
				{
					mType = value;

					//Ease Check
					RegEvent ev = Check() ? RegEvent.Type : RegEvent.All;

					if (Changed != null) Changed(this, ev);
				}
			}

			get { return mType; }
		}

		/// <summary>
		/// Register access mode
		/// </summary>
		private RegAccessMode mAccessMode;

		/// <summary>
		/// Register value
		/// </summary>
		private long mValue;

		/// <summary>
		/// Previous register value
		/// </summary>
		private long mValuePrevious;

		private int mPeriod;

		/// <summary>
		/// Did we change this value ?
		/// </summary>
		private bool mModified;

		private bool mVisible;
		private bool mEnable;
		private bool mPlotted;

		#endregion

		#region Properties (Remote)

		/// <summary>
		/// Check if the register is modified
		/// </summary>
		public bool Modified { get { return mModified; } set { mModified = value; } }

		/// <summary>
		/// Internal ID of the register, important information
		/// </summary>
		public int Id
		{
			set
			{
				if (mId != value)
				{
					mId = value;
					if (Changed != null) Changed(this, RegEvent.Id);
				}
			}

			get { return mId; }
		}

		/// <summary>
		/// Register name
		/// </summary>
		public string Name
		{
			set
			{
				if (mName != value)
				{
					mName = value;
					if (Changed != null) Changed(this, RegEvent.Name);
				}
			}

			get { return mName; }
		}

		/// <summary>
		/// Register description
		/// </summary>
		public string Description
		{
			set
			{
				if (mDescription != value)
				{
					mDescription = value;
					if (Changed != null) Changed(this, RegEvent.Description);
				}
			}

			get
			{
				//If value is internal keyword, use the name.
				//This is used when a register is dynamically defined by name only.
				//Like the load save xml
				if (mDescription == DESCRIPTION_AS_NAME) return mName;
				else return mDescription;
			}
		}

		/// <summary>
		/// (JSON Version) Register signed: true for a signed number
		/// </summary>
		public bool Signed
		{
			set
			{
				byte f = (byte)RegType;
				// Only bit 7 is touched; 128 ^ 255 is 127, which clears the sign and keeps the
				// width bits.
				if (value) f |=  128;
				else       f &= (128 ^ 255);
				// Assigning through the RegType property, not the field, reruns Check and raises
				// Changed only when the type byte differs.
				RegType = (RegType)f;
			}

			get
			{
				return (((byte)RegType) & 128) > 0;
			}
		}

		/// <summary>
		/// (JSON Version) Register bitsize: can be 8, 16 or 32
		/// </summary>
		public byte BitSize
		{
			set
			{
				bool signed = (((byte)mType) & 128) > 0;

				switch (value)
				{
					case 8:
					case 16:
					case 32:
					{
						// Bit 7 of the type byte carries the sign and the low seven bits the
						// width, so a signed 16-bit register becomes 128 | 16 = 144.
						RegType = (RegType)((signed? 128 : 0) | value);
						return;
					}
				}
				// Reached only for widths other than 8, 16 or 32; the type is left unchanged.
				throw (new Exception("BitSize not valid: " + value));

			}

			get
			{
				// Masking with 127 drops the sign bit, so 144 gives back 16.
				return (byte)((byte)mType & 127);
			}
		}

		/// <summary>
		/// (JSON Version) Register type in string form
		/// </summary>
		public string TypeString
		{
			set
			{
				string typestr = value.ToUpper();

				     // An empty string throws here on indexing; the letter is tested after
				     // upper-casing, so "s16" is accepted as "S16".
				     if (typestr[0] == 'S') Signed = true;
				else if (typestr[0] == 'U') Signed = false;
				else throw (new Exception("Signed not valid: " + value));

				               // Everything after the first letter must parse as a byte and then
				               // be 8, 16 or 32, or BitSize throws. Signed is already applied at
				               // this point, so a bad width leaves a sign change behind.
				               BitSize = Convert.ToByte(typestr.Substring(1));
			}

			get
			{
				return (Signed? "S" : "U") + BitSize.ToString();
			}
		}

		/// <summary>
		/// Register value
		/// </summary>
		public long Value
		{
			set
			{
				// The previous value is overwritten on every call, even when the new value equals
				// the current one and no event follows.
				mValuePrevious = mValue;
				// While plotted, an unchanged value still raises Changed, so each periodic sample
				// reaches the curve window.
				if (mValue != value || mPlotted)
				{
					mValue = value;
				
					//Ease Check
					RegEvent ev = Check() ? RegEvent.Value : RegEvent.All;

					if (Changed != null) Changed(this, ev);
				}
			}

			get { return mValue; }
		}

		/// <summary>
		/// Previous Register value
		/// </summary>
		public long ValuePrevious
		{
			set
			{
				if (mValuePrevious != value)
				{
					mValuePrevious = value;

					//Ease Check
					RegEvent ev = Check() ? RegEvent.ValuePrevious : RegEvent.All;

					if (Changed != null) Changed(this, ev);
				}
			}

			get { return mValuePrevious; }
		}

		/// <summary>
		/// Minimum value
		/// </summary>
		public long Minimum
		{
			set
			{
				if (mMinimum != value)
				{
					mMinimum = value;
				
					//Ease Check
					RegEvent ev = Check() ? RegEvent.Minimum : RegEvent.All;

					if (Changed != null) Changed(this, ev);
				}
			}

			get { return mMinimum; }
		}

		/// <summary>
		/// Maximum value
		/// </summary>
		public long Maximum
		{
			set
			{
				if (mMaximum != value)
				{
					mMaximum = value;
				
					//Ease Check
					RegEvent ev = Check() ? RegEvent.Maximum : RegEvent.All;

					if (Changed != null) Changed(this, ev);
				}
			}

			get { return mMaximum; }
		}

		/// <summary>
		/// Register unit... just for display...
		/// </summary>
		public string Unit
		{
			set
			{
				if (mUnit != value)
				{
					mUnit = value;
					if (Changed != null) Changed(this, RegEvent.Unit);
				}
			}

			get { return mUnit; }
		}

		/// <summary>
		/// When reading all values, frequency of each register, in ms
		/// If value is 0, the read is disabled.
		/// A plotted register is read every 50 ms.
		/// </summary>
		public int PeriodEx
		{
			get
			{
				// Plotting overrides the stored period with a fixed 50 ms without touching
				// mPeriod, so unplotting restores the user's period.
				if (!mPlotted) return mPeriod;
				return 50;
			}

			set
			{
				int period = value;

				// Zero stays zero to mean disabled; any other value is clamped to 200..10000 ms,
				// so 50 becomes 200 and 60000 becomes 10000. Negative values also become 200.
				if (period != PERIOD_DIS)
				{
					if (period < PERIOD_MIN) period = PERIOD_MIN;
					if (period > PERIOD_MAX) period = PERIOD_MAX;
				}

				mPeriod = period;
			}
		}

		/// <summary>
		/// When reading all values, frequency of each register, in ms
		/// If value is 0, the read is disabled.
		/// </summary>
		public int Period
		{
			set
			{
				// Compared against the raw value before clamping, so setting 50 twice raises
				// Changed twice although mPeriod stays 200.
				if (mPeriod != value)
				{
					PeriodEx = value;
					if (Changed != null) Changed(this, RegEvent.Period);
				}
			}

			get
			{
				return mPeriod;
			}
		}

		/// <summary>
		/// Enable the register.
		/// </summary>
		public bool Enable
		{
			set
			{
				// Check is still run, but the event kind stays Enable even when Check had to
				// correct something.
				if (mEnable != value)
				{
					mEnable = value;

					//Ease Check
					Check();

					if (Changed != null) Changed(this, RegEvent.Enable);
				}
			}

			get { return mEnable; }
		}

		/// <summary>
		/// Visible in GUI
		/// </summary>
		public bool Visible
		{
			set
			{
				if (mVisible != value)
				{
					mVisible = value;

					//Ease Check
					Check();

					if (Changed != null) Changed(this, RegEvent.Visible);
				}
			}

			get { return mVisible; }
		}

		/// <summary>
		/// Plotted in curve window
		/// </summary>
		public bool Plotted
		{
			set
			{
				if (mPlotted != value)
				{
					mPlotted = value;

					if (Changed != null) Changed(this, RegEvent.Plotted);
				}
			}

			get { return mPlotted; }
		}

		/// <summary>
		/// Register access mode
		/// </summary>
		public RegAccessMode AccessMode
		{
			set
			{
				if (mAccessMode != value)
				{
					mAccessMode = value;

					//Ease Check
					Check();

					if (Changed != null) Changed(this, RegEvent.Mode);
				}
			}

			get { return mAccessMode; }
		}

		/// <summary>
		/// Can check if a register is readable.
		/// </summary>
		public bool IsReadable
		{
			get
			{
				// Any access mode other than R or RW, including W, is not readable.
				return AccessMode == RegAccessMode.R ||
					   AccessMode == RegAccessMode.RW;
			}
		}

		/// <summary>
		/// Can check if a register is writable.
		/// </summary>
		public bool IsWritable
		{
			get
			{
				return AccessMode == RegAccessMode.W ||
					   AccessMode == RegAccessMode.RW;
			}
		}

		#endregion

		#region Properties (Temporal)

		/// <summary>
		/// The moment this register was last read
		/// </summary>
		public DateTime LastRead
		{
			get { return mLastRead; }
		}

		/// <summary>
		/// The moment this register was written
		/// </summary>
		public DateTime LastWrite
		{
			get { return mLastWrite; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// (Private) Empty constructor, used for XML or Clone or JSON
		/// </summary>
		private MC_COM_Register()
		{
		}

		/// <summary>
		/// Generic constructor
		/// </summary>
		/// <param name="id">The Register ID</param>
		/// <param name="type">The Register storage type</param>
		/// <param name="mode">The Register Access Mode</param>
		/// <param name="name">The Register Name</param>
		/// <param name="unit">The Register Unit</param>
		/// <param name="period">The Register Period. Set 0 to disable periodic read.</param>
		/// <param name="value">The default value</param>
		/// <param name="minimum">The default minimum for GUI</param>
		/// <param name="maximum">The default maximum for GUI</param>
		/// <param name="description">The register default description</param>
		/// <param name="enable">Register is enabled on startup ?</param>
		/// <param name="visible">Register is visible in GUI ?</param>
		public MC_COM_Register(int id, RegType type, RegAccessMode mode, string name, string unit, int period = PERIOD_DIS, long value = 0,
			long minimum = MINIMUM_DEF, long maximum = MAXIMUM_DEF, string description = DESCRIPTION_AS_NAME, bool enable = true, bool visible = true)
			: this(id, type, mode, name, unit, description, enable, visible)
		{
			//
			PeriodEx = period;
			// Fields are written directly so no Changed event fires during construction; the final
			// Check clamps value and bounds together.
			mMinimum = minimum;
			mMaximum = maximum;
			mValue = value;

			//Check
			Check();
		}

		/// <summary>
		/// (Reduced parameters) Generic Constructor
		/// </summary>
		/// <param name="id">The Register ID</param>
		/// <param name="type">The Register storage type</param>
		/// <param name="mode">The Register Access Mode</param>
		/// <param name="name">The Register Name</param>
		/// <param name="unit">The Register Unit</param>
		/// <param name="description">The register default description</param>
		/// <param name="enable">Register is enabled on startup ?</param>
		/// <param name="visible">Register is visible in GUI ?</param>
		public MC_COM_Register(int id, RegType type, RegAccessMode mode, string name, string unit = "", string description = DESCRIPTION_AS_NAME, bool enable = true, bool visible = true)
		{
			//
			mId = id;
			// The property is used, so mType must still differ from its default for Check to run
			// here; the bounds are still the long defaults at this point.
			RegType = type;
			mAccessMode = mode;
			mName = name;
			mDescription = description;
			mUnit = unit;
			mEnable = enable;
			mVisible = visible;

			//Read Periodic trick
			//Initialized with forced old time : we wish a refresh as soon as possible
			//but not "just after open"
			mLastPeriodicRead = DateTime.Today.AddMinutes(-10);

			//Time initially unknown
			mLastRead = DateTime.MinValue;
			mLastWrite = DateTime.MinValue;

			//Check 
			Check();
		}

		#endregion

		#region Functions (Can)

		/// <summary>
		/// Clone a register (without events and debug info)
		/// </summary>
		/// <returns></returns>
		public MC_COM_Register Clone()
		{
			// The register data is copied; Changed and Manager are left null, and the read and
			// write times keep their defaults.
			return new MC_COM_Register()
			{
				mId = mId,
				mName = mName,
				mDescription = mDescription,
				mUnit = mUnit,
				mType = mType,
				mAccessMode = mAccessMode,
				mValue = mValue,
				mValuePrevious = mValuePrevious,
				mMinimum = mMinimum,
				mMaximum = mMaximum,
				mPeriod = mPeriod,
				mModified = mModified,
				mVisible = mVisible,
				mEnable = mEnable,
				mLastPeriodicRead = mLastPeriodicRead
			};
		}

		/// <summary>
		/// Simple Setter to update both minimum and maximum margins.
		/// </summary>
		/// <param name="min"></param>
		/// <param name="max"></param>
		public void SetBounds(long min, long max)
		{
			// Both bounds are stored before Check so a min above the old max is not swapped
			// against a stale value; one Bounds event follows even if Check corrected them.
			mMinimum = min;
			mMaximum = max;

			//Need to wait the modifications...
			Check();

			//Update of bound are made only once : whatever modified min or max
			if (Changed != null) Changed(this, RegEvent.Bounds);
		}

		/// <summary>
		/// Check if minimum and maximum values are valid for the register type
		/// </summary>
		/// <returns></returns>
		public bool CheckBounds()
		{
			bool ok = true;

			//Get default bounds
			long min_default = GetDefaultBounds(true);
			long max_default = GetDefaultBounds(false);

			//Limit minimum using register type
			if (mMinimum < min_default)
			{
				mMinimum = min_default;
				ok = false;
			}

			//Limit maximum using register type
			if (mMaximum > max_default)
			{
				mMaximum = max_default;
				ok = false;
			}

			//Check minimum is lower than maximum
			if (mMaximum < mMinimum)
			{
				//Swap bounds
				long old_min = mMaximum;
				mMaximum = mMinimum;
				mMinimum = old_min;
				ok = false;
			}

			//False if default bounds had to be fixed
			return ok;
		}

		/// <summary>
		/// Simple function to get default bounds per register type, for minimum or maximum
		/// </summary>
		/// <param name="min_bound"></param>
		/// <returns></returns>
		public long GetDefaultBounds(bool min_bound)
		{
			long b = 0;
			// Types not listed, such as EE, fall through and return 0 for both the minimum and the
			// maximum.
			switch (mType)
			{
				case RegType.U8:	b = min_bound? (long)byte.MinValue   : (long)byte.MaxValue;   break;
				case RegType.S8:	b = min_bound? (long)sbyte.MinValue  : (long)sbyte.MaxValue;  break;
				case RegType.U16:	b = min_bound? (long)ushort.MinValue : (long)ushort.MaxValue; break;
				case RegType.S16:	b = min_bound? (long)short.MinValue  : (long)short.MaxValue;  break;
				case RegType.U32:	b = min_bound? (long)uint.MinValue   : (long)uint.MaxValue;   break;
				case RegType.S32:	b = min_bound? (long)int.MinValue    : (long)int.MaxValue;    break;
			}
			return b;
		}

		/// <summary>
		/// Simple function to set bounds values for the register type
		/// </summary>
		public bool SetDefaultBounds()
		{
			bool b = true;

			switch (mType)
			{
				//EEPROM bounds could fail
				case RegType.EE: mValue = 0; mValuePrevious = 0; mMinimum = 0; mMaximum = 0; b = false; break;

				//Quick setup
				case RegType.U8: mMinimum = (long)byte.MinValue; mMaximum = (long)byte.MaxValue; break;
				case RegType.S8: mMinimum = (long)sbyte.MinValue; mMaximum = (long)sbyte.MaxValue; break;
				case RegType.U16: mMinimum = (long)ushort.MinValue; mMaximum = (long)ushort.MaxValue; break;
				case RegType.S16: mMinimum = (long)short.MinValue; mMaximum = (long)short.MaxValue; break;
				case RegType.U32: mMinimum = (long)uint.MinValue; mMaximum = (long)uint.MaxValue; break;
				case RegType.S32: mMinimum = (long)int.MinValue; mMaximum = (long)int.MaxValue; break;

				default: b = false; break;
			}
			return b;
		}

		/// <summary>
		/// Check is the value is valid for the register type.
		/// </summary>
		/// <returns>Returns false if value or bounds have been modified.</returns>
		public virtual bool Check()
		{
			//Check bounds
			bool ok = CheckBounds();

			//Check value.
			//Signed value are not mentionned here because they are computed
			//from the sign flag and the value : all is always compatible with long storage.

			if (mValue < mMinimum)
			{
				mValue = mMinimum;
				ok = false;
			}

			if (mValue > mMaximum)
			{
				mValue = mMaximum;
				ok = false;
			}

			return ok;
		}

		/// <summary>
		/// Simple formater
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return "0x" + mId.ToString("X2") + " : " + Description;
		}

		/// <summary>
		/// Debug formater
		/// </summary>
		/// <returns></returns>
		public string DebugToString()
		{
			string s = "";
			s += "[0x"+ mId.ToString("X2")                + "] ";
			s += "["+	 mName.PadRight(20).Substring(0,20)        + "] ";
			s += "["+	 mDescription.PadRight(20).Substring(0,20) + "] ";
			s += "["+	 mUnit.PadRight(10).Substring(0,10)        + "] ";
			s += "["+    mType.ToString().PadRight(4)	   + "] ";
			s += "["+    mAccessMode.ToString().PadRight(2)   + "] ";
			s += "["+    mValue.ToString().PadLeft(12)        + "] ";
			s += "["+    mValuePrevious.ToString().PadLeft(12)+ "] ";
			s += "["+    mMinimum.ToString().PadLeft(12)      + "] ";
			s += "["+    mMaximum.ToString().PadLeft(12)      + "] ";
			s += "["+    mPeriod.ToString().PadLeft(8) + "] ";

			//What gives flags...
			s += "[" + (mModified? "T" : "F") + "] ";
			s += "[" + (mVisible ? "T" : "F") + "] ";
			s += "[" + (mEnable  ? "T" : "F") + "] ";

			return s;
		}

		#endregion

		#region Funtions (Convert)

		/// <summary>
		/// Convert value member to byte
		/// </summary>
		/// <returns></returns>
		public int ToByte()
		{
			// The mask keeps the result within 0..255, so Convert.ToByte never overflows.
			return Convert.ToByte(mValue & 0xFF);
		}

		/// <summary>
		/// Convert value member to sbyte
		/// </summary>
		/// <returns></returns>
		public int ToSByte()
		{
			// The low 8 bits are reinterpreted as a signed byte, so a stored -1 gives -1.
			return unchecked((sbyte)mValue);
		}

		/// <summary>
		/// Convert value member to int16
		/// </summary>
		/// <returns></returns>
		public int ToInt16()
		{
			// The low 16 bits are reinterpreted as a signed short.
			return unchecked((short)mValue);
		}

		/// <summary>
		/// Convert value member to uint16
		/// </summary>
		/// <returns></returns>
		public uint ToUInt16()
		{
			return Convert.ToUInt16(mValue & 0xFFFF);
		}

		/// <summary>
		/// Convert value member to int32
		/// </summary>
		/// <returns></returns>
		public int ToInt32()
		{
			// The low 32 bits are reinterpreted as a signed int.
			return unchecked((int)mValue);
		}

		/// <summary>
		/// Convert value member to uint32
		/// </summary>
		/// <returns></returns>
		public UInt32 ToUInt32()
		{
			return Convert.ToUInt32(mValue & 0xFFFFFFFF);
		}

		/// <summary>
		/// Convert value to boolean
		/// </summary>
		/// <returns></returns>
		public bool ToBoolean()
		{
			return mValue != 0;
		}

		#endregion

		#region Functions (Read or Write an device)

		public bool Connected { get { return Manager != null && Manager.Communication != null && Manager.Communication.Connected; } }
		public bool AcquisitionEnabled { get { return Connected && Manager.Communication.AcquisitionEnabled; } }

		/// <summary>
		/// Read from the device or not if not enabled
		/// </summary>
		/// <returns></returns>
		public ushort ReadPeriodic(out bool idle)
		{
			// 0xFE00 is returned when acquisition is off; 0xFD00 when the register is disabled; 0
			// with idle true when no read was due.
			ushort r = MC_COM_Error.Generic;

			idle = false;

			//Is register enable with proper rights ?
			if (Enable)
			{
				//
				TimeSpan dt = DateTime.Now - mLastPeriodicRead;

				//No read if register is disabled
				//No read if no acquisition enabled (war machine is off)
				if (AcquisitionEnabled)
				{
					//War machine is on, period is enabled
					idle = true;
					r = 0;

					// Zero disables periodic reads, but a plotted register is still read every 50
					// ms because PeriodEx ignores the stored period.
					if (PeriodEx > PERIOD_DIS)
					{
						//Read only at correct date in the past
						if (dt.TotalMilliseconds >= PeriodEx)
						{
							//
							idle = false;

							//Remember last read
							mLastPeriodicRead = DateTime.Now;

							//Do read the value
							r = Read();
						}
					}
				}
			}
			else
			{
				r = MC_COM_Error.Disabled;
			}

			return r;
		}

		/// <summary>
		/// Read from the device or not if not enabled
		/// </summary>
		/// <returns></returns>
		public ushort Read()
		{
			//The ID/Type
			int _MotorTarget = Manager.MotorTarget;
			// Target, id and type are copied first so the error messages report what was requested
			// even if a setter changes them meanwhile. A null Manager throws here, before the try
			// block.
			int _Id = Id;
			RegType _Type = RegType;

			//Write return value
			ushort r = MC_COM_Error.Generic;

			try
			{
				//Disabled, return always a result : aborded
				if (Enable)
				{
					//Check read rights
					if (IsReadable)
					{
						//Not connected, just return the internal error : not a fatal exception
						if (Connected)
						{
							//Read values
							long v = 0;
							// Each completed GetReg counts in READ_COUNT, even when the link drops
							// before the result is checked.
							r = mManager.Communication.GetReg(_MotorTarget, _Id, _Type, out v);

							//Monitor stat
							READ_COUNT++;

							//External thread could still disconnect.
							if (mManager.Communication.Connected)
							{
								//No error
								if (MC_COM_Error.Check(r, 0, 0))
								{
									//Update time
									mLastRead = DateTime.Now;

									//Read Ok
									Value = v;

									//Monitor stat
									READ_OK++;
								}
								//Signed or unsigned error, compatibilty : disabled this register.
								//We should stop talking with this register.
								else
								{
									//Monitor stat
									READ_FAILED++;

									if (MC_COM_Error.Check(r, MC_COM_Error.AckTimeout, MC_COM_Error.DontCare))
									{
										//Monitor stat
										READ_FAILED_TIMEOUT++;
									}

									//Not allowed by the war machine... We should not talk... 
									//Set the value zero
									//Disable it
									//So, not retry the same request again and again : fatal conditions occured.
									if (MC_COM_Error.Check(r, MC_COM_Error.Ack, MC_COM_Error.DetailCodeGet))
									{
										// These errors disable the register so later periodic
										// reads stop asking for it; Enable is set before Value, so
										// listeners see the Enable event first.
										Enable = false;
										Value = 0;
									}
									//Exception : unhandled error.
									else throw (new Exception("GetReg failed (" + MC_COM_Error.GetErrorDescription(r) + 
										")! Motor:" + _MotorTarget + ", Id:" + _Id + ", Type:" + _Type.ToString() + ", Name:" + Name));
								}
							}
							else r = MC_COM_Error.None;
						}
					}
					else throw (new Exception("No read rights! Motor:" + _MotorTarget +
						", Id:" + _Id + ", Type:" + _Type.ToString() + ", Name:" + Name));
				}

				//Register is disabled
				else r = MC_COM_Error.Disabled;
			}

			catch (Exception ex)
			{
				// Errors are reported and logged here but not rethrown; the caller receives only
				// the code held in r when the exception was raised.
				LORBEREX.IDE.MainForm.ExcInfo(ex);
				MC_COM_Tools.MyDebug(ex);
			}

			return r;
		}

		/// <summary>
		/// Write to the device or not if not enabled
		/// </summary>
		/// <returns></returns>
		public ushort Write(long value = MINIMUM_DEF, bool set_value = false)
		{
			//Write return value
			ushort r = MC_COM_Error.Generic;
			// With set_value false the value argument is ignored and the current Value is sent.
			long   w = set_value? value : Value;

			try
			{
				//Disabled, return always a result : aborded
				if (Enable)
				{
					//Check write rights
					if (IsWritable)
					{
						//Not connected, just return the internal error : not a fatal exception
						if (Connected)
						{
							//Write value
							//Some could be make non blocking by using Param ...
							r = Manager.Communication.SetReg(Manager.MotorTarget, Id, RegType, w, false);

							//Ok
							if (r == MC_COM_Error.None)
							{
								//Update time
								mLastWrite = DateTime.Now;

								//Write value to the value member if needed.
								if (set_value) Value = w;
							}
							//Error : exception
							else throw (new Exception("SetReg failed (" + MC_COM_Error.GetErrorDescription(r) + ")"));
						}
					}
					else throw (new Exception("No write rights"));
				}

				//Register is disabled
				else r = MC_COM_Error.Disabled;
			}

			catch (Exception ex)
			{
				LORBEREX.IDE.MainForm.ExcInfo(ex);
				MC_COM_Tools.MyDebug(ex);
			}

			return r;
		}

		#endregion

		#region Functions (Load / Save)

		/// <summary>
		/// Save function
		/// </summary>
		/// <param name="doc">the xml document to add register to</param>
		/// <returns>the xml node corresponding to the register</returns>
		public XmlElement save(XmlDocument doc)
		{
			XmlElement e_reg = doc.CreateElement("reg");
			e_reg.SetAttribute("version", "1.0");

			e_reg.SetAttribute("id", XmlConvert.ToString(mId));
			e_reg.SetAttribute("name", mName);
			// The raw description is stored, so the DESCRIPTION_AS_NAME marker survives a save and
			// reload.
			e_reg.SetAttribute("description", mDescription);
			e_reg.SetAttribute("unit", mUnit);
			e_reg.SetAttribute("type", XmlConvert.ToString((int)mType));
			e_reg.SetAttribute("access_mode", XmlConvert.ToString((int)mAccessMode));
			e_reg.SetAttribute("value", XmlConvert.ToString(mValue));
			e_reg.SetAttribute("value_previous", XmlConvert.ToString(mValuePrevious));
			e_reg.SetAttribute("minimum", XmlConvert.ToString(mMinimum));
			e_reg.SetAttribute("maximum", XmlConvert.ToString(mMaximum));
			e_reg.SetAttribute("period", XmlConvert.ToString(mPeriod));
			e_reg.SetAttribute("modified", XmlConvert.ToString(mModified));
			e_reg.SetAttribute("visible", XmlConvert.ToString(mVisible));
			e_reg.SetAttribute("enable", XmlConvert.ToString(mEnable));

			return e_reg;
		}

		/// <summary>
		/// Load function
		/// </summary>
		/// <param name="node">the xml node corresponding to the register to load</param>
		/// <exception cref="System.FormatException">Attribute value is empty or contains invalid information</exception>
		/// <exception cref="System.OverflowException">Attribute value contains a number that overflow the expected variable type</exception>
		public void load(XmlNode node)
		{
			XmlAttributeCollection col = node.Attributes;

			// Fields are set directly, so no Changed events fire while loading; a missing
			// attribute becomes an empty string and XmlConvert throws FormatException.
			mId = XmlConvert.ToInt32(Utility.XMLTools.getAttrib(col, "id", ""));
			mName = Utility.XMLTools.getAttrib(col, "name", "");
			mDescription = Utility.XMLTools.getAttrib(col, "description", "");
			mUnit = Utility.XMLTools.getAttrib(col, "unit", "");
			mType = (RegType)XmlConvert.ToInt32(Utility.XMLTools.getAttrib(col, "type", ""));
			mAccessMode = (RegAccessMode)XmlConvert.ToInt32(Utility.XMLTools.getAttrib(col, "access_mode", ""));
			mValue = XmlConvert.ToInt64(Utility.XMLTools.getAttrib(col, "value", ""));
			mValuePrevious = XmlConvert.ToInt64(Utility.XMLTools.getAttrib(col, "value_previous", ""));
			mMinimum = XmlConvert.ToInt64(Utility.XMLTools.getAttrib(col, "minimum", ""));
			mMaximum = XmlConvert.ToInt64(Utility.XMLTools.getAttrib(col, "maximum", ""));
			// The period is written unclamped; values outside 200..10000 are kept until set again
			// through Period.
			mPeriod = XmlConvert.ToInt32(Utility.XMLTools.getAttrib(col, "period", ""));
			mModified = XmlConvert.ToBoolean(Utility.XMLTools.getAttrib(col, "modified", ""));
			mVisible = XmlConvert.ToBoolean(Utility.XMLTools.getAttrib(col, "visible", ""));
			mEnable = XmlConvert.ToBoolean(Utility.XMLTools.getAttrib(col, "enable", ""));

			//Check always, just to be safe
			Check();
		}

		#endregion
	}

	#endregion
}
