/*
 * Adds a numeric code_id to the shared stage behaviour and serializes as a power_stage element,
 * version 3.0, with code_id written before the common fields. Validation runs the base check and
 * then the compatibility objects' checks. The virtual members return empty defaults and a bus
 * voltage divider of 1.0 for subclasses to override.
 */
using System;
using System.Xml;
using LORBEREX.IDE;
using LORBEREX.Utility;

namespace LORBEREX.Engine
{
    public class MC_PowerStage : MC_Object
    {
        public int code_id { get; set; }

        public MC_PowerStage()
        {
            code_id = 0;
        }
        public MC_PowerStage(string uid, string name)
            : base(uid, name)
        {
            code_id = 0;
        }

        public override eType Type { get { return eType.PS; } }
        public override string TypeStr { get { return "PS"; } }

        public override void load(XmlNode node)
        {
            base.load(node);
            // A missing code_id element loads as 0, the same as the constructors' default.
            code_id = XMLTools.getInt(node, "code_id", 0);
        }

        public override XmlElement save(XmlDocument doc)
        {
            XmlElement powerStageXML = doc.CreateElement("power_stage");
            powerStageXML.SetAttribute("version", "3.0");

            XmlElement tempXML = doc.CreateElement("code_id");
            tempXML.InnerText = XmlConvert.ToString(code_id);
            powerStageXML.AppendChild(tempXML);

            return _save(doc, powerStageXML);
        }

        public override bool Params_Check(MC_Var sender)
        {
            // The base result is ignored: the compatibility checks still run and true is returned,
            // even when events are disabled and the base check returns false.
            base.Params_Check(sender);

            //call Power Stage's object controll 
            newObjects_Check(this);

            return true;
        }

        
        virtual public LORBEREX.Engine.Common.AC_Input acInput { get { return LORBEREX.Engine.Common.AC_Input.empty; } }

        virtual public LORBEREX.Engine.Common.Temperature_sensing temperatureSensing { get { return LORBEREX.Engine.Common.Temperature_sensing.empty; } }

        virtual public LORBEREX.Engine.Common.PFC pfc { get { return LORBEREX.Engine.Common.PFC.empty; } }

        virtual public LORBEREX.Engine.Common.InrushCurrentLimiter inrushCurrentLimiter { get { return LORBEREX.Engine.Common.InrushCurrentLimiter.empty; } }
        
        virtual public double busVoltageDivider()
        {
            return 1.0;
        }
    }
}
