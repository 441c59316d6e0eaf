/*
 * Contracts shared by engine objects. IDefine turns a define into text, and I_MC_Library exposes
 * version, type and section strings. I_NewObject covers objects holding a Base_Compatibility list
 * that is loaded and saved after the system XML, then checked and wired against a parent.
 */
using System.Collections.Generic;
using System.Xml;

namespace LORBEREX.Engine
{
    public interface IDefine
    {
        string convert();
    }

    internal interface I_MC_Library
    {
        string version { get; }
        string type { get; }
        string section { get; }
    }

    public interface I_NewObject
    {
        List<LORBEREX.Engine.Common.Base_Compatibility> newObjects { get; set; }
        void initNewObject();
        void loadAfterSystem(XmlNode objectsNode, string system_xPath);
        void saveAfterSystem(XmlElement objectsXML, XmlDocument doc, string system_xPath);
        void createNewObject();
        void newObjects_Check(MC_Object parentObj);
        void newObjects_addVarsFromOtherObject();
        void newObjects_Dependency_Creation(MC_Object parentObj);
    }
}
