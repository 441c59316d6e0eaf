/*
 * Holds the board description of one motor as two fixed sets, one_sh and three_sh. Each set maps a
 * section name to an ordered list of key/value pairs. setBoardInfo replaces a set, info(is_common)
 * returns the stored dictionary itself, and save writes both sets as nested XML elements.
 */
using System.Collections.Generic;
using System.Xml;

namespace LORBEREX.Engine
{
    /// <summary>
    /// Board description of one motor of the control stage: the one-shunt ("one_sh", common input)
    /// and the three-shunt ("three_sh") sets, each a section name with its key/value list, as read by
    /// CheckControlBoard.new_get_board_info and written in the board file under description/m1.
    /// </summary>
    public class Control_board_info
    {
        const string ONE_SH = "one_sh";
        const string THREE_SH = "three_sh";

        /// <summary>
        /// Both keys exist from the start and are only ever replaced, never removed, so info always
        /// finds its key.
        /// </summary>
        Dictionary<string, Dictionary<string, List<KeyValuePair<string, string>>>> mInfo = new Dictionary<string, Dictionary<string, List<KeyValuePair<string, string>>>>()
        {
            { ONE_SH, new Dictionary<string, List<KeyValuePair<string, string>>>() },
            { THREE_SH, new Dictionary<string, List<KeyValuePair<string, string>>>() },
        };

        public void setBoardInfo(Dictionary<string, Dictionary<string, List<KeyValuePair<string, string>>>> info)
        {
            // A missing set is stored as empty, and keys other than the two are ignored.
            setBoardInfo(true, info.ContainsKey(ONE_SH) ? info[ONE_SH] : null);
            setBoardInfo(false, info.ContainsKey(THREE_SH) ? info[THREE_SH] : null);
        }

        public void setBoardInfo(bool is_common, Dictionary<string, List<KeyValuePair<string, string>>> info)
        {
            // Null becomes an empty dictionary, so info never returns null.
            mInfo[is_common ? ONE_SH : THREE_SH] = info ?? new Dictionary<string, List<KeyValuePair<string, string>>>();
        }

        public Dictionary<string, List<KeyValuePair<string, string>>> info(bool is_common)
        {
            // Returns the stored dictionary itself, so changes made by the caller change this
            // object.
            return mInfo[is_common ? ONE_SH : THREE_SH];
        }

        public XmlElement save(XmlDocument doc, string motor)
        {
            // The returned element is created by doc but not inserted into it; the caller appends
            // it. Example: motor M1 gives an m1 element holding one_sh and three_sh. Each of these
            // holds one element per section and one per item, with the item value as its text; an
            // empty set gives an empty element.
            XmlElement motorXML = doc.CreateElement(motor.ToLower());
            foreach (var sensing in mInfo)
            {
                XmlElement sensingXML = doc.CreateElement(sensing.Key);
                foreach (var section in sensing.Value)
                {
                    XmlElement sectionXML = doc.CreateElement(section.Key);
                    // Items keep the order of each list, and duplicate keys give duplicate
                    // elements.
                    section.Value.ForEach(el =>
                    {
                        XmlElement item = doc.CreateElement(el.Key);
                        item.InnerText = el.Value;
                        sectionXML.AppendChild(item);
                    });
                    sensingXML.AppendChild(sectionXML);
                }
                motorXML.AppendChild(sensingXML);
            }
            return motorXML;
        }
    }
}
