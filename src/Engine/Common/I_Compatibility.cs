/*
 * Contract for objects that expose named variables through getVar callbacks and check and build
 * dependencies against a parent MC_Object. They also convert from an older object, emit defines
 * and save to or load from XML under a system path.
 */
using System.Collections.Generic;
using System.Xml;

namespace LORBEREX.Engine.Common
{
    public delegate MC_Var getVar();

    public interface I_Compatibility
    {
        Dictionary<string, getVar> genericVars { get; }
        string tagName { get; }
        void init();
        List<MC_Var> allElements { get; }
        MC_Var binding(string key);
        void check(MC_Object parentObj);
        void Dependency_Creation(MC_Object parentObj);
        void Convert(MC_Object oldObject);
        void addDefine(List<KeyValuePair<string, IDefine>> lst, bool Motor2 = false);
        void save(XmlElement node, XmlDocument doc, string systemPath);
        void load(XmlNode node, string systemPath);
    }
}
