/*
 * IDefine value holders whose convert() returns the text written for a define token. That text is
 * a raw value, one of a fixed keyword pair chosen by a boolean, a variable's token value, or an
 * entry picked from a string list.
 */
using System.Collections.Generic;
using LORBEREX.Engine.Common;

namespace LORBEREX.Engine
{
  /// <summary>
  /// Formatting happens in the constructor, so later changes to the source value are not reflected
  /// in convert().
  /// </summary>
  public class Define_Value : IDefine
  {
    string value;
    public Define_Value(int v, string format="")
    {
      value = v.ToString(format);
    }
    public Define_Value(double v, string format = "")
    {
      // Invariant culture keeps the decimal separator a point on any locale, so 0.5 stays "0.5".
      value = v.ToString(format,System.Globalization.CultureInfo.InvariantCulture);
    }
    public Define_Value(string v)
    {
      value = v;
    }
    public string convert()
    {
      return value;
    }
  }

  public class Define_Active : IDefine
  {
    bool value;
    public Define_Active(bool v)
    {
      value = v;
    }
    public string convert()
    {
      return (value == false) ? "INACTIVE" : "ACTIVE";
    }
  }

  public class Define_Enable : IDefine
  {
    bool value;
    public Define_Enable(bool v)
    {
      value = v;
    }
    public Define_Enable(MC_Var el)
    {
      value =el.ToBoolean();
    }
    public string convert()
    {
      return (value == false) ? "DISABLE" : "ENABLE";
    }
  }
  public class Define_TurnON : IDefine
  {
    bool value;
    public Define_TurnON(bool v)
    {
      value = v;
    }
    public string convert()
    {
      return (value == false) ? "TURN_OFF" : "TURN_ON";
    }
  }
  public class Define_LCD : IDefine
  {
    bool value;
    public Define_LCD(bool v)
    {
      value = v;
    }
    public string convert()
    {
      return (value == false) ? "LCD_LIGHT" : "LCD_FULL";
    }
  }


  public class Define_Boolean : IDefine
  {
    bool value;
    public Define_Boolean(bool v)
    {
      value = v;
    }
    public Define_Boolean(MC_Var el)
    {
      value =el.ToBoolean();
    }
    public string convert()
    {
      return (value == false) ? "FALSE" : "TRUE";
    }
  }

  public class Define_Freq : IDefine
  {
    bool value;
    public Define_Freq(bool v)
    {
      value = v;
    }
    public string convert()
    {
      return (value == false) ? "LOWEST_FREQ" : "HIGHEST_FREQ";
    }
  }


  /// <summary>
  /// Reads getTokenValue only when convert is called, so the text follows the variable's state at
  /// that moment rather than at construction.
  /// </summary>
  public class Define_Var : IDefine
  {
    MC_Var el;
    public Define_Var(MC_Var v)
    {
      el = v;
    }

    public string convert()
    {
      return (el.getTokenValue());
    }

  }

  /// <summary>
  /// The index is taken from the list's Value at construction; convert throws
  /// ArgumentOutOfRangeException if it falls outside strLst.
  /// </summary>
  public class Define_List : IDefine
  {
    protected List<string> strLst;
    protected int indexSelected;
    public Define_List(MC_List el, List<string> lst)
    {
      strLst = lst;
      indexSelected = el.Value;
    }
    public string convert()
    {
      return strLst[indexSelected];
    }
  }

}
