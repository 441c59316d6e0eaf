/*
 * Represents the motor stage of a chain: it reports type M and serializes as a motor element,
 * version 1.0, leaving name, uid, board names and all variables to the shared _save.
 */
using System;
using System.Xml;
using LORBEREX.IDE;
using LORBEREX.Utility;

namespace LORBEREX.Engine
{
    public class MC_Motor : MC_Object
    {
        public MC_Motor()
        {
        }
        public MC_Motor(string uid, string name)
            : base(uid, name)
        {
        }
        public override MC_Object.eType Type { get { return eType.M; } }
        public override string TypeStr { get { return "M"; } }
        #region "Load & Save"
        public override XmlElement save(XmlDocument doc)
        {
            XmlElement motorXML = doc.CreateElement("motor");
            motorXML.SetAttribute("version", "1.0");
            return _save(doc, motorXML);
        }
        #endregion
    }
}
