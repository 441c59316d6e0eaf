/*
 * Holds the link to the motor controller as an MC_COM_ComWrapper and forwards register, ramp,
 * current, rev-up and command calls to it. The device counts as connected exactly while a wrapper
 * is held. Connect first closes any existing link, then creates a wrapper and opens it. A non-zero
 * open result disconnects again, and the resulting exception is reported and swallowed, so the
 * caller only sees false. Disconnect turns acquisition off, closes and drops the wrapper, and
 * marks itself as disconnecting for the duration. Each forwarding call returns
 * MC_COM_Error.NotConnected when there is no wrapper. The description properties read the board
 * info and fall back to fixed texts.
 */
using System;

namespace LORBEREX.Communication
{
    public class MC_COM_Communication
    {        
        #region EVENTS HANDLER DEFINITIONS
        public delegate void MC_COM_Connection_Changed(MC_COM_Communication sender, bool connected);
        public delegate void MC_COM_Acquisition_Changed(MC_COM_Communication sender, bool acquisition_enabled);
        #endregion

        #region PUBLIC EVENT HANDLERS
        /// <summary>
        /// Raised at the end of both Connect and Disconnect, with the current Connected state.
        /// </summary>
        public MC_COM_Connection_Changed Connection_Changed;
        public MC_COM_Acquisition_Changed AcquisitionEnable_Changed;
        #endregion

        #region PRIVATE VARIABLES
        /// <summary>
        /// The only source of Connected. It is non-null from a successful OpenConnection until
        /// Disconnect clears it.
        /// </summary>
        private MC_COM_ComWrapper mMCLayer;
        private bool mAcquisitionEnabled;
        /// <summary>
        /// True only while Disconnect runs, so handlers of the events raised there can tell a
        /// shutdown from other state changes.
        /// </summary>
        private bool mDisconnecting;
        #endregion

        #region Public methods
        public MC_COM_ComWrapper MCLayer
        {
            get { return mMCLayer; }
        }

        public bool AcquisitionEnabled
        {
            get
            {
                return mAcquisitionEnabled;
            }
            set
            {
                // Raises the event only on an actual change, so assigning false again while
                // already false stays silent.
                if (mAcquisitionEnabled != value)
                {
                    mAcquisitionEnabled = value;
                    if (AcquisitionEnable_Changed != null)
                        AcquisitionEnable_Changed(this, mAcquisitionEnabled);
                }
            }
        }

        public bool Connected
        {
            get { return (mMCLayer != null); }
        }

        public bool Connect(String config)
        {
            bool bResult = false;

            //close connection if exists
            if (mMCLayer != null)
            {
                // Closing here raises Connection_Changed(false) before the new attempt, and raises
                // a second event once the attempt finishes.
                Disconnect();
            }

            //open connection and refresh command configuration
            try
            {
                // The wrapper is assigned before OpenConnection, so Connected is already true
                // while the open call runs.
                mMCLayer = new MC_COM_ComWrapper();

                //share the reg layer with manager                
                ushort openConnectionResult = mMCLayer.OpenConnection(config);

                // On failure, Disconnect clears the wrapper and fires its own events. The thrown
                // exception is then caught below, leaving bResult false.
                if (openConnectionResult == 0) { bResult = true; }
                else { Disconnect(); throw new Exception("MCLayer report: " + openConnectionResult.ToString()); }
            }
            catch (Exception ex)
            {
                // Errors are reported to the IDE and to debug output instead of propagating.
                LORBEREX.IDE.MainForm.ExcInfo(ex);
                MC_COM_Tools.MyDebug(ex);
            }

            //raise event
            if (Connection_Changed != null)
            {
                // Reports whether a wrapper is still held after the attempt.
                Connection_Changed(this, mMCLayer!=null);
            }

            return bResult;
        }

        public bool Disconnecting
        {
            get { return mDisconnecting; }
        }

        public bool Disconnect()
        {
            bool bResult = false;
            // Cleared again at the end so it is only observable during shutdown.
            mDisconnecting = true;
            //close connection if exists
            try
            {
                // Turned off first so AcquisitionEnable_Changed(false) fires while the wrapper is
                // still present.
                AcquisitionEnabled = false;

                if (mMCLayer != null)
                {
                    mMCLayer.CloseConnection();
                }

                // Reached only when CloseConnection did not throw; otherwise the method returns
                // false.
                bResult = true;
            }
            catch (Exception ex)
            {
                LORBEREX.IDE.MainForm.ExcInfo(ex);
                MC_COM_Tools.MyDebug(ex);
            }

            // Dropped even when CloseConnection threw, so Connected is false afterwards in every
            // case.
            mMCLayer = null;
                        
            // The setter only raises its event on a change, so this assignment is silent when the
            // earlier one already took effect.
            AcquisitionEnabled = false;

            //raise event
            if (Connection_Changed != null)
            {
                Connection_Changed(this, mMCLayer != null);
            }

            mDisconnecting = false;

            return bResult;
        }
        
        #endregion

        #region Public wrapping methods to MC Applications layer
       
        /// <summary>
        /// Every forwarding method below follows the same pattern: call the wrapper when connected,
        /// otherwise return MC_COM_Error.NotConnected.
        /// </summary>
        public ushort SetReg(int motor, int id, RegType type, long value, bool verify = false)
        {
            if (Connected)
                return mMCLayer.SetReg(motor, id, type, value, verify);
            else
                return MC_COM_Error.NotConnected;
        }
        public ushort GetReg(int motor, int id, RegType type, out long value)
        {
            // The out parameter must be assigned on every path, so callers read 0 when not
            // connected.
            value = 0;
            if (Connected)
                return mMCLayer.GetReg(motor, id, type, out value);
            else
                return MC_COM_Error.NotConnected;
        }
        public ushort ExecRamp(int motor, int final_speed, ushort duration)
        {
            if (Connected)
                return mMCLayer.ExecRamp(motor, final_speed, duration);
            else
                return MC_COM_Error.NotConnected;
        }
        public ushort SetCurrentReferences(int motor, short torque_ref, short flux_ref)
        {
            if (Connected)
                return mMCLayer.SetCurrentReferences(motor, torque_ref, flux_ref);
            else
                return MC_COM_Error.NotConnected;
        }
        public ushort GetRevupData(int motor, int stage, ref int final_speed,
            ref short final_torque, ref ushort duration)
        {
            if (Connected)
                return mMCLayer.GetRevupData(motor, stage, ref final_speed,
                    ref final_torque, ref duration);
            else
                return MC_COM_Error.NotConnected;
        }
        public ushort SetRevupData(int motor, int stage, int final_speed,
            short final_torque, ushort duration)
        {
            if (Connected)
                return mMCLayer.SetRevupData(motor, stage, final_speed,
                    final_torque, duration);
            else
                return MC_COM_Error.NotConnected;
        }
        public ushort ExecCommand(int motor, int id, bool faultack)
        {
            // Defaults to NotConnected, so the wrapper's result replaces it only while connected.
            ushort result = MC_COM_Error.NotConnected;

            if (Connected)
                result=mMCLayer.ExecCommand(motor, id, faultack);
            
            return result;
        }
        #endregion

        #region Public description properties
        public string BoardDescription
        {
            get
            {
                // Kept if GetBoardInfo throws, because description is only replaced after the call
                // returns.
                string description = "Device not connected";
                string sw_version = "";
                string hw_version = "";

                try
                {
                    if (Connected)
                    {
                        MCLayer.GetBoardInfo(ref sw_version, ref hw_version);

                        // Only the hardware string is used here; FWVersion returns the software
                        // string from the same call.
                        description = hw_version;
                    }
                }
                catch (Exception ex)
                {
                    LORBEREX.IDE.MainForm.ExcInfo(ex);
                }

                return description;
            }
        }
        public string FWVersion
        {
            get
            {
                string description = "Device not connected";
                string sw_version = "";
                string hw_version = "";

                try
                {
                    if (Connected)
                    {
                        MCLayer.GetBoardInfo(ref sw_version, ref hw_version);

                        description = sw_version;
                    }
                }
                catch (Exception ex)
                {
                    LORBEREX.IDE.MainForm.ExcInfo(ex);
                }

                return description;
            }
        }
        public string AboutInfo
        {
            get
            {
                string description = "Device not connected";
                string sw_version = "";
                string hw_version = "";

                try
                {
                    if (Connected)
                    {
                        MCLayer.GetBoardInfo(ref sw_version, ref hw_version);
                        // For example, hw "B1" and sw "2.0" give "B1 Ver. 2.0". With both empty
                        // the text trims to empty, and description stays "Device not connected".
                        string fw_info = (String.IsNullOrEmpty(hw_version) ? "" : hw_version) +
                                         (String.IsNullOrEmpty(sw_version) ? "" : " Ver. ") +
                                         (sw_version == null ? "" : sw_version);
                        if (!String.IsNullOrEmpty(fw_info.Trim()))
                            description = "Firmware: " + fw_info;
                    }
                }
                catch (Exception ex)
                {
                    LORBEREX.IDE.MainForm.ExcInfo(ex);
                    // Unlike the other two properties, a failure here replaces the default text.
                    description = "Device communication error";
                }

                return description;
            }
        }
        #endregion
    }
}
