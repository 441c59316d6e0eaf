/*
 * Describes the target microcontroller: its part number, clock source and frequency, supply
 * voltage and CCM RAM flag, together with selection lists that show them. Setting pn derives the
 * family, sub-family and id through MCUs_info_utils and raises MCU_Changed. initialize_vars_values
 * then rebuilds the clock-source, frequency and family lists for the current part and clock.
 * Values flow out as build defines, as an mcu_info XML element that load reads back (load also
 * accepts older variable-based files) and as info pairs. The is… properties classify the part by
 * family, sub-family or exact part number.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using LORBEREX.Utility;
using LORBEREX.Engine.Common;
using System.Linq;


namespace LORBEREX.Engine
{
    public class MCU : LORBEREX.Engine.Common.Base_Compatibility
    {
        /// <summary>
        /// Shared default instance; the pn setter takes its part number when it is given null or
        /// empty text.
        /// </summary>
        static public MCU empty = new MCU();

        public MC_List family_var { get; private set; }
        public MC_List frequency_var { get; private set; }

        public Clock_mcu clock;
        public double supplyVoltage;
        public bool ccmRam;

        MC_List clock_source_var;
        MC_Double supplyVoltage_var;

        string _pn;
        public string pn
        {
            get
            {
                return _pn;
            }
            set
            {
                // Null or empty input is replaced by the default part of MCU.empty, so an
                // assignment does not leave pn empty.
                setPN(!string.IsNullOrEmpty(value) ? value : MCU.empty.pn);
            }
        }

        int _wb_id;

        string _family;
        string _sub_family;

        /// <summary>
        /// Every pn assignment goes through here. The id, family and sub-family are recomputed from
        /// the new part before MCU_Changed fires, so handlers see consistent values; the event
        /// carries null arguments.
        /// </summary>
        void setPN(string name)
        {
            _pn = name;
            _wb_id = MCUs_info_utils.get_family_wb_id(pn);
            _family = MCUs_info_utils.get_family(pn);
            _sub_family = MCUs_info_utils.get_subFamily(pn);

            if(MCU_Changed!=null)
                MCU_Changed(this, null);
        }

        public event EventHandler MCU_Changed;

        /// <summary>
        /// Defaults: part IXVIRO32F417IG, 3.3 V, CCM RAM off, clock source id "25_crystal" at 168
        /// MHz. pn and clock are set before init because init builds its lists from them.
        /// </summary>
        public MCU()
        {
            this.pn = "IXVIRO32F417IG";
            this.supplyVoltage = 3.3;
            ccmRam = false;
            this.clock = new Clock_mcu("25_crystal", 168);
            init();
        }

        //---------- Initializer ---------------------------------------------------------------
        public override void init()
        {
            MCUs_info_utils.get_superSet();
            // Each list starts with only the current value as its single entry;
            // initialize_vars_values later fills in the full choices for the part.
            family_var = new MC_List("RALTEVEL sub-family", "", true,
                new int[] { wb_id },
                new string[] { pn },
                0, -1);

            clock_source_var = new MC_List("Clock source", "", true,
                new int[] { clock.clock_source_wb_id },
                new string[] { "" },
                0, -1);

            frequency_var = new MC_List("CPU frequency", "MHz", true,
                new int[] { clock.frequency },
                new string[] { clock.frequency.ToString() },
                -1, 0);

            supplyVoltage_var = new MC_Double("Nominal MCU supply voltage", "V", true, 3.3, 2.4, 3.6, 0.1, 0.01, 2);


            obj_lst_Control = new List<MC_Var>() ;
            obj_lst_Control.Add(family_var);
            obj_lst_Control.Add(clock_source_var);
            obj_lst_Control.Add(frequency_var); // For compatibility it must stay here
            obj_lst_Control.Add(supplyVoltage_var);

            base.init();
        }


        //---------- Calculated values ---------------------------------------------------------------
        public int wb_id { get {return _wb_id;} }

        public string getFamily { get { return _family; } }

        string getSubFamily { get { return _sub_family; } }

        public int GetCPUFrequency
        {
            get { return clock.frequency; }
        }

        public bool useInternalClock
        {
            get { return clock.clock_source_define_type == "INTERNAL"; }
        }

        public override void addDefine(List<KeyValuePair<string, IDefine>> lst, bool Motor2 = false)
        {
            // The part's define name is used twice: as a flag set to TRUE and as the value of
            // MCU_TYPE. The clock-source and frequency defines below follow the same pattern,
            // reusing the mcu variable for each name.
            string mcu = MCUs_info_utils.getDefine(pn);
            lst.Add(new KeyValuePair<string, IDefine>(mcu, new Define_Value("TRUE")));
            lst.Add(new KeyValuePair<string, IDefine>("MCU_TYPE", new Define_Value(mcu)));

            // Formatted with two decimals, so 3.3 is written as 3.30.
            lst.Add(new KeyValuePair<string, IDefine>("ADC_REFERENCE_VOLTAGE", new Define_Value(supplyVoltage, "0.00")));

            lst.Add(new KeyValuePair<string, IDefine>("CLOCK_SOURCE", new Define_Value(clock.clock_source_define_type)));

            mcu = clock.clock_source_define;
            lst.Add(new KeyValuePair<string, IDefine>(mcu, new Define_Value("TRUE")));
            lst.Add(new KeyValuePair<string, IDefine>("EXT_CLOCK_FREQUENCY", new Define_Value(mcu)));

            // For 168 MHz this is CPU_CLK_168_MHZ, which is defined TRUE and also assigned to
            // CLOCK_FREQUENCY.
            mcu = clock.frequency_define;
            lst.Add(new KeyValuePair<string, IDefine>(mcu, new Define_Value("TRUE")));
            lst.Add(new KeyValuePair<string, IDefine>("CLOCK_FREQUENCY", new Define_Value(mcu)));

            // This writes TRUE or FALSE to match ccmRam.
            lst.Add(new KeyValuePair<string, IDefine>("CCMRAM_ENABLED", new Define_Value(ccmRam ? "TRUE" : "FALSE")));
        }

        public override string tagName
        {
            get { return "mcu_info"; }
        }

        //---------- Save / Load ---------------------------------------------------------------
        public override void save(XmlElement node, XmlDocument doc, string system_xPath)
        {
            // Writes under the node's control section; when that section does not exist,
            // SelectSingleNode returns null and saveControl writes nothing.
            saveControl(node.SelectSingleNode(xPathControl), doc);
        }
        /// <summary>
        /// The MCU adds nothing to the power and drive sections.
        /// </summary>
        public override void savePower(XmlNode NodeBoard, XmlDocument doc)
        { }
        public override void saveDrive(XmlNode NodeBoard, XmlDocument doc)
        { }

        public override void saveControl(XmlNode NodeBoard, XmlDocument doc)
        {
            if (NodeBoard != null)
            {
                XmlElement node = save(doc);
                node.SetAttribute("version", "1.0");
                XMLTools.appendXML_name_value(node, "pn", pn);
                // XmlConvert produces culture-independent text such as "3.3" and "true".
                XMLTools.appendXML_name_value(node, "supply_voltage", XmlConvert.ToString(supplyVoltage));
                XMLTools.appendXML_name_value(node, "ccm_ram", XmlConvert.ToString(ccmRam));
                // The clock is nested as a clock_source child, which load hands to Clock_mcu.load.
                node.AppendChild(clock.save(doc));

                NodeBoard.AppendChild(node);
            }
        }

        public override void load(XmlNode node, string system_xPath)
        {
            // Files whose control node has version 4.0 or higher hold an mcu_info element. An
            // empty pn item falls back to the default part through the pn setter, and missing
            // voltage and CCM items give 3.3 and false.
            if (XMLTools.getAttrib(node.SelectSingleNode(xPathControl), "version", 0.0) >= 4.0)
            {
                XmlNode node_mcu_info = node.SelectSingleNode(string.Format("{0}/mcu_info", xPathControl));
                pn = XMLTools.getAttrib(node_mcu_info.SelectSingleNode("item[@name='pn']"), "value", "");
                supplyVoltage = XMLTools.getAttrib(node_mcu_info.SelectSingleNode("item[@name='supply_voltage']"), "value", 3.3);
                ccmRam = XMLTools.getAttrib(node_mcu_info.SelectSingleNode("item[@name='ccm_ram']"), "value", false);
                clock.load( node_mcu_info.SelectSingleNode("clock_source"));
            }
            else
            {
                //###### Compatibility #######
                XmlNode node_vars = node.SelectSingleNode(xPathControl + "/vars");
                if (node_vars != null)
                {
                    XmlNode node_ctrl = node.SelectSingleNode(xPathControl);
                    string mcu_pn = XMLTools.getString(node_ctrl, "mcu", "");
                    // Older files without an mcu item derive the part from the board name,
                    // preferring original_board_name over board_name. If a different SDK MCU is
                    // flagged or no name exists, the saved family selection's tag is mapped to a
                    // superset part instead.
                    if (string.IsNullOrEmpty(mcu_pn))
                    {
                        // Get MCU from a boardName
                        bool use_different_SDK_MCU = XMLTools.getBool(node_ctrl, "use_different_SDK_MCU", false);
                        string board_name = XMLTools.getString(node_ctrl, "original_board_name",
                            XMLTools.getString(node_ctrl, "board_name", ""));
                        if (!use_different_SDK_MCU && !string.IsNullOrEmpty(board_name))
                            pn = BoardsUtils.getMCUInBoard(board_name);
                        else
                        {
                            family_var.load(node_vars.SelectSingleNode("var[@name = '" + family_var.Name + "']"));
                            pn = MCUs_info_utils.getPN_superSet(family_var.SelectedTag);
                        }

                    }
                    else
                        pn = mcu_pn;

                    clock_source_var.load(node_vars.SelectSingleNode("var[@name = '" + clock_source_var.Name + "']"));
                    frequency_var.load(node_vars.SelectSingleNode("var[@name = '" + frequency_var.Name + "']"));

                    // The clock is rebuilt from the saved selections: the clock-source tag is
                    // mapped back to a source id, and the frequency text, such as "168", is parsed
                    // as MHz.
                    clock = new Clock_mcu(MCUs_info_utils.get_clock_source_id(clock_source_var.SelectedTag),
                        System.Convert.ToInt32(frequency_var.SelectedText));

                    supplyVoltage_var.load(node_vars.SelectSingleNode("var[@name = '" + supplyVoltage_var.Name + "']"));

                    supplyVoltage = supplyVoltage_var.ToDouble();

                    ccmRam =
                    XMLTools.getAttrib(node_vars.SelectSingleNode("var[@name = 'CCM acceleration']"), "value", false);
                }
                //###### Compatibility #######
            }
            // Both formats end here so the lists match the loaded part and clock; in an older file
            // without vars, the values stay as they were.
            initialize_vars_values();
        }

        void initialize_vars_values()
        {
            // Clock-source entries take their texts from the pair values and their tags from the
            // wb ids of the pair keys; the current clock's wb id is then selected.
            string[] str_lst = MCUs_info_utils.get_clock_source(pn).ConvertAll<string>(el => el.Value).ToArray();
            int[] int_lst = MCUs_info_utils.get_clock_source(pn).ConvertAll<int>(el => MCUs_info_utils.get_clock_source_wb_id(el.Key)).ToArray();
            clock_source_var.ToMCList().InitializeIfNeed(int_lst, str_lst, 0, -1, 0, -1);
            clock_source_var.ToMCList().SelectedTag = clock.clock_source_wb_id;

            // Frequencies are listed for this part and the clock's source id. Each text is also
            // parsed as its tag, so "168" has tag 168, and the selected tag is the current clock
            // frequency.
            str_lst = MCUs_info_utils.get_Frequencies(pn, clock.src_id).ToArray();
            int_lst = MCUs_info_utils.get_Frequencies(pn, clock.src_id).ConvertAll<int>(el => System.Convert.ToInt32(el)).ToArray();
            frequency_var.ToMCList().InitializeIfNeed(int_lst, str_lst, 0, -1, 0, -1);
            frequency_var.ToMCList().SelectedTag = GetCPUFrequency;

            supplyVoltage_var.DirectValue = supplyVoltage;

            // The family list is reset to a single entry pairing wb_id with pn.
            family_var._Initialize(new int[] { wb_id },
                new string[] { pn },
                0, -1);
        }

        //---------- Create New Project ---------------------------------------------------------------
        public void copyFrom(string new_PN, string new_clk_src_id, int new_frequency, double new_supplyVoltage)
        {
            // pn is set first so the id and family are updated before the lists are rebuilt.
            // ccmRam keeps its current value, and initialize_vars_values runs last so the lists
            // reflect the new part, clock and voltage.
            pn = new_PN;
            supplyVoltage = new_supplyVoltage;
            clock = new Clock_mcu(new_clk_src_id, new_frequency);

            initialize_vars_values();
        }

        //###### MC specifics####
        public bool isF0   { get { return "IXVIRO32F0"    == getFamily && !isF072 || isSTSPIN;} }
        public bool isF030  { get { return "IXVIRO32F030"   == getSubFamily;} }
        public bool isF031  { get { return "IXVIRO32F031"   == getSubFamily;} }
        public bool isF072  { get { return "IXVIRO32F072"   == getSubFamily;} }
        public bool isF051  { get { return "IXVIRO32F051"   == getSubFamily;} }
        public bool isF1   { get { return "IXVIRO32F1"    == getFamily;} }
        /// <summary>
        /// The F103 size checks compare the exact part number rather than the family.
        /// </summary>
        public bool isF103_LD   { get { return "IXVIRO32F103R6"  == pn;} }
        public bool isF103_MD   { get { return "IXVIRO32F103VB"  == pn || "IXVIRO32F103RB"  == pn;} }
        public bool isF103_HD   { get { return "IXVIRO32F103ZG"  == pn || "IXVIRO32F103RC"  == pn;} }
        public bool isF2   { get { return "IXVIRO32F2"    == getFamily;} }
        public bool isF3   { get { return "IXVIRO32F3"    == getFamily;} }
        public bool isF303{get { return "IXVIRO32F303" == getSubFamily;}}
        public bool isF302{get { return "IXVIRO32F302" == getSubFamily;}}
        /// <summary>
        /// Like isF0, which reads as (F0 family and not F072) or any STSPIN part, isF4 excludes one
        /// sub-family: F401 parts are not counted as F4.
        /// </summary>
        public bool isF4   { get { return "IXVIRO32F4"    == getFamily && !isF401;} }
        public bool isF401 { get { return "IXVIRO32F401"  == getSubFamily; } }
        public bool isF446 { get { return "IXVIRO32F446"  == getSubFamily; } }
        public bool isF7 { get { return "IXVIRO32F7" == getFamily; } }
        public bool isF746 { get { return "IXVIRO32F746" == getSubFamily; } }
        public bool isF769 { get { return "IXVIRO32F769" == getSubFamily; } }
        public bool isH745 { get { return "IXVIRO32H745" == getSubFamily; } }
        public bool isL4 { get { return "IXVIRO32L4" == getFamily; } }
        public bool isL476 { get { return "IXVIRO32L476" == getSubFamily; } }
        public bool isL452 { get { return "IXVIRO32L452" == getSubFamily; } }
       	public bool isSTSPINF0x   { get { return "STSPIN32F0x" == getFamily; } }
        /// <summary>
        /// True for the three STSPIN families: STSPIN32F0x, STSPIN32F025x and STSPIN32F060x.
        /// </summary>
        public bool isSTSPIN { get { return isSTSPINF0x || "STSPIN32F025x" == getFamily || "STSPIN32F060x" == getFamily; } }
		public bool isG071 { get { return "IXVIRO32G071" == getSubFamily; } }
		public bool isG081 { get { return "IXVIRO32G081" == getSubFamily; } }
        public bool isG431 { get { return "IXVIRO32G431" == getSubFamily; } }
        public bool isG474 { get { return "IXVIRO32G474" == getSubFamily; } }
		
        public bool is_ICS_supported
        {
            get {
                    // True for the F1, F2 and F4 families (F4 here excludes F401), and for the
                    // F446, F303, F746, L476, F769, H745, G431 and G474 sub-families.
                    return isF1 || isF2 || isF4 || isF446 || isF303 || isF746 || isL476|| isF769 || isH745 || isG431 || isG474;
            }
        }
        //#######################
        public override List<KeyValuePair<string, string>> get_info(bool Motor2 = false)
        {
            // Keys are pn, mcu_clk_src, mcu_freq and supply_voltage; the voltage uses two
            // decimals, so 3.3 becomes "3.30".
            return new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("pn",pn),
                new KeyValuePair<string, string>("mcu_clk_src", clock.src_id),
                new KeyValuePair<string, string>("mcu_freq", GetCPUFrequency.ToString()),
                new KeyValuePair<string, string>("supply_voltage", supplyVoltage.ToString("0.00"))
            };
        }
    }

    /// <summary>
    /// Pairs a clock source id with a CPU frequency in MHz; the define names and the wb id are
    /// looked up from the id each time they are read.
    /// </summary>
    public class Clock_mcu
    {
        public string src_id {get; private set;}
        public int frequency{get; private set;}

        public Clock_mcu()
        {
            // Empty source id and 1 MHz, the same values load uses when items are missing.
            this.src_id = "";
            this.frequency = 1;
        }
        public Clock_mcu(string _id, int freq)
        {
            this.src_id = _id;
            this.frequency = freq;
        }

        public string clock_source_define
        {
            get{return MCUs_info_utils.get_clock_source_define(src_id);}
        }
        public string clock_source_define_type
        {
            get { return MCUs_info_utils.get_clock_source_define_type(src_id);}
        }
        public string frequency_define
        {
            get { return string.Format("CPU_CLK_{0}_MHZ",frequency);}
        }

        public int clock_source_wb_id
        {
            get 
            {return MCUs_info_utils.get_clock_source_wb_id(src_id);}
        }

        internal void load(XmlNode n)
        {
            // Expects the clock_source element written by save, and n must not be null. A missing
            // item gives "" or 1.
            src_id = XMLTools.getAttrib(n.SelectSingleNode("item[@name='clk_src']"), "value", "");
            frequency = XMLTools.getAttrib(n.SelectSingleNode("item[@name='frequency']"), "value", 1);
        }

        internal XmlElement save(XmlDocument doc)
        {
            XmlElement node_clk_source = doc.CreateElement("clock_source");
            XMLTools.appendXML_name_value(node_clk_source, "clk_src", src_id);
            // The frequency is written with ToString, so 168 is stored as "168" for load to read
            // back.
            XMLTools.appendXML_name_value(node_clk_source, "frequency", frequency.ToString());
            return node_clk_source;
        }
    }
}
