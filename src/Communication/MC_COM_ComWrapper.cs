/*
 * Wraps the exported C functions of the native library MC_001.dll. It exposes calls to open and
 * close a connection, run numbered commands and speed ramps, set current references, read and
 * write rev-up stage data, get, set and range-test typed registers, and store or load raw byte
 * buffers. Each call returns the native UInt16 status, which this class treats as success only
 * when it is 0. OpenConnection must succeed first because it creates the mutex that nearly every
 * later call waits on for up to 10 seconds, and CloseConnection disposes that mutex. Exceptions
 * are reported through MainForm.ExcInfo and MC_COM_Tools.MyDebug and then turned into
 * MC_COM_Error.ModuleException.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace LORBEREX.Communication
{
    /// <summary>
    /// Holds no connection handle of its own. Its only per-instance state is the mutex, so the
    /// instance's calls are serialized only against other calls on the same instance.
    /// </summary>
    public class MC_COM_ComWrapper
    {
        /// <summary>
        /// DllImport loads this module by name on the first extern call. If the module cannot be
        /// found, the call throws, and the catch blocks below turn that into ModuleException.
        /// </summary>
        private const string moduleName = "MC_001.dll";

        /// <summary>
        /// Command ids are passed to MC_ExecCommand as a byte cmdId. ExecCommand itself uses only
        /// CMD_START_MOTOR and CMD_FAULT_ACK, to insert an acknowledge before a start.
        /// </summary>
        public const int CMD_START_MOTOR = 1;
        public const int CMD_STOP_MOTOR = 2;
        public const int CMD_STOP_RAMP = 3;
        public const int CMD_RESET = 4;
        public const int CMD_PING = 5;
        public const int CMD_START_STOP = 6;
        public const int CMD_FAULT_ACK = 7;
        public const int CMD_ENCODERALIGN = 8;
        public const int CMD_PFC_ENABLE = 10;
        public const int CMD_PFC_DISABLE = 11;
        public const int CMD_PFC_FAULTACK = 12;
        public const int CMD_MP_START = 13;
        public const int CMD_MP_STOP = 14;

        /// <summary>
        /// Each size's type matches the size parameter of its native function: the SDK version size
        /// is UInt16, while the firmware and board description sizes are byte.
        /// </summary>
        private const UInt16 MCSdkVersionSize = 256;
        private const byte MCFirmwareVersionSize = 16;
        private const byte MCBoardDescriptionSize = 32;
        /// <summary>
        /// Public limits offered to callers. Store and Load pass bufferSize to the native side
        /// exactly as given.
        /// </summary>
        public const byte MCStoreMaxBufferSize = 252;
        public const byte MCLoadMaxBufferSize = 255;

        /// <summary>
        /// WaitOne takes this value in milliseconds, so a caller blocks for at most 10 seconds
        /// before the call fails with "Mutex Timeout".
        /// </summary>
        private const int MCMutexTimeout = 10000;

        /// <summary>
        /// Null until OpenConnection gets status 0, and null again after CloseConnection. While it
        /// is null, WaitOne throws NullReferenceException, which each method's catch turns into
        /// ModuleException. A Mutex is owned by the thread that acquired it and can be re-entered
        /// by that thread.
        /// </summary>
        private System.Threading.Mutex mMutex;

        /// <summary>
        /// All imports use the Cdecl convention and return a UInt16 status. Arrays are passed as
        /// pointers, with their size given in a separate argument, and ref parameters are written
        /// by the native side.
        /// </summary>
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_CloseConnection();
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_OpenConnection(string plConfiguration);
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_GetSDKVersion(byte[] version, UInt16 versionSize);
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_GetBoardInfo(byte[] version, byte versionSize, byte[] boardDescr, byte boardDescrSize);
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_ExecCommand(byte motor, byte cmdId);
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_ExecRamp(byte motor, Int32 finalSpeed, UInt16 duration);
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_SetCurrentReferences(byte motor, Int16 torqueReference, Int16 fluxReference);
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_GetRevupData(byte motor, byte stage, ref Int32 finalSpeed, ref Int16 finalTorque, ref UInt16 duration);
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_SetRevupData(byte motor, byte stage, Int32 finalSpeed, Int16 finalTorque, UInt16 duration);
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_SetUReg8(byte motor, byte regId, byte value, byte verify);
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_SetUReg16(byte motor, byte regId, UInt16 value, byte verify);
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_SetUReg32(byte motor, byte regId, UInt32 value, byte verify);
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_SetSReg8(byte motor, byte regId, SByte value, byte verify);
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_SetSReg16(byte motor, byte regId, Int16 value, byte verify);
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_SetSReg32(byte motor, byte regId, Int32 value, byte verify);
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_GetUReg8(byte motor, byte regId, ref byte value);
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_GetUReg16(byte motor, byte regId, ref UInt16 value);
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_GetUReg32(byte motor, byte regId, ref UInt32 value);
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_GetSReg8(byte motor, byte regId, ref SByte value);
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_GetSReg16(byte motor, byte regId, ref Int16 value);
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_GetSReg32(byte motor, byte regId, ref Int32 value);
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_TestUReg8(byte motor, byte regId, byte min, byte max, ref byte errorValue);
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_TestUReg16(byte motor, byte regId, UInt16 min, UInt16 max, ref UInt16 errorValue);
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_TestUReg32(byte motor, byte regId, UInt32 min, UInt32 max, ref UInt32 errorValue);
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_TestSReg8(byte motor, byte regId, SByte min, SByte max, ref SByte errorValue);
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_TestSReg16(byte motor, byte regId, Int16 min, Int16 max, ref Int16 errorValue);
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_TestSReg32(byte motor, byte regId, Int32 min, Int32 max, ref Int32 errorValue);
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_Store(UInt16 addr, byte[] buffer, byte bufferSize);
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_Load(UInt16 addr, byte[] buffer, byte bufferSize);
        [DllImport(moduleName, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 MC_CommReset(int param, ref int result);
       
        /// <summary>
        /// Does nothing. The mutex is created only by a successful OpenConnection.
        /// </summary>
        public MC_COM_ComWrapper()
        {
            
        }
        /// <summary>
        /// Passes the configuration string to the native open call and returns its status.
        /// </summary>
        public UInt16 OpenConnection(string plConfiguration)
        {
            UInt16 ret;

            try
            {
                ret = MC_OpenConnection(plConfiguration);
                // The mutex is created only when the native open returns 0. After a failed open,
                // mMutex stays as it was, so the guarded methods still fail into their catch
                // blocks if it is null.
                if (ret == 0)
                {
                    mMutex = new System.Threading.Mutex();
                }
            }
            catch (Exception e)
            {
                // Reports the exception to the IDE first, then overwrites the status, then writes
                // it to debug output. The native status is lost whenever an exception occurs.
                LORBEREX.IDE.MainForm.ExcInfo(e);
                ret = MC_COM_Error.ModuleException;

                MC_COM_Tools.MyDebug(e);
            }

            return ret;
        }

        /// <summary>
        /// Closes the native connection, then disposes the mutex and returns the native close
        /// status.
        /// </summary>
        public UInt16 CloseConnection()
        {
            UInt16 ret;

            try
            {
                ret = MC_CloseConnection();

                // Free the mutex
                if (mMutex != null)
                {
                    mMutex.Close();
                    // Clearing the field makes every guarded call after close fail through the
                    // null-mutex path.
                    mMutex = null;
                }
            }
            catch (Exception e)
            {
                LORBEREX.IDE.MainForm.ExcInfo(e);
                ret = MC_COM_Error.ModuleException;

                MC_COM_Tools.MyDebug(e);
            }

            return ret;
        }
        /// <summary>
        /// Unlike the other native calls, this one neither waits on the mutex nor catches
        /// exceptions, so a failure to load the module reaches the caller. The result value written
        /// by the native side is discarded, and only the status is returned.
        /// </summary>
        public UInt16 CommBufferReset()
        {
            int result = 0;
            int param = 0;
            return MC_CommReset(param, ref result);
        }

        /// <summary>
        /// Does not touch the mutex, so it can run before OpenConnection. On a nonzero status or an
        /// exception, version keeps the caller's value.
        /// </summary>
        public UInt16 GetSdkVersion(ref string version)
        {
            UInt16 ret = MC_COM_Error.ModuleException;

            try
            {
                // A 256-byte buffer is filled by the native side. ByteArrayToString cuts it at the
                // first NUL.
                byte[] SdkVersion = new byte[MCSdkVersionSize];

                ret = MC_GetSDKVersion(SdkVersion, MCSdkVersionSize);
                if (ret == 0)
                {
                    version = ByteArrayToString(SdkVersion);
                }
            }
            catch (Exception e)
            {
                LORBEREX.IDE.MainForm.ExcInfo(e);
                ret = MC_COM_Error.ModuleException;

                MC_COM_Tools.MyDebug(e);
            }

            return ret;
        }

        /// <summary>
        /// Reads firmware version and board description into fixed 16- and 32-byte buffers under
        /// the mutex. Both ref strings change only when the status is 0.
        /// </summary>
        public UInt16 GetBoardInfo(ref string firmwareVersion, ref string boardDescription)
        {
            UInt16 ret = MC_COM_Error.ModuleException;

            try
            {
                // This is the locking pattern shared by every guarded method. WaitOne returns
                // false after 10 seconds, the finally block releases the mutex only when it was
                // acquired, and a timeout becomes a thrown exception handled by the method's own
                // catch.
                if (mMutex.WaitOne(MCMutexTimeout))
                {
                    try
                    {
                        byte[] FirmwareVersion = new byte[MCFirmwareVersionSize];
                        byte[] BoardDescr = new byte[MCBoardDescriptionSize];

                        ret = MC_GetBoardInfo(FirmwareVersion, MCFirmwareVersionSize, BoardDescr, MCBoardDescriptionSize);
                        if (ret == 0)
                        {
                            firmwareVersion = ByteArrayToString(FirmwareVersion);
                            boardDescription = ByteArrayToString(BoardDescr);
                        }
                    }
                    finally
                    {
                        // Releasing in finally keeps the mutex from staying owned if decoding or
                        // the native call throws.
                        mMutex.ReleaseMutex();
                    }
                }
                else
                {
                    // This exception never leaves the method. The catch below reports it and
                    // returns ModuleException.
                    throw new System.Exception("Mutex Timeout");
                }
            }
            catch (Exception e)
            {
                LORBEREX.IDE.MainForm.ExcInfo(e);
                ret = MC_COM_Error.ModuleException;

                MC_COM_Tools.MyDebug(e);
            }

            return ret;
        }

        /// <summary>
        /// Fault acknowledgment is issued before the command, if cmd_id is CMD_START_MOTOR and faultack is true.
        /// </summary>
        /// <param name="faultack">faultack=true set a flag to preform Fault Acknowledgment before start command. Requested in case that the state is fault.</param>
        public UInt16 ExecCommand(int motor, int cmd_id, bool faultack)
        {
            // A status of ModuleException is returned unless the final MC_ExecCommand call runs
            // and replaces it.
            UInt16 ret = MC_COM_Error.ModuleException;

            try
            {
                if (mMutex.WaitOne(MCMutexTimeout))
                {
                    try
                    {
                        // The fault acknowledge is sent only when faultack is true and the command
                        // is CMD_START_MOTOR. For every other command, faultack has no effect.
                        if (faultack==true)
                        {
                            if (cmd_id == CMD_START_MOTOR)
                            {
                                // The acknowledge's status is ignored. Only the status of the
                                // requested command is returned.
                                MC_ExecCommand((byte)motor, CMD_FAULT_ACK);
                                // A 50 ms pause between the acknowledge and the start command,
                                // taken while still holding the mutex, so other callers wait
                                // through it.
                                System.Threading.Thread.Sleep(50);
                            }
                        }
                        // The (byte) casts keep only the low 8 bits in the default unchecked
                        // context, so motor 256 is sent as 0.
                        ret = MC_ExecCommand((byte)motor, (byte)cmd_id);
                    }
                    finally
                    {
                        mMutex.ReleaseMutex();
                    }
                }
                else
                {
                    throw new System.Exception("Mutex Timeout");
                }
            }
            catch (Exception e)
            {
                LORBEREX.IDE.MainForm.ExcInfo(e);
                ret = MC_COM_Error.ModuleException;

                MC_COM_Tools.MyDebug(e);
            }

            return ret;
        }

        /// <summary>
        /// Forwards the ramp target speed and duration unchanged, with the same mutex and error
        /// handling as ExecCommand.
        /// </summary>
        public UInt16 ExecRamp(int motor, int finalSpeed, UInt16 duration)
        {
            UInt16 ret = MC_COM_Error.ModuleException;

            try
            {
                if (mMutex.WaitOne(MCMutexTimeout))
                {
                    try
                    {
                        ret = MC_ExecRamp((byte)motor, finalSpeed, duration);
                    }
                    finally
                    {
                        mMutex.ReleaseMutex();
                    }
                }
                else
                {
                    throw new System.Exception("Mutex Timeout");
                }
            }
            catch (Exception e)
            {
                LORBEREX.IDE.MainForm.ExcInfo(e);
                ret = MC_COM_Error.ModuleException;

                MC_COM_Tools.MyDebug(e);
            }

            return ret;
        }
        /// <summary>
        /// Forwards the torque and flux references as Int16 values under the mutex.
        /// </summary>
        public UInt16 SetCurrentReferences(int motor, Int16 torqueReference, Int16 fluxReference)
        {
            UInt16 ret = MC_COM_Error.ModuleException;

            try
            {
                if (mMutex.WaitOne(MCMutexTimeout))
                {
                    try
                    {
                        ret = MC_SetCurrentReferences((byte)motor, torqueReference, fluxReference);
                    }
                    finally
                    {
                        mMutex.ReleaseMutex();
                    }
                }
                else
                {
                    throw new System.Exception("Mutex Timeout");
                }
            }
            catch (Exception e)
            {
                LORBEREX.IDE.MainForm.ExcInfo(e);
                ret = MC_COM_Error.ModuleException;

                MC_COM_Tools.MyDebug(e);
            }

            return ret;
        }
        /// <summary>
        /// The ref arguments carry the caller's values in and whatever the native call writes out.
        /// If the mutex times out or an exception occurs, they keep the caller's values.
        /// </summary>
        public UInt16 GetRevupData(int motor, int stage, ref Int32 finalSpeed, ref Int16 finalTorque, ref UInt16 duration)
        {
            UInt16 ret = MC_COM_Error.ModuleException;

            try
            {
                if (mMutex.WaitOne(MCMutexTimeout))
                {
                    try
                    {
                        ret = MC_GetRevupData((byte)motor, (byte)stage, ref finalSpeed, ref finalTorque, ref duration);
                    }
                    finally
                    {
                        mMutex.ReleaseMutex();
                    }
                }
                else
                {
                    throw new System.Exception("Mutex Timeout");
                }
            }
            catch (Exception e)
            {
                LORBEREX.IDE.MainForm.ExcInfo(e);
                ret = MC_COM_Error.ModuleException;

                MC_COM_Tools.MyDebug(e);
            }

            return ret;
        }
        /// <summary>
        /// Writes one stage's speed, torque and duration. The stage is truncated to a byte like
        /// motor.
        /// </summary>
        public UInt16 SetRevupData(int motor, int stage, Int32 finalSpeed, Int16 finalTorque, UInt16 duration)
        {
            UInt16 ret = MC_COM_Error.ModuleException;

            try
            {
                if (mMutex.WaitOne(MCMutexTimeout))
                {
                    try
                    {
                        ret = MC_SetRevupData((byte)motor, (byte)stage, finalSpeed, finalTorque, duration);
                    }
                    finally
                    {
                        mMutex.ReleaseMutex();
                    }
                }
                else
                {
                    throw new System.Exception("Mutex Timeout");
                }
            }
            catch (Exception e)
            {
                LORBEREX.IDE.MainForm.ExcInfo(e);
                ret = MC_COM_Error.ModuleException;

                MC_COM_Tools.MyDebug(e);
            }

            return ret;
        }
        /// <summary>
        /// Narrows a 64-bit value to the width named by type and calls the matching native setter.
        /// Unsigned widths are masked, so they never overflow. Signed widths use Convert, which
        /// throws for out-of-range values, and the catch turns that into ModuleException.
        /// </summary>
        public UInt16 SetReg(int motor, int id, RegType type, Int64 value, bool verify=false)
        { 
            // Generic is returned if the mutex code is never reached, but the catch replaces it in
            // every exception case.
            UInt16 ret = MC_COM_Error.Generic;
            // Produces 1 for true and 0 for false for the native verify byte.
            byte byte_verify = Convert.ToByte(verify?1:0);
            // Masking gives the same low 8 bits as a cast. For example, id 0x1FF becomes 0xFF.
            byte byte_regId = (byte)(id & 0xff);
            byte byte_motor = (byte)(motor & 0xff);

            try
            {
                if (mMutex.WaitOne(MCMutexTimeout))
                {
                    // 2<<12 equals 8192. It stays the result when type matches none of the cases,
                    // because no native call is made then.
                    ret = 2<<12;

                    try
                    {
                        switch (type)
                        {
                            case RegType.U8:
                                // The mask keeps the value in range before Convert. For example,
                                // 300 & 0xff gives 44, and -1 gives 255.
                                byte regU8 = Convert.ToByte(value & 0xff);
                                ret = MC_SetUReg8(byte_motor, byte_regId, regU8, byte_verify);
                                break;

                            case RegType.S8:
                                // No mask is applied here. A value of 200 makes Convert.ToSByte
                                // throw OverflowException, so the call returns ModuleException
                                // without writing.
                                sbyte regS8 = Convert.ToSByte(value);
                                ret = MC_SetSReg8(byte_motor, byte_regId, regS8, byte_verify);
                                break;

                            case RegType.U16:
                                // -1 masked to 16 bits gives 65535.
                                UInt16 regU16 = Convert.ToUInt16(value & 0xffff);
                                ret = MC_SetUReg16(byte_motor, byte_regId, regU16, byte_verify);
                                break;

                            case RegType.S16:
                                // Any value outside -32768..32767 throws before the native call.
                                Int16 regS16 = Convert.ToInt16(value);
                                ret = MC_SetSReg16(byte_motor, byte_regId, regS16, byte_verify);
                                break;

                            case RegType.U32:
                                // 0xffffffff widens to a long mask here, so -1 becomes 4294967295
                                // rather than throwing.
                                UInt32 regU32 = Convert.ToUInt32(value & 0xffffffff);
                                ret = MC_SetUReg32(byte_motor, byte_regId, regU32, byte_verify);
                                break;

                            case RegType.S32:
                                // Any value outside the Int32 range throws OverflowException and
                                // ends as ModuleException.
                                Int32 regS32 = Convert.ToInt32(value);
                                ret = MC_SetSReg32(byte_motor, byte_regId, regS32, byte_verify);
                                break;
                        }
                    }
                    finally
                    {
                        mMutex.ReleaseMutex();
                    }
                }
                else
                {
                    throw new System.Exception("Mutex Timeout");
                }
            }
            catch (Exception e)
            {
                LORBEREX.IDE.MainForm.ExcInfo(e);
                ret = MC_COM_Error.ModuleException;

                MC_COM_Tools.MyDebug(e);
            }

            return ret;
        }

        /// <summary>
        /// Reads a register of the given width and widens it into a 64-bit out value. Signed types
        /// keep their sign, so an S8 holding 0xFF reads back as -1.
        /// </summary>
        public UInt16 GetReg(int motor, int id, RegType type, out Int64 value)
        {
            UInt16 ret = MC_COM_Error.Generic;
            Int64 onlyValue = 0;

            byte byte_regId = (byte)(id & 0xff);
            byte byte_motor = (byte)(motor & 0xff);

            try
            {
                if (mMutex.WaitOne(MCMutexTimeout))
                {
                    try
                    {
                        // Set inside the try here, unlike SetReg. An unmatched type still yields
                        // 8192, and value then becomes Int64.MaxValue.
                        ret = 2<<12;

                        switch (type)
                        {
                            case RegType.U8:
                                byte regU8 = 0;
                                ret = MC_GetUReg8(byte_motor, byte_regId, ref regU8);
                                // Widening to Int64 is implicit and never loses information for
                                // any of the six widths.
                                onlyValue = regU8;
                                break;

                            case RegType.S8:
                                sbyte regS8 = 0;
                                ret = MC_GetSReg8(byte_motor, byte_regId, ref regS8);
                                onlyValue = regS8;
                                break;

                            case RegType.U16:
                                UInt16 regU16 = 0;
                                ret = MC_GetUReg16(byte_motor, byte_regId, ref regU16);
                                onlyValue = regU16;
                                break;

                            case RegType.S16:
                                Int16 regS16 = 0;
                                ret = MC_GetSReg16(byte_motor, byte_regId, ref regS16);
                                onlyValue = regS16;
                                break;

                            case RegType.U32:
                                UInt32 regU32 = 0;
                                ret = MC_GetUReg32(byte_motor, byte_regId, ref regU32);
                                onlyValue = regU32;
                                break;

                            case RegType.S32:
                                Int32 regS32 = 0;
                                ret = MC_GetSReg32(byte_motor, byte_regId, ref regS32);
                                onlyValue = regS32;
                                break;
                        }
                    }
                    finally
                    {
                        mMutex.ReleaseMutex();
                    }
                }
                else
                {
                    throw new System.Exception("Mutex Timeout");
                }
            }
            catch (Exception e)
            {
                LORBEREX.IDE.MainForm.ExcInfo(e);
                ret = MC_COM_Error.ModuleException;

                MC_COM_Tools.MyDebug(e);
            }

            // Int64.MaxValue marks a failed read. It is given on any nonzero status, including a
            // mutex timeout or an unmatched type.
            if (ret == 0)
            {
                value = onlyValue;
            }
            else
            {
                value = Int64.MaxValue;
            }

            return ret;
        }
        /// <summary>
        /// Asks the native side to check a register against a minimum and maximum and returns the
        /// reported value through error_value. Bounds are narrowed without ever throwing: unsigned
        /// ones by masking, signed ones by unchecked casts.
        /// </summary>
        public UInt16 TestReg(int motor, int id, RegType type, Int64 minimum, Int64 maximum, out Int64 error_value)
        {
            UInt16 ret = MC_COM_Error.Generic;
            byte byte_regId = (byte)(id & 0xff);
            byte byte_motor = (byte)(motor & 0xff);

            Int64 onlyValue = 0;

            try
            {
                if (mMutex.WaitOne(MCMutexTimeout))
                {
                    try
                    {
                        ret = 2<<12;

                        switch (type)
                        {
                            case RegType.U8:
                                byte regU8 = 0;
                                // Only the low byte of each bound is sent. For example, minimum
                                // 256 becomes 0.
                                byte minU8 = Convert.ToByte(minimum & 0xff);
                                byte maxU8 = Convert.ToByte(maximum & 0xff);
                                ret=MC_TestUReg8(byte_motor, byte_regId, minU8, maxU8, ref regU8);
                                onlyValue = regU8;
                                break;

                            case RegType.S8:
                                sbyte regS8 = 0;
                                // Unlike SetReg, signed bounds wrap instead of throwing. For
                                // example, 200 becomes -56.
                                sbyte minS8 = unchecked((sbyte)minimum);
                                sbyte maxS8 = unchecked((sbyte)maximum);
                                ret=MC_TestSReg8(byte_motor, byte_regId, minS8, maxS8, ref regS8);
                                onlyValue = regS8;
                                break;

                            case RegType.U16:
                                UInt16 regU16 = 0;
                                UInt16 minU16 = Convert.ToUInt16(minimum & 0xffff);
                                UInt16 maxU16 = Convert.ToUInt16(maximum & 0xffff);
                                ret=MC_TestUReg16(byte_motor, byte_regId, minU16, maxU16, ref regU16);
                                onlyValue = regU16;
                                break;

                            case RegType.S16:
                                Int16 regS16 = 0;
                                Int16 minS16 = unchecked((Int16)minimum);
                                Int16 maxS16 = unchecked((Int16)maximum);
                                ret=MC_TestSReg16(byte_motor, byte_regId, minS16, maxS16, ref regS16);
                                onlyValue = regS16;
                                break;

                            case RegType.U32:
                                UInt32 regU32 = 0;
                                // Negative bounds become large unsigned values. For example, -1
                                // becomes 4294967295.
                                UInt32 minU32 = Convert.ToUInt32(minimum & 0xffffffff);
                                UInt32 maxU32 = Convert.ToUInt32(maximum & 0xffffffff);
                                ret=MC_TestUReg32(byte_motor, byte_regId, minU32, maxU32, ref regU32);
                                onlyValue = regU32;
                                break;

                            case RegType.S32:
                                Int32 regS32 = 0;
                                // Bounds beyond the Int32 range keep only their low 32 bits, so
                                // 0x1_0000_0001 becomes 1.
                                Int32 minS32 = unchecked((Int32)minimum);
                                Int32 maxS32 = unchecked((Int32)maximum);
                                ret=MC_TestSReg32(byte_motor, byte_regId, minS32, maxS32, ref regS32);
                                onlyValue = regS32;
                                break;
                        }
                    }
                    finally
                    {
                        mMutex.ReleaseMutex();
                    }
                }
                else
                {
                    throw new System.Exception("Mutex Timeout");
                }
            }
            catch (Exception e)
            {
                LORBEREX.IDE.MainForm.ExcInfo(e);
                ret = MC_COM_Error.ModuleException;

                MC_COM_Tools.MyDebug(e);
            }

            // As in GetReg, Int64.MaxValue stands for "no value" whenever the status is nonzero.
            if (ret == 0)
            {
                error_value = onlyValue;
            }
            else
            {
                error_value = Int64.MaxValue;
            }

            
            return ret;
        }
        /// <summary>
        /// Sends bufferSize bytes starting at addr under the mutex. bufferSize is passed separately
        /// and is not compared with buffer.Length here.
        /// </summary>
        public UInt16 Store(UInt16 addr, byte[] buffer, byte bufferSize)
        {
            UInt16 ret = MC_COM_Error.ModuleException;

            try
            {
                if (mMutex.WaitOne(MCMutexTimeout))
                {
                    try
                    {
                        ret = MC_Store(addr, buffer, bufferSize);
                    }
                    finally
                    {
                        mMutex.ReleaseMutex();
                    }
                }
                else
                {
                    throw new System.Exception("Mutex Timeout");
                }
            }
            catch (Exception e)
            {
                LORBEREX.IDE.MainForm.ExcInfo(e);
                ret = MC_COM_Error.ModuleException;

                MC_COM_Tools.MyDebug(e);
            }

            return ret;
        }
        /// <summary>
        /// Asks the native side to fill buffer with bufferSize bytes read from addr. The caller
        /// must supply an array at least that long.
        /// </summary>
        public UInt16 Load(UInt16 addr, byte[] buffer, byte bufferSize)
        {
            UInt16 ret = MC_COM_Error.ModuleException;

            try
            {
                if (mMutex.WaitOne(MCMutexTimeout))
                {
                    try
                    {
                        ret = MC_Load(addr, buffer, bufferSize);
                    }
                    finally
                    {
                        mMutex.ReleaseMutex();
                    }
                }
                else
                {
                    throw new System.Exception("Mutex Timeout");
                }
            }
            catch (Exception e)
            {
                LORBEREX.IDE.MainForm.ExcInfo(e);
                ret = MC_COM_Error.ModuleException;

                MC_COM_Tools.MyDebug(e);
            }

            return ret;
        }
        /// <summary>
        /// Decodes a fixed-size native byte buffer as ASCII and stops at the first NUL terminator.
        /// </summary>
        private string ByteArrayToString(byte[] source)
        {
            string ret = "";
            int Index = -1;

            // Encoding.ASCII decodes every byte, turning bytes above 127 into '?', so the
            // terminator must be searched for after decoding.
            ret = Encoding.ASCII.GetString(source);
            Index = ret.IndexOf('\0');
            // With no NUL present, the whole buffer is kept. A completely filled 16-byte firmware
            // buffer gives 16 characters, while an all-NUL buffer gives an empty string.
            if (Index >= 0)
            {
                ret = ret.Substring(0, Index);
            }

            return ret;
        }
    }
}
