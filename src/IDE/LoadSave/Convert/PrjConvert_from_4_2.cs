/*
 * Upgrades a project XML document by regrouping flat variables of the power, drive-management and
 * control stages into new named child nodes, adding new variables and rewriting two index-based
 * lists. _convert runs the base conversion, then the power, drive and control steps in that order,
 * each on the inherited xmlDoc member. Every group node comes from addNewTypeNode, carries version
 * 1.0 and a vars child, and is filled by MoveVar. MoveVar looks each variable up by XPath and
 * appends it into that vars child, which moves it out of its old place. Each converted stage node
 * is then marked as version 2.0. The dual-controller layout is recognised by the presence of a
 * second power-stage node.
 */
using System.Xml;
using System.Collections.Generic;
using LORBEREX.Utility;

namespace LORBEREX.IDE.LoadSave.Convert
{
    public class PrjConvert_from_4_2 : EmptyPrjConvert
    {
        protected override void _convert(XmlDocument xmlDoc)
        {
            // The base conversion runs first so that the three stage steps operate on its output.
            base._convert(xmlDoc);
            power_stage();
            driveManagement();
            control_stage();
        }

        #region Power Stage Name List
        // Power Stage    
        private void power_stage()
        {
            // for both type of controllers
            for (int m = 1; m < 3; m++)
            {
                // Motor indices 1 and 2 are tried, so a single-stage project converts only the
                // first and skips the second.
                XmlNode powerStage = xmlDoc.SelectSingleNode(get_xPathPower(m));
                if ( powerStage == null)
                    continue;
                addSimpleVar(powerStage, "use_STGAP1S", "MC_Bool", "false");
                // The flag is added before regrouping, so it stays directly under the power-stage
                // node rather than inside a group.
                newVarPower(powerStage, m);
            }
        }

        private void newVarPower(XmlNode parent, int m)
        {
            // Each pair names a new group node and the variables to gather into it. The groups are
            // appended to the power stage in list order, and a group is appended even when none of
            // its variables are found.
            new List<KeyValuePair<string, List<string>>>
            {
                new KeyValuePair<string, List<string>>(
                    "temperature_sensing", new List<string>{
                    "Temperature sensing enable",
                    "Temperature sensing - V0", "Temperature sensing - T0",
                    "Temperature sensing - Ratio V/T", "Max working temperature on sensor"
                    }),
                new KeyValuePair<string, List<string>>(
                    "pfc", new List<string>{
                    "PFC availability", "PFC - Nominal power", "PFC_nominal_current", "PFC - Shunt resistor value",
                    "PFC_OPAMP_presentOnboard", "PFC_useOPAMPForCurrentProtection", "PFC_Comparator_threshold",
                    "PFC_Expected_overcurrent_threshold", "PFC - Amplifying network gain", "PFC - AC voltage sensing divider",
                    "PFC - Ton propagation delay", "PFC - Toff propagation delay",
                    "PFC - Driving signal polarity", "PFC - Overcurrent signal polarity", "PFC - AC Mains synch signal polarity",
                    "PFC_maxPowerTransistorCurrent"
                    }),
                new KeyValuePair<string, List<string>>(
                    "ac_input", new List<string>{
                    "AC_Main_Freq", "AC_Min_Input_Voltage","AC_Max_Input_Voltage",
                    "AC_Voltage_Range","AC_Nominal_Input_Voltage"
                    }),
                new KeyValuePair<string, List<string>>(
                    "inrush_current_limiter", new List<string>{
                    "Inrush current limiter enable","Inrush current limiter polarity"
                    })}
                .ForEach(el => MoveVar(m, addNewTypeNode(el.Key, true), 
                                       el.Value, get_xPathPowerComplete,
                                       parent));

            //version
            parent.Attributes["version"].InnerText = "2.0";
        }
        #endregion

        #region Drive Managemt Stage Name List
        // Drive Management    
        private void driveManagement()
        {
            // for both type of controllers
            for (int m = 1; m < 3; m++)
            {
                // Each existing drive-management node for motor 1 or 2 gets three new flags set to
                // true and is then regrouped.
                XmlNode driveManagemtStage = xmlDoc.SelectSingleNode(get_xPathDrive(m));
                if (driveManagemtStage == null)
                    continue;

                addSimpleVar(driveManagemtStage, "Main_HFI_RevertDirection", "MC_Bool", "true");
                addSimpleVar(driveManagemtStage, "SpeedCtrl_Manual_editing", "MC_Bool", "true");
                addSimpleVar(driveManagemtStage, "speed_feedback_check", "MC_Bool", "true");
                newVarDrive(driveManagemtStage, m);
            }
        }
        private void newVarDrive(XmlNode parent, int m)
        {
            // The same group-and-move pattern as the power stage is used here, with the
            // drive-management path helper and a longer group list.
            new List<KeyValuePair<string, List<string>>>
            {
                new KeyValuePair<string,List<string>>(
                    "temperature_sensing", new List<string>{
                        "Temperature sensing", "Set intervention threshold to power stage max working temperature",
                        "Over-temperature threshold","Hysteresis"
                        }),
                new KeyValuePair<string,List<string>>(
                    "pfc", new List<string>{
                        "PFC - Enable", "PFC - PWM frequency", "PFC - Current regulation execution rate",
                        "PFC - Current - P dividend", "PFC - Current - P divisor", "PFC - Current - I dividend",
                        "PFC - Current - I divisor", "PFC - Output voltage reference", "PFC over-voltage threshold",
                        "PFC - Voltage regulation frequency", "PFC - Voltage - P dividend", "PFC - Voltage - P divisor",
                        "PFC - Voltage - I dividend", "PFC - Voltage - I divisor", "PFC - Switch-on duration",
                        "PFC - Switch-on Power level", "PFC - Switch-off Power level", "PFC - Digital filter duration on AC sync pin",
                        "PFC - Digital filter duration on OCP pin", "PFC_sw_overCurrentThreshold"
                        }),
                new KeyValuePair<string,List<string>>(
                    "ac_input", new List<string>{"AC_Input_OverVoltage_FromPS", "AC_Input_OverVoltage" }),
                new KeyValuePair<string,List<string>>(
                    "inrush_current_limiter", new List<string>{
                        "Inrush current limiter", "Power on state", "Change state after"
                        }),
                new KeyValuePair<string,List<string>>(
                    "joystic_lcd", new List<string>{"Joystick_LCD_Enable", "Joystick_LCD"}),
                new KeyValuePair<string,List<string>>(
                    "start_stop_button", new List<string>{"Start_Stop_Button" }),
                new KeyValuePair<string,List<string>>(
                    "serial_communication", new List<string>{
                        "Serial_Communication_Enable","Serial_Communication","SC_Uni_CH1_Motor",
                        "SC_Uni_CH1_Variable", "SC_Uni_CH2_Enable", "SC_Uni_CH2_Variable"
                        })
            }.ForEach(el =>  MoveVar(m, addNewTypeNode(el.Key, true), 
                                     el.Value, get_xPathDriveComplete, 
                                     parent));
            
            // additional_features
            XmlNode additional_features_node = addNewTypeNode("additional_features", false);
            // All three flags start false, so a missing Additional methods value (read as 0) or
            // any value outside 1 to 3 leaves every feature off.
            bool flux_weakening = false, MTPA = false, FF = false;
            switch (XMLTools.getAttrib(xmlDoc.SelectSingleNode(get_xPathDriveComplete("Additional methods", m)), 
                                   "value", 0))
            {
                // 1 is Flux Weakening => Flux Weakening True
                case 1: flux_weakening = true; break;
                // 2 is MTPA => Flux Weakening True, MTPA True
                case 2: flux_weakening = true; MTPA = true; break;
                // 3 is MTPA + FF => Flux Weakening True, MTPA True, FF True
                case 3: flux_weakening = true; MTPA = true; FF = true; break;
                // 0 None => all \ default false
            }
            // MTPA
            XmlNode node = addNewTypeNode("mtpa", true);
            // The flag goes into the group's vars child, which addNewTypeNode created because its
            // second argument is true.
            addSimpleVar(node.FirstChild, "AF_MTPA", "MC_Bool", System.Xml.XmlConvert.ToString(MTPA));
            additional_features_node.AppendChild(node);
            // FF
            node = addNewTypeNode("feed_forward", true);
            addSimpleVar(node.FirstChild, "AF_Feed_Forward", "MC_Bool", System.Xml.XmlConvert.ToString(FF));
            additional_features_node.AppendChild(node);
            // Flux Weakening   
            node = addNewTypeNode("flux_weakening", true);
            addSimpleVar(node.FirstChild, "AF_FluxWeakening", "MC_Bool", System.Xml.XmlConvert.ToString(flux_weakening));
            // additional_features itself has no vars child and only holds the three feature
            // groups, in the order mtpa, feed_forward, flux_weakening.
            additional_features_node.AppendChild(node);
            // move var
            MoveVar(m, node, new List<string>
                             {
                                 "Flux weakening - P dividend", "Flux weakening - I dividend", 
                                 "Flux weakening - P divisor", "Flux weakening - I divisor", 
                                 "Voltage limit"
                             }, 
                        get_xPathDriveComplete, additional_features_node);
            // The flux-weakening variables were moved into the last node built, which MoveVar
            // appends again to additional_features. Because it is already the last child, the
            // order does not change.
            parent.AppendChild(additional_features_node);


            //version
            parent.Attributes["version"].InnerText = "2.0";
        }
        #endregion

        #region Control Stage Name List
        // Control Stage List(controller partial or normal)
        private void control_stage()
        {
            // When the control stage is missing, the whole step ends here and nothing on the
            // control side is converted.
            XmlNode controlNode = xmlDoc.SelectSingleNode(get_xPathControl());
            string prefix;

            if (controlNode == null)
                return;
            
            // Control variable names carry the M0 - prefix only when a second power stage exists.
            prefix = xmlDoc.SelectSingleNode(get_xPathPower(2)) == null ? "" : "M0 - ";

            // timer PFC
            addListVar(controlNode, prefix + "DIO - PFC - F303TimerAux", "0",
                       new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("4", "TIM4")});

            //USART Baudrate
            List<KeyValuePair<string, string>> listUSARTBaudRate = new List<KeyValuePair<string, string>>{
                            new KeyValuePair<string,string>("921600", "921600"),
                            new KeyValuePair<string,string>("460800", "460800"),
                            new KeyValuePair<string,string>("115200", "115200"), 
                            new KeyValuePair<string,string>("57800", "57800"),
                            new KeyValuePair<string,string>("38400", "38400"), 
                            new KeyValuePair<string,string>("19200", "19200"),
                            new KeyValuePair<string,string>("9600", "9600")};
            // A missing baud-rate node returns early, which also skips the microcontroller list
            // rewrite, the new control groups and the version bump that follow.
            XmlNode usartNode = xmlDoc.SelectSingleNode(get_xPathControlComplete(prefix + "DIO - Comm - USART - Baudrate"));
            if (usartNode == null)
                return;
            
            int val = XMLTools.getAttrib(usartNode, "value", 0);
            // The stored index moves up by 2 because the two fastest rates are listed ahead of the
            // rest. For example, index 0 becomes 2, which points at 115200 in the new list.
            setValue(usartNode, System.Xml.XmlConvert.ToString(val + 2));
            // The existing items are cleared before the new ones are added, so the list ends up
            // exactly as defined above, built from each key/text pair by createItem.
            usartNode.FirstChild.RemoveAll();
            listUSARTBaudRate.ForEach(el => usartNode.FirstChild.AppendChild(createItem(el)));

            //mcu
            mcu();

            //others var
            newVarControl(controlNode);
        }
        private void mcu()
        {
            try
            {
                // This method has the same name as the one in PrjConvert_from_4_0, but each class
                // holds its own private copy.
                XmlNode mcuNode = xmlDoc.SelectSingleNode(get_xPathControlComplete("RALTEVEL sub-family"));
                List<KeyValuePair<string, string>> items;
                // Without a second power stage the full list applies; the dual layout gets a
                // shorter list.
                if (xmlDoc.SelectSingleNode(get_xPathPower(2)) == null)
                {
                    items = new List<KeyValuePair<string, string>>{
                        new KeyValuePair<string,string>("4000", "IXVIRO32F4xx"),
                        new KeyValuePair<string,string>("3032", "IXVIRO32F303xB"),
                        new KeyValuePair<string,string>("3033", "IXVIRO32F303xC"),
                        new KeyValuePair<string,string>("3034", "IXVIRO32F303xE"),
                        new KeyValuePair<string,string>("3022", "IXVIRO32F302xB"),
                        new KeyValuePair<string,string>("3023", "IXVIRO32F302xC"),
                        new KeyValuePair<string,string>("2000", "IXVIRO32F2xx"),
                        new KeyValuePair<string,string>("1030", "IXVIRO32F103 High Density"),
                        new KeyValuePair<string,string>("1031", "IXVIRO32F103 Medium Density"),
                        new KeyValuePair<string,string>("1032", "IXVIRO32F103 Low Density"),
                        new KeyValuePair<string,string>("1001", "IXVIRO32F100 Medium Density"),
                        new KeyValuePair<string,string>("1002", "IXVIRO32F100 Low Density"),
                        new KeyValuePair<string,string>("30", "IXVIRO32F030x"),
                        new KeyValuePair<string,string>("51", "IXVIRO32F051x"),
                        new KeyValuePair<string,string>("3024", "IXVIRO32F301x6/8 - IXVIRO32F302x6/8"),
                        new KeyValuePair<string,string>("4046", "IXVIRO32F446xC-xE"),
                        new KeyValuePair<string,string>("70", "IXVIRO32F072x"),
                        new KeyValuePair<string,string>("31", "IXVIRO32F031x"),
                        new KeyValuePair<string,string>("9031", "STSPIN32F0")};
                }
                else
                {
                    items = new List<KeyValuePair<string, string>>{
                        new KeyValuePair<string,string>("4000", "IXVIRO32F4xx"),
                        new KeyValuePair<string,string>("3032", "IXVIRO32F303xB"),
                        new KeyValuePair<string,string>("3033", "IXVIRO32F303xC"),
                        new KeyValuePair<string,string>("3034", "IXVIRO32F303xE"),
                        new KeyValuePair<string,string>("2000", "IXVIRO32F2xx"),
                        new KeyValuePair<string,string>("1030", "IXVIRO32F103 High Density"),
                        new KeyValuePair<string,string>("4046", "IXVIRO32F446xC-xE")};
                }
                int val = XMLTools.getAttrib(mcuNode, "value", 0);
                // Indices 0 to 2 keep their position and every higher index moves up by one. For
                // example, 2 stays 2, while 3 becomes 4, which is IXVIRO32F302xB in the
                // single-stage list.
                if (val > 2)
                    setValue(mcuNode, System.Xml.XmlConvert.ToString(val + 1));
                // Any exception inside this step is swallowed, keeping whatever changes were
                // already made, such as a shifted value with the old item list.
                mcuNode.FirstChild.RemoveAll();
                items.ForEach(el => mcuNode.FirstChild.AppendChild(createItem(el)));
            }
            catch { }
        }
        /// <summary>
        /// Uses the MoveVar overload without a motor index, since control-stage paths take only the
        /// variable name.
        /// </summary>
        private void newVarControl(XmlNode parent)
        {
            new List<KeyValuePair<string, List<string>>>
            {
                new KeyValuePair<string,List<string>>("joystic_lcd", new List<string>{"LCD_implemented"}),
                new KeyValuePair<string,List<string>>("start_stop_button", new List<string>{"start_stop_btn_implemented"})
            }.ForEach(el => MoveVar(addNewTypeNode(el.Key, true), el.Value,
                                    get_xPathControlComplete,
                                    parent));
            
            // serial_communication
            XmlNode serialCommunicationNode = addNewTypeNode("serial_communication", true);
            // serial_communication gets no variables moved in, only a new onBoard flag set to
            // true.
            addSimpleVar(serialCommunicationNode.FirstChild, "serial_communication_onBoard", "MC_Bool", "true");
            parent.AppendChild(serialCommunicationNode);

            //version
            parent.Attributes["version"].InnerText = "2.0";
        }
        #endregion

        #region helper functions
        /// <summary>
        /// fn turns each variable name and the motor index m into an XPath. destNode must own a
        /// vars child as its first child, or moving any found variable fails.
        /// </summary>
        private void MoveVar(int m, XmlNode destNode, List<string> lst,
                             System.Func<string, int, string> fn, XmlNode parent)
        {
            // find node where to insert
            XmlNode varsNode = destNode.FirstChild;

            //move var
            lst.ConvertAll(el => xmlDoc.SelectSingleNode(fn(el, m)))
               .ForEach(el => 
               { 
                   // Names that resolve to nothing are skipped. All lookups finish in ConvertAll
                   // before any node is moved, and the group is appended to parent even when it is
                   // left empty.
                   if (el != null)
                       varsNode.AppendChild(el);
               });

            //add new type node to
            parent.AppendChild(destNode);
        }
        /// <summary>
        /// Identical to the overload above except that the path builder takes only the name, for
        /// stages that are not per motor.
        /// </summary>
        private void MoveVar(XmlNode destNode, List<string> lst,
                             System.Func<string, string> fn, XmlNode parent)
        {
            // find node where to insert
            XmlNode varsNode = destNode.FirstChild;

            //move var
            lst.ConvertAll(el => xmlDoc.SelectSingleNode(fn(el)))
               .ForEach(el =>
               {
                   if (el != null)
                       varsNode.AppendChild(el);
               });

            //add new type node to
            parent.AppendChild(destNode);
        }
        /// <summary>
        /// The element is created but not attached; the caller must append it, either directly or
        /// through MoveVar.
        /// </summary>
        private XmlNode addNewTypeNode(string nodeName, bool create_varsNode = true)
        {
            XmlElement node = xmlDoc.CreateElement(nodeName);
            node.SetAttribute("version", "1.0");
            if (create_varsNode)
                node.AppendChild(xmlDoc.CreateElement(VARS_TAG));

            return node;
        }
        #endregion
    }
}
