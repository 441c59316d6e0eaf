/*
 * Upgrades a project XML document in place. After the base conversion, it builds a new mcu_info
 * element from the old MCU, clock source and CPU frequency settings. It adds a gpio_start_stop pin
 * and a start/stop polarity list under start_stop_button, rewrites ADC channel choices for one MCU
 * and board pair, and copies each drive's temperature sensing flag into a new boolean. Last, it
 * stamps the control node with version "4.0". The private steps take no arguments and all work on
 * the inherited xmlDoc member; mcu() runs first because start_stop_polarity and boardEsc look up
 * the part number in the mcu_info element it appends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using static LORBEREX.Engine.MC_Base_Tools;
using LORBEREX.Utility;

namespace LORBEREX.IDE.LoadSave.Convert
{
    /// <summary>
    /// The only override is _convert; every other member is a private step that _convert calls in a
    /// fixed order.
    /// </summary>
    public class PrjConvert_from_5_2_x : EmptyPrjConvert
    {

        /// <summary>
        /// Only mcu() catches its own exceptions; a failure in any later step propagates out before
        /// the version attribute is written.
        /// </summary>
        protected override void _convert(XmlDocument xmlDoc)
        {
            base._convert(xmlDoc);

            mcu();
            gpio();
            start_stop_polarity();
            boardEsc();

            temperature_sensing();

            // Nothing here creates the control node or its version attribute, so both must already
            // exist or this line throws.
            xmlDoc.SelectSingleNode(get_xPathControl()).Attributes["version"].InnerText = "4.0";
        }

        /// <summary>
        /// For each drive node that exists, appends a use_temperature_protection MC_Bool var whose
        /// value is copied from the old 'Temperature sensing' var, with "false" passed to getAttrib
        /// as the default.
        /// </summary>
        private void temperature_sensing()
        {
            // i takes only the values 1 and 2, and a drive index with no node is skipped.
            for (int i = 1; i < 3; i++)
            {
                XmlNode driveNode = xmlDoc.SelectSingleNode(get_xPathDrive(i));
                if (driveNode != null)
                {
                    XmlNode varsNode = driveNode.SelectSingleNode("temperature_sensing/vars");
                    varsNode.AppendChild(createSimpleVar(
                        "use_temperature_protection",
                        "MC_Bool",
                        XMLTools.getAttrib(varsNode.SelectSingleNode(
                            "var[@name = 'Temperature sensing']"), "value", "false")));
                }
            }
        }

        /// <summary>
        /// Changes the document only when the part number in mcu_info and the original board name
        /// equal the single pair tested below; for any other pair it does nothing.
        /// </summary>
        private void boardEsc()
        {
            XmlNode commonNode = xmlDoc.SelectSingleNode(get_xPathControl());


            string mcu_pn = XMLTools.getAttrib(
                                commonNode.SelectSingleNode("mcu_info/item[@name = 'pn']"),
                                "value", "");
            string original_board_name = XMLTools.getString(
                                            commonNode,
                                            "original_board_name", "");

            if (mcu_pn == "IXVIRO32F303CB" && original_board_name == "STEVAL-ESC001V1")
            {
                // Power node 0 gets bus voltage sensing enabled, and drive 0 gets its bus voltage,
                // over-voltage and under-voltage entries set to "true".
                setValue(xmlDoc.SelectSingleNode(get_xPathPowerComplete("Bus voltage sensing enable", 0)), "true");
                new List<string> 
                {
                    "Bus voltage sensing",
                    "Over-voltage",
                     "Under-voltage"
                }.ForEach(el =>
                {
                    setValue(xmlDoc.SelectSingleNode(get_xPathDriveComplete(el, 0)), "true");
                });

                // The same ten key/label items are written into each of the four control vars in
                // the next loop.
                var items = new List<KeyValuePair<string, string>>() 
                {
                    new KeyValuePair<string, string>("257", "ADC1_IN1 (A0)"),
                    new KeyValuePair<string, string>("258", "ADC1_IN2 (A1)"),
                    new KeyValuePair<string, string>("259", "ADC1_IN3 (A2)"),
                    new KeyValuePair<string, string>("260", "ADC1_IN4 (A3)"),
                    new KeyValuePair<string, string>("261", "ADC1_IN5 (F4)"),
                    new KeyValuePair<string, string>("774", "ADC12_IN6 (C0)"),
                    new KeyValuePair<string, string>("775", "ADC12_IN7 (C1)"),
                    new KeyValuePair<string, string>("776", "ADC12_IN8 (C2)"),
                    new KeyValuePair<string, string>("777", "ADC12_IN9 (C3)"),
                    new KeyValuePair<string, string>("778", "ADC12_IN10 (F2)")
                };
                new List<string> 
                {
                    "AI - PCF - Sens - Pin - ADC Ch - phase U",
                    "AI - PCF - Sens - Pin - ADC Ch - phase V",
                    "AI - PCF - Sens - Pin - ADC Ch - phase W",
                    "AI - TF - Sens - Pin - ADC Channel"
                }.ForEach(el =>
                {
                    XmlNode node = xmlDoc.SelectSingleNode(get_xPathControlComplete(el));
                    // RemoveAll on the first child clears all of its children and attributes, so
                    // the old choices are replaced rather than extended. Each var needs that first
                    // child to hold its item list.
                    node.FirstChild.RemoveAll();
                    items.ForEach(it =>
                    {
                        node.FirstChild.AppendChild(createItem(it));
                    });
                });

                // The bus voltage ADC peripheral list is rebuilt with four items, and its value is
                // set to "2" only after the new list is in place.
                XmlNode bvNode = xmlDoc.SelectSingleNode(get_xPathControlComplete("AI - BVF - Sens - Setting - ADC Peripheral selection"));
                bvNode.FirstChild.RemoveAll();
                new List<KeyValuePair<string, string>>() 
                {
                    new KeyValuePair<string, string>("1", "ADC1"),
                    new KeyValuePair<string, string>("2", "ADC2"),
                    new KeyValuePair<string, string>("4", "ADC3"),
                    new KeyValuePair<string, string>("8", "ADC4")
                }.ForEach(el =>
                {
                    bvNode.FirstChild.AppendChild(createItem(el));
                });
                setValue(bvNode, "2");

                // The same clear-and-fill pattern is applied to the bus voltage ADC channel var,
                // this time with fifteen items and the value "3".
                bvNode = xmlDoc.SelectSingleNode(get_xPathControlComplete("AI - BVF - Sens - Pin - ADC Channel"));
                bvNode.FirstChild.RemoveAll();
                new List<KeyValuePair<string, string>>() 
                {
                    new KeyValuePair<string, string>("1025", "ADC3_IN1 (B1)"),
                    new KeyValuePair<string, string>("1026", "ADC3_IN2 (E9)"),
                    new KeyValuePair<string, string>("1027", "ADC3_IN3 (E13)"),
                    new KeyValuePair<string, string>("1029", "ADC3_IN5 (B13)"),
                    new KeyValuePair<string, string>("1036", "ADC3_IN12 (B0)"),
                    new KeyValuePair<string, string>("1037", "ADC3_IN13 (E7)"),
                    new KeyValuePair<string, string>("1038", "ADC3_IN14 (E10)"),
                    new KeyValuePair<string, string>("1039", "ADC3_IN15 (E11)"),
                    new KeyValuePair<string, string>("1040", "ADC3_IN16 (E12)"),
                    new KeyValuePair<string, string>("3078", "ADC34_IN6 (E8)"),
                    new KeyValuePair<string, string>("3079", "ADC34_IN7 (D10)"),
                    new KeyValuePair<string, string>("3080", "ADC34_IN8 (D11)"),
                    new KeyValuePair<string, string>("3081", "ADC34_IN9 (D12)"),
                    new KeyValuePair<string, string>("3082", "ADC34_IN10 (D13)"),
                    new KeyValuePair<string, string>("3083", "ADC34_IN11 (D14)")
                }.ForEach(el =>
                {
                    bvNode.FirstChild.AppendChild(createItem(el));
                });
                setValue(bvNode, "3");
            }
        }

        /// <summary>
        /// Moves the old 'DIO - BTN - polarity' control var into start_stop_button/vars with a
        /// fresh two-item list. It then adds a start_stop_polarity_edge list var unless one is
        /// already there.
        /// </summary>
        private void start_stop_polarity()
        {
            XmlNode commonNode = xmlDoc.SelectSingleNode(get_xPathControl());

            // When a second power node exists, control var names carry the "M0 - " prefix, so the
            // lookups below include it; with no second power node the names are unprefixed.
            string bName = xmlDoc.SelectSingleNode(get_xPathPower(2)) == null ? "" : "M0 - ";

            XmlNode varsNode = commonNode.SelectSingleNode("start_stop_button/vars");
            XmlNode start_stop_trigger_edge = xmlDoc.SelectSingleNode(get_xPathControlComplete(bName + "DIO - BTN - polarity"));
            // in_value stays 0 when the old polarity var is missing, and that still lets the
            // part/board test below choose "1".
            int in_value = 0;
            if (start_stop_trigger_edge != null)
            {
                in_value = XMLTools.getAttrib(start_stop_trigger_edge, "value", 0);
                start_stop_trigger_edge.FirstChild.RemoveAll();
                new List<KeyValuePair<string, string>>() 
                {
                    new KeyValuePair<string, string>("0", "Falling Edge"),
                    new KeyValuePair<string, string>("1", "Rising Edge"),
                }.ForEach(el =>
                {
                    start_stop_trigger_edge.FirstChild.AppendChild(createItem(el));
                });
                // AppendChild on a node that is already in the document moves it, so the var
                // leaves its old parent and ends up under start_stop_button/vars.
                varsNode.AppendChild(start_stop_trigger_edge);
            }

            // This guard stops a second start_stop_polarity_edge var from being added when one
            // already exists.
            if (varsNode.SelectSingleNode("var[@name='start_stop_polarity_edge']") == null)
            {
                string mcu_pn = XMLTools.getAttrib(
                                    commonNode.SelectSingleNode("mcu_info/item[@name = 'pn']"),
                                    "value", "");
                string original_board_name = XMLTools.getString(
                                                commonNode,
                                                "original_board_name", "");
                // out_value is "1" only when in_value is 0 and the part and board form one of the
                // two listed pairs. With a matching pair and in_value 1, or with any other pair,
                // it is "0".
                string out_value = (in_value == 0 && ((mcu_pn == "STSPIN32F0"
                                && original_board_name == "STEVAL-SPIN3201")
                                || (mcu_pn == "STSPIN32F0A"
                                    && original_board_name == "STEVAL-SPIN3202")))
                                     ? "1" : "0";

                //add new variables
                var items = new List<KeyValuePair<string, string>>() 
                {
                    new KeyValuePair<string, string>("0", "No Pull up - No Pull down"),
                    new KeyValuePair<string, string>("1", "Pull up"),
                    new KeyValuePair<string, string>("2", "Pull down")
                };
                addListVar(varsNode, "start_stop_polarity_edge", out_value, items);
            }
        }

        /// <summary>
        /// Builds a gpio_start_stop element holding one pin entry made of a port letter followed by
        /// a pin number, and appends it under start_stop_button.
        /// </summary>
        private void gpio()
        {
            XmlNode commonNode = xmlDoc.SelectSingleNode(get_xPathControl());

            string bName = xmlDoc.SelectSingleNode(get_xPathPower(2)) == null ? "" : "M0 - ";

            // The stored port is an offset from 0x41, the character code of 'A'. Value 0 gives
            // 'A', and value 2 gives 0x43, which is 'C'; a missing value falls back to 0.
            int gpio_port = 0x41 +
                XMLTools.getAttrib(
                            xmlDoc.SelectSingleNode(get_xPathControlComplete(bName + "DIO - BTN - Port")),
                                "value", 0);
            // The pin is taken modulo gpio_port * 100. For port 'C' (67) the modulus is 6700, so a
            // stored pin of 5 stays 5 and the pin string becomes "C5".
            int gpio_pin = XMLTools.getAttrib(
                                xmlDoc.SelectSingleNode(get_xPathControlComplete(bName + "DIO - BTN - Pin")),
                                    "value", 0) % (gpio_port * 100);

            XmlElement gpioNode = xmlDoc.CreateElement("gpio_start_stop");
            gpioNode.SetAttribute("version", "1.0");
            XMLTools.appendXML_name_value(gpioNode, "pin", String.Format("{0}{1}", (char)gpio_port, gpio_pin));
            commonNode.SelectSingleNode("start_stop_button")
                .AppendChild(gpioNode);
        }

        /// <summary>
        /// Derives the part number, clock source and CPU frequency from the old settings and
        /// appends them as a new mcu_info element under the control node. Any exception is caught
        /// and ignored.
        /// </summary>
        private void mcu()
        {
            try
            {
                XmlNode powerNode = xmlDoc.SelectSingleNode(get_xPathPower(2));
                XmlNode commonNode = xmlDoc.SelectSingleNode(get_xPathControl());
                XmlNode node = xmlDoc.SelectSingleNode(get_xPathControlComplete("RALTEVEL sub-family"));

                //get mcu
                string mcu_pn = XMLTools.getString(commonNode, "mcu", "");
                // A part number stored directly in the mcu element wins. Otherwise the original
                // board's MCU is used when a board is named and use_different_SDK_MCU is false,
                // and the sub-family list is used in every other case.
                if (String.IsNullOrEmpty(mcu_pn))
                {
                    bool use_different_SDK_MCU = XMLTools.getBool(commonNode, "use_different_SDK_MCU", false);
                    string original_board_name = XMLTools.getString(commonNode, "original_board_name", "");

                    // The sub-family var stores a zero-based index in its value, while XPath
                    // positions start at 1, hence the + 1. For example, value 2 selects
                    // items/item[3], whose tag goes to getPN_superSet, with 4000 as getAttrib's
                    // default.
                    if (!use_different_SDK_MCU && !String.IsNullOrEmpty(original_board_name))
                    {
                        mcu_pn = BoardsUtils.getMCUInBoard(original_board_name);
                    }
                    else mcu_pn = MCUs_info_utils.getPN_superSet(XMLTools.getAttrib(
                                                               node.SelectSingleNode(String.Format("items/item[{0}]",
                                                                   XMLTools.getAttrib(node, "value", 0) + 1)),
                                                                "tag", 4000));
                }

                //get clock source and frequency
                node = xmlDoc.SelectSingleNode(get_xPathControlComplete(
                                                                "Clock source"));
                // The clock source is resolved the same way, from the tag of the selected item in
                // the 'Clock source' list, with 0 as the default tag.
                string clock_source = MCUs_info_utils.get_clock_source_id(
                    XMLTools.getAttrib(node.SelectSingleNode(String.Format("items/item[{0}]",
                        XMLTools.getAttrib(node, "value", 0) + 1)),
                        "tag", 0));
                string[] frequencies;
                // List.Find returns null when no key matches, so this branch runs when the old
                // clock source is not one the chosen part offers. In that case the part's first
                // clock source and that source's first frequency are used.
                if (String.IsNullOrEmpty(MCUs_info_utils.get_clock_source(
                                                    mcu_pn).ConvertAll(el => el.Key).Find(el => el == clock_source)))
                {
                    //wrong, need to use other
                    clock_source = (MCUs_info_utils.get_clock_source(
                                                    mcu_pn).ConvertAll(el => el.Key).First());
                    frequencies = new[] { MCUs_info_utils.get_Frequencies(
                                                    mcu_pn, clock_source).First() };
                }
                else
                {
                    // Otherwise the frequency is the tag of the selected 'CPU frequency' item,
                    // turned into a string. frequencies only ever holds this one value.
                    node = xmlDoc.SelectSingleNode(get_xPathControlComplete(
                                                                    "CPU frequency"));
                    frequencies = new[] { XMLTools.getAttrib(
                                                                    node.SelectSingleNode(String.Format("items/item[{0}]",
                                                                        XMLTools.getAttrib(node, "value", 0) + 1)),
                                                                     "tag", 0).ToString() };
                }

                XmlElement xmlMcu = xmlDoc.CreateElement("mcu_info");
                xmlMcu.SetAttribute("version", "1.0");
                XMLTools.appendXML_name_value(xmlMcu, "pn",
                                         mcu_pn);
                // XmlConvert formats the double and the bool independently of culture, so for
                // example 3.3 is written with a dot and the flag as "true" or "false".
                XMLTools.appendXML_name_value(xmlMcu, "supply_voltage",
                                         XmlConvert.ToString(XMLTools.getAttrib(xmlDoc.SelectSingleNode(get_xPathControlComplete("Nominal MCU supply voltage")), "value", 0.0)));
                XMLTools.appendXML_name_value(xmlMcu, "ccm_ram",
                                         XmlConvert.ToString(XMLTools.getAttrib(xmlDoc.SelectSingleNode(get_xPathControlComplete("CCM acceleration")), "value", false)));

                XmlElement xmlClockSource = xmlDoc.CreateElement("clock_source");
                xmlMcu.AppendChild(xmlClockSource);
                XMLTools.appendXML_name_value(xmlClockSource, "clk_src",
                                         clock_source);
                XMLTools.appendXML_name_value(xmlClockSource, "frequency",
                                         frequencies[0]);

                // The element joins the document only here, after every lookup has succeeded, so a
                // caught exception leaves no half-built mcu_info behind.
                commonNode.AppendChild(xmlMcu);
            }
            catch
            {
                //not load mcu
            }
        }
    }
}
