/*
 * Reads reserved MCU pin lists per board from the file named by Config.xmlUserInterface, loaded on
 * first use and then cached; a load failure caches an empty root, so lookups then return an empty
 * dictionary.
 */
using System.Collections.Generic;

using System.Xml;

namespace LORBEREX.Utility
{
    public static class Reserved_MCD_PinUserInterface
    {
        // PATH 
        private static XmlElement _pinUI_Xml;
        private static XmlElement pinUI_Xml
        {
            get
            {
                XmlDocument xdoc = new XmlDocument();
                try
                {
                    if (_pinUI_Xml == null)
                    {
                        xdoc.Load(Config.xmlUserInterface);
                        _pinUI_Xml =
                            xdoc.DocumentElement == null
                            ? xdoc.CreateElement("reserved_pin_user_interface")
                            : xdoc.DocumentElement;
                    }
                }
                catch
                {
                    xdoc = new XmlDocument();
                    _pinUI_Xml = xdoc.CreateElement("reserved_pin_user_interface");
                }
                return _pinUI_Xml;
            }
        }

        /// <summary>
        /// single picks the single/board entries and false picks dual/board. Each board maps its
        /// name attribute to its pin texts in file order; boards without a name or without pins are
        /// left out, and a repeated board name makes Dictionary.Add throw ArgumentException.
        /// </summary>
        public static Dictionary<string, List<string>> reserved_MCU_pin_dict(bool single = true)
        {
            Dictionary<string, List<string>> rv = new Dictionary<string, List<string>>();
            string bName;
            List<string> pList;

            foreach (XmlNode boardNode in single ? pinUI_Xml.SelectNodes("single/board") : pinUI_Xml.SelectNodes("dual/board"))
            {
                bName = XMLTools.getAttrib(boardNode, "name", "");
                pList = new List<string>();
                foreach (XmlNode pin in boardNode.SelectNodes("pin"))
                {
                    pList.Add(pin.InnerText);
                }

                if (!string.IsNullOrEmpty(bName) && pList.Count > 0)
                {
                    rv.Add(bName, pList);
                }
            }

            return rv;
        }
    }
}
