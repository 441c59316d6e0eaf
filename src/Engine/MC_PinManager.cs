/*
 * Converts between GPIO names such as "B7", integer tags (port number × 100 + pin number) and the
 * "GPIOx"/"GPIO_Pin_n" strings. It also keeps a list of MC_Pin entries and reports conflicts
 * between them. A rebuild runs in order: PreUpdate disables every existing pin, Update or
 * UpdateAndSet appends new pins, PostUpdate sorts them by Order, and Check groups the enabled,
 * non-shared pins by MCU function and by selected GPIO. The nested MC_Func classes describe one
 * function with fixed strings or delegates that are evaluated on demand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using LORBEREX.IDE;
using LORBEREX.Engine.UI;

namespace LORBEREX.Engine
{

    public class MC_PinManager
    {
        #region static method
        //-----------------------------------------------
        // S T A T I C
        //-----------------------------------------------
        #region MCU_GPIO_Str
        public static string MCU_GPIO_Str(int gpio_tag)
        {
            // Tag 0 is the counterpart of the "NONE" and "--" names, which MCU_GPIO_Tag(string)
            // maps to 0.
            if (gpio_tag == 0)
                return "NONE";
            // Worked example: tag 207 gives port number 2 and index 7. The letter is (2 - 1) + 65
            // = 66, which is 'B', so the result is "B7".
            int gpio_pin = gpio_tag / 100;
            int gpio_index = gpio_tag % 100;
            string str = System.Convert.ToChar((gpio_pin - 1) + 65).ToString();
            string str1 = gpio_index.ToString();
            return (str + str1);
        }
        #endregion
        #region MCU_GPIO_Tag
        
        /// <summary>
        /// The port character's code minus 64 makes 'A' port 1. For ('C', 5), 67 - 64 = 3 and the
        /// tag is 305. The pin is reduced modulo 16, so ('C', 18) also gives pin 2, that is 302.
        /// </summary>
        public static int MCU_GPIO_Tag(char port, int pin)
        {
            int tmp_pin = System.Convert.ToInt32(port);
            int gpio_pin = (tmp_pin - 64);
            int gpio_index = pin % 16;
            return (gpio_pin * 100) + gpio_index;
        }

        /// <summary>
        /// "NONE" and "--" give 0, the empty string gives -1, "DAC" gives 1000, and any other name
        /// is parsed. The switch compares the upper-cased text, so lower-case names such as "none"
        /// or "b7" are accepted.
        /// </summary>
        public static int MCU_GPIO_Tag(String gpio)
        {
            String tmp_port;
            String tmp_pin;
            String tmp_gpio;

            int pin1;
            switch (gpio.ToUpper())
            {
                case "NONE":
                    pin1 = 0;
                    break;
                case "--":
                    pin1 = 0;
                    break;
                case "":
                    pin1 = -1;
                    break;
                case "DAC":
                    pin1 = 1000; // DAC pin's code!
                    break;
                default:
                    try
                    {
                    // Without micro_format, a rejected name leaves port and pin as the "-"
                    // defaults. Convert.ToInt32("-") then throws, and the catch turns this into
                    // -1. For example, "B17" fails because only pin numbers 0 to 16 pass
                    // validation.
                    GPIO_PortPin(gpio, eWhatPin.Both, out tmp_gpio, out tmp_port, out tmp_pin);
                    pin1 = MCU_GPIO_Tag(char.Parse(tmp_port), System.Convert.ToInt32(tmp_pin));
                    }
                    catch (Exception e)
                    {
                        MainForm.ExcInfo(e);
                        MC_Log.DError("GPIO", -1, e.Message, "");
                        pin1 = -1;
                    }
                    break;
            }
            return pin1;
        }
        #endregion
        #region GPIO_PortPin
        /// <summary>
        /// Character codes 65 to 73, that is the nine ports 'A' to 'I', in the same encoding used
        /// by MCU_GPIO_Str and MCU_GPIO_Tag.
        /// </summary>
        public static int[] MCU_GPIO_Ports_Fill()
        {
            return new int[] { 65, 66, 67, 68, 69, 70, 71, 72, 73 };
        }

        /// <summary>
        /// Builds the 16 tags of one port for pins 0 to 15 in ascending order. Port 'A' yields 100
        /// to 115.
        /// </summary>
        public static int[] MCU_GPIOs_Fill(char port)
        {
            List<int> gpios = new List<int>();
            for (int i = 0; i < 16; i++)
            {
                gpios.Add(MCU_GPIO_Tag(port, i));
            }
            return gpios.ToArray();
        }
        #endregion
        /// <summary>
        /// gpio_port is a character code, not a tag: 65 becomes "GPIOA".
        /// </summary>
        public static String MCU_GPIO_Ports_Str(int gpio_port)
        {
            char c = System.Convert.ToChar(gpio_port);
            return "GPIO" + c.ToString();
        }
        /// <summary>
        /// Keeps element order, so the output lines up index for index with the input array.
        /// </summary>
        public static String[] MCU_GPIO_Ports_Str(int[] gpio_ports)
        {
            return Array.ConvertAll<int, string>(gpio_ports, delegate(int gpio_port)
            {
                return MCU_GPIO_Ports_Str(gpio_port);
            });
        }

        /// <summary>
        /// Names that fail to parse become -1 in the output, so the array always has the same
        /// length as the input.
        /// </summary>
        public static int[] MCU_GPIOs_Tag(String[] gpios)
        {
            return Array.ConvertAll<String, int>(gpios, delegate(String value)
            {
                return MCU_GPIO_Tag(value);
            });

        }
        /// <summary>
        /// Each tag is converted independently; 0 becomes "NONE".
        /// </summary>
        public static String[] MCU_GPIOs_Str(int[] gpios_tag)
        {
            return Array.ConvertAll<int, string>(gpios_tag, delegate(int value)
            {
                return MCU_GPIO_Str(value);
            });
        }

        /// <summary>
        /// The tag goes through its short name first. Tag 0 becomes "NONE", whose pin part "ONE" is
        /// not a number, so the micro-format fallback substitutes "A0" and returns
        /// "GPIOA,GPIO_Pin_0".
        /// </summary>
        public static String MCU_GPIO_Both(int gpio_tag, out string gpio_res, out string port, out string pin)
        {
            return GPIO_PortPin(MCU_GPIO_Str(gpio_tag), eWhatPin.Both, out gpio_res, out port, out pin, true);
        }
        public static String MCU_GPIO_Both(string gpio, out string gpio_res, out string port, out string pin)
        {
            return GPIO_PortPin(gpio, eWhatPin.Both, out gpio_res, out port, out pin, true);
        }
        /// <summary>
        /// Splits the name into its first character as port and the rest as pin number, then
        /// returns the port, the pin or "port,pin" according to what. On invalid input the outputs
        /// stay at empty_pin unless micro_format substitutes dummy_pin. Only the pin number is
        /// validated; any first character is accepted as port.
        /// </summary>
        public static String GPIO_PortPin(String gpio, eWhatPin what, out String gpio_res, out String gpio_port, out String gpio_pin,
                                            bool micro_format = false, string empty_pin = "--", string dummy_pin = "A0")
        {
            string result = empty_pin;

            // The defaults come from the first two characters of empty_pin, so empty_pin needs at
            // least two characters. With "--" both port and pin default to "-".
            gpio_port = System.Convert.ToString(empty_pin[0]);
            gpio_pin = System.Convert.ToString(empty_pin[1]);
            gpio_res = empty_pin;

            bool valid_gpio_name = false;
            bool valid_pin = false;
            bool valid_port = false;
            string port = "";
            string pin = "";
            string gpio_out = "";
            try
            {
                // An empty name skips parsing, so it stays invalid and, without micro_format,
                // returns the empty_pin defaults.
                if (gpio != "")
                {
                    {
                        port = gpio.Substring(0, 1).ToUpper();
                        pin = gpio.Substring(1);
                        valid_gpio_name = true;
                        valid_pin = false;
                    }
                    try
                    {
                        int pinNo = -1;
                        // The pin must be an integer from 0 to 16 inclusive. Text like "7a" or
                        // "-1" leaves valid_pin false.
                        if (int.TryParse(pin, out pinNo) && (pinNo >= 0) && (pinNo <= 16))
                        {
                            valid_pin = true;
                        }
                    }
                    catch (Exception e)
                    {
                        MainForm.ExcInfo(e);
                    }
                    // A name is valid only if its pin part parsed; the earlier true is
                    // provisional.
                    valid_gpio_name &= valid_pin;


                }
                // In micro format, invalid or empty names never yield "--". They fall back to
                // dummy_pin, so generated code always gets a usable port and pin.
                if (!valid_gpio_name && micro_format)
                {
                    port = dummy_pin.Substring(0, 1).ToUpper();
                    pin = dummy_pin.Substring(1);
                    valid_gpio_name = true;
                    valid_pin = true;
                    valid_port = true;
                }
                if (valid_gpio_name)
                {
                    // The short form is captured before the prefixes are added, so gpio_res stays
                    // "B7" even when the port and pin outputs are micro-formatted.
                    gpio_out = port + pin;
                    if (micro_format)
                    {
                        // "B7" becomes port "GPIOB" and pin "GPIO_Pin_7". Together they form
                        // "GPIOB,GPIO_Pin_7" for eWhatPin.Both, or "B,7" without micro_format.
                        port = "GPIO" + port;
                        pin = "GPIO_Pin_" + pin;
                    }
                    switch (what)
                    {
                        case eWhatPin.Port:
                            result = port;
                            break;
                        case eWhatPin.Pin:
                            result = pin;
                            break;
                        default:
                            result = port + "," + pin;
                            break;
                    }

                    gpio_port = port;
                    gpio_pin = pin;
                    gpio_res = gpio_out;
                }
            }
            catch (Exception e)
            {
                // Any exception, such as a too-short dummy_pin, resets the result and all outputs
                // to the empty_pin defaults.
                MainForm.ExcInfo(e);
                result = empty_pin;

                gpio_port = System.Convert.ToString(empty_pin[0]);
                gpio_pin = System.Convert.ToString(empty_pin[1]);
                gpio_res = empty_pin;
            }
            return result;
        }
        #endregion

        #region Member

        /// <summary>
        /// Public and filled by Update; the order is only meaningful after PostUpdate.
        /// </summary>
        public List<MC_Pin> Pins = new List<MC_Pin>();


        /// <summary>
        /// Check ignores pins whose Enable is false, so pins not re-enabled after this call drop
        /// out of conflict detection.
        /// </summary>
        public void PreUpdate()
        {
            foreach (MC_Pin pin in Pins)
            {
                pin.Enable = false;
            }
        }

        //----------------------------------
        //----------------------------------
        //  Update Section
        //----------------------------------
        //----------------------------------

        public MC_Pin Update(string order, string mc_function, string mcu_function, string mcu_function_note, string pin_function, string port_pin_list, String pin_port_default = "", bool read_only = true, String link = "", bool shared = false, string sharedWithGroup = "")
        {
            // Each call appends a new MC_Pin without looking for an existing entry with the same
            // order or function.
            MC_Pin pin = new MC_Pin(order, mc_function, mcu_function, mcu_function_note, pin_function, port_pin_list, pin_port_default, read_only, link, shared, sharedWithGroup);
            Pins.Add(pin);
            return pin;
        }
        public MC_Pin UpdateAndSet(string order, string mc_function, string mcu_function, string mcu_function_note, string pin_function, string port_pin_list, String pin_port_selected = "", String pin_port_default = "", bool read_only = true, String link = "", bool shared = false, string sharedWithGroup = "")
        {
            MC_Pin newPIN = Update(order, mc_function, mcu_function, mcu_function_note, pin_function, port_pin_list, pin_port_default, read_only, link, shared, sharedWithGroup);
            if (newPIN != null)
            {
                // The selected GPIO is set after construction; Check uses it as the key for GPIO
                // conflicts.
                newPIN.SelectedPin = pin_port_selected;
            }
            return newPIN;
        }



        public void PostUpdate()
        {
            // String.Compare is a text comparison, so an Order of "10" sorts before "9". List.Sort
            // is not stable, so pins with equal Order may change relative position.
            Pins.Sort(delegate(MC_Pin x, MC_Pin y)
            {
                return String.Compare(x.Order, y.Order);
            });
        }

        /// <summary>
        /// Counts of conflicting MCU functions and GPIOs from the most recent Check, stored even
        /// when Check fails with an exception.
        /// </summary>
        public int ConflictTypeA = 0;
        public int ConflictTypeB = 0;
        /// <summary>
        /// Returns true only when no conflict is found. error_report collects a readable list, and
        /// with log each conflict is also logged as an error during generation or as a warning
        /// otherwise.
        /// </summary>
        public bool Check(out String error_report, bool log = true, bool generation = false)
        {
            bool res = true;
            error_report = "";

            int conflict_type_A_count = 0;
            int conflict_type_B_count = 0;

            Dictionary<string, List<MC_Pin>> conflicts_type_A = new Dictionary<string, List<MC_Pin>>();
            Dictionary<string, List<MC_Pin>> conflicts_type_B = new Dictionary<string, List<MC_Pin>>();

            try
            {
                foreach (MC_Pin pin in Pins)
                {
                    // Disabled pins and pins flagged Shared never take part in either conflict
                    // check.
                    bool pin_valid = pin.Enable && !pin.Shared;

                    // An MCU function conflicts only when pins with different MC functions use it.
                    // A pin whose MC function is already in the list is not added again, so
                    // repeated entries of one MC function count once. Any MCU function whose name
                    // contains "ADC" is exempt.
                    if (pin_valid && pin.MCUFunction != "" && pin.MCUFunction.IndexOf("ADC") == -1)
                    {
                        if (!conflicts_type_A.ContainsKey(pin.MCUFunction))
                            conflicts_type_A[pin.MCUFunction] = new List<MC_Pin>();

                        if (conflicts_type_A[pin.MCUFunction].Find(delegate(MC_Pin p)
                        {
                            return p.MCFunction == pin.MCFunction;
                        }) == null)
                            conflicts_type_A[pin.MCUFunction].Add(pin);
                    }

                    if (pin_valid && !String.IsNullOrEmpty(pin.SelectedPin))
                    {
                        if (!conflicts_type_B.ContainsKey(pin.SelectedPin))
                            conflicts_type_B[pin.SelectedPin] = new List<MC_Pin>();
                    
                        // Pins without a group are always added. A grouped pin is added only if no
                        // pin of the same group already holds this GPIO. Example: two pins of
                        // group "X" on "B7" leave a count of 1, which is no conflict; adding an
                        // ungrouped pin on "B7" raises it to 2, which is a conflict.
                        if (pin.sharedWithGroup == "" ||
                            conflicts_type_B[pin.SelectedPin].Find(delegate(MC_Pin p){
                                return p.sharedWithGroup == pin.sharedWithGroup;
                            }) == null)
                            conflicts_type_B[pin.SelectedPin].Add(pin);
                    }
                }

                StringBuilder sbFunction = new StringBuilder();
                sbFunction.AppendLine("Duplicate MCU function:");
                foreach (string key in conflicts_type_A.Keys)
                {
                    if (conflicts_type_A[key].Count > 1)
                    {
                        sbFunction.AppendLine(String.Format("{0} is used in:", key));
                        // Each pin involved is listed on its own line, prefixed with " - ".
                        conflicts_type_A[key].ConvertAll<String>(el => el.functionConflict(" - ")).ForEach(str => sbFunction.AppendLine(str));
                        if (log)
                            MC_Log.LogGenerate(generation ? MC_Check.eResult.ERR : MC_Check.eResult.WRN
                                , "Pin Assignment", -1, String.Format("{0} is used in: {1}", key, String.Join(", ", conflicts_type_A[key].ConvertAll<String>(el => el.functionConflict("")).ToArray())), "var:0:CS#" + conflicts_type_A[key][0]);
                        conflict_type_A_count++;
                    }
                }

                StringBuilder sbGPIO = new StringBuilder();
                sbGPIO.AppendLine("Duplicate GPIOs function:");
                foreach (string key in conflicts_type_B.Keys)
                {
                    if (conflicts_type_B[key].Count > 1)
                    {
                        sbGPIO.AppendLine(String.Format("Pin {0} is used in:", key));
                        conflicts_type_B[key].ConvertAll<String>(el => el.gpioConflict(" - ")).ForEach(str => sbGPIO.AppendLine(str));
                        if (log)
                            MC_Log.LogGenerate(generation ? MC_Check.eResult.ERR : MC_Check.eResult.WRN
                                ,"Pin Assignment", -1, String.Format("{0} is used in: {1}", key, String.Join(", ", conflicts_type_B[key].ConvertAll<String>(el => el.gpioConflict("")).ToArray())), "");
                        conflict_type_B_count++;
                    }
                }
                // The function section comes first, followed by a blank-line separator only when a
                // GPIO section follows it.
                if (conflict_type_A_count > 0)
                {
                    if (conflict_type_B_count > 0)
                        sbFunction.AppendLine(" ");
                    error_report += sbFunction.ToString();
                    res = false;
                }
                if (conflict_type_B_count > 0)
                {
                    error_report += sbGPIO.ToString();
                    res = false;
                }
            }
            catch (Exception ex)
            {
                // On an exception the report is replaced by the exception message. The counts
                // reached so far are still stored below.
                MainForm.ExcInfo(ex);
                error_report = ex.Message;
                res = false;
            }
            ConflictTypeA = conflict_type_A_count;
            ConflictTypeB = conflict_type_B_count;
            return res;
        }


        #endregion

        /// <summary>
        /// Describes one function that needs a pin: its kind, display name, variable names, link
        /// and the comma-separated list of candidate GPIOs.
        /// </summary>
        public class MC_Func
        {
            /// <summary>
            /// A public static array, so element changes made anywhere are seen by every user.
            /// </summary>
            public static string[] TIMER_CHANNEL = { "CH1", "CH2", "CH3", "CH4", "CH1N", "CH2N", "CH3N", "BKIN" };
            
            public enum eType
            {
                None,
                Timer,
                DirectPin,
                Communication,
                ADC,
                DAC,
                COMP,
                OPAMP,
            };
            public eType Type;
            public string Order = "";
            public string Name = "";
            public string Var = "";
            public string RemapVar = "";
            public string Link = "";
            public string GPIO_List = "";
            public string SharedWith = "";



            public MC_Func()
            {
            }
            public MC_Func(string order, eType type, string name, string var = "", string remap_var = "", string link = "", string gpio_list = "", string shared_with="")
            {
                this.Order = order;
                this.Type = type;
                this.Name = name;
                // An empty var falls back to the name, so Var is never empty when name is not.
                this.Var = var != "" ? var : name;
                this.RemapVar = remap_var;
                this.Link = link;
                this.GPIO_List = gpio_list;
                this.SharedWith= shared_with;
            }

            public string[] GPIO_List_Array
            {
                get
                {
                    // Split on commas; an empty GPIO_List yields a one-element array holding "".
                    return GPIO_List.Split(',');
                }
            }
            public override string ToString()
            {
                return Order + " " + Type + " " + Name + " " + Var + " " + SharedWith;
            }
        }

        /// <summary>
        /// Adds a delegate deciding whether the function is shown and an optional delegate deciding
        /// whether it is shared.
        /// </summary>
        public class MC_Func1 : MC_Func
        {
            public MC_Func1()
            {
            }

            /// <summary>
            /// shared_with is not forwarded to the base, so SharedWith stays "" for this class and
            /// its subclasses.
            /// </summary>
            public MC_Func1(Utility.pinToShow _toshowFn, string order, eType type, string name, string var = "", string remap_var = "", string link = "", string gpio_list = "", Utility.pinShared _sharedFn=null) :
                base(order,type,name,var,remap_var,link,gpio_list)
            {
                this.toshowFn = _toshowFn;
                this.sharedFn = _sharedFn;
            }
            public Utility.pinToShow toshowFn { get; protected set; }
            protected Utility.pinShared sharedFn { get; set; }

            public bool shared
            {
                get
                {
                    // Without a delegate the function is never shared; the delegate is evaluated
                    // on every read.
                    return sharedFn != null && sharedFn();
                }
            }
        }

        #region MC_Func_notVar
        /// <summary>
        /// Uses delegates for title and pin value instead of variable names. Because it uses the
        /// parameterless base constructor, Var, RemapVar, Link and GPIO_List stay "".
        /// </summary>
        public class MC_Func_notVar : MC_Func1
        {

            public Utility.pinInfo pinFn { get; private set; }
            public Utility.pinInfo titleFn { get; private set; }


            public MC_Func_notVar(Utility.pinToShow _toshowFn, string order, eType type, string name, Utility.pinInfo title_fn, Utility.pinInfo pin_value_fn, Utility.pinShared _sharedFn = null)
            {
                this.Order = order;
                this.Type = type;
                this.Name = name;
                this.titleFn = title_fn;
                this.pinFn = pin_value_fn;
                this.toshowFn = _toshowFn;
                this.sharedFn = _sharedFn;
            }
        }
        #endregion

        #region MC_Func_Channel_PinName
        public class MC_Func_Channel_PinName : MC_Func1
        {
            public Func<String> pinChannelNameFn { get; private set; }


            public MC_Func_Channel_PinName() { }

            /// <summary>
            /// defChannelName doubles as the base's GPIO_List.
            /// </summary>
            public MC_Func_Channel_PinName(Utility.pinToShow _toshowFn, string order, eType type, string name, string var = "", string remap_var = "", string link = "", Func<String> _channelNameFn = null, string defChannelName = "", Utility.pinShared _sharedFn = null) :
                base(_toshowFn, order, type, name, var, remap_var, link, defChannelName, _sharedFn)
            {
                // Without a delegate, the channel name is the fixed defChannelName.
                if(_channelNameFn == null)
                {
                    _channelNameFn = delegate() { return defChannelName; };
                }
                this.pinChannelNameFn = _channelNameFn;
            }
        }
        #endregion


        #region MC_Func_DAC
        /// <summary>
        /// Always of type DAC, with empty var, remap var and link; the pin comes from pin_value_fn
        /// each time pinFn is invoked.
        /// </summary>
        public class MC_Func_DAC_Pin_G4 : MC_Func_Channel_PinName
        {
            public Func<String> pinFn { get; private set; }

            public MC_Func_DAC_Pin_G4() { }
            public MC_Func_DAC_Pin_G4(Utility.pinToShow _toshowFn, string order, string name, Func<String> pin_value_fn, Func<String> _channelNameFn = null, string defChannelName = "", Utility.pinShared _sharedFn = null) :
                base(_toshowFn, order, MC_Func.eType.DAC, name, "", "", "", _channelNameFn, defChannelName, _sharedFn)
            {
                pinFn = pin_value_fn;
            }
        }
        #endregion

        #region MC_Func_sharedWithGroup
        /// <summary>
        /// The group name comes either from a fixed string or from a delegate, depending on which
        /// constructor was used.
        /// </summary>
        public class MC_Func_sharedWithGroup : MC_Func1
        {
            Utility.pinGroup groupFn = null;
            string groupShared = "";

            public MC_Func_sharedWithGroup(string _shareWithGroup, Utility.pinToShow _toshowFn, string order, eType type, string name, string var = "", string remap_var = "", string link = "", string gpio_list = "")
                        :base(_toshowFn, order, type, name, var, remap_var, link, gpio_list)
            {
                this.groupShared = _shareWithGroup;
            }
            public MC_Func_sharedWithGroup(Utility.pinGroup _shareWithGroupFn, Utility.pinToShow _toshowFn, string order, eType type, string name, string var = "", string remap_var = "", string link = "", string gpio_list = "")
                : base(_toshowFn, order, type, name, var, remap_var, link, gpio_list)
            {
                this.groupFn = _shareWithGroupFn;
            }

            public string sharedWithGroup
            {
                get
                {
                    // A delegate, when given, is evaluated on every read. Otherwise the fixed
                    // string, "" by default, is returned.
                    if (groupFn == null)
                    {
                        return groupShared;
                    }
                    else
                    {
                        return groupFn();
                    }
                }
            }

        }
        #endregion

        /// <summary>
        /// Chooses which part GPIO_PortPin returns; any value other than Port or Pin yields the
        /// comma-joined pair.
        /// </summary>
        public enum eWhatPin
        {
            Port, Pin, Both
        }

    }


}
