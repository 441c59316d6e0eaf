/*
 * Keeps the register and command tables for a motor-control serial link, together with ramp,
 * current-reference and rev-up objects and the motor selection state, and saves them to and loads
 * them from XML. The constructor builds the default tables, then SyncData gives every contained
 * object a back-reference to this manager and hooks the communication events. Objects added later
 * only get that back-reference when SetManagerInObjects runs again. Registers and commands are
 * keyed by name, and can also be found by numeric id through a linear scan. Port, baud rate and
 * fault acknowledge settings live in one static PersistentData shared by every manager, whose
 * setters report changes on two separate callback channels.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace LORBEREX.Communication
{
    /// <summary>
    /// Contains the communication state and registers definitions.
    /// </summary>
    public class MC_COM_Manager : LORBEREX.IDE.LoadSave.ILoadSave_XML
    {
        /// <summary>
        /// These delegates are public fields, not events, so any caller can invoke them, and
        /// assigning with = instead of += replaces every subscriber already attached.
        /// </summary>
        public delegate void MC_COM_Manager_Updated(MC_COM_Manager sender);
        public MC_COM_Manager_Updated Configuration_Changed;
        public delegate void MC_COM_Manager_Motor(MC_COM_Manager sender, int motor);
        /// <summary>
        /// Raised by the MotorAvailable setter with the new count; the motor argument carries that
        /// count, not a motor index.
        /// </summary>
        public MC_COM_Manager_Motor MotorAvailable_Changed;
        public MC_COM_Manager_Motor MotorTarget_Changed;
        /// <summary>
        /// Raised by CommandsToAllMotors; the int is -1 when commands go to all motors, otherwise
        /// the current target motor.
        /// </summary>
        public MC_COM_Manager_Motor MotorCommandToAll_Changed;
        /// <summary>
        /// Register table keyed by register name, so names must be unique; Dictionary.Add throws on
        /// a duplicate name during DefaultData or ImportData.
        /// </summary>
        private Dictionary<string, MC_COM_Register> mRegs = new Dictionary<string, MC_COM_Register>();
        /// <summary>
        /// Command table keyed by command name, with the same uniqueness rule as the register
        /// table.
        /// </summary>
        private Dictionary<string, MC_COM_Command> mCmds = new Dictionary<string, MC_COM_Command>();
        private MC_COM_ExecRamp mExecRampM1 = new MC_COM_ExecRamp(3000, 1000, true, true);
        private MC_COM_ExecRamp mExecRampM2 = new MC_COM_ExecRamp(3000, 1000, true, true);
        private MC_COM_CurrentReferences mCurrentReferences = new MC_COM_CurrentReferences(0, 0, true, true);
        private MC_COM_RevupDataList mRevupDataList = new MC_COM_RevupDataList();
        private MC_COM_Communication mCommunication = new MC_COM_Communication();
        /// <summary>
        /// Number of motors available; the MotorAvailable setter keeps MotorTarget from staying
        /// above it.
        /// </summary>
        private int mMotorAvailable = 1;
        /// <summary>
        /// Target motor, 0 until set or loaded from XML.
        /// </summary>
        private int mMotorTarget;
        private bool mCommandsToAllMotors = false;
        private DateTime prev = DateTime.Now;
        private DateTime now = DateTime.Now;
        /// <summary>
        /// Default baud rate handed to the shared PersistentData the first time a manager is
        /// constructed.
        /// </summary>
        public static string COM_BAUDRATE_DEF = "115200";

        /// <summary>
        /// Order matters: DefaultData fills the tables first, so that SyncData can then set the
        /// Manager back-reference on the objects just created.
        /// </summary>
        public MC_COM_Manager()
        {
            // mPeristentData is static, so only the first manager built in the process creates it;
            // later managers reuse it, and its Parent and callbacks stay bound to that first
            // manager.
            if (mPeristentData == null)
                mPeristentData = new PersistentData(
                    parent: this,
                    com_port: "none",
                    com_baudrate: COM_BAUDRATE_DEF,
                    fault_ack: false,
                    callback_app: PersistentData_Changed_App,
                    callback_usr: PersistentData_Changed_Usr
                );
            DefaultData();
            SyncData();
        }

        /// <summary>
        /// Hooks this manager to the communication object's events and refreshes the
        /// back-references. Because it removes the handlers before adding them, calling it several
        /// times leaves exactly one subscription per event.
        /// </summary>
        public void SyncData()
        {
            // Perform unsubscription before updating
            if (mCommunication != null)
            {
                // Removing a handler that was never added is a no-op for delegates, so this is
                // also correct on the first call from the constructor.
                mCommunication.Connection_Changed -= Connection_Changed;
                mCommunication.AcquisitionEnable_Changed -= AcquisitionEnable_Changed;
            }

            SetManagerInObjects();

            // Re-subscribe
            if (mCommunication != null)
            {
                mCommunication.Connection_Changed += Connection_Changed;
                mCommunication.AcquisitionEnable_Changed += AcquisitionEnable_Changed;
            }
        }

        /// <summary>
        /// Sets the Manager back-reference on every register and command and on both ramps, the
        /// current references and the rev-up list. The communication object is not given one here.
        /// </summary>
        public void SetManagerInObjects()
        {
            foreach (MC_COM_Register r in mRegs.Values)
                r.Manager = this;
            foreach (MC_COM_Command c in mCmds.Values)
                c.Manager = this;
            mExecRampM1.Manager = this;
            mExecRampM2.Manager = this;
            mCurrentReferences.Manager = this;
            mRevupDataList.Manager = this;
        }

        /// <summary>
        /// Replaces the registers with the ones held by an existing MC_COM_Manager object
        /// </summary>
        public bool ImportData(MC_COM_Manager manager)
        {
            if (manager == null)
                return false;
            
            return ImportData(manager.Registers);
        }
        /// <summary>
        /// Replaces the registers with the ones stored in a dictionary
        /// </summary>
        public bool ImportData(Dictionary<string, MC_COM_Register> registers_dictionary)
        {
            bool success = false;

            if (registers_dictionary != null)
            {
                mRegs.Clear();
                foreach (MC_COM_Register r in registers_dictionary.Values)
                    mRegs.Add(r.Name, r);
                success = true;
            }

            if (success)
                if (Configuration_Changed != null)
                    Configuration_Changed(this);

            return success;
        }
        /// <summary>
        /// Replaces the registers with the ones stored in a list
        /// </summary>
        public bool ImportData(List<MC_COM_Register> registers_list)
        {
            bool success = false;

            if (registers_list != null)
            {
                mRegs.Clear();
                foreach (MC_COM_Register r in registers_list)
                    mRegs.Add(r.Name, r);
                success = true;
            }

            if (success)
                if (Configuration_Changed != null)
                    Configuration_Changed(this);

            return success;
        }

        /// <summary>
        /// Initialize the registers and the commands with default values
        /// </summary>
        public void DefaultData()
        {
            List<MC_COM_Register> listOfRegisters = new List<MC_COM_Register>();
            List<MC_COM_Command> listOfCommands = new List<MC_COM_Command>();
            
            // The list is freshly created, so this Clear has no effect on content.
            listOfRegisters.Clear();
            // Each entry passes an id, a type, an access mode, a display name and a unit, followed
            // by further constructor values; the name becomes the dictionary key. Register ids run
            // from 0 to 97 and then 100 and 101.
            listOfRegisters.Add(new MC_COM_Register(0, RegType.U8, RegAccessMode.RW, "Target motor", "", 0, 0, 0, 255, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(1, RegType.U32, RegAccessMode.R, "Flags", "", 200, 0, 0, 0xFFFFFFFF, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(2, RegType.U8, RegAccessMode.R, "Status", "", 200, 0, 0, 255, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(3, RegType.U8, RegAccessMode.RW, "Control mode", "", 500, 0, 0, 255, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(4, RegType.S32, RegAccessMode.R, "Speed reference", "RPM", 200, 0, -5000, 5000, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(5, RegType.U16, RegAccessMode.RW, "Speed Kp", "", 0, 0, 0, 65535, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(6, RegType.U16, RegAccessMode.RW, "Speed Ki", "", 0, 0, 0, 65535, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(7, RegType.U16, RegAccessMode.RW, "Speed Kd", "", 0, 0, 0, 65535, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(8, RegType.S16, RegAccessMode.RW, "Torque reference (Iq)", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$" ));
            listOfRegisters.Add(new MC_COM_Register(9, RegType.U16, RegAccessMode.RW, "Torque Kp", "", 0, 0, 0, 65535, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(10, RegType.U16, RegAccessMode.RW, "Torque Ki", "", 0, 0, 0, 65535, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(11, RegType.U16, RegAccessMode.RW, "Torque Kd", "", 0, 0, 0, 65535, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(12, RegType.S16, RegAccessMode.RW, "Flux reference (Id)", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(13, RegType.U16, RegAccessMode.RW, "Flux Kp", "", 0, 0, 0, 65535, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(14, RegType.U16, RegAccessMode.RW, "Flux Ki", "", 0, 0, 0, 65535, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(15, RegType.U16, RegAccessMode.RW, "Flux Kd", "", 0, 0, 0, 65535, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(16, RegType.S16, RegAccessMode.RW, "Observer C1", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(17, RegType.S16, RegAccessMode.RW, "Observer C2", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(18, RegType.S16, RegAccessMode.RW, "Cordic Observer C1", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(19, RegType.S16, RegAccessMode.RW, "Cordic Observer C2", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(20, RegType.U16, RegAccessMode.RW, "PLL Ki", "", 0, 0, 0, 65535, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(21, RegType.U16, RegAccessMode.RW, "PLL Kp", "", 0, 0, 0, 65535, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(22, RegType.U16, RegAccessMode.RW, "Flux weakening Kp", "", 0, 0, 0, 65535, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(23, RegType.U16, RegAccessMode.RW, "Flux weakening Ki", "", 0, 0, 0, 65535, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(24, RegType.U16, RegAccessMode.RW, "Flux weakening BUS Voltage allowed percentage reference", "", 0, 0, 0, 65535, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(25, RegType.U16, RegAccessMode.R, "Bus Voltage", "Volt", 500, 0, 0, 500, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(26, RegType.U16, RegAccessMode.R, "Heatsink Temperature", "°C", 500, 0, 0, 100, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(27, RegType.U16, RegAccessMode.R, "Motor Power", "W", 500, 0, 0, 200, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(28, RegType.U8, RegAccessMode.RW, "DAC Out 1", "", 0, 35, 0, 255, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(29, RegType.U8, RegAccessMode.RW, "DAC Out 2", "", 0, 35, 0, 255, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(30, RegType.S32, RegAccessMode.R, "Speed measured", "RPM", 200, 0, -5000, 5000, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(31, RegType.S16, RegAccessMode.R, "Torque measured (Iq)", "", 200, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(32, RegType.S16, RegAccessMode.R, "Flux measured (Id)", "", 200, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(33, RegType.U16, RegAccessMode.R, "Flux weakening BUS Voltage allowed percentage measured", "", 100, 0, 0, 65535, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(34, RegType.U8, RegAccessMode.R, "Revup stage numbers", "", 0, 0, 0, 255, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(35, RegType.S16, RegAccessMode.R, "Ia", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(36, RegType.S16, RegAccessMode.R, "Ib", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(37, RegType.S16, RegAccessMode.R, "Ialpha", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(38, RegType.S16, RegAccessMode.R, "Ibeta", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(39, RegType.S16, RegAccessMode.R, "Iq", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(40, RegType.S16, RegAccessMode.R, "Id", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(41, RegType.S16, RegAccessMode.R, "Iq reference", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(42, RegType.S16, RegAccessMode.R, "Id reference", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(43, RegType.S16, RegAccessMode.R, "Vq", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(44, RegType.S16, RegAccessMode.R, "Vd", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(45, RegType.S16, RegAccessMode.R, "Valpha", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(46, RegType.S16, RegAccessMode.R, "Vbeta", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(47, RegType.S16, RegAccessMode.R, "Measured electrical angle", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(48, RegType.S16, RegAccessMode.R, "Measured rotor speed", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(49, RegType.S16, RegAccessMode.R, "Observer electrical angle (PLL)", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(50, RegType.S16, RegAccessMode.R, "Observer rotor speed (PLL)", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(51, RegType.S16, RegAccessMode.R, "Observer Ialpha (PLL)", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(52, RegType.S16, RegAccessMode.R, "Observer Ibeta (PLL)", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(53, RegType.S16, RegAccessMode.R, "Observer BEMF alpha (PLL)", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(54, RegType.S16, RegAccessMode.R, "Observer BEMF beta (PLL)", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(55, RegType.S16, RegAccessMode.R, "Observer electrical angle (CORDIC)", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(56, RegType.S16, RegAccessMode.R, "Observer rotor speed (CORDIC)", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(57, RegType.S16, RegAccessMode.R, "Observer Ialpha (CORDIC)", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(58, RegType.S16, RegAccessMode.R, "Observer Ibeta (CORDIC)", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(59, RegType.S16, RegAccessMode.R, "Observer BEMF alpha (CORDIC)", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(60, RegType.S16, RegAccessMode.R, "Observer BEMF beta (CORDIC)", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(61, RegType.S16, RegAccessMode.R, "User defined DAC 1", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(62, RegType.S16, RegAccessMode.R, "User defined DAC 2", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(63, RegType.U32, RegAccessMode.R, "Maximum application speed", "RPM", 0, 0, 0, 0xFFFFFFFF, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(64, RegType.U32, RegAccessMode.R, "Minimum application speed", "RPM", 0, 0, 0, 0xFFFFFFFF, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(65, RegType.S16, RegAccessMode.RW, "Id reference in speed mode", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(66, RegType.S16, RegAccessMode.R, "Expected BEMF level (PLL)", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(67, RegType.S16, RegAccessMode.R, "Observed BEMF level (PLL)", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(68, RegType.S16, RegAccessMode.R, "Expected BEMF level (CORDIC)", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(69, RegType.S16, RegAccessMode.R, "Observed BEMF level (CORDIC)", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(70, RegType.S32, RegAccessMode.RW, "Feedforward (1Q)", "", 0, 0, -2147483648, 2147483647, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(71, RegType.S32, RegAccessMode.RW, "Feedforward (1D)", "", 0, 0, -2147483648, 2147483647, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(72, RegType.S32, RegAccessMode.RW, "Feedforward (2)", "", 0, 0, -2147483648, 2147483647, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(73, RegType.S16, RegAccessMode.R, "Feedforward (VQ)", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(74, RegType.S16, RegAccessMode.R, "Feedforward (VD)", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(75, RegType.S16, RegAccessMode.R, "Feedforward (VQ PI out)", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(76, RegType.S16, RegAccessMode.R, "Feedforward (VD PI out)", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(77, RegType.U8, RegAccessMode.R, "PFC Status", "", 0, 0, 0, 255, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(78, RegType.U32, RegAccessMode.R, "PFC Flags", "", 0, 0, 0, 0xFFFFFFFF, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(79, RegType.U16, RegAccessMode.RW, "PFC DC bus reference", "Volt", 0, 0, 0, 450, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(80, RegType.U16, RegAccessMode.R, "PFC DC bus measured", "Volt", 0, 0, 0, 450, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(81, RegType.U16, RegAccessMode.R, "AC Mains frequency", "1/10 Hz", 0, 0, 0, 100, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(82, RegType.U16, RegAccessMode.R, "AC Mains voltage 0-to-pk", "Volt", 0, 0, 0, 600, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(83, RegType.U16, RegAccessMode.RW, "PFC Current loop Kp", "", 0, 0, 0, 65535, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(84, RegType.U16, RegAccessMode.RW, "PFC Current loop Ki", "", 0, 0, 0, 65535, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(85, RegType.U16, RegAccessMode.RW, "PFC Current loop Kd", "", 0, 0, 0, 65535, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(86, RegType.U16, RegAccessMode.RW, "PFC Voltage loop Kp", "", 0, 0, 0, 65535, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(87, RegType.U16, RegAccessMode.RW, "PFC Voltage loop Ki", "", 0, 0, 0, 65535, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(88, RegType.U16, RegAccessMode.RW, "PFC Voltage loop Kd", "", 0, 0, 0, 65535, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(89, RegType.U16, RegAccessMode.RW, "PFC startup duration", "ms", 0, 0, 0, 65535, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(90, RegType.U8, RegAccessMode.R, "PFC abilitation status", "", 0, 0, 0, 1, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(91, RegType.S32, RegAccessMode.RW, "Ramp final speed", "RMS", 200, 0, -5000, 5000, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(92, RegType.U16, RegAccessMode.RW, "Ramp duration", "ms", 0, 0, 0, 65535, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(93, RegType.S16, RegAccessMode.R, "HFI electrical angle", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(94, RegType.S16, RegAccessMode.R, "HFI rotor speed", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(95, RegType.S16, RegAccessMode.R, "HFI debug current", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(96, RegType.S16, RegAccessMode.R, "HFI debug angle", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(97, RegType.S16, RegAccessMode.RW, "HFI initial scan saturation difference", "", 0, 0, -32768, 32767, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(100, RegType.U16, RegAccessMode.RW, "HFI PI Track KP", "", 0, 0, 0, 65535, "$$DESCR_AS_NAME$$"));
            listOfRegisters.Add(new MC_COM_Register(101, RegType.U16, RegAccessMode.RW, "HFI PI Track KI", "", 0, 0, 0, 65535, "$$DESCR_AS_NAME$$"));

            // Dictionary order follows insertion order here, so ReadAll, save and ToString visit
            // the registers in this list order while no removals have been made.
            mRegs.Clear();
            foreach (MC_COM_Register r in listOfRegisters)
                mRegs.Add(r.Name, r);
            // Command ids run 1 to 8 and then 10 to 12; the three PFC commands differ from the
            // others in their fourth constructor flag.
            listOfCommands.Clear();
            listOfCommands.Add(new MC_COM_Command(1, "Start Motor", true, true, true, false));
            listOfCommands.Add(new MC_COM_Command(2, "Stop Motor", true, true, true, false));
            listOfCommands.Add(new MC_COM_Command(3, "Stop Ramp", true, true, true, false));
            listOfCommands.Add(new MC_COM_Command(4, "Reset", true, true, true, false));
            listOfCommands.Add(new MC_COM_Command(5, "Ping", true, true, true, false));
            listOfCommands.Add(new MC_COM_Command(6, "Start/Stop", true, true, true, false));
            listOfCommands.Add(new MC_COM_Command(7, "Fault Ack", true, true, true, false));
            listOfCommands.Add(new MC_COM_Command(8, "Encoder Align", true, true, true, false));
            listOfCommands.Add(new MC_COM_Command(10, "PFC Enable", true, true, false, false));
            listOfCommands.Add(new MC_COM_Command(11, "PFC Disable", true, true, false, false));
            listOfCommands.Add(new MC_COM_Command(12, "PFC Fault Ack", true, true, false, false));

            mCmds.Clear();
            foreach (MC_COM_Command c in listOfCommands)
                mCmds.Add(c.Name, c);
        }

        /// <summary>
        /// Returns the live dictionary, not a copy, so callers that add or remove entries change
        /// this manager's table directly.
        /// </summary>
        public Dictionary<string, MC_COM_Register> Registers
        {
            get
            {
                return mRegs;
            }
        }

        public MC_COM_ExecRamp ExecRampM1
        {
            get
            {
                return mExecRampM1;
            }
        }

        public MC_COM_ExecRamp ExecRampM2
        {
            get
            {
                return mExecRampM2;
            }
        }

        public MC_COM_CurrentReferences CurrentReferences
        {
            get
            {
                return mCurrentReferences;
            }
        }

        public MC_COM_RevupDataList RevupDataList
        {
            get
            {
                return mRevupDataList;
            }
        }

        /// <summary>
        /// Static field, shared by every instance; the instance property PData just exposes it.
        /// </summary>
        private static PersistentData mPeristentData = null;
        public PersistentData PData
        {
            get
            {
                return mPeristentData;
            }
        }

        public Dictionary<string, MC_COM_Command> Commands
        {
            get
            {
                return mCmds;
            }
        }

        public MC_COM_Communication Communication
        {
            get
            {
                return mCommunication;
            }
        }

        /// <summary>
        /// Setting it first lowers MotorTarget if the target now exceeds the count, then raises
        /// MotorAvailable_Changed. For example, with target 2, setting the count to 1 assigns
        /// MotorTarget = 1, which raises MotorTarget_Changed before MotorAvailable_Changed. Raising
        /// the count never changes the target.
        /// </summary>
        public int MotorAvailable
        {
            get
            {
                return mMotorAvailable;
            }
            set
            {
                mMotorAvailable = value;
                // Goes through the MotorTarget property rather than the field so that listeners
                // see the clamped target.
                if (mMotorTarget > mMotorAvailable)
                    MotorTarget = mMotorAvailable;
                if (MotorAvailable_Changed != null)
                    MotorAvailable_Changed(this, mMotorAvailable);
            }
        }

        /// <summary>
        /// Stores any value with no range check against MotorAvailable and always raises
        /// MotorTarget_Changed, even when the value is unchanged.
        /// </summary>
        public int MotorTarget
        {
            get
            {
                return mMotorTarget;
            }
            set
            {
                mMotorTarget = value;
                if (MotorTarget_Changed != null)
                    MotorTarget_Changed(this, mMotorTarget);
            }
        }

        public bool CommandsToAllMotors
        {
            get
            {
                return mCommandsToAllMotors;
            }
            set
            {
                mCommandsToAllMotors = value;
                if (MotorCommandToAll_Changed != null)
                    MotorCommandToAll_Changed(this, mCommandsToAllMotors ? -1 : mMotorTarget);
            }
        }

        /// <summary>
        /// Scans all registers for the first one whose Id matches, so the cost grows with the table
        /// size. The id -1 is treated as no id and returns null without scanning; an id not present
        /// also returns null.
        /// </summary>
        public MC_COM_Register Reg_Lookup(int id)
        {
            MC_COM_Register r = null;

            if (id != -1)
            {
               foreach (MC_COM_Register rf in mRegs.Values)
                {
                    if (id == rf.Id)
                    {
                        r = rf;
                        break;
                    }
                }
            }

            return r;
        }

        /// <summary>
        /// Looks up by dictionary key. A missing name makes the indexer throw KeyNotFoundException,
        /// which is caught, reported through the main form and the debug helper, and turned into a
        /// null result. An empty name returns null without any report; a null name passes the check
        /// and throws inside the try, so it is reported too.
        /// </summary>
        public MC_COM_Register Reg_Lookup(string name)
        {
            MC_COM_Register r = null;

            if (name != "")
            {
                try { r = mRegs[name]; }
                catch (Exception e) { IDE.MainForm.ExcInfo(e); MC_COM_Tools.MyDebug(e); }
            }

            return r;
        }

        /// <summary>
        /// Tries the id first and falls back to the name only when no register has that id, so a
        /// matching id wins even if the name points to a different register.
        /// </summary>
        public MC_COM_Register Reg_Lookup(int id, string name)
        {
            MC_COM_Register r = Reg_Lookup(id);

            if (r == null)
                r = Reg_Lookup(name);

            return r;
        }

        /// <summary>
        /// Same linear id scan as Reg_Lookup(int), over the command table.
        /// </summary>
        public MC_COM_Command Cmd_Lookup(int id)
        {
            MC_COM_Command c = null;

            if (id != -1)
            {
                foreach (MC_COM_Command cf in mCmds.Values)
                {
                    if (id == cf.Id)
                    {
                        c = cf;
                        break;
                    }
                }
            }

            return c;
        }

        /// <summary>
        /// Same keyed lookup and exception reporting as Reg_Lookup(string), over the command table.
        /// </summary>
        public MC_COM_Command Cmd_Lookup(string name)
        {
            MC_COM_Command c = null;

            if (name != "")
            {
                try { c = mCmds[name]; }
                catch (Exception e) { IDE.MainForm.ExcInfo(e); MC_COM_Tools.MyDebug(e); }
            }

            return c;
        }

        /// <summary>
        /// Id first, name as fallback, as in Reg_Lookup(int, string).
        /// </summary>
        public MC_COM_Command Cmd_Lookup(int id, string name)
        {
            MC_COM_Command c = Cmd_Lookup(id);

            if (c == null)
                c = Cmd_Lookup(name);

            return c;
        }

        /// <summary>
        /// Its body is empty: connection changes reach the manager through SyncData's subscription
        /// without changing its state.
        /// </summary>
        void Connection_Changed(MC_COM_Communication sender, bool connected)
        {

        }

        void AcquisitionEnable_Changed(MC_COM_Communication sender, bool acquisition_enabled)
        {

        }

        /// <summary>
        /// Passed to the shared PersistentData by the constructor; its body is empty, so
        /// application-side setting changes do not alter this manager.
        /// </summary>
        void PersistentData_Changed_App(PersistentData conf, PersistentData.What what)
        {
        }

        void PersistentData_Changed_Usr(PersistentData conf, PersistentData.What what)
        {
        }

        /// <summary>
        /// Reads every enabled register in table order, periodic or not. Only the result of the
        /// last enabled read is returned, since each read overwrites the previous one; 0 comes back
        /// when no register is enabled.
        /// </summary>
        public ushort ReadAll()
        {
            ushort result = 0;

            foreach (MC_COM_Register r in mRegs.Values)
                if (r.Enable)
                    result = r.Read();

            return result;
        }

        /// <summary>
        /// Reads only enabled registers with Period 0; like ReadAll, it returns the last read's
        /// result, or 0 when none qualify.
        /// </summary>
        public ushort ReadAperiodic()
        {
            ushort result = 0;

            foreach (MC_COM_Register r in mRegs.Values)
                if (r.Enable && (r.Period == 0))
                    result = r.Read();

            return result;
        }

        /// <summary>
        /// Reads each enabled register with a positive Period and counts failures two ways:
        /// skip_opc counts consecutive failures and is reset by any success, while skip_crc counts
        /// all failures in this pass and is never reset. The pass stops early and returns a report
        /// once either counter crosses its limit; otherwise it returns 0.
        /// </summary>
        public ushort ReadPeriodic()
        {
            bool conf;
            ushort result = 0;
            ushort skip_tout = 0;
            ushort skip_crc = 0;
            ushort skip_opc = 0;

            foreach (MC_COM_Register r in mRegs.Values)
            {
                if (r.Enable && (r.Period > 0))
                {
                    conf = false;
                    // MC_COM_Error.Check decides whether the read's return code counts as success;
                    // the out value conf is not used afterwards.
                    if (MC_COM_Error.Check(r.ReadPeriodic(out conf)))
                        skip_opc = 0;
                    else // Otherwise count the skips
                    {
                        skip_crc++;
                        skip_opc++;
                    }
                }
                // Six consecutive failures trigger the continuous-error report. Both checks run
                // after every register, including ones skipped by the condition above, but
                // counters only change on reads.
                if (skip_opc > 5)
                {
                    // The count is capped at 255 so it fits the low byte that is OR-ed with the
                    // report flag.
                    if (skip_opc > 255)
                        skip_opc = 255;
                    // Example: five failures, one success, then six failures gives skip_opc 6 and
                    // skip_crc 11 on the same register; this check comes first, so the result is
                    // MultiContinuousErrorReport | 6.
                    result = (ushort)(MC_COM_Error.MultiContinuousErrorReport | skip_opc);
                    break;
                }
                // Eleven failures in total, even if scattered between successes, trigger the
                // accumulated-error report; for example, failures alternating with successes never
                // reach skip_opc 6 but stop here after the eleventh.
                if (skip_crc > 10)
                {
                    if (skip_crc > 255)
                        skip_crc = 255;
                    result = (ushort)(MC_COM_Error.MultiErrorReport | skip_crc);
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Builds a fixed-width debug table: a title, a column header, a 196-character dash rule,
        /// then one row per register prefixed by a three-digit running counter, such as [000], with
        /// the row body supplied by each register's DebugToString.
        /// </summary>
        public override string ToString()
        {
            string to_string = "MC_COM_Manager class\n";
            string repeat = "";
            int i = 0;

            to_string += "[Cnt] ";
            to_string += "[ Id ] ";
            to_string += "[        Name        ] ";
            to_string += "[     Description    ] ";
            to_string += "[   Unit   ] ";
            to_string += "[Type] ";
            to_string += "[AM] ";
            to_string += "[   Value    ] ";
            to_string += "[  Previous  ] ";
            to_string += "[  Minimum   ] ";
            to_string += "[  Maximum   ] ";
            to_string += "[ Increment  ] ";
            to_string += "[ Period ] ";
            to_string += "[M] ";
            to_string += "[V] ";
            to_string += "[E]\n";
            to_string += repeat.PadRight(196, '-') + "\n";

            foreach (MC_COM_Register r in mRegs.Values)
            {
                to_string += "[" + i.ToString("D3") + "] " + r.DebugToString() + "\n";
                i++;
            }

            return to_string;
        }

        /// <summary>
        /// Writes a communication element holding the motor count, target and all-motors flag as
        /// attributes, with a registers child that holds each register's own saved element.
        /// Commands, ramps, current references, rev-up data and the persistent port settings are
        /// not written here.
        /// </summary>
        public XmlElement save(XmlDocument doc)
        {
            XmlElement elem = doc.CreateElement("communication");
            elem.SetAttribute("version", "1.0");
            elem.SetAttribute("motor_available", XmlConvert.ToString(mMotorAvailable));
            elem.SetAttribute("motor_target", XmlConvert.ToString(mMotorTarget));
            elem.SetAttribute("commands_all_motor", XmlConvert.ToString(mCommandsToAllMotors));

            XmlElement reg = doc.CreateElement("registers");
            reg.SetAttribute("version", "1.0");

            foreach (MC_COM_Register r in mRegs.Values)
                reg.AppendChild(r.save(doc));

            elem.AppendChild(reg);

            return elem;
        }

        /// <summary>
        /// Restores the three motor attributes and then the registers found under the registers
        /// child. The fields are written directly, so no change events fire and the target is not
        /// checked against the available count. A missing attribute falls back to the empty string,
        /// which XmlConvert rejects with a FormatException, so all three attributes are needed.
        /// </summary>
        public void load(XmlNode node)
        {
            if (node == null) return;

            XmlAttributeCollection attrColl = node.Attributes;

            mMotorAvailable = XmlConvert.ToInt32(LORBEREX.Utility.XMLTools.getAttrib(attrColl, "motor_available", ""));
            mMotorTarget = XmlConvert.ToInt32(LORBEREX.Utility.XMLTools.getAttrib(attrColl, "motor_target", ""));
            mCommandsToAllMotors = XmlConvert.ToBoolean(LORBEREX.Utility.XMLTools.getAttrib(attrColl, "commands_all_motor", ""));

            // Iterating an XmlNode visits its child nodes. If there is no registers child,
            // SelectSingleNode returns null and the foreach throws.
            foreach (XmlNode eltNode in node.SelectSingleNode("registers"))
            {
                string name = LORBEREX.Utility.XMLTools.getAttrib(eltNode, "name", "");

                // Only registers already in the table are updated, matched by their name
                // attribute; unknown names are skipped, and registers absent from the XML keep
                // their current values.
                if (mRegs.ContainsKey(name))
                    mRegs[name].load(eltNode);
            }
        }

        /// <summary>
        /// Holds the port name, baud rate and fault acknowledge flag. Each setting has three
        /// setters: the plain one changes the value silently, the _App one also raises Changed_App,
        /// and the _Usr one raises Changed_Usr. Both channels carry a What value naming the setting
        /// that changed.
        /// </summary>
        public class PersistentData
        {
            public delegate void MC_COM_PersistentData_Changed(PersistentData sender, What what);
            public MC_COM_PersistentData_Changed Changed_App;
            public MC_COM_PersistentData_Changed Changed_Usr;

            /// <summary>
            /// INI and COM_SPEED_ENABLE are not raised by any member of this class; the setters
            /// here raise COM_PORT, COM_SPEED, FAULT_ACK and ALL.
            /// </summary>
            public enum What
            {
                INI = 0,
                COM_PORT = 1,
                COM_SPEED = 2,
                COM_SPEED_ENABLE = 3,
                FAULT_ACK = 4,
                ALL = 5,
            }

            private MC_COM_Manager mParent;
            private string mComPort;
            private string mComBaudRate;
            private bool mFaultAck;

            /// <summary>
            /// A null parent throws, so every instance always has a Parent. The callbacks are
            /// optional and are added to the delegate fields, which start out null.
            /// </summary>
            public PersistentData(MC_COM_Manager parent, string com_port, string com_baudrate, bool fault_ack, MC_COM_PersistentData_Changed callback_app = null, MC_COM_PersistentData_Changed callback_usr = null)
            {
                if (parent == null)
                    throw new Exception("Manager can't be null");
                mParent = parent;
                mComPort = com_port;
                mComBaudRate = com_baudrate;
                mFaultAck = fault_ack;
                if (callback_app != null)
                    Changed_App += callback_app;
                if (callback_usr != null)
                    Changed_Usr += callback_usr;
            }

            /// <summary>
            /// Sets all three values through the silent setters and then raises a single ALL event
            /// on the application channel only; pass generate_event false to update without any
            /// event. Changed_Usr is never raised from here.
            /// </summary>
            public void SetParameters(string com_port, string com_baudrate, bool fault_ack, bool generate_event = true)
            {
                ComPort = com_port;
                ComBaudRate = com_baudrate;
                FaultAck = fault_ack;
                if (generate_event && Changed_App != null)
                    Changed_App(this, What.ALL);
            }

            public MC_COM_Manager Parent
            {
                get
                {
                    return mParent;
                }
            }

            /// <summary>
            /// Plain accessor with no event; the _App and _Usr variants go through it and add the
            /// notification.
            /// </summary>
            public string ComPort
            {
                get
                {
                    return mComPort;
                }
                set
                {
                    mComPort = value;
                }
            }

            /// <summary>
            /// Sets the port and raises Changed_App with COM_PORT, even when the value is
            /// unchanged.
            /// </summary>
            public string ComPort_App
            {
                get
                {
                    return ComPort;
                }
                set
                {
                    ComPort = value;
                    if (Changed_App != null)
                        Changed_App(this, What.COM_PORT);
                }
            }

            /// <summary>
            /// Sets the port and raises Changed_Usr with COM_PORT, so listeners can tell a user
            /// edit from an application update.
            /// </summary>
            public string ComPort_Usr
            {
                get
                {
                    return ComPort;
                }
                set
                {
                    ComPort = value;
                    if (Changed_Usr != null)
                        Changed_Usr(this, What.COM_PORT);
                }
            }

            /// <summary>
            /// Baud rate kept as a string, with no check that it parses as a number.
            /// </summary>
            public string ComBaudRate
            {
                get
                {
                    return mComBaudRate;
                }
                set
                {
                    mComBaudRate = value;
                }
            }

            /// <summary>
            /// Sets the baud rate and raises Changed_App with COM_SPEED.
            /// </summary>
            public string ComBaudRate_App
            {
                get
                {
                    return ComBaudRate;
                }
                set
                {
                    ComBaudRate = value;
                    if (Changed_App != null)
                        Changed_App(this, What.COM_SPEED);
                }
            }

            /// <summary>
            /// Sets the baud rate and raises Changed_Usr with COM_SPEED.
            /// </summary>
            public string ComBaudRate_Usr
            {
                get
                {
                    return ComBaudRate;
                }
                set
                {
                    ComBaudRate = value;
                    if (Changed_Usr != null)
                        Changed_Usr(this, What.COM_SPEED);
                }
            }

            public bool FaultAck
            {
                get
                {
                    return mFaultAck;
                }
                set
                {
                    mFaultAck = value;
                }
            }

            /// <summary>
            /// Sets the fault acknowledge flag and raises Changed_App with FAULT_ACK.
            /// </summary>
            public bool FaultAck_App
            {
                get
                {
                    return FaultAck;
                }
                set
                {
                    FaultAck = value;
                    if (Changed_App != null)
                        Changed_App(this, What.FAULT_ACK);
                }
            }

            /// <summary>
            /// Sets the fault acknowledge flag and raises Changed_Usr with FAULT_ACK.
            /// </summary>
            public bool FaultAck_Usr
            {
                get
                {
                    return FaultAck;
                }
                set
                {
                    FaultAck = value;
                    if (Changed_Usr != null)
                        Changed_Usr(this, What.FAULT_ACK);
                }
            }
        }
    }
}
