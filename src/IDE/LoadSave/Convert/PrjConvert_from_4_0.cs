/*
 * Upgrades a project XML document by adding derived motor and power-stage variables and by
 * adjusting the microcontroller list on the control stage. _convert runs the base conversion and
 * then three steps in a fixed order. Each step works on the inherited xmlDoc member and finds
 * nodes through the base class's XPath helpers for motor index 1 and 2. A motor whose node is
 * absent is skipped, and a second power-stage node marks the dual-controller layout.
 */
using System.Xml;
using LORBEREX.Utility;

namespace LORBEREX.IDE.LoadSave.Convert
{
    public class PrjConvert_from_4_0 : EmptyPrjConvert
    {
        protected override void _convert(XmlDocument xmlDoc)
        {
            // The base conversion runs before the added steps, so they work on its result.
            base._convert(xmlDoc);
            ld_lq_ratio();
            mcu();
            BusVoltageDivider();
        }

        #region Var Modified
        private void ld_lq_ratio()
        {
            // for both type of controllers
            for (int m = 1; m < 3; m++)
            {
                XmlNode motorNode = xmlDoc.SelectSingleNode(get_xPathMotor(m));
                if (motorNode != null)
                {
                    // Ld and Lq each fall back to 0.6 when absent, so a motor missing both gets a
                    // ratio of 1. For example, Ld 0.3 with Lq 0.6 gives 0.5. XmlConvert writes the
                    // number culture-invariantly.
                    double ld = XMLTools.getAttrib(xmlDoc.SelectSingleNode(get_xPathMotorComplete("Ld", m)), 
                                                   "value",0.6);
                    double lq = XMLTools.getAttrib(xmlDoc.SelectSingleNode(get_xPathMotorComplete("Lq", m)),
                                                   "value",0.6);
                    addSimpleVar(motorNode, "ld_lq_ratio", "MC_Double", 
                                 System.Xml.XmlConvert.ToString(ld / lq));
                }
            }
        }
        /// <summary>
        /// Removes the IXVIRO32F050x item and remaps indices above it; errors are swallowed.
        /// </summary>
        private void mcu()
        {
            try
            {
                XmlNode mcuNode = xmlDoc.SelectSingleNode(get_xPathControlComplete("RALTEVEL sub-family"));
                // The item is searched under the items child, but removal goes through FirstChild,
                // so the items element must be mcuNode's first child.
                XmlNode itemNode = mcuNode.SelectSingleNode("items/item[@text='IXVIRO32F050x']");
                if (itemNode != null)
                    mcuNode.FirstChild.RemoveChild(itemNode);

                // if mcu is out of range (highly improbable) revert to default
                if (XMLTools.getAttrib(mcuNode, "value", 0) == 12)
                    setValue(mcuNode, "0");
                // else - IXVIRO32F051x
                else if (XMLTools.getAttrib(mcuNode, "value", 0) == 13)
                    setValue(mcuNode, "12");

            }
            catch { }
        }
        private void BusVoltageDivider()
        {
            // for both type of controllers
            for (int m = 1; m < 3; m++)
            {
                XmlNode powerStageNode = xmlDoc.SelectSingleNode(get_xPathPower(m));
                if (powerStageNode != null)
                {
                    // With the default divider of 125, R1 becomes 125 * 7.5 - 7.5 = 930 and R2 is
                    // fixed at 7.5, so (R1 + R2) / R2 gives back 125.
                    int busVoltageDividerValue = XMLTools.getAttrib(xmlDoc.SelectSingleNode(get_xPathPowerComplete("Bus voltage divider", m)),
                                                                    "value", 125);
                    double Ld = XMLTools.getAttrib(xmlDoc.SelectSingleNode(get_xPathMotorComplete("Ld", m)), "value", 0.6);
                    double Lq = XMLTools.getAttrib(xmlDoc.SelectSingleNode(get_xPathMotorComplete("Lq", m)), "value", 0.6);
                    addSimpleVar(powerStageNode, "R1", "MC_Double", System.Xml.XmlConvert.ToString(busVoltageDividerValue * 7.5 - 7.5));
                    addSimpleVar(powerStageNode, "R2", "MC_Double", "7.5");
                }
            }
            // Control-stage variables are added once per document. Unprefixed names are used when
            // no second power stage exists, and M1_/M2_ copies otherwise; every copy starts with
            // R3 unused and set to 100.
            XmlNode controlStageNode = xmlDoc.SelectSingleNode(get_xPathControl()); 
            // if mc type partial controller
            if (xmlDoc.SelectSingleNode(get_xPathPower(2)) == null)
            {
                addSimpleVar(controlStageNode, "AI_BVF_useR3", "MC_Bool", "false");
                addSimpleVar(controlStageNode, "AI_BVF_R3", "MC_Double", "100");
            }
            // if mc type dual controller
            else
            {
                addSimpleVar(controlStageNode, "M1_AI_BVF_useR3", "MC_Bool", "false");
                addSimpleVar(controlStageNode, "M1_AI_BVF_R3", "MC_Double", "100");
                addSimpleVar(controlStageNode, "M2_AI_BVF_useR3", "MC_Bool", "false");
                addSimpleVar(controlStageNode, "M2_AI_BVF_R3", "MC_Double", "100");
            }
        }
        #endregion
    }
}
