/*
 * Holds the FreeRTOS option (on/off, timer name, IRQ use), emits the RTOS define tokens, and reads
 * and writes the settings as XML items. Turning useIt off also clears use_irq and resets timer to
 * "--". The MCU and topology handlers switch it off when PerifUtils lists no FREERTOS timer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using LORBEREX.Engine.Common;
using LORBEREX.Utility;
using System.Windows.Forms;
using LORBEREX.Engine.Periph;

namespace LORBEREX.Engine
{
  public class FreeRTOS : Base_Compatibility
  {
    bool _useIt;
    string _timer;
    bool _use_irq;
    public string timer
    {
      get
      {
        return _timer;
      }
      set
      {
        // Null or empty is stored as "--", the same value used when no timer is selected.
        setTimer((!String.IsNullOrEmpty(value)) ? value : "--");
      }
    }
    public bool useIt 
    {
      get
      {
        return _useIt;
      }
      set
      {
        _useIt = value;
        if(!_useIt)
        {
          use_irq = false;
          timer = "--";
        };
      }
    }
    public bool use_irq
    {
      get
      {
        return _use_irq;
      }
      set
      {
        _use_irq = value;
      }
    }
    void setTimer(string name)
    {
        _timer = name;
    }
    public FreeRTOS()
    {
      useIt = false;
      use_irq = false;
      init();
    }
    /// <summary>
    /// useIt is assigned last so that a false value clears the timer and IRQ settings set just
    /// before it.
    /// </summary>
    public FreeRTOS(bool _useIt, bool _use_irq,string _timer)
    {
      timer = _timer;
      use_irq = _use_irq;
      useIt = _useIt;
      init();
    }

    public override void init()
    {
      base.init();
    }

    public override void addDefine(List<KeyValuePair<string, IDefine>> lst, bool Motor2 = false)
    {
      // When off, only RTOS=NONE is emitted; the timer and IRQ tokens appear only when on.
      if (useIt)
      {
        lst.Add(new KeyValuePair<string, IDefine>("RTOS", new Define_Value("FREERTOS")));
        lst.Add(new KeyValuePair<string, IDefine>("RTOS_TIMER", new Define_Value(timer)));
        lst.Add(new KeyValuePair<string, IDefine>("RTOS_USE_IRQ", new Define_Boolean(use_irq)));
      }
      else
        lst.Add(new KeyValuePair<string, IDefine>("RTOS", new Define_Value("NONE")));
    }

    internal void on_currentReadingTopology_changed(string pn, string cs)
    {
      if (PerifUtils.timers_strList(pn, "FREERTOS",cs).Count==0)
        useIt = false;
    }

    internal void on_mcu_changed(string pn, string cs)
    {
      List<string> tmr_lst = PerifUtils.timers_strList(pn, "FREERTOS",cs);
      if (tmr_lst.Count==0)
      {
        useIt = false;
        return;
      }

      // A timer still in the new list is kept. Otherwise the MCU's default timer is taken; if that
      // default is not in the list, FirstOrDefault yields null, which the setter stores as "--".
      if (useIt)
      {
        if (tmr_lst.Contains(timer))
          return;
        string def = PerifUtils.timer_str_default(pn, "FREERTOS", cs);
        timer = tmr_lst.FirstOrDefault((string el) => { return el == def; });
      }
    }

    public override string tagName
    {
      get { return "freertos"; }
    }

    public override void save(XmlElement node, XmlDocument doc, string system_xPath)
    {
      saveDrive(node.SelectSingleNode(xPathDrive(system_xPath)), doc);
    }

    public override void savePower(XmlNode NodeBoard, XmlDocument doc)
    {

    }

    protected override XmlElement _save(XmlDocument doc, List<MC_Var> lst)
    {
      XmlElement cmpnode = save(doc);
      cmpnode.SetAttribute("version", "1.0");
      XMLTools.appendXML_name_value(cmpnode, "use_it", XmlConvert.ToString(useIt));
      XMLTools.appendXML_name_value(cmpnode, "RTOS_USE_IRQ", XmlConvert.ToString(_use_irq));
      XMLTools.appendXML_name_value(cmpnode, "timer", timer);
      return cmpnode;
    }

    public override void saveControl(XmlNode NodeBoard, XmlDocument doc)
    {

    }

    public override void load(XmlNode node, string system_xPath)
    {
      // Stored items are read only when the drive node's version is at least 3.0; older files fall
      // back to FreeRTOS off.
      if (XMLTools.getAttrib(node.SelectSingleNode(xPathDrive(system_xPath)), "version", 0.0) >= 3.0)
      {
        XmlNode xCmp = node.SelectSingleNode(String.Format("{0}/{1}", xPathDrive(system_xPath), tagName));
        // useIt is read first, so any reset it triggers is then replaced by the stored timer and
        // IRQ values read next.
        useIt = XMLTools.getAttrib(xCmp.SelectSingleNode("item[@name='use_it']"), "value", false);
        timer = XMLTools.getAttrib(xCmp.SelectSingleNode("item[@name='timer']"), "value", "");
        use_irq = XMLTools.getAttrib(xCmp.SelectSingleNode("item[@name='RTOS_USE_IRQ']"), "value", false);
      }
      else
      {
        useIt = false;
        use_irq = false;
        timer = "--";
      }
    }
    /// <summary>
    /// Shared instance built by the default constructor: off, no IRQ, timer "--".
    /// </summary>
    public static FreeRTOS empty = new FreeRTOS();
  }
}
