/*
 * Answers peripheral questions for an MCU part number (pn) by running XPath queries against one
 * XML description, loaded with XInclude support. It gives USART and timer names, per-motor
 * defaults, remap names, a channel's candidate pins as (tag, name) pairs, and alternate-function
 * numbers. Query results are passed through Utility.XMLTools.getAttrib with a fallback value.
 * timersUsed builds, from a project's objects, the list of timers already taken by enabled
 * features, each paired with a warning text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GotDotNet.XInclude;
using System.Xml;

using System.IO;

namespace LORBEREX.Engine.Periph
{
    public static class PerifUtils
    {
        /// <summary>
        /// Cached root element, shared by every query; it stays null until the first access of
        /// periph_Xml.
        /// </summary>
        static XmlElement _periph_Xml = null;
        static XmlElement periph_Xml
        {
            get
            {
                // The file is loaded only while the cache is null. A missing root or any exception
                // while loading stores an empty "mcus" element instead. That failure is cached
                // too, so the load is not retried, and every later query finds no nodes.
                try
                {
                    XmlDocument doc = new XmlDocument();
                    if (_periph_Xml == null)
                    {
                        doc.Load(new XIncludingReader(Path.Combine(Utility.Config.executablePath, "assets/xml/mcu_periph.xml")));
                        if (doc.DocumentElement == null)
                        {
                            _periph_Xml = doc.CreateElement("mcus");//It's a fake one
                        }
                        else
                            _periph_Xml = doc.DocumentElement;
                    }
                }
                catch { XmlDocument doc = new XmlDocument(); _periph_Xml = doc.CreateElement("mcus"); }//It's a fake one
                return _periph_Xml;
            }
        }
        public static int usart_pins_tag_default(string pn, string periph_name, string channel_name, int remap_id, List<KeyValuePair<int, string>> lst_gpios, int motor = 1)
        {
            // "usarts/usart" is the path under peripherals that _pins_tag_default uses to find the
            // USART element.
            return _pins_tag_default(pn, "usarts/usart", periph_name, channel_name, remap_id, lst_gpios, motor);
        }
        public static List<KeyValuePair<int, string>> usart_pins_tag_str(string pn, string periph_name, string channel_name)
        {
            return _pins_tag_str(pn, "usarts/usart", periph_name, channel_name);
        }
        public static List<string> usarts_strList(string pn)
        {
            // Lists the name attribute of every usart element for the part, in document order.
            return get_periph_ListName(string.Format("pn[@name='{0}']/peripherals/usarts/usart", pn));
        }
        public static string usart_str_default(string pn, int motor = 1)
        {
            // For motor 2 this reads default_M2, otherwise default, from the usarts node, with
            // "USART1" as the fallback value.
            return _default(periph_Xml.SelectSingleNode(string.Format("pn[@name='{0}']/peripherals/usarts", pn)), "USART1", motor);
        }
        public static List<string> usart_remap_strList(string pn, string usart)
        {
            List<string> list = get_periph_ListName(string.Format("pn[@name='{0}']/peripherals/usarts/usart[@name='{1}']/remaps/remap", pn, usart));
            // An empty remap list gets one entry, the name of remap id 0, so a selector always has
            // at least one choice.
            if (list.Count == 0) list.Add(EnumsUtils.get_remap_name(0));
            return list;
        }

        /// <summary>
        /// The name is matched with contains, so a functionality named "X" also matches any name
        /// that includes "X". curr_sense_filter may add a current-sensing condition inside the same
        /// predicate.
        /// </summary>
        public static List<string> timers_strList(string pn, string functionality, string current_sensing)
        {
            return get_periph_ListName(string.Format(
                "pn[@name='{0}']/peripherals/timers/functionality[contains(@name, '{1}'){2}]/timer"
                , pn, functionality, curr_sense_filter(pn, functionality, current_sensing)));
        }
        public static string timer_str_default(string pn, string functionality, string current_sensing, int motor = 1)
        {
            // Same predicate as timers_strList, but the default timer is read from the
            // functionality node itself.
            string query = string.Format(
                "pn[@name='{0}']/peripherals/timers/functionality[contains(@name, '{1}'){2}]"
                , pn, functionality, curr_sense_filter(pn, functionality, current_sensing));
            return _default(periph_Xml.SelectSingleNode(query), "", motor);
        }
        static string curr_sense_filter(string pn, string functionality, string current_sensing)
        {
            string cs = Utility.XMLTools.getAttrib(
                   periph_Xml.SelectSingleNode(string.Format("pn[@name='{0}']/peripherals/timers/functionality[contains(@name, '{1}')]", pn, functionality))
                                    , "cs", "");
            return string.IsNullOrEmpty(cs) ? "" : string.Format(" and contains(@cs, '{0}')", current_sensing);
        }
        public static List<string> timer_remap_strList(string pn, string timer)
        {
            // Remap names are read from the timer element, not from the functionality grouping.
            List<string> list = get_periph_ListName(
                string.Format("pn[@name='{0}']/peripherals/timers/timer[@name='{1}']/remaps/remap", pn, timer));
            if (list.Count == 0) list.Add(EnumsUtils.get_remap_name(0));
            return list;
        }
        public static List<KeyValuePair<int, string>> timer_pins_tag_str(string pn, string periph_name, string channel_name)
        {
            return _pins_tag_str(pn, "timers/timer", periph_name, channel_name);
        }
        public static int timer_pins_tag_default(string pn, string periph_name, string channel_name, int remap_id, List<KeyValuePair<int, string>> lst_gpios, int motor = 1)
        {
            return _pins_tag_default(pn, "timers/timer", periph_name, channel_name, remap_id, lst_gpios, motor);
        }
        /// <summary>
        /// Builds the function name from peripheral and channel, for example "TIM1" and "CH1" give
        /// "TIM1_CH1". It then reads the number attribute of that function under the pin's
        /// alternate_function entry and returns "GPIO_AF_" followed by it, with "2" passed as the
        /// fallback number.
        /// </summary>
        public static string af(string pn, string periph_name, string channel_name, string pin_name)
        {
            string func = string.Format("{0}_{1}", periph_name, channel_name);
            
            return string.Format("GPIO_AF_{0}", Utility.XMLTools.getAttrib(periph_Xml.SelectSingleNode(string.Format("pn[@name='{0}']/peripherals/alternate_function/pin[@name='{1}']/function[@func='{2}']", pn, pin_name, func)), "number", "2"));
        }

        /// <summary>
        /// Nodes without a name attribute contribute an empty string, so the list length equals the
        /// node count.
        /// </summary>
        static List<string> get_periph_ListName(string filter)
        {
            List<string> lst = new List<string>();
            foreach (XmlNode node in periph_Xml.SelectNodes(filter))
                lst.Add(Utility.XMLTools.getAttrib(node, "name", ""));
            return lst;
        }
        
        /// <summary>
        /// "--" is the fallback text, and pin_tag maps it to 0 (no GPIO).
        /// </summary>
        static string pins(XmlNode node) { return Utility.XMLTools.getAttrib(node, "pins", "--"); }
        /// <summary>
        /// Any motor value other than 2 reads the plain default attribute.
        /// </summary>
        static string _default(XmlNode node, string default_value = "", int motor = 1)       { return Utility.XMLTools.getAttrib(node, motor == 2 ? "default_M2" : "default", default_value); }
        /// <summary>
        /// Encodes a pin name as port number times 100 plus pin number: "" gives -1, "--" or "NONE"
        /// gives 0. For example "PB7" gives ('B'-'A'+1)*100 + 7 = 207, and "PA15" gives 115. The
        /// digits are taken after the first character, which is expected to be the port letter. If
        /// they fail to parse, num is 0.
        /// </summary>
        static int pin_tag(string pin_str)
        {
            int pin_tag = 0;
            switch (pin_str.ToUpper())
            {
                case "": return -1;
                case "--":
                case "NONE": return 0; //No GPIO
                default:
                    char s = pin_str[0];
                    int num;
                    int.TryParse(pin_str.Substring(1), out num);
                    pin_tag = (s - 'A' + 1) * 100 + (num % 0x10);
                    return pin_tag;
            }
        }
        /// <summary>
        /// Picks the default pin tag for a channel, limited to the pins in lst_gpios. With a remap
        /// id (0 or more), the channel's pins list is indexed by the remap's default_idx attribute
        /// (0 when missing). With a negative id, the channel's default or default_M2 attribute is
        /// used. The motor argument only matters in that negative-id case.
        /// </summary>
        static int _pins_tag_default(string pn, string periph_xmlTag, string periph_name, string channel_name, int remap_id, List<KeyValuePair<int, string>> lst_gpios, int motor)
        {
            string pin_name = "";
            if (remap_id >= 0)
            {
                // The // axis finds the channel at any depth below the peripheral element, not
                // only as a direct child.
                string pins_str = pins(periph_Xml.SelectSingleNode(string.Format("pn[@name='{0}']/peripherals/{1}[@name='{2}']//channel[@name='{3}']"
                    , pn, periph_xmlTag, periph_name, channel_name)));

                // Example: pins "PA8,PE9" with default_idx 1 picks "PE9", tag 509. An index past
                // the end gives null, which then fails the lst_gpios check.
                pin_name = pins_str.Split(',').ElementAtOrDefault(
                    Utility.XMLTools.getAttrib(periph_Xml.SelectSingleNode(
                    string.Format("pn[@name='{0}']/peripherals/{1}[@name='{2}']/remaps/remap[@name='{3}']"
                    , pn, periph_xmlTag, periph_name, EnumsUtils.get_remap_name(remap_id)))
                    , "default_idx", 0));

                // A pin not offered in lst_gpios becomes "", and pin_tag turns that into -1. The
                // remap path has no further fallback.
                if (!(lst_gpios.Exists(delegate (KeyValuePair<int, string> el) { return el.Value == pin_name; }))) pin_name = "";
            }
            else
            {
                //It's not a remap, as for base drivers
                XmlNode node = periph_Xml.SelectSingleNode(string.Format("pn[@name='{0}']/peripherals/{1}[@name='{2}']/channel[@name='{3}']"
                    , pn, periph_xmlTag, periph_name, channel_name));
                pin_name = _default(node, "", motor);

                // A default pin that is not offered also falls through to the first available
                // entry below.
                if (!(lst_gpios.Exists(delegate (KeyValuePair<int, string> el) { return el.Value == pin_name; }))) pin_name = "";

                //if a default hasn't been found look for the first one you can
                if (string.IsNullOrEmpty(pin_name))
                    if(lst_gpios.Count>0)
                        return lst_gpios[0].Key;
                    
            }

            return pin_tag(pin_name);
        }
        /// <summary>
        /// Splits the comma-separated pins attribute and pairs each name with its tag. With the
        /// "--" fallback from pins, this yields a single (0, "--") entry.
        /// </summary>
        static List<KeyValuePair<int, string>> _pins_tag_str(XmlNode node)
        {
            return pins(node)
                .Split(',')
                .Select(
                p => new KeyValuePair<int, string>(pin_tag(p), p))
                .ToList();
        }
        /// <summary>
        /// Unlike the remap path, this matches only a channel that is a direct child of the
        /// peripheral element.
        /// </summary>
        static List<KeyValuePair<int, string>> _pins_tag_str(string pn, string periph_xmlTag, string periph_name, string channel_name) { return _pins_tag_str(periph_Xml.SelectSingleNode(string.Format("pn[@name='{0}']/peripherals/{1}[@name='{2}']/channel[@name='{3}']"
                    , pn, periph_xmlTag, periph_name, channel_name))); }

        /// <summary>
        /// Returns (timer name, warning) pairs for timers already claimed. Objects are found by
        /// UID: PS, DM and CS in a single project, PS1, DM1, PS2 and DM2 in a dual one. Each
        /// feature gets a named check in a dictionary. to_exclude removes the check for the feature
        /// being edited so it does not clash with itself, then the remaining checks run.
        /// </summary>
        public static List<KeyValuePair<string, string>> timersUsed(List<MC_Object> objLst, bool isDual, string to_exclude)
        {
            List<KeyValuePair<string, string>> timers_used = new List<KeyValuePair<string, string>>();

            int obj_n = objLst.Count;

            // With no objects there is nothing to look up, so the result is empty.
            if (obj_n == 0) return timers_used;


            //Prepare the info so that for M1 and M2 will be easier to discover if the timer is used
            MC_PowerStage ps1 = objLst.Find(obj => (obj.UID == "PS")) as MC_PowerStage;
            MC_DriveManagement dm1 = objLst.Find(obj => (obj.UID == "DM")) as MC_DriveManagement;
            MC_PowerStage ps2 = null;
            MC_DriveManagement dm2 = null;
            // In dual the "PS"/"DM" lookups above are replaced by the motor-1 objects.
            if (isDual)
            {
                ps1 = objLst.Find(obj => (obj.UID == "PS1")) as MC_PowerStage;
                dm1 = objLst.Find(obj => (obj.UID == "DM1")) as MC_DriveManagement;
                ps2 = objLst.Find(obj => (obj.UID == "PS2")) as MC_PowerStage;
                dm2 = objLst.Find(obj => (obj.UID == "DM2")) as MC_DriveManagement;

            }
            MC_ControlStage cs = objLst.Find(obj => (obj.UID == "CS")) as MC_ControlStage;

            eTypeSensor mainSensor_m1 = (eTypeSensor)dm1.Params_Lookup("Main - Sensor selection").ToInt();
            // When the auxiliary sensor is disabled, -1 is used in place of a sensor selection.
            eTypeSensor auxSensor_m1 = (eTypeSensor)(dm1.Params_Lookup("Aux - Enable auxiliary sensor").ToBoolean() ? dm1.Params_Lookup("Aux - Sensor selection").ToInt() : -1);
            eCurrentReadingTopology crt = (eCurrentReadingTopology)ps1.Params_Lookup("Current reading topology").ToInt();
            // Sensor choices and topology are read before the checks run, and each delegate
            // captures them.
            string pn = cs.mcu_new.pn;

            Dictionary<string, Action> dic = new Dictionary<string, Action>()
            {
                { "encoder_m1", delegate ()
                {
                    // Control-stage parameter names carry a per-motor prefix in dual, here "M1 -
                    // ".
                    string dual_prefix = isDual ? "M1 - " : "";
                    
                    //THROW WARNING IF USED THE TIMER SELECTED FROM ENCODER
                    if (mainSensor_m1 == eTypeSensor.ENCODER || auxSensor_m1 == eTypeSensor.ENCODER)
                    {
                        timers_used.Add(new KeyValuePair<string, string>(cs.Params_Lookup(dual_prefix + "DIO - EIT - Timer").ToMCList().SelectedText,
                            string.Format("The timer {0} is already used for Encoder sensor in M2", cs.Params_Lookup(dual_prefix + "DIO - EIT - Timer").ToMCList().SelectedText)));
                    }
                }}
                ,
                { "hall_m1", delegate ()
                {
                    //THROW WARNING IF USED THE TIMER SELECTED FROM HALLSENSOR
                    string dual_prefix = isDual ? "M1 - " : "";

                    if (mainSensor_m1 == eTypeSensor.HALL_SENSORS || auxSensor_m1 == eTypeSensor.HALL_SENSORS)
                    {
                        timers_used.Add(new KeyValuePair<string, string>(cs.Params_Lookup(dual_prefix + "DIO - HIT - Timer").ToMCList().SelectedText,
                            string.Format("The timer {0} is already used for Hall sensor in M2", cs.Params_Lookup(dual_prefix + "DIO - HIT - Timer").ToMCList().SelectedText)));
                    }
                }}
            };

            // Motor-2 keys exist only in dual, where dm2 is not null.
            if (isDual)
            {
                eTypeSensor mainSensor_m2 = (eTypeSensor)dm2.Params_Lookup("Main - Sensor selection").ToInt();
                eTypeSensor auxSensor_m2 = (eTypeSensor)(dm2.Params_Lookup("Aux - Enable auxiliary sensor").ToBoolean() ? dm2.Params_Lookup("Aux - Sensor selection").ToInt() : -1);
                dic["encoder_m2"] = delegate ()
                {
                    string dual_prefix = "M2 - ";
                    
                    //THROW WARNING IF USED THE TIMER SELECTED FROM ENCODER
                    if (mainSensor_m2 == eTypeSensor.ENCODER || auxSensor_m2 == eTypeSensor.ENCODER)
                    {
                        timers_used.Add(new KeyValuePair<string, string>(cs.Params_Lookup(dual_prefix + "DIO - EIT - Timer").ToMCList().SelectedText,
                            string.Format("The timer {0} is already used for Encoder sensor", cs.Params_Lookup( dual_prefix + "DIO - EIT - Timer").ToMCList().SelectedText)));
                    }
                };
                dic["hall_m2"] = delegate ()
                {
                    string db_prefix = "M2 - ";
                    //THROW WARNING IF USED THE TIMER SELECTED FROM HALLSENSOR
                    if (mainSensor_m2 == eTypeSensor.HALL_SENSORS || auxSensor_m2 == eTypeSensor.HALL_SENSORS)
                    {
                        timers_used.Add(new KeyValuePair<string, string>(cs.Params_Lookup(db_prefix + "DIO - HIT - Timer").ToMCList().SelectedText,
                            string.Format("The timer {0} is already used for Hall sensor", cs.Params_Lookup(db_prefix + "DIO - HIT - Timer").ToMCList().SelectedText)));
                    }
                };
            }

            dic["use_internally"] = delegate ()
            {
                // No ADC_cs is passed, so only the TIM3 rules of FW_useTimerInternally can match
                // here.
                if (PerifUtils.FW_useTimerInternally(cs.mcu_new, crt, "TIM3"))
                {
                    timers_used.Add(new KeyValuePair<string, string>("TIM3", "The timer TIM3 is used for FW internal functionality"));
                }
            };
            // The PFC is shared by both drives: its timers carry the "M0 - " prefix in dual.
            string pfc_prefix = isDual ? "M0 - " : "";
            dic["pfc"] = delegate ()
            {
                //THROW WARNING IF USED THE TIMER SELECTED FROM PFC

                if (ps1.pfc.useIt)
                {
                    timers_used.Add(new KeyValuePair<string, string>(cs.Params_Lookup(pfc_prefix + "DIO - PFC - Timer").ToMCList().SelectedText,
                        string.Format("The timer {0} is already used for PFC", cs.Params_Lookup(pfc_prefix + "DIO - PFC - Timer").ToMCList().SelectedText)));

                }
            };
            // The auxiliary PFC timer is counted only on F3 MCUs.
            dic["pfc_f3"] = delegate ()
            {
                //THROW WARNING IF USED THE AUXILIARY TIMER SELECTED FROM PFC

                if (ps1.pfc.useIt && cs.mcu_new.isF3)
                {
                    timers_used.Add(new KeyValuePair<string, string>(cs.Params_Lookup(pfc_prefix + "DIO - PFC - F303TimerAux").ToMCList().SelectedText,
                        string.Format("The timer {0} is already used for PFC", cs.Params_Lookup(pfc_prefix + "DIO - PFC - F303TimerAux").ToMCList().SelectedText)));

                }
            };

            // Counts the emulation timer only when DAC emulation applies to this part and topology
            // and DAC channel 1 has a non-zero function.
            dic["dac_emulated"] = delegate ()
            {
                //THROW WARNING IF USED THE TIMER SELECTED FROM DAC_EMULATED

                if (MC_Base_Tools.DAC_Tool.isDacEmulated(cs.mcu_new.pn, crt) && cs.Params_Lookup("AO - DAC_CH1 - Function").ToInt()!=0)
                {
                    timers_used.Add(new KeyValuePair<string, string>(cs.Params_Lookup("AO_DAC_Emulater_Timer").ToMCList().SelectedText,string.Format("The timer {0} is already used as DAC emulated", cs.Params_Lookup("AO_DAC_Emulater_Timer").ToMCList().SelectedText)));
                }
            };
            // freeRTOS settings come from the motor-1 drive management only.
            dic["freeRTOS"] = delegate ()
            {
                //THROW WARNING IF USED THE TIMER SELECTED FROM FREERTOS

                if (dm1.freeRTOS.useIt)
                {
                    timers_used.Add(new KeyValuePair<string, string>(dm1.freeRTOS.timer, string.Format("The timer {0} is already used for freeRTOS", dm1.freeRTOS.timer)));
                }
            };

            //REMOVE any KEY-VALUE FROM DICTIONARY based on the timer we're going to change
            if (!string.IsNullOrEmpty(to_exclude))
            {
                // to_exclude must be one of the keys above: encoder_m1, hall_m1, encoder_m2,
                // hall_m2, use_internally, pfc, pfc_f3, dac_emulated or freeRTOS. An unknown key
                // removes nothing.
                dic.Remove(to_exclude);
            }

            //EXECUTE THE DIC
            dic.Keys.ToList().ForEach(delegate (string el) { dic[el].Invoke(); });

            return timers_used;
        }
        public static List<string> GetFreeRTOSTimers(string pn, eCurrentReadingTopology crt)
        {
            // Timers whose functionality contains "FREERTOS", filtered by the current-sensing
            // string derived from the topology.
            return timers_strList(pn, "FREERTOS", Utility.Utils.current_sensing_str(crt));
        }
        public static string GetFreeRTOSTimersDefault(string pn, eCurrentReadingTopology crt)
        {
            // Always asks for the motor-1 default.
            return timer_str_default(pn, "FREERTOS", Utility.Utils.current_sensing_str(crt), 1);
        }
        public static List<string> GetDAC_EmulatedTimers(string pn, eCurrentReadingTopology crt)
        {
            return timers_strList(pn, "DAC_EMULATED", Utility.Utils.current_sensing_str(crt));
        }
        public static string GetDAC_EmulatedTimersDefault(string pn, eCurrentReadingTopology crt)
        {
            return timer_str_default        (pn, "DAC_EMULATED", Utility.Utils.current_sensing_str(crt), 1);
        }
        /// <summary>
        /// Reads default_ch1, default_ch2 and so on from the DAC_EMULATED functionality node. The
        /// fallback is "CH3" for channel 1 and "CH4" for any other channel.
        /// </summary>
        public static string GetDAC_EmulatedTimersChannelDefault(string pn, eCurrentReadingTopology crt, int ch=1)
        {
            string query = string.Format(
                "pn[@name='{0}']/peripherals/timers/functionality[contains(@name, '{1}'){2}]"
                , pn, "DAC_EMULATED", curr_sense_filter(pn, "DAC_EMULATED", Utility.Utils.current_sensing_str(crt)));
            
            string qry = string.Format("default_ch{0}",ch);
            string default_ch= (ch==1) ? "CH3":"CH4";

            return Utility.XMLTools.getAttrib(periph_Xml.SelectSingleNode(query), qry, default_ch);
        }
        /// <summary>
        /// Reads default_pin_N from the same node, with an empty string as the fallback.
        /// </summary>
        public static string GetDAC_EmulatedPinDefault(string pn, eCurrentReadingTopology crt, int ch = 1)
        {
            string query = string.Format(
                "pn[@name='{0}']/peripherals/timers/functionality[contains(@name, '{1}'){2}]"
                , pn, "DAC_EMULATED", curr_sense_filter(pn, "DAC_EMULATED", Utility.Utils.current_sensing_str(crt)));

            string qry = string.Format("default_pin_{0}", ch);

            return Utility.XMLTools.getAttrib(periph_Xml.SelectSingleNode(query), qry, "");
        }


        /// <summary>
        /// Collects the pins of every channel of the timer, removes duplicates and drops the "--"
        /// placeholder.
        /// </summary>
        public static List<string> DAC_Emulated_Pins(string pn, string timerName)
        {

            List<KeyValuePair<int, string>> gpios = new List<KeyValuePair<int, string>>();
            getChannels(pn, timerName).ForEach(delegate (string el) { gpios.AddRange(timer_pins_tag_str(pn, timerName, el)); });
            return gpios.ConvertAll(el => el.Value).Distinct().Where(el => el!= "--").ToList();
        }
        /// <summary>
        /// Names of the channels directly under the timer element, in document order.
        /// </summary>
        public static List<string> getChannels(string pn, string timeName)
        {
            return periph_Xml.SelectNodes(string.Format("pn[@name='{0}']/peripherals/timers/timer[@name='{1}']/channel", pn, timeName))
                    .Cast<System.Xml.XmlNode>().Select(el => Utility.XMLTools.getAttrib(el,"name","")).ToList();
        }
        /// <summary>
        /// Maps each channel to its real pins and returns the first channel whose list contains the
        /// pin. If none does, the default pair has a null Key, so null is returned.
        /// </summary>
        public static string DAC_FindChannelFromPin(string pn, string timerName, string pin)
        {
            Dictionary<string, List<string>> dic = new Dictionary<string, List<string>>();
            getChannels(pn, timerName).ForEach(delegate (string el) {
                dic[el] = timer_pins_tag_str(pn, timerName, el).ConvertAll(e=>e.Value).Distinct().Where(e => e != "--").ToList();
            });
           return dic.FirstOrDefault(el => el.Value.Contains(pin)).Key;
        }

        /// <summary>
        /// True only for these combinations: TIM3 on F103 LD with three shunts; TIM3 on F030, F031
        /// or STSPIN with three shunts or ICS; TIM5 with ADC3 and TIM4 with ADC1 on F4 with three
        /// shunts. Every other case is false.
        /// </summary>
        public static bool FW_useTimerInternally(MCU mcu, eCurrentReadingTopology crt, string timer, string ADC_cs="")
        {
            if (mcu.isF103_LD && crt == eCurrentReadingTopology.THREE_SHUNT && timer == "TIM3") return true;
            if ((mcu.isF030 || mcu.isF031 || mcu.isSTSPIN) && (crt == eCurrentReadingTopology.THREE_SHUNT || crt == eCurrentReadingTopology.ICS) && timer =="TIM3") return true;
            if (mcu.isF4 && (crt == eCurrentReadingTopology.THREE_SHUNT) && timer == "TIM5" && ADC_cs == "ADC3")return true;
            if (mcu.isF4 && (crt == eCurrentReadingTopology.THREE_SHUNT) && timer == "TIM4" && ADC_cs == "ADC1") return true;

            return false;
        }
    }
}
