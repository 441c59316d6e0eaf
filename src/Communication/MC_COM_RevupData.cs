/*
 * Holds the final speed, final torque and duration of one numbered stage for a motor, each clamped
 * to its own adjustable range, and moves them to and from the device through the manager's
 * communication object. Setters mark the object modified, run Check, then raise Changed tagged
 * with the field. Read fetches the stage with GetRevupData and stores it through the setters.
 * Write sends either the stored values or supplied ones with SetRevupData. Both need Enable, a
 * connection and a stage number of zero or more, and each success records its time in LastRead or
 * LastWrite.
 */
using System;
using System.Linq;

namespace LORBEREX.Communication
{
	/// <summary>
	/// The Reference Register Queued Commands Register
	/// </summary>
	public class MC_COM_RevupData
	{
		public delegate void MC_COM_Changed(MC_COM_RevupData sender, RegEvent ev, What what);
		public MC_COM_Changed Changed;

		/// <summary>
		/// A change to Stage is reported as a Value event with What.Stage, so a handler must check
		/// what to tell it apart from the three data fields.
		/// </summary>
		public enum What { DontCare = -1, Stage = 0, FinalSpeed = 1, FinalTorque = 2, Duration = 3 }

		/// <summary>
		/// The parent manager object.
		/// </summary>
		private MC_COM_Manager mManager;

		public MC_COM_Manager Manager
		{
			get { return mManager; }
			set { mManager = value; }
		}

		/// <summary>
		/// Starts at STAGE_NOT_SET (-1); any negative stage makes Read and Write skip the device.
		/// </summary>
		private int mStage = STAGE_NOT_SET;
		private int mFinalSpeed_Value;
		private int mFinalTorque_Value;
		private int mDuration_Value;

		private int mFinalSpeed_Minimum = FINALSPEED_DEF_MINIMUM;
		private int mFinalSpeed_Maximum = FINALSPEED_DEF_MAXIMUM;
		private int mFinalTorque_Minimum = FINALTORQUE_DEF_MINIMUM;
		private int mFinalTorque_Maximum = FINALTORQUE_DEF_MAXIMUM;
		private int mDuration_Minimum = DURATION_DEF_MINIMUM;
		private int mDuration_Maximum = DURATION_DEF_MAXIMUM;

		private bool mModified;

		private bool mVisible = true;
		private bool mEnable = true;

		/// <summary>
		/// DateTime.MinValue means that no successful read or write has happened yet.
		/// </summary>
		private DateTime mLastRead = DateTime.MinValue;
		private DateTime mLastWrite = DateTime.MinValue;

		/// <summary>
		/// True if modified value(s) has not been written yet
		/// </summary>
		public bool Modified
		{
			get { return mModified; }
			set { mModified = value; }
		}

		public int FinalSpeed_Value
		{
			get { return mFinalSpeed_Value; }
			set
			{
				mFinalSpeed_Value = value;
				mModified = true;

				Check();

				if (Changed != null)
					Changed(this, RegEvent.Value, What.FinalSpeed);
			}
		}

		public int Stage
		{
			get { return mStage; }
			set
			{
				// Check does not look at the stage, so any number is accepted here, including
				// negatives that block transfers.
				mStage = value;
				mModified = true;

				Check();

				if (Changed != null)
					Changed(this, RegEvent.Value, What.Stage);
			}
		}

		public int FinalSpeed_Minimum
		{
			get { return mFinalSpeed_Minimum; }
			set
			{
				mFinalSpeed_Minimum = value;
				mModified = true;

				Check();

				if (Changed != null)
					Changed(this, RegEvent.Minimum, What.FinalSpeed);
			}
		}

		public int FinalSpeed_Maximum
		{
			get { return mFinalSpeed_Maximum; }
			set
			{
				mFinalSpeed_Maximum = value;
				mModified = true;

				Check();

				if (Changed != null)
					Changed(this, RegEvent.Maximum, What.FinalSpeed);
			}
		}

		public int FinalTorque_Value
		{
			get { return mFinalTorque_Value; }
			set
			{
				mFinalTorque_Value = value;
				mModified = true;

				Check();

				if (Changed != null)
					Changed(this, RegEvent.Value, What.FinalTorque);
			}
		}

		public int FinalTorque_Minimum
		{
			get { return mFinalTorque_Minimum; }
			set
			{
				mFinalTorque_Minimum = value;
				mModified = true;

				Check();

				if (Changed != null)
					Changed(this, RegEvent.Minimum, What.FinalTorque);
			}
		}

		public int FinalTorque_Maximum
		{
			get { return mFinalTorque_Maximum; }
			set
			{
				mFinalTorque_Maximum = value;
				mModified = true;

				Check();

				if (Changed != null)
					Changed(this, RegEvent.Maximum, What.FinalTorque);
			}
		}

		public int Duration_Value
		{
			get { return mDuration_Value; }
			set
			{
				mDuration_Value = value;
				mModified = true;

				Check();

				if (Changed != null)
					Changed(this, RegEvent.Value, What.Duration);
			}
		}

		public int Duration_Minimum
		{
			get { return mDuration_Minimum; }
			set
			{
				mDuration_Minimum = value;
				mModified = true;

				Check();

				if (Changed != null)
					Changed(this, RegEvent.Minimum, What.Duration);
			}
		}

		public int Duration_Maximum
		{
			get { return mDuration_Maximum; }
			set
			{
				mDuration_Maximum = value;
				mModified = true;

				Check();

				if (Changed != null)
					Changed(this, RegEvent.Maximum, What.Duration);
			}
		}

		/// <summary>
		/// False to bypass this queued command
		/// </summary>
		public bool Enable
		{
			get { return mEnable; }
			set
			{
				// Read clears Enable itself when the device answers with the Ack/DetailCodeGet
				// error, so this event can also come from a read.
				mEnable = value;

				Check();

				if (Changed != null)
					Changed(this, RegEvent.Enable, What.DontCare);
			}
		}

		/// <summary>
		/// True to make this queued command visible if enabled
		/// </summary>
		public bool Visible
		{
			get { return mVisible; }
			set
			{
				mVisible = value;

				Check();

				if (Changed != null)
					Changed(this, RegEvent.Visible, What.DontCare);
			}
		}

		/// <summary>
		/// Time of the last successful read
		/// </summary>
		public DateTime LastRead
		{
			get { return mLastRead; }
		}

		/// <summary>
		/// Time of the last successful write
		/// </summary>
		public DateTime LastWrite
		{
			get { return mLastWrite; }
		}

		public const int STAGE_NOT_SET = -1;
		public const int STAGE_DONT_CARE = -2;

		public const int FINALSPEED_DEF_VALUE = 0x0000;
		public const int FINALSPEED_DEF_MINIMUM = -20000;
		public const int FINALSPEED_DEF_MAXIMUM = 20000;

		public const int FINALTORQUE_DEF_VALUE = 0x0000;
		public const int FINALTORQUE_DEF_MINIMUM = -32767;
		public const int FINALTORQUE_DEF_MAXIMUM = 32767;

		public const int DURATION_DEF_VALUE = 0x0000;
		public const int DURATION_DEF_MINIMUM = 0x0000;
		/// <summary>
		/// The duration range matches the UInt16 the device exchanges, 0 to 65535.
		/// </summary>
		public const int DURATION_DEF_MAXIMUM = 0xFFFF;

		/// <summary>
		/// Constructor
		/// </summary>
		public MC_COM_RevupData(int stage,
            	int final_speed_value = FINALSPEED_DEF_VALUE,
				int final_torque_value = FINALTORQUE_DEF_VALUE,
				int duration_value = DURATION_DEF_VALUE,
				bool enable = true, bool visible = true)
		{
			// No Check runs here, so out-of-range arguments stay until a setter or Check is
			// called, and Modified stays false.
			mStage = stage;
			// final_speed_value is stored as the final speed and final_torque_value as the final
			// torque.
			mFinalSpeed_Value = final_speed_value;
			mFinalTorque_Value = final_torque_value;
			mDuration_Value = duration_value;
			mEnable = enable;
			mVisible = visible;
		}

		/// <summary>
		/// Check and correct (if required) internal value(s)
		/// <returns>True if valid, false if corrected</returns>
		/// </summary>
		public virtual bool Check()
		{
			bool checkOk = true;
			int swap = 0;

			#region Check FinalSpeed_Value

			// Each field is handled the same way: inverted bounds are swapped, then the value is
			// clamped, and only a clamp makes the result false; e.g. duration 70000 with the
			// default range becomes 65535.
			if (mFinalSpeed_Minimum > mFinalSpeed_Maximum)
			{
				swap = mFinalSpeed_Maximum;
				mFinalSpeed_Maximum = mFinalSpeed_Minimum;
				mFinalSpeed_Minimum = swap;
			}

			if (mFinalSpeed_Value < mFinalSpeed_Minimum)
			{
				mFinalSpeed_Value = mFinalSpeed_Minimum;
				checkOk = false;
			}

			if (mFinalSpeed_Value > mFinalSpeed_Maximum)
			{
				mFinalSpeed_Value = mFinalSpeed_Maximum;
				checkOk = false;
			}

			#endregion

			#region Check FinalTorque_Value

			if (mFinalTorque_Minimum > mFinalTorque_Maximum)
			{
				swap = mFinalTorque_Maximum;
				mFinalTorque_Maximum = mFinalTorque_Minimum;
				mFinalTorque_Minimum = swap;
			}

			if (mFinalTorque_Value < mFinalTorque_Minimum)
			{
				mFinalTorque_Value = mFinalTorque_Minimum;
				checkOk = false;
			}

			if (mFinalTorque_Value > mFinalTorque_Maximum)
			{
				mFinalTorque_Value = mFinalTorque_Maximum;
				checkOk = false;
			}

			#endregion

			#region Check Duration_Value

			if (mDuration_Minimum > mDuration_Maximum)
			{
				swap = mDuration_Maximum;
				mDuration_Maximum = mDuration_Minimum;
				mDuration_Minimum = swap;
			}

			if (mDuration_Value < mDuration_Minimum)
			{
				mDuration_Value = mDuration_Minimum;
				checkOk = false;
			}

			if (mDuration_Value > mDuration_Maximum)
			{
				mDuration_Value = mDuration_Maximum;
				checkOk = false;
			}

			#endregion

			return checkOk;
		}

		/// <summary>
		/// Returns connection status
		/// </summary>
		public bool Connected
		{
			get { return (Manager != null) && (Manager.Communication != null) && Manager.Communication.Connected; }
		}

		/// <summary>
		/// Returns acquisition status
		/// </summary>
		public bool AcquisitionEnabled
		{
			get { return (Manager != null) && (Manager.Communication != null) && (Manager.Communication.Connected) && (Manager.Communication.AcquisitionEnabled); }
		}

		/// <summary>
		/// Read the queued command data from the device and store it in this object.
		/// Returns the error state: 0 = Success
		/// </summary>
		public UInt16 Read()
		{
			UInt16 err = MC_COM_Error.Generic;

			try
			{
				// A negative stage also fails this test, and the else branch then reports
				// NotConnected while the item is enabled, not a stage error.
				if (Enable && Connected && mStage >= 0)
				{
					Int32 final_speed = 0;
					Int16 final_torque = 0;
					UInt16 duration = 0;

					// The out variables match what the call returns: a 32-bit speed, a 16-bit
					// signed torque and a 16-bit unsigned duration.
					err = mManager.Communication.GetRevupData(Manager.MotorTarget, mStage,
															ref final_speed, ref final_torque, ref duration);

					if (MC_COM_Error.MajorCheck(err, 0))
					{
						// The timestamp is taken before the values are stored, so it is set even
						// when a setter then clamps a value.
						mLastRead = DateTime.Now;

						// The values are stored through the setters, so each one is clamped to its
						// range, Modified becomes true and Changed fires three times, once per
						// field.
						FinalSpeed_Value = final_speed;
						FinalTorque_Value = Convert.ToInt32(final_torque);
						Duration_Value = Convert.ToInt32(duration);
					}
					else if (MC_COM_Error.Check(err, MC_COM_Error.Ack, MC_COM_Error.DetailCodeGet))
					{
						// An error matching Ack and DetailCodeGet disables this item through
						// Enable, which raises an Enable event, and the method then returns 0 as
						// success.
						Enable = false;

						err = 0;
					}
					else
						throw new Exception("GetRevupData failed (" + MC_COM_Error.GetErrorDescription(err) + ")");
				}
				else
					err = Enable ? MC_COM_Error.NotConnected : MC_COM_Error.Disabled;
			}
			catch (Exception ex)
			{
				LORBEREX.IDE.MainForm.ExcInfo(ex);
				MC_COM_Tools.MyDebug(ex);
			}

			return err;
		}

		/// <summary>
		/// Write queued command data from this object and store it on the device.
		/// Returns the error state: 0 = Success
		/// </summary>
		public UInt16 Write()
		{
			// Passes set_value false, so the zero arguments are ignored and the stored values are
			// sent unchanged.
			return (Write(0, 0, 0, false));
		}

		/// <summary>
		/// Write queued command data from this object with specific final_speed, final_torque,
		/// duration and store it on the device.
		/// Returns the error state: 0 = Success
		/// </summary>
		public UInt16 Write(int final_speed, int final_torque, int duration, bool set_value = true)
		{
			UInt16 err = MC_COM_Error.Generic;

			try
			{
				{
					// Only the final speed is clamped here, e.g. 25000 becomes 20000 under the
					// default bounds. Torque and duration are converted as given, and a number
					// that does not fit Int16 or UInt16 makes Convert throw; the catch below logs
					// it and err stays Generic.
					Int32 final_speed_value = set_value ? Math.Min(Math.Max(final_speed, mFinalSpeed_Minimum), mFinalSpeed_Maximum) : FinalSpeed_Value;
					Int16 final_torque_value = Convert.ToInt16(set_value ? final_torque : FinalTorque_Value);
					UInt16 duration_value = Convert.ToUInt16(set_value ? duration : Duration_Value);

					// The values are converted before this test, so a conversion failure happens
					// even when the item is disabled or not connected.
					if (Enable && Connected && mStage >= 0)
					{
						err = Manager.Communication.SetRevupData(Manager.MotorTarget, mStage,
																final_speed_value, final_torque_value,
																duration_value);

						if (err == 0)
						{
							// LastWrite records every accepted write, while the values are stored
							// back only when set_value is true, through the setters, which sets
							// Modified and raises three Changed events.
							mLastWrite = DateTime.Now;

							if (set_value)
							{
								FinalSpeed_Value = final_speed_value;
								FinalTorque_Value = final_torque_value;
								Duration_Value = duration_value;
							}
						}
						else
							throw new Exception("SetRevupData failed (" + MC_COM_Error.GetErrorDescription(err) + ")");
					}
					else
						err = Enable ? MC_COM_Error.NotConnected : MC_COM_Error.Disabled;
				}
			}
			catch (Exception ex)
			{
				// Device errors thrown above and conversion failures both end here; err then holds
				// the device code or Generic respectively.
				LORBEREX.IDE.MainForm.ExcInfo(ex);
				MC_COM_Tools.MyDebug(ex);
			}

			return err;
		}
	}
}
