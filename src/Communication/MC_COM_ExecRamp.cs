using System;

namespace LORBEREX.Communication
{
	/// <summary>
	/// A class representing a MC ExecRamp offering the build-in events to let the GUI some capability to stay up to date.
	/// </summary>
	public class MC_COM_ExecRamp
	{
		#region Constants


		public const int TARGET_SPEED_DEF_VALUE		= 3000;
		public const int TARGET_SPEED_DEF_MINIMUM	= -200000;
		public const int TARGET_SPEED_DEF_MAXIMUM	= +200000;


		public const int DURATION_DEF_VALUE		=  1000;
		public const int DURATION_DEF_MINIMUM	=  0;
		public const int DURATION_DEF_MAXIMUM	=  65535;


		#endregion

		#region Members


		#endregion

		#region Event

		/// <summary>
		/// Change source
		/// </summary>
		public enum What
		{ 
			/// <summary>
			/// Used for events that concern the whole ramp rather than speed or duration.
			/// </summary>
			DontCare = -1, 

			TargetSpeed = 0, 
			Duration = 1, 
		}

		/// <summary>
		/// Generic "changed" event provided to GUI in order to stay up to date.
		/// </summary>
		/// <param name="sender">Which sender has Changed event</param>
		/// <param name="ev">Which kind of change</param>
		/// <param name="what">Which value has changed</param>
		public delegate void MC_COM_Changed(MC_COM_ExecRamp sender, RegEvent ev, What what);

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

		#endregion

		#region Properties (Remote)

		/// <summary>
		/// Check if the ramp is modified
		/// </summary>
		private bool mModified;
		public bool Modified { get { return mModified; } set { mModified = value; } }

		/// <summary>
		/// ExecRamp value
		/// </summary>
		public int TargetSpeed_Value
		{
			set
			{
				// Every assignment marks the ramp modified and raises an event, even when the
				// value is unchanged.
				mTargetSpeed_Value = value;
				mModified = true;

				//Ease Check
				Check();

				if (Changed != null) Changed(this, RegEvent.Value, What.TargetSpeed);
			}

			get { return mTargetSpeed_Value; }
		}

		/// <summary>
		/// ExecRamp value
		/// </summary>
		public int TargetSpeed_Minimum
		{
			set
			{
				// Check may swap the bounds or clamp the value, but the event still names only
				// Minimum.
				mTargetSpeed_Minimum = value;
				mModified = true;

				//Ease Check
				Check();

				if (Changed != null) Changed(this, RegEvent.Minimum, What.TargetSpeed);
			}

			get { return mTargetSpeed_Minimum; }
		}

		/// <summary>
		/// ExecRamp value
		/// </summary>
		public int TargetSpeed_Maximum
		{
			set
			{
				mTargetSpeed_Maximum = value;
				mModified = true;

				//Ease Check
				Check();

				if (Changed != null) Changed(this, RegEvent.Maximum, What.TargetSpeed);
			}

			get { return mTargetSpeed_Maximum; }
		}

		/// <summary>
		/// ExecRamp value
		/// </summary>
		public int Duration_Value
		{
			set
			{
				mDuration_Value = value;
				mModified = true;

				//Ease Check
				Check();

				if (Changed != null) Changed(this, RegEvent.Value, What.Duration);
			}

			get { return mDuration_Value; }
		}

		/// <summary>
		/// ExecRamp value
		/// </summary>
		private int mDuration_Minimum = 0;
		public int Duration_Minimum
		{
			set
			{
				mDuration_Minimum = value;
				mModified = true;

				//Ease Check
				Check();

				if (Changed != null) Changed(this, RegEvent.Minimum, What.Duration);
			}

			get { return mDuration_Minimum; }
		}
		/// <summary>
		/// ExecRamp value
		/// </summary>
		public int Duration_Maximum
		{
			set
			{
				mDuration_Maximum = value;
				mModified = true;

				//Ease Check
				Check();

				if (Changed != null) Changed(this, RegEvent.Maximum, What.Duration);
			}

			get { return mDuration_Maximum; }
		}

		/// <summary>
		/// Values
		/// </summary>
		private int mTargetSpeed_Value = TARGET_SPEED_DEF_VALUE;
		private int mTargetSpeed_Minimum = TARGET_SPEED_DEF_MINIMUM;
		private int mTargetSpeed_Maximum = TARGET_SPEED_DEF_MAXIMUM;

		private int mDuration_Value = DURATION_DEF_VALUE;
		private int mDuration_Maximum = DURATION_DEF_MAXIMUM;

		/// <summary>
		/// Enable the ramp.
		/// </summary>
		private bool mEnable = true;
		public bool Enable
		{
			set
			{
				mEnable = value;

				//Ease Check
				Check();

				if (Changed != null) Changed(this, RegEvent.Enable, What.DontCare);
			}

			get { return mEnable; }
		}

		/// <summary>
		/// Visible in GUI
		/// </summary>
		private bool mVisible = true;
		public bool Visible
		{
			set
			{
				mVisible = value;

				//Ease Check
				Check();

				if (Changed != null) Changed(this, RegEvent.Visible, What.DontCare);
			}

			get { return mVisible; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Generic constructor
		/// </summary>
		/// <param name="target_speed_value">The default target speed</param>
		/// <param name="duration_value">The default duration</param>
		/// <param name="enable">Ramp is enabled on startup ?</param>
		/// <param name="visible">Ramp is visible in GUI ?</param>
		public MC_COM_ExecRamp(
			int target_speed_value = TARGET_SPEED_DEF_VALUE, 
			int duration_value = DURATION_DEF_VALUE, 
			
			bool enable = true, bool visible = true)
		{
			//
			mTargetSpeed_Value = target_speed_value;
			mDuration_Value = duration_value;
			mEnable = enable;
			mVisible = visible;
		}

		#endregion

		#region Functions

		/// <summary>
		/// Check is the value is valid for the ExecRamp type.
		/// </summary>
		/// <returns>Returns false if a value has been modified.</returns>
		public virtual bool Check()
		{
			bool ok = true;

			//Check bounds
			int calc;

			//Check speed
			if (mTargetSpeed_Minimum > mTargetSpeed_Maximum)
			{
				// Bounds out of order are swapped without clearing ok; only a clamped value makes
				// Check return false.
				calc = mTargetSpeed_Maximum;
				mTargetSpeed_Maximum = mTargetSpeed_Minimum;
				mTargetSpeed_Minimum = calc;
			}

			//Check value.
			if (mTargetSpeed_Value < mTargetSpeed_Minimum)
			{
				mTargetSpeed_Value = mTargetSpeed_Minimum;
				ok = false;
			}

			//Check value.
			if (mTargetSpeed_Value > mTargetSpeed_Maximum)
			{
				mTargetSpeed_Value = mTargetSpeed_Maximum;
				ok = false;
			}

			//Check time
			if (mDuration_Minimum > mDuration_Maximum)
			{
				calc = mDuration_Maximum;
				mDuration_Maximum = mDuration_Minimum;
				mDuration_Minimum = calc;
			}

			//Check value.
			if (mDuration_Value < mDuration_Minimum)
			{
				mDuration_Value = mDuration_Minimum;
				ok = false;
			}

			//Check value.
			if (mDuration_Value > mDuration_Maximum)
			{
				mDuration_Value = mDuration_Maximum;
				ok = false;
			}

			return ok;
		}





		#endregion

		#region Functions (Read or Write an device)

		/// <summary>
		/// AcquisitionEnabled repeats the Connected test in full, so neither property depends on
		/// the other.
		/// </summary>
		public bool Connected { get { return Manager != null && Manager.Communication != null && Manager.Communication.Connected; } }
		public bool AcquisitionEnabled { get { return Manager != null && Manager.Communication != null && Manager.Communication.Connected && Manager.Communication.AcquisitionEnabled; } }

		/// <summary>
		/// Write to the device or not if not enabled
		/// </summary>
		/// <returns></returns>
		public ushort Send
		(
			int target_speed = 0, 
			int duration = 0, 
			bool set_value = false
		)
		{
			ushort r = MC_COM_Error.Generic;

			try
			{
				// With set_value false the target_speed and duration arguments are ignored and the
				// stored values are sent. A stored or passed duration outside 0..65535 makes
				// Convert.ToUInt16 throw, and the Generic error is returned.
				int   calc_target_speed = Convert.ToInt32(set_value? Math.Min(Math.Max(target_speed, TargetSpeed_Minimum), TargetSpeed_Maximum) : TargetSpeed_Value);
				ushort calc_duration    = Convert.ToUInt16(set_value? duration : Duration_Value);

				//Disabled, return always a result : aborded
				if (Enable)
				{
					//Not connected, just return the internal error : not a fatal exception
					if (Connected)
					{
						//Write value
						//Some could be make non blocking by using Param ...
						r = Manager.Communication.ExecRamp(Manager.MotorTarget, calc_target_speed, calc_duration);

						//Ok
						if (r == MC_COM_Error.None)
						{
							//Write value to the value member if needed.
							if (set_value)
							{
								TargetSpeed_Value = calc_target_speed;
								Duration_Value = calc_duration;
							}
						}
						//Cause of error
						else throw (new Exception("ExecRamp failed (" + MC_COM_Error.GetErrorDescription(r) + ")"));
					}
				}

				//ExecRamp is disabled
				else r = MC_COM_Error.Disabled;
			}

			catch (Exception ex)
			{
				// Unlike the register write, failures are only logged, not shown; the caller sees
				// just the code held in r.
				MC_COM_Tools.MyDebug(ex);
			}

			return r;
		}

		#endregion
	}
}
