/*
 * Holds a torque reference and a flux reference for one motor, each kept inside its own adjustable
 * minimum and maximum, and sends them to the device through the manager's communication object.
 * Every value or bound setter marks the object modified, runs Check to reorder the bounds and
 * clamp the values, and only then raises Changed, so listeners see corrected numbers. Send takes
 * either the stored values or clamped arguments and calls SetCurrentReferences for the manager's
 * motor target. When set_value is true and the call succeeds, it stores the sent pair back through
 * the setters.
 */
using System;

namespace LORBEREX.Communication
{
	/// <summary>
	/// The Current References Queued Commands Register
	/// </summary>
	public class MC_COM_CurrentReferences
	{
		/// <summary>
		/// Raised after a setter has run Check; ev tells which kind of member changed, and what
		/// tells which reference changed, or DontCare for Enable and Visible.
		/// </summary>
		public delegate void MC_COM_Changed(MC_COM_CurrentReferences sender, RegEvent ev, What what);
		public MC_COM_Changed Changed;

		public enum What { DontCare = -1, TorqueReference = 0, FluxReference = 1 }

		/// <summary>
		/// The parent manager object.
		/// </summary>
		private MC_COM_Manager mManager;

		public MC_COM_Manager Manager
		{
			get { return mManager; }
			set { mManager = value; }
		}

		private int mTorqueRef_Value;
		private int mFluxRef_Value;
		private bool mModified;

		/// <summary>
		/// True if modified value(s) has not been written yet
		/// </summary>
		public bool Modified
		{
			get { return mModified; }
			set { mModified = value; }
		}

		public int TorqueRef_Value
		{
			get { return mTorqueRef_Value; }
			// Check runs before Changed, so a handler reading TorqueRef_Value gets the clamped
			// number; e.g. 40000 with the default bounds is seen as 32767.
			set
			{
				mTorqueRef_Value = value;
				mModified = true;

				Check();

				if (Changed != null)
					Changed(this, RegEvent.Value, What.TorqueReference);
			}
		}

		public int TorqueRef_Minimum
		{
			get { return mTorqueRef_Minimum; }
			// Raising the minimum can also move the stored value, since Check clamps it, but only
			// a Minimum event is raised, not a Value event.
			set
			{
				mTorqueRef_Minimum = value;
				mModified = true;

				Check();

				if (Changed != null)
					Changed(this, RegEvent.Minimum, What.TorqueReference);
			}
		}

		public int TorqueRef_Maximum
		{
			get { return mTorqueRef_Maximum; }
			set
			{
				mTorqueRef_Maximum = value;
				mModified = true;

				Check();

				if (Changed != null)
					Changed(this, RegEvent.Maximum, What.TorqueReference);
			}
		}

		public int FluxRef_Value
		{
			get { return mFluxRef_Value; }
			set
			{
				mFluxRef_Value = value;
				mModified = true;

				Check();

				if (Changed != null)
					Changed(this, RegEvent.Value, What.FluxReference);
			}
		}

		public int FluxRef_Minimum
		{
			get { return mFluxRef_Minimum; }
			set
			{
				mFluxRef_Minimum = value;
				mModified = true;

				Check();

				if (Changed != null)
					Changed(this, RegEvent.Minimum, What.FluxReference);
			}
		}

		public int FluxRef_Maximum
		{
			get { return mFluxRef_Maximum; }
			set
			{
				mFluxRef_Maximum = value;
				mModified = true;

				Check();

				if (Changed != null)
					Changed(this, RegEvent.Maximum, What.FluxReference);
			}
		}

		private bool mVisible = true;
		private bool mEnable = true;
		private int mTorqueRef_Minimum = TORQUE_REF_DEF_MINIMUM;
		private int mTorqueRef_Maximum = TORQUE_REF_DEF_MAXIMUM;
		private int mFluxRef_Minimum = FLUX_REF_DEF_MINIMUM;
		private int mFluxRef_Maximum = FLUX_REF_DEF_MAXIMUM;

		/// <summary>
		/// False to bypass this queued command
		/// </summary>
		public bool Enable
		{
			get { return mEnable; }
			// Unlike the value and bound setters, this does not set Modified.
			set
			{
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

		public const int TORQUE_REF_DEF_VALUE = 0x00;
		/// <summary>
		/// The default bounds cover the full Int16 range, which is the type Send converts to before
		/// transmitting.
		/// </summary>
		public const int TORQUE_REF_DEF_MINIMUM = -32768;
		public const int TORQUE_REF_DEF_MAXIMUM = 32767;
		public const int FLUX_REF_DEF_VALUE = 0x00;
		public const int FLUX_REF_DEF_MINIMUM = -32768;
		public const int FLUX_REF_DEF_MAXIMUM = 32767;

		/// <summary>
		/// Constructor
		/// </summary>
		public MC_COM_CurrentReferences(
            	int torque_ref_value = TORQUE_REF_DEF_VALUE,
				int flux_ref_value = FLUX_REF_DEF_VALUE,
				bool enable = true, bool visible = true)
		{
			// Fields are set directly, so there is no Check, no Modified flag and no Changed event
			// here; an out-of-range value stays until a setter runs Check.
			mTorqueRef_Value = torque_ref_value;
			mFluxRef_Value = flux_ref_value;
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

			#region Check TorqueRef_Value

			// An inverted range is swapped instead of rejected, and the swap alone leaves checkOk
			// true; e.g. minimum 100 and maximum -100 become -100 and 100.
			if (mTorqueRef_Minimum > mTorqueRef_Maximum)
			{
				swap = mTorqueRef_Maximum;
				mTorqueRef_Maximum = mTorqueRef_Minimum;
				mTorqueRef_Minimum = swap;
			}

			// Clamping a value makes the result false; e.g. value 250 with range -100..100 becomes
			// 100.
			if (mTorqueRef_Value < (mTorqueRef_Minimum))
			{
				mTorqueRef_Value = (mTorqueRef_Minimum);
				checkOk = false;
			}

			if (mTorqueRef_Value > (mTorqueRef_Maximum))
			{
				mTorqueRef_Value = (mTorqueRef_Maximum);
				checkOk = false;
			}

			#endregion

			#region Check FluxRef_Value

			if (mFluxRef_Minimum > mFluxRef_Maximum)
			{
				swap = mFluxRef_Maximum;
				mFluxRef_Maximum = mFluxRef_Minimum;
				mFluxRef_Minimum = swap;
			}

			if (mFluxRef_Value < (mFluxRef_Minimum))
			{
				mFluxRef_Value = (mFluxRef_Minimum);
				checkOk = false;
			}

			if (mFluxRef_Value > (mFluxRef_Maximum))
			{
				mFluxRef_Value = (mFluxRef_Maximum);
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
			// Short-circuiting stops at the first null, so an object with no manager or no
			// communication reports disconnected rather than throwing.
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
		/// Send the torque and flux current references to the device.
		/// Returns the error state: 0 = Success
		/// </summary>
		public UInt16 Send(int torque_ref = TORQUE_REF_DEF_VALUE, int flux_ref = FLUX_REF_DEF_VALUE, bool set_value = false)
		{
			// Stays Generic when the object is enabled but not connected, because that branch
			// assigns nothing.
			UInt16 err = MC_COM_Error.Generic;

			// With set_value false the arguments are ignored and the stored TorqueRef_Value is
			// sent; with true the argument is clamped first, e.g. torque_ref 40000 under the
			// default bounds is sent as 32767.
			Int16 torqueRef_value = Convert.ToInt16(set_value ? Math.Min(Math.Max(torque_ref, TorqueRef_Minimum), TorqueRef_Maximum) : TorqueRef_Value);
			Int16 fluxRef_value = Convert.ToInt16(set_value ? Math.Min(Math.Max(flux_ref, FluxRef_Minimum), FluxRef_Maximum) : FluxRef_Value);

			try
			{
				if (Enable)
				{
					if (Connected)
					{
						err = Manager.Communication.SetCurrentReferences(Manager.MotorTarget,
																		torqueRef_value, fluxRef_value);

						if (err == 0)
						{
							// The pair is stored back only after the device has accepted it,
							// through the setters, so Modified becomes true and Changed fires once
							// per reference.
							if (set_value)
							{
								TorqueRef_Value = torqueRef_value;
								FluxRef_Value = fluxRef_value;
							}
						}
						else
							throw new Exception("SetCurrentReferences failed (" + MC_COM_Error.GetErrorDescription(err) + ")");
					}
				}
				else
					err = MC_COM_Error.Disabled;
			}
			catch (Exception ex)
			{
				// A device error is turned into an exception above so that it is reported here
				// like any other failure; err keeps the device code and is still returned.
				LORBEREX.IDE.MainForm.ExcInfo(ex);
				MC_COM_Tools.MyDebug(ex);
			}

			return err;
		}
	}
}
