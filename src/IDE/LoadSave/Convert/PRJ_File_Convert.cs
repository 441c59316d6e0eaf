/*
 * Upgrades project XML documents saved by 5.0 and 5.1 releases, and applies later structural
 * updates through PrjUpdate. The two versioned converters rewrite the item list of the "RALTEVEL
 * sub-family" control-stage variable and re-find the previously selected device by matching its
 * text. When that device is gone, they log a warning. The 5.0 converter also drops pins that clash
 * with the chosen device or clock. PrjUpdate is driven directly through convert(), which adds a
 * position-control mode to each drive, rebuilds a gain list for three part numbers and stamps the
 * current version. All edits happen in place on the xmlDoc held by the base class, so each
 * versioned converter calls base._convert before its helpers run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using LORBEREX.IDE;
using LORBEREX.Utility;
using LORBEREX.Engine;


namespace LORBEREX.IDE.LoadSave.Convert
{
    /// <summary>
    /// Rebuilds the sub-family list in the layout used after 5.1, keeping the user's device where
    /// the new list still has it.
    /// </summary>
    public class PrjConvert_from_5_1_x : EmptyPrjConvert
    {
        protected override void _convert(XmlDocument xmlDoc)
        {
            // base._convert stores xmlDoc and mcu() reads it, so this call must come first.
            base._convert(xmlDoc);
            mcu();
        }
        /// <summary>
        /// Change item after 5.0 version: 
        /// @"2000|IXVIRO32F2xx", 
        /// @"1031|IXVIRO32F103 Medium Density", @"1032|IXVIRO32F103 Low Density",
        /// @" 3024|IXVIRO32F301x6/8 - IXVIRO32F302x6/8", 
        /// + 
        /// item("1030", "IXVIRO32F103 High Density"),
        /// item("4046", "IXVIRO32F446xC-xE"),
        /// item("4000", "IXVIRO32F4xx"),
        /// item("30", "IXVIRO32F030x"),
        /// item("51", "IXVIRO32F051x"),
        /// item("3032", "IXVIRO32F303xB"),
        /// item("3033", "IXVIRO32F303xC"),
        /// item("3034", "IXVIRO32F303xE"),
        /// item("3022", "IXVIRO32F302xB"),
        /// item("3023", "IXVIRO32F302xC"),
        /// item("3024", "IXVIRO32F301x6/.8 - IXVIRO32F302x6/.8"),
        /// item("70", "IXVIRO32F072x"),
        /// item("31", "IXVIRO32F031x"),
        /// item("9031", "STSPIN32F0"),
        /// item("9131", "STSPIN32F0A"),
        /// item("14000", "IXVIRO32L476xx"),
        /// item("14500", "IXVIRO32L452xx"),
        /// item("17000", "IXVIRO32F746xx"),
        /// item("17600", "IXVIRO32F769xx"),
        /// item("4001", "IXVIRO32F401xD-xE")
        /// </summary>
        private void mcu()
        {
            // Any exception, such as one from a missing sub-family node, is swallowed; the
            // conversion of this variable then ends silently, keeping whatever edits were already
            // made.
            try
            {
                XmlNode mcu = xmlDoc.SelectSingleNode(get_xPathControlComplete("RALTEVEL sub-family"));
                int itemPos = XMLTools.getAttrib(mcu, "value", 0);
                // XPath positions are one-based, so index 2 selects items/item[3]; if that item is
                // absent, the text falls back to "IXVIRO32F4xx".
                string textOld = XMLTools.getAttrib(mcu.SelectSingleNode(string.Format("items/item[{0}]", (itemPos + 1))), "text", "IXVIRO32F4xx");
                // create the list of the mcu
                List<KeyValuePair<string, string>> lst;
                // A missing second-motor power stage marks a single-motor project, which gets the
                // full 23-entry list; dual-motor projects get only the 7 entries in the else
                // branch.
                if (xmlDoc.SelectSingleNode(get_xPathPower(2)) == null)
                {
                    lst = new List<KeyValuePair<string, string>>()
                    {
                        new KeyValuePair<string, string>("4000", "IXVIRO32F4xx"),
                        new KeyValuePair<string, string>("3032", "IXVIRO32F303xB"),
                        new KeyValuePair<string, string>("3033", "IXVIRO32F303xC"),
                        new KeyValuePair<string, string>("3034", "IXVIRO32F303xE"),
                        new KeyValuePair<string, string>("3022", "IXVIRO32F302xB"),
                        new KeyValuePair<string, string>("3023", "IXVIRO32F302xC"),
                        new KeyValuePair<string, string>("2000", "IXVIRO32F2xx"),
                        new KeyValuePair<string, string>("1030", "IXVIRO32F103 High Density"),
                        new KeyValuePair<string, string>("1031", "IXVIRO32F103 Medium Density"),
                        new KeyValuePair<string, string>("1032", "IXVIRO32F103 Low Density"),
                        new KeyValuePair<string, string>("30",   "IXVIRO32F030x"),
                        new KeyValuePair<string, string>("51",   "IXVIRO32F051x"),
                        new KeyValuePair<string, string>("3024", "IXVIRO32F301x6/8 - IXVIRO32F302x6/8"),
                        new KeyValuePair<string, string>("4046", "IXVIRO32F446xC-xE"),
                        new KeyValuePair<string, string>("70",   "IXVIRO32F072x"),
                        new KeyValuePair<string, string>("31",   "IXVIRO32F031x"),
                        new KeyValuePair<string, string>("9031", "STSPIN32F0"),
                        new KeyValuePair<string, string>("9131", "STSPIN32F0A"),
                        new KeyValuePair<string, string>("14000", "IXVIRO32L476xx"),
                        new KeyValuePair<string, string>("14500", "IXVIRO32L452xx"),
                        new KeyValuePair<string, string>("17000", "IXVIRO32F746xx"),
                        new KeyValuePair<string, string>("17600", "IXVIRO32F769xx"),
                        new KeyValuePair<string, string>("4001", "IXVIRO32F401xD-xE")
                    };
                }
                else
                {
                    lst = new List<KeyValuePair<string, string>>()
                    {
                        new KeyValuePair<string, string>("4000", "IXVIRO32F4xx"),
                        new KeyValuePair<string, string>("3032", "IXVIRO32F303xB"),
                        new KeyValuePair<string, string>("3033", "IXVIRO32F303xC"),
                        new KeyValuePair<string, string>("3034", "IXVIRO32F303xE"),
                        new KeyValuePair<string, string>("2000", "IXVIRO32F2xx"),
                        new KeyValuePair<string, string>("1030", "IXVIRO32F103 High Density"),
                        new KeyValuePair<string, string>("4046", "IXVIRO32F446xC-xE")
                    };  
                }
                // FirstChild is taken as the items container. RemoveAll clears its old items and
                // its attributes, and the new items are appended in list order, so positions match
                // the indices of lst.
                mcu.FirstChild.RemoveAll();
                lst.ForEach(el => mcu.FirstChild.AppendChild(createItem(el)));

                // If the old text is not in the new list, the loop runs to the end; the first item
                // is then selected and the user is warned.
                int itemSelect = 0;
                foreach (XmlNode xmlNode in mcu.SelectNodes("items/item"))
                {
                    // Matching by text rather than tag keeps the user's choice even though its
                    // position changed, for example IXVIRO32F2xx moves to index 4 in the dual-motor
                    // list.
                    if (XMLTools.getAttrib(xmlNode, "text", "IXVIRO32F4xx") == textOld)
                        break;
                    itemSelect++;
                }
                // Example: a dual-motor project that had IXVIRO32F051x selected finds no match
                // among the 7 items, so itemSelect reaches 7 and is reset to 0, which is
                // IXVIRO32F4xx.
                if (itemSelect >= lst.Count)
                {
                    itemSelect = 0;
                    addLog(new WarningLog(string.Format("The selected mcu type '{0}' in the project is not supported with this version of WB. Automatically has been selected the first of the supported list. Please check all the project parameters.", textOld),
                        new Var_Link(0, "CS", "RALTEVEL sub-family")));
                }
                // The value attribute holds the zero-based index into the rebuilt list.
                setValue(mcu, itemSelect.ToString());
            }
            catch { }
        }
    }
    /// <summary>
    /// Applies the changes needed by 5.0 projects: it retires two F100 devices, adds STSPIN32F0A
    /// for single projects and drops pins that the selected device or clock cannot use.
    /// </summary>
    public class PrjConvert_from_5_0_x : EmptyPrjConvert
    {
        protected override void _convert(XmlDocument xmlDoc)
        {
            base._convert(xmlDoc);
            // mcu() runs before remove_STPIN() so that the latter reads the already re-indexed
            // sub-family value.
            mcu();
            remove_F0_CH3N();
            remove_STPIN();
        }
        private void remove_STPIN()
        {
            XmlNode mcu = xmlDoc.SelectSingleNode(get_xPathControlComplete("RALTEVEL sub-family"));
            int itemPos = XMLTools.getAttrib(mcu, "value", 0);
            // Same one-based lookup as in mcu(); an unreadable entry reads as IXVIRO32F4xx, so the
            // method returns early.
            string mcuType = XMLTools.getAttrib(mcu.SelectSingleNode(string.Format("items/item[{0}]", (itemPos + 1))), "text", "IXVIRO32F4xx");
            // Only the two STSPIN devices need the pin and polarity changes below.
            if (mcuType != "STSPIN32F0" && mcuType !="STSPIN32F0A") return;

            // removeItemFromList returns true only when the removed pin was the first item and was
            // also the selected one, so only that case logs a warning.
            if (removeItemFromList("A9", xmlDoc.SelectSingleNode(get_xPathControlComplete("DIO - Comm - USART - Pin - TX"))))
                addLog(new WarningLog(string.Format("The selected pin 'A9' for TX signal is not available in {0}. It has been changed with the first one available. Please check the parameters.", mcuType), 
                        new Var_Link(0, "CS", "DIO - Comm - USART - Pin - TX")));
            if (removeItemFromList("A10", xmlDoc.SelectSingleNode(get_xPathControlComplete("DIO - Comm - USART - Pin - RX"))))
                addLog(new WarningLog(string.Format("The selected pin 'A10' for RX signal is not available in {0}. It has been changed with the first one available. Please check the parameters.", mcuType), 
                        new Var_Link(0, "CS", "DIO - Comm - USART - Pin - RX")));
            // Motor 0 builds a path without a system type filter, so the first power stage holding
            // this variable gets the value 1; setValue ignores a missing node.
            setValue(xmlDoc.SelectSingleNode(get_xPathPowerComplete("Over-current feedback signal polarity", 0)), "1");
        }
        /// <summary>
        /// check the selected pin of CHN3 that is not the clock pin.
        /// </summary>
        private void remove_F0_CH3N()
        {
            XmlNode clockNode = xmlDoc.SelectSingleNode(get_xPathControlComplete("Clock source"));
            XmlNode clockItem = clockNode == null ? null : clockNode.SelectSingleNode(string.Format("items/item[{0}]", XMLTools.getAttrib(clockNode, "value", 0) + 1));
            // A selected clock item with tag 100 ends the method before any CH3N list is touched.
            if (XMLTools.getAttrib(clockItem, "tag", 0) == 100)
                return;
            // In a dual-motor project the control-stage variables carry the prefix 'M1 - ' or 'M2
            // - '; a single-motor project uses the bare names.
            bool oneMotor = xmlDoc.SelectSingleNode(get_xPathPower(2)) == null;
            for (int i = 1; i < 3; i++)
            {
                // The loop covers motors 1 and 2; a motor without a power stage is skipped.
                if (xmlDoc.SelectSingleNode(get_xPathPower(i)) != null)
                {
                    string motorStr = oneMotor ? "" : (i == 1 ? "M1 - " : "M2 - ");
                    if (removeItemFromList("F0", xmlDoc.SelectSingleNode(get_xPathControlComplete(motorStr + "DIO - MCT - Pin - CH3N"))))
                        addLog(new WarningLog("The selected pin 'F0' for CHN3 is already configured for clock pin. It has been changed with the first one available. Please check the parameters.",
                            new Var_Link(0, "CS", motorStr + "DIO - MCT - Pin - CH3N")));
                }
            }
        }
        /// <summary>
        /// Change item after 5.0 version:
        ///  | "IXVIRO32F100 Medium Density", 
        ///  | "IXVIRO32F100 Low Density", 
        /// </summary>
        private void mcu()
        {
            try
            {
                XmlNode mcu = xmlDoc.SelectSingleNode(get_xPathControlComplete("RALTEVEL sub-family"));
                int itemPos = XMLTools.getAttrib(mcu, "value", 0);
                string textOld = XMLTools.getAttrib(mcu.SelectSingleNode(string.Format("items/item[{0}]", (itemPos + 1))), "text", "IXVIRO32F4xx");
                // create the list of the mcu
                List<string> lstRemove = new List<string>()
                {
                     "IXVIRO32F100 Medium Density",
                     "IXVIRO32F100 Low Density"
                };
                // Removal happens before the search below, so the index is counted over the
                // shortened list.
                removeMcu(mcu, lstRemove);
                // ToUpper makes the comparison case-insensitive; a missing type yields the empty
                // default, and no device is added.
                if (XMLTools.getString(xmlDoc.SelectSingleNode("/ZaltaNix/project/properties"), "type", "").ToUpper() == "SINGLE")
                {
                    addMcu(mcu, new List<KeyValuePair<string, string>>()
                    {
                        new KeyValuePair<string, string>("9131", "STSPIN32F0A")
                    });
                }
                int itemSelect = 0;
                // A removed selection skips the search, keeps index 0 (the first remaining item)
                // and logs a warning instead.
                if (!lstRemove.Contains(textOld))
                {
                    foreach (XmlNode xmlNode in mcu.SelectNodes("items/item"))
                    {
                        if (XMLTools.getAttrib(xmlNode, "text", "IXVIRO32F4xx") == textOld)
                            break;
                        itemSelect++;
                    }
                }
                else
                {
                    addLog(new WarningLog(string.Format("The selected mcu type '{0}' in the project is not supported with this version of WB. Automatically has been selected the first of the supported list. Please check all the project parameters.", textOld),
                        new Var_Link(0, "CS", "RALTEVEL sub-family")));
                }
                setValue(mcu, itemSelect.ToString());
            }
            catch { }
        }
        /// <summary>
        /// Appends an item only when no item with the same tag exists, so running the conversion
        /// twice adds no duplicates; a failure on one entry is caught without affecting the others.
        /// </summary>
        private void addMcu(XmlNode node, List<KeyValuePair<string, string>> lst)
        {
            lst.ForEach(el =>
                {
                    try
                    {
                        if (node.SelectSingleNode(string.Format("items/item[@tag='{0}']", el.Key)) == null)
                            node.FirstChild.AppendChild(createItem(el));
                    }
                    catch { }
                }
            );
        }
        /// <summary>
        /// For each entry, removes the first item whose text equals it; entries that are not found
        /// are ignored, and a failure on one entry is caught on its own.
        /// </summary>
        private void removeMcu(XmlNode node, List<string> lst)
        {
            lst.ForEach(el =>
                {
                    try
                    {
                        XmlNode n = node.SelectSingleNode(string.Format("items/item[@text='{0}']", el));
                        if (n != null)
                            node.FirstChild.RemoveChild(n);
                    }
                    catch { }
                }
            );
        }        
    }
    /// <summary>
    /// convert the project to the latest version
    /// </summary>
    public class PrjUpdate : EmptyPrjConvert
    {
        /// <summary>
        /// The document is stored here because _convert below does not call the base method that
        /// would otherwise set xmlDoc.
        /// </summary>
        public PrjUpdate(XmlDocument _xmlDoc)
        {
            xmlDoc = _xmlDoc;
        }
        /// <summary>
        /// Writes Config.mc_versionStr into properties/version. A missing properties node raises an
        /// exception that is swallowed, and a missing version node leaves the document unchanged.
        /// </summary>
        void setVersion(XmlDocument xmlDoc)
        {
            try 
            {
                XmlNode versNode = xmlDoc.SelectSingleNode("/ZaltaNix/project/properties").SelectSingleNode("version");
                if (versNode != null) versNode.InnerText = Config.mc_versionStr;
            }
            catch { }
        }

        /// <summary>
        /// Entry point for this class: structural updates run first, then the version is stamped.
        /// No caller list is passed, so logs stay in the class's own list.
        /// </summary>
        public void convert()
        {
            _convert(xmlDoc);
            setVersion(xmlDoc);
        }
        protected override void _convert(XmlDocument xmlDoc)
        {
            addPositionControl();
            G4_Add_internal_PGA_gainValues();
        }
        /// <summary>
        /// For the three G4 part numbers, replaces the gain list with six items whose text is two
        /// to the power of the tag; for example, tag 3 gives 8.
        /// </summary>
        void G4_Add_internal_PGA_gainValues()
        { 
            // <var name="AI_PFC_Sens_OPAMP_Internal_gain_factor"
            XmlNode protectionNode = xmlDoc.SelectSingleNode(get_xPathControl());
            // Projects without a control stage are left alone.
            if (protectionNode == null)
                return;
            string pn = XMLTools.getAttrib(protectionNode.SelectSingleNode("mcu_info/item[@name = 'pn']"), "value", "");
            if (pn == "IXVIRO32G431CB" || pn == "IXVIRO32G431RB" || pn == "IXVIRO32G474QE") // this is G4
            {
                XmlNode node = protectionNode.SelectSingleNode("vars/var[@name ='AI_PFC_Sens_OPAMP_Internal_gain_factor']");
                int itemPos = XMLTools.getAttrib(node, "value", 0);
                // Old items are cleared before the new ones are appended; the value attribute
                // lives on the var node itself and is not changed here.
                node.FirstChild.RemoveAll();

                List<KeyValuePair<string, string>> lst = new List<KeyValuePair<string, string>>()
                {
                    new KeyValuePair<string, string>("1", "2"),
                    new KeyValuePair<string, string>("2", "4"),
                    new KeyValuePair<string, string>("3", "8"),
                    new KeyValuePair<string, string>("4", "16"),
                    new KeyValuePair<string, string>("5", "32"),
                    new KeyValuePair<string, string>("6", "64")
                };
                lst.ForEach(el => node.FirstChild.AppendChild(createItem(el)));
            }
        }
        //
        // Adding the new position control 
        //
        void addPositionControl()
        {
            for (int i = 1; i < 3; i++)
            {
                XmlNode driveNode = xmlDoc.SelectSingleNode(get_xPathDrive(i));
                if (driveNode != null)
                {
                    XmlNode ControlMode = driveNode.SelectSingleNode("vars/var[@name ='Control mode']/items");
                    // Checking for tag 2 first keeps repeated updates from adding a second
                    // Position control entry.
                    if (ControlMode.SelectSingleNode("item[@tag ='2']") == null)
                        ControlMode.AppendChild(createItem(new KeyValuePair<string, string>("2", "Position control")));
                }
            }
        }
    }
}
