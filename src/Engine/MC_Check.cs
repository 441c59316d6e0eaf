/*
 * Represents one numbered configuration check with a stored result and a validation delegate.
 * Validate runs the delegate and keeps what it returns. Without a supplied delegate, the virtual
 * _ValidateDelegate simply returns the stored result, so subclasses can override it. Notify either
 * logs a message at a level chosen by the result or throws, depending on the mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LORBEREX.Engine.UI;

namespace LORBEREX.Engine
{
    public class MC_Check
    {
    public struct Conf
    {
      public int Id;
      public eResult Result;
      public MC_Validate Validate;

      public Conf(int id, eResult res, MC_Validate val_func)
      {
        Id = id;
        Result = res;
        Validate = val_func;
      }
    }

    public delegate eResult MC_Validate(MC_Check caller, MC_MotorChain chain, eMode mode, bool always);

    public enum eMode
    {
      NONE = 0x00000000,
      LOG_MESSAGE = 0x00000001,
      /// <summary>
      /// EXCEPTION includes the LOG_MESSAGE bit, but Notify compares modes exactly, so EXCEPTION
      /// throws without logging and NONE does nothing.
      /// </summary>
      EXCEPTION = 0x00000002 | eMode.LOG_MESSAGE

    };

    public enum eResult
    {
      BAD_REQUEST = -1,

      NONE = 0x00000000,
      OK = 0x00000001,
      NFO = 0x00000002,
      WRN = 0x00000003,
      ERR = 0x00000004,
    };

    protected eResult mResult;
    protected MC_Validate mValidate_Do;
    protected string mCustomMessage = "";
    protected int mId = -1;
    /// <summary>
    /// Static, so one title is shared by every check.
    /// </summary>
    static protected string mTitle = "Checking";
    public int Id { get { return mId; } set { mId = value; } }
    public eResult Result { get { return mResult; } set { mResult = value; } }
    #region Static Member
    public static MC_Check[] CreateNewChecks(Conf[] confs)
    {
      // A null array gives null; otherwise one check is created per entry, in order.
      if (confs == null)
        return null;

      List<MC_Check> checks = new List<MC_Check>();
      Array.ForEach(confs, conf =>
        {
          checks.Add(CreateNewCheck(conf));
        }
      );

      return checks.ToArray();
    }

    public static MC_Check CreateNewCheck(Conf conf)
    {
      return CreateNewCheck(conf.Id, conf.Result, conf.Validate);
    }
    public static MC_Check CreateNewCheck(int id, eResult res, MC_Validate val_func=null)
    {
      return new MC_Check(id, res, val_func);
    }
    #endregion

    public MC_Check(int id, eResult res, MC_Validate val_func = null)
    {
      mResult = res;
      mId = id;

      // The delegate's bool parameter binds the four-argument overload; the three-argument
      // overload is not used here.
      mValidate_Do =  val_func != null ? val_func : new MC_Validate(_ValidateDelegate);
    }

    public eResult Validate(MC_MotorChain chain, eMode mode, bool always = false)
    {
      if (mValidate_Do != null)
        mResult = mValidate_Do(this, chain, mode,always);
      return mResult;
    }
    
    virtual protected eResult _ValidateDelegate(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode)
    {
      return mResult;
    }

    virtual protected eResult _ValidateDelegate(MC_Check caller, MC_MotorChain chain, MC_Check.eMode mode,bool always)
    {
      return mResult;
    }

    public void Notify(eResult res, eMode mode, string message, BaseLink link)
    {
      switch (mode)
      {
        case eMode.LOG_MESSAGE:
          // NONE has no case here and is not logged.
          switch (res)
          {
            case eResult.OK:
            case eResult.NFO:
              MC_Log.infoLog(message,link);
              break;
            
            case eResult.ERR:
            case eResult.BAD_REQUEST:
              MC_Log.errorLog(message,link);
              break;

            case eResult.WRN:
              MC_Log.warningLog(message, link);
              break;
          }
          break;

        case eMode.EXCEPTION:
          // The message is the title, a newline, the text and the Id in parentheses, e.g.
          // "Checking\nbad pin ( 7 )".
          throw new Exception(string.Format("{0}\n{1} ( {2} )", mTitle, message, Id.ToString()));
      }
    }


    /// <summary>
    /// Logging goes through LogGenerate, which receives the result itself rather than a level
    /// chosen here.
    /// </summary>
    public void Notify(eResult res, eMode mode, string message, string link)
    {
      string dump_message = message;

      switch (mode)
      {
        case eMode.LOG_MESSAGE:
          MC_Log.LogGenerate(res, mTitle, Id, dump_message, link);
          break;
        case eMode.EXCEPTION:
          dump_message += " (" + Id.ToString() + ")";
          throw new Exception(mTitle + "\n" + dump_message);
      }
    }
  }
}
