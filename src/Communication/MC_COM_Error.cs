/*
 * Defines 16-bit error codes whose high byte names a major error class and whose low byte holds a
 * detail code, and turns such codes into text. Filter splits a code into its two halves. Check
 * compares either or both halves against expected values, with DontCare skipping a half, and
 * MajorCheck and MinorCheck wrap it to test one half alone. GetErrorDescription names the major
 * class through a switch, looks the minor byte up in ErrorDetail by index, and joins both into one
 * string.
 */
using System;

namespace LORBEREX.Communication
{
  class MC_COM_Error
  {
    /// <summary>
    /// Check compares its arguments to this full value before masking, so passing 0xFF00 as a major
    /// still tests ModuleException normally.
    /// </summary>
    public const ushort DontCare                = 0xFFFF;

    /// <summary>
    /// Major classes use only the high byte, so any detail code fits in the low byte beside them.
    /// </summary>
    public const ushort None                    = 0x0000;
    public const ushort ComOpen                 = 0x0100;
    public const ushort ComHandle               = 0x0300;
    public const ushort SendData                = 0x1000;
    public const ushort AckTimeout              = 0x1100;
    public const ushort InvalidAck              = 0x1200;
    public const ushort Ack                     = 0x1300;
    public const ushort Verify                  = 0x1400;
    public const ushort ResponseData            = 0x1500;
    public const ushort ResponseDataSize        = 0x1600;
    public const ushort Params                  = 0x2000;
    public const ushort CmdUnknown              = 0x2100;
    public const ushort OutOfMemory             = 0x2200;
    public const ushort NotConnected            = 0xFC00;
    public const ushort MultiContinuousErrorReport = 0xFA00;
    public const ushort MultiErrorReport        = 0xFB00;
    public const ushort Disabled                = 0xFD00;
    public const ushort Generic                 = 0xFE00;
    public const ushort ModuleException         = 0xFF00;

    /// <summary>
    /// Detail codes use only the low byte and double as indexes into ErrorDetail.
    /// </summary>
    public const ushort DetailNone              = 0x0000;
    public const ushort DetailBadFrameStart     = 0x0001;
    public const ushort DetailCodeSetReadOnly   = 0x0002;
    public const ushort DetailCodeGet           = 0x0003;
    public const ushort DetailCodeNoTargetMotor = 0x0004;
    public const ushort DetailCodeWrongSet      = 0x0005;
    public const ushort DetailCodeCmdId         = 0x0006;
    public const ushort DetailCodeWrongCmd      = 0x0007;
    public const ushort DetailCodeOverrun       = 0x0008;
    public const ushort DetailCodeTimeout       = 0x0009;
    public const ushort DetailCodeBadCRC        = 0x000A;
    public const ushort DetailBadMotorSelected  = 0x000B;

    /// <summary>
    /// GetErrorDescription reads this table by the minor byte, so an entry's position is its detail
    /// code.
    /// </summary>
    public static string[] ErrorDetail = new string[] 
    {
      //NOTE: must match list above : DetailNone -> DetailBadMotorSelected

      "ERROR_NONE",                //DetailNone 
      "ERROR_BAD_FRAME_START",     //DetailBadFrameStart 
      "ERROR_CODE_SET_READ_ONLY",  //DetailCodeSetReadOnly 
      "ERROR_CODE_GET",            //DetailCodeGet
      "ERROR_CODE_NO_TARGET_MOTOR",//DetailCodeNoTargetMotor 
      "ERROR_CODE_WRONG_SET",      //DetailCodeWrongSet 
      "ERROR_CODE_CMD_ID",         //DetailCodeCmdId 
      "ERROR_CODE_WRONG_CMD",      //DetailCodeWrongCmd 
      "ERROR_CODE_OVERRUN",        //DetailCodeOverrun 
      "ERROR_CODE_TIMEOUT",        //DetailCodeTimeout 
      "ERROR_CODE_BAD_CRC",        //DetailCodeBadCRC 
      "ERROR_BAD_MOTOR_SELECTED"   //DetailBadMotorSelected 
    };

    /// <summary>
    /// Keeps the high byte when major is true, else the low byte; e.g. 0x1503 gives 0x1500 or
    /// 0x0003.
    /// </summary>
    public static ushort Filter(ushort  err, bool major = true)
    {
      return (ushort)(err & (major ? 0xFF00 : 0x00FF)); 
    }

    //MajorCheck: only test Major part
    public static bool MajorCheck(ushort err, ushort err_major = 0)
    {
      return Check(err, err_major, DontCare); 
    }

    //MinorCheck: only test Minor part
    public static bool MinorCheck(ushort err, ushort err_minor = 0)
    {
      return Check(err, DontCare, err_minor); 
    }

    /// <summary>
    /// Both expected values default to 0, so a call naming only a major still demands a zero minor:
    /// Check(0x1105, 0x1100) fails on the minor 0x05, while MajorCheck(0x1105, 0x1100) passes.
    /// </summary>
    public static bool Check(ushort err, ushort err_major=0, ushort err_minor=0)
    {
      // With nothing to test, the result is false rather than a match.
      if (err_major == DontCare && err_minor == DontCare)
        return false;

      // Only high bytes are compared, so any low bits in err_major are ignored.
      if (err_major != DontCare)
        if ((err & 0xFF00) != (err_major & 0xFF00))
          return false;

      // Likewise only low bytes are compared here, so high bits in err_minor are ignored.
      if (err_minor != DontCare)
        if ((err & 0x00FF) != (err_minor & 0x00FF))
          return false;

      return true; 
    }

    /// <summary>
    /// Any major class missing from the switch, such as MultiErrorReport or
    /// MultiContinuousErrorReport, keeps the text unknown and prints the whole code instead of the
    /// minor byte, e.g. 0xFB03 gives "unknown (0xFB03)".
    /// </summary>
    public static string GetErrorDescription(ushort err)
    {
      string         desc = "unknown";

      ushort     err_major = Filter(err);
      ushort     err_minor = Filter(err, false);

      bool show_err_minor  = false;

      switch (err_major)
      {
        case None:                 desc = "None";                 show_err_minor = true; break;
        case ComOpen:              desc = "ComOpen";              show_err_minor = true; break;
        case ComHandle:            desc = "ComHandle";            show_err_minor = true; break;
        case SendData:             desc = "SendData";             show_err_minor = true; break;
        case AckTimeout:           desc = "AckTimeout";           show_err_minor = true; break;
        case InvalidAck:           desc = "InvalidAck";           show_err_minor = true; break;
        case Ack:                  desc = "Ack";                  show_err_minor = true; break;
        case Verify:               desc = "Verify";               show_err_minor = true; break;
        case ResponseData:         desc = "ResponseData";         show_err_minor = true; break;
        case ResponseDataSize:     desc = "ResponseDataSize";     show_err_minor = true; break;
        case Params:               desc = "Params";               show_err_minor = true; break;
        case CmdUnknown:           desc = "CmdUnknown";           show_err_minor = true; break;
        case OutOfMemory:          desc = "OutOfMemory";          show_err_minor = true; break;
        case ModuleException:      desc = "ModuleException";      show_err_minor = true; break;
        case Generic:              desc = "Generic";              show_err_minor = true; break;
        case Disabled:             desc = "Disabled";             show_err_minor = true; break;
        case NotConnected:         desc = "Not connected";        show_err_minor = true; break;
      }

      string minor_desc = "";

      try
      {
        // A minor value past the end of the table leaves minor_desc empty, so only the hex byte is
        // shown.
        if (err_minor < ErrorDetail.Length)
        {
          minor_desc = ErrorDetail[err_minor];
        }
      }
      catch (Exception e)
      {
        IDE.MainForm.ExcInfo(e);
      }

      // Example: 0x120A yields "InvalidAck (0x0A:ERROR_CODE_BAD_CRC)", while 0x1320 yields "Ack
      // (0x20)" because 0x20 has no table entry.
      desc += " (0x" + (show_err_minor ? err_minor.ToString("X2") + (minor_desc != "" ? ":" + minor_desc : ""): err.ToString("X4")) + ")";

      return desc;
    }
  }
}
