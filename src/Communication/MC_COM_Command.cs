/*
 * Represents one device command identified by a numeric id and sends it through the manager's
 * communication layer. Execute picks the target motor or motors and forwards the id with the
 * manager's FaultAck flag. It records when the command was last run, turns the command off when
 * the device answers with the wrong-command acknowledge, and raises Executed when the result
 * passes the success check. The Visible, Enable, Name and Id setters raise Changed with the
 * matching RegEvent, which lets bound UI controls follow the command's state. Execute needs
 * Manager to be assigned first.
 */
using System;

namespace LORBEREX.Communication
{
    public class MC_COM_Command
    {
        #region EVENTS HANDLER DELEGATES
        /// <summary>
        /// The ev argument names the property that changed; each setter passes its own RegEvent
        /// value.
        /// </summary>
        public delegate void MC_COM_Changed(MC_COM_Command sender, RegEvent ev = RegEvent.All);
        public delegate void MC_COM_Exec(MC_COM_Command sender, int motor);                
        #endregion EVENTS HANDLER DELEGATES

        #region PUBLIC EVENTS HANLDERS        
        /// <summary>
        /// Executed is raised only at the end of Execute. Changed is raised on every assignment to
        /// Visible, Enable, Name or Id, even when the new value equals the old one.
        /// </summary>
        public MC_COM_Exec Executed;
        public MC_COM_Changed Changed;
        #endregion PUBLIC EVENTS HANLDERS 

        #region PUBLIC FIXED PROPERTIES AND CONSTANTS
        public const string INVALID_NAME = "";
        /// <summary>
        /// Also the initial value of mId; the constructor overwrites it with the id it is given.
        /// </summary>
        public const int INVALID_ID = -1;
        private const string NO_NAME = "Noname";
        #endregion
        
        #region PUBLIC RUNTIME PROPERTIES               
        private MC_COM_Manager mManager;
        public MC_COM_Manager Manager { get { return mManager; } set { mManager = value; } }
        #endregion

        #region PUBLIC GET-ONLY RUNTIME PROPERTIES (WARNING: FOR OPTIMIZATION REASONS THERE ARE NOT INVOKE CHECK, SO IT'S RESPINSIBILITY OF THE EXTENDED CLASS)        
        public bool Connected
        {
            // The communication layer reports Connected only while it holds a wrapper, so this is
            // false before Connect and after Disconnect.
            get { return (Manager != null && Manager.Communication != null) && Manager.Communication.Connected; }
        }
        public bool AcquisitionEnabled
        { get { return Connected && Manager.Communication.AcquisitionEnabled; } }

        #endregion
        
        #region PRIVATE VARIABLES
        private bool mAvailableForAllMotors = true;
        private string mName = NO_NAME;
        private int mId = INVALID_ID;
        private bool mAutoAck=false;
        /// <summary>
        /// Stays at DateTime.MinValue until Execute runs while connected and enabled.
        /// </summary>
        private DateTime mLastExec = DateTime.MinValue;
        #endregion
        
        #region CONSTRUCTOR
        /// <summary>
        /// Fields are assigned directly rather than through the properties, so no Changed events
        /// fire during construction.
        /// </summary>
        public MC_COM_Command(int id, string name, bool enable = true, bool visible = true, bool allmotors = true, bool autoack=false)
        {
            mId = id;mName = name; mEnable = enable;mVisible = visible;mAvailableForAllMotors = allmotors; mAutoAck = autoack;
        }
        #endregion
        #region PUBLIC BEHAVIOR METHODS
        /// <summary>
        /// Execute command (motor -1 executes it on every available motor)
        /// </summary>
        /// <param name="motor">Motor</param>
        /// <returns></returns>
        public ushort Execute(int motor = 0)
        {
            // Returned unchanged when not connected.
            ushort result = MC_COM_Error.Generic;
            int motor2Use = motor;            

            // Read before the Connected check, so Manager and its PData must be set even when the
            // device is offline.
            bool faultack = Manager.PData.FaultAck;

            if (Connected)
            {
                if (Enable)
                {
                    // Set before sending, so it records failed attempts as well as successful
                    // ones.
                    mLastExec = DateTime.Now;

                    // Motor -1 loops over motors 1..MotorAvailable and stops at the first non-zero
                    // result. For example, with MotorAvailable = 2 and motor 2 failing, motor 1
                    // runs, motor 2 returns its error, and that error is returned. With zero
                    // motors nothing is sent and the result stays 0.
                    if (motor2Use == -1 && mAvailableForAllMotors)
                    {
                        int i = 0;                        
                        result = 0;
                        i = 1;
                        while (i <= Manager.MotorAvailable && result == 0)
                        {
                            // Ids 10, 11 and 12 are always sent to motor 1. Inside this loop they
                            // are therefore sent to motor 1 once for each available motor.
                            if (Id==10 || Id==11
                                || Id==12)
                                result = Manager.Communication.ExecCommand(1, Id, faultack); 
                            else
                                result = Manager.Communication.ExecCommand(i, Id, faultack);
                            
                            i++;
                        }
                    }
                    else
                    {
                        // A command not available for all motors is forced to motor 0, even when
                        // -1 was requested. For example, Execute(-1) with allmotors = false calls
                        // ExecCommand(0, Id, faultack).
                        motor2Use = mAvailableForAllMotors ? motor : 0;
                        if (Id==10 || Id==11
                            || Id==12)
                            result = Manager.Communication.ExecCommand(1, Id, faultack);
                        else
                            result = Manager.Communication.ExecCommand(motor2Use, Id, faultack);
                        
                    }

                }
                else result = MC_COM_Error.Disabled;
            }

            // Going through the Enable setter raises Changed(Enable), so a bound button disables
            // itself after this answer.
            if (MC_COM_Error.Check(result, MC_COM_Error.Ack, MC_COM_Error.DetailCodeWrongCmd))
            {
                Enable = false;
            }

            // Handlers receive motor2Use, which is -1 after the all-motors loop.
            if (Executed != null && MC_COM_Error.Check(result, 0, 0)) Executed(this, motor2Use);

            return result;
        }
        #endregion

        #region PUBLIC PROPRIETIES
        private bool mVisible = true;
        public bool Visible
        {
            get { return mVisible; }
            set
            {
                mVisible = value;
                if (Changed != null) Changed(this, RegEvent.Visible);
            }
        }
        private bool mEnable = true;
        public bool Enable
        {
            get { return mEnable; }
            set
            {
                mEnable = value;
                if (Changed != null) Changed(this, RegEvent.Enable);
            }
        }

        public bool AvailableForAllMotors 
        { 
            get { return mAvailableForAllMotors; }
        }
        /// <summary>
        /// Command name (description)
        /// </summary>
        public string Name
        {
            get
            {
                return mName;
            }
            set
            {
                mName = value;
                if (Changed != null) Changed(this, RegEvent.Name);
            }
        }
        /// <summary>
        /// Command id (see GUI commands defines)
        /// </summary>
        public int Id
        {
            get
            {
                return mId;
            }
            set
            {
                mId = value;
                if (Changed != null) Changed(this, RegEvent.Id);
            }
        }

        /// <summary>
        /// Stored only; Execute does not consult it.
        /// </summary>
        public bool AutoAck { get { return mAutoAck; } set { mAutoAck = value; } }
        
        public DateTime LastExec { get { return mLastExec; } }
        #endregion
    }
}
