/*
 * Upgrades a project XML document in place: after the base conversion, _convert runs only
 * DAC_emulated and then stamps the control node's version attribute with "4.0". DAC_emulated adds
 * an AO_DAC_Emulater_Timer list var to the control node when DAC_Tool reports that the stored part
 * number and current reading topology call for an emulated DAC. The class also holds private steps
 * for temperature sensing, one board's ADC lists, start/stop polarity, the start/stop GPIO pin and
 * MCU info. These read and write the inherited xmlDoc member in the same way as DAC_emulated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using LORBEREX.Engine;
using static LORBEREX.Engine.MC_Base_Tools;
using LORBEREX.Utility;

namespace LORBEREX.IDE.LoadSave.Convert
{
    /// <summary>
    /// The only override is _convert; the remaining members are private, take no arguments and act
    /// on the inherited xmlDoc member.
    /// </summary>
    public class PrjConvert_from_5_3_x : EmptyPrjConvert
    {
        /// <summary>
        /// Unlike DAC_emulated, the version line has no null check, so the control node and its
        /// version attribute must exist or it throws.
        /// </summary>
        protected override void _convert(XmlDocument xmlDoc)
        {
            base._convert(xmlDoc);
            DAC_emulated();
            xmlDoc.SelectSingleNode(get_xPathControl()).Attributes["version"].InnerText = "4.0";
        }

        /// <summary>
        /// Leaves the document unchanged when there is no control node or when
        /// DAC_Tool.isDacEmulated returns false for the part and topology. Otherwise it adds the
        /// timer var with value "0" and a one-item list.
        /// </summary>
        private void DAC_emulated()
        {
                XmlNode commonNode = xmlDoc.SelectSingleNode(get_xPathControl());
                if (commonNode == null) return;
                // The part number is read from an existing mcu_info element; this method does not
                // create one.
                string mcu_pn = XMLTools.getAttrib(commonNode.SelectSingleNode("mcu_info/item[@name = 'pn']"), "value", "");
                // A missing topology value defaults to 1 before the cast. Casting an int to
                // eCurrentReadingTopology succeeds for any number, whether or not the enum names
                // it.
                int topology = XMLTools.getAttrib(xmlDoc.SelectSingleNode(get_xPathPowerComplete("Current reading topology", 0)), "value", 1);
                if (!DAC_Tool.isDacEmulated(mcu_pn, (eCurrentReadingTopology)topology))
                    return;

                //add new variables
                var items = new List<KeyValuePair<string, string>>()
                {
                    new KeyValuePair<string, string>("3", "TIM3"),
                };
                // The list var is attached directly to the control node, not to a vars child as in
                // start_stop_polarity.
                addListVar(commonNode, "AO_DAC_Emulater_Timer", "0", items);
                
        }
        
        /// <summary>
        /// Visits drive nodes 1 and 2. For each one present, appends a use_temperature_protection
        /// MC_Bool var carrying the old 'Temperature sensing' value, or "false" as the getAttrib
        /// default.
        /// </summary>
        private void temperature_sensing()
        {
                for (int i = 1; i < 3; i++)
                {
                    XmlNode driveNode = xmlDoc.SelectSingleNode(get_xPathDrive(i));
                    if (driveNode != null)
                    {
                        // A present drive node must contain temperature_sensing/vars, as the
                        // result is used without a null check.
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
        /// Runs only when the stored part number and original board name equal the one pair tested;
        /// for any other pair the document is untouched.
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
                // Power node 0 and drive 0 have their bus voltage related entries set to "true"
                // before the ADC lists are rewritten.
                setValue(xmlDoc.SelectSingleNode(get_xPathPowerComplete("Bus voltage sensing enable", 0)), "true");
                new List<string> 
                {
                    "Bus voltage sensing",
                    "Over-voltage",
                     "Under-voltage"
                }.ForEach(el => {
                    setValue(xmlDoc.SelectSingleNode(get_xPathDriveComplete(el, 0)), "true");
                });

                // These ten items are written, in this order, into each of the four control vars
                // listed next.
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
                }.ForEach(el => {
                        XmlNode node = xmlDoc.SelectSingleNode(get_xPathControlComplete(el));
                        // RemoveAll clears every child and attribute of the var's first child, so
                        // each var ends up with exactly the ten items above in place of its old
                        // choices.
                        node.FirstChild.RemoveAll();
                        items.ForEach(it => {
                            node.FirstChild.AppendChild(createItem(it));
                        });
                    });

                // The peripheral selection list is replaced with four items, and only then is its
                // value set to "2".
                XmlNode bvNode = xmlDoc.SelectSingleNode(get_xPathControlComplete("AI - BVF - Sens - Setting - ADC Peripheral selection"));
                bvNode.FirstChild.RemoveAll();
                new List<KeyValuePair<string, string>>() 
                {
                    new KeyValuePair<string, string>("1", "ADC1"),
                    new KeyValuePair<string, string>("2", "ADC2"),
                    new KeyValuePair<string, string>("4", "ADC3"),
                    new KeyValuePair<string, string>("8", "ADC4")
                }.ForEach(el => {
                    bvNode.FirstChild.AppendChild(createItem(el));
                });
                setValue(bvNode, "2");

                // The channel var gets the same treatment with fifteen items and the value "3".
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
                }.ForEach(el => {
                    bvNode.FirstChild.AppendChild(createItem(el));
                });
                setValue(bvNode, "3");
            }
        }

        /// <summary>
        /// Relocates the old 'DIO - BTN - polarity' control var under start_stop_button/vars with a
        /// new two-item list, then adds start_stop_polarity_edge if it is not yet present.
        /// </summary>
        private void start_stop_polarity()
        {
            XmlNode commonNode = xmlDoc.SelectSingleNode(get_xPathControl());

            // Control var names get the "M0 - " prefix only when a second power node exists.
            string bName = xmlDoc.SelectSingleNode(get_xPathPower(2)) == null ? "" : "M0 - ";

            XmlNode varsNode = commonNode.SelectSingleNode("start_stop_button/vars");
            XmlNode start_stop_trigger_edge = xmlDoc.SelectSingleNode(get_xPathControlComplete(bName + "DIO - BTN - polarity"));
            // If the old polarity var is absent, in_value keeps 0, and a matching part/board pair
            // still yields "1" below.
            int in_value = 0;
            if (start_stop_trigger_edge != null)
            {
                in_value = XMLTools.getAttrib(start_stop_trigger_edge, "value", 0);
                // Clearing the first child before filling it means the var ends with only the two
                // items added next.
                start_stop_trigger_edge.FirstChild.RemoveAll();
                new List<KeyValuePair<string, string>>() 
                {
                    new KeyValuePair<string, string>("0", "Falling Edge"),
                    new KeyValuePair<string, string>("1", "Rising Edge"),
                }.ForEach(el =>
                {
                    start_stop_trigger_edge.FirstChild.AppendChild(createItem(el));
                });
                // Because the var is already in the document, AppendChild moves it rather than
                // copying it, so its old location no longer holds it.
                varsNode.AppendChild(start_stop_trigger_edge);
            }

            // Checking first keeps a repeated run from adding a duplicate start_stop_polarity_edge
            // var.
            if (varsNode.SelectSingleNode("var[@name='start_stop_polarity_edge']") == null)
            {
                string mcu_pn = XMLTools.getAttrib(
                                    commonNode.SelectSingleNode("mcu_info/item[@name = 'pn']"),
                                    "value", "");
                string original_board_name = XMLTools.getString(
                                                commonNode,
                                                "original_board_name", "");
                // "1" is chosen only for in_value 0 together with one of the two part/board pairs.
                // In_value 1, or any other pair, gives "0".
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
        /// Creates a gpio_start_stop element with one pin entry, such as "B3", and attaches it
        /// under start_stop_button.
        /// </summary>
        private void gpio()
        {
            XmlNode commonNode = xmlDoc.SelectSingleNode(get_xPathControl());

            string bName = xmlDoc.SelectSingleNode(get_xPathPower(2)) == null ? "" : "M0 - ";

            // 0x41 is the character code of 'A', so a stored port of 1 becomes 0x42, 'B'. A
            // missing port defaults to 0 and gives 'A'.
            int gpio_port = 0x41 +
                XMLTools.getAttrib(
                            xmlDoc.SelectSingleNode(get_xPathControlComplete(bName + "DIO - BTN - Port")),
                                "value", 0);
            // The modulus is gpio_port * 100. For 'B' (66) it is 6600, so a stored pin of 3 stays
            // 3 and the pin string is "B3".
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
        /// Builds mcu_info from the old part, clock and frequency settings and appends it to the
        /// control node. Any exception is caught, and because the append is the final step, a
        /// failure leaves the document without mcu_info.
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
                // A part number in the mcu element is used as is. Otherwise the board's MCU is
                // taken when a board is named and use_different_SDK_MCU is false, and in every
                // other case the sub-family selection is used.
                if (String.IsNullOrEmpty(mcu_pn))
                {
                    bool use_different_SDK_MCU = XMLTools.getBool(commonNode, "use_different_SDK_MCU", false);
                    string original_board_name = XMLTools.getString(commonNode, "original_board_name", "");

                    // The sub-family value is a zero-based index and XPath positions are
                    // one-based, so value 0 selects items/item[1]. That item's tag, or 4000 by
                    // default, goes to getPN_superSet.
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
                // The old 'Clock source' selection is mapped to an id from its item's tag, with 0
                // as the default tag.
                string clock_source = MCUs_info_utils.get_clock_source_id(
                    XMLTools.getAttrib(node.SelectSingleNode(String.Format("items/item[{0}]",
                        XMLTools.getAttrib(node, "value", 0) + 1)),
                        "tag", 0));
                string[] frequencies;
                // Find yields null when the id is not among the part's clock sources. The fallback
                // then takes the part's first clock source and the first frequency listed for it.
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
                    // When the old clock source is valid, the old 'CPU frequency' selection's tag
                    // is kept as a string; the array always holds one entry.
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
                // XmlConvert writes the supply voltage and CCM flag in culture-independent form,
                // for example 3.3 and "false".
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

                // The new element enters the document only here, after every lookup has succeeded.
                commonNode.AppendChild(xmlMcu);
            }
            catch
            {
                //not load mcu
            }
        }
    }
}
