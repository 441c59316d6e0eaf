/*
 * Converts projects saved by 4.1 and 4.3 releases by adding variables or list items that later
 * releases expect. Both converters call the base _convert first so that xmlDoc is set, then edit
 * the document in place. The 4.3 step derives one new flag per motor from existing power-stage and
 * control-stage settings. The 4.1 step adds a device to single-motor lists and two feature flags
 * to the control stage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using LORBEREX.IDE;
using LORBEREX.Utility;

namespace LORBEREX.IDE.LoadSave.Convert
{
    /// <summary>
    /// Converter from ver. 4.3.0
    /// </summary>
    public class PrjConvert_from_4_3 : EmptyPrjConvert
    {
        protected override void _convert(XmlDocument xmlDoc)
        {
            base._convert(xmlDoc);
            signal_elable();
        }
        private void signal_elable()
        {
            // Dual-motor projects prefix control-stage variable names with 'M1 - ' or 'M2 - ';
            // power-stage values are read per motor index instead.
            bool oneMotor = xmlDoc.SelectSingleNode(get_xPathPower(2)) == null;
            for (int i = 1; i < 3; i++)
            {
                XmlNode motorDriveNode = xmlDoc.SelectSingleNode(get_xPathPower(i));
                if (motorDriveNode != null)
                {
                    string motorStr = oneMotor ? "" : (i == 1 ? "M1 - " : "M2 - ");
                    // The flag is true only if all three driver enabling signals are on and the
                    // CH1, CH2 and CH3 enable lines share one port and one pin; any differing
                    // value makes it false. Example: ports 2, 2, 2 with pins 5, 5, 6 give false.
                    bool b1 = XMLTools.getAttrib(xmlDoc.SelectSingleNode(get_xPathPowerComplete("U Driver enabling signal enable", i)), "value", false) &&
                              XMLTools.getAttrib(xmlDoc.SelectSingleNode(get_xPathPowerComplete("V Driver enabling signal enable", i)), "value", false) &&
                              XMLTools.getAttrib(xmlDoc.SelectSingleNode(get_xPathPowerComplete("W Driver enabling signal enable", i)), "value", false) &&
                              XMLTools.getAttrib(xmlDoc.SelectSingleNode(get_xPathControlComplete(motorStr + "DIO - MCT - Enb - CH1 - Port")), "value", 0) == XMLTools.getAttrib(xmlDoc.SelectSingleNode(get_xPathControlComplete(motorStr + "DIO - MCT - Enb - CH2 - Port")), "value", 0) &&
                              XMLTools.getAttrib(xmlDoc.SelectSingleNode(get_xPathControlComplete(motorStr + "DIO - MCT - Enb - CH2 - Port")), "value", 0) == XMLTools.getAttrib(xmlDoc.SelectSingleNode(get_xPathControlComplete(motorStr + "DIO - MCT - Enb - CH3 - Port")), "value", 0) &&
                              XMLTools.getAttrib(xmlDoc.SelectSingleNode(get_xPathControlComplete(motorStr + "DIO - MCT - Enb - CH1 - Pin")), "value", 0) == XMLTools.getAttrib(xmlDoc.SelectSingleNode(get_xPathControlComplete(motorStr + "DIO - MCT - Enb - CH2 - Pin")), "value", 0) &&
                              XMLTools.getAttrib(xmlDoc.SelectSingleNode(get_xPathControlComplete(motorStr + "DIO - MCT - Enb - CH2 - Pin")), "value", 0) == XMLTools.getAttrib(xmlDoc.SelectSingleNode(get_xPathControlComplete(motorStr + "DIO - MCT - Enb - CH3 - Pin")), "value", 0);

                    // add new var in the power stage
                    addSimpleVar(motorDriveNode, "xAllDriver_signal_enable", "MC_Bool", XmlConvert.ToString(b1));
                }
            }
        }
    }
    /// <summary>
    /// Converter from ver. 4.1.0
    /// </summary>
    public class PrjConvert_from_4_1 : EmptyPrjConvert
    {
        protected override void _convert(XmlDocument xmlDoc)
        {
            base._convert(xmlDoc);
            mcu();
            lcd_startStop_implemented();
        }
        private void mcu()
        {
            try
            {
                // Only single-motor projects, meaning those with no second power stage, get the
                // extra device; exceptions, such as one from a missing sub-family variable, are
                // swallowed.
                if (xmlDoc.SelectSingleNode(get_xPathPower(2)) == null)
                    xmlDoc.SelectSingleNode(get_xPathControlComplete("RALTEVEL sub-family")).FirstChild.AppendChild(createItem(new KeyValuePair<string, string>("3024", "IXVIRO32F301x6/8 - IXVIRO32F302x6/8")));
            }
            catch { }
        }
        private void lcd_startStop_implemented()
        {
            XmlNode mainNode = xmlDoc.SelectSingleNode(get_xPathControl());
            if (mainNode == null)
                return;
            // Both flags are added with the value false; addSimpleVar places them under the vars
            // child when there is one.
            addSimpleVar(mainNode, "LCD_implemented", "MC_Bool", "false"); 
            addSimpleVar(mainNode, "start_stop_btn_implemented", "MC_Bool", "false");
        }

    }
}
