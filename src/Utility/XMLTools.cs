/*
 * Helpers for reading and building XmlDocument trees. loadXMLFile resolves XInclude directives
 * while loading and returns a document with a root element, creating one under the given name when
 * the file is missing, unreadable or empty. The read helpers return the caller's default instead
 * of throwing on missing nodes, null input or unparsable text. Every typed attribute reader goes
 * through the string reader on the attribute collection, which treats an empty attribute as
 * absent. The append helpers create children in the root's owning document, so the new nodes can
 * be appended to it.
 */
using System;
using System.IO;
using System.Xml;
using GotDotNet.XInclude;

namespace LORBEREX.Utility
{
    public static class XMLTools
    {
        /// <summary>
        /// When the file does not exist, nothing is loaded and the empty root is added. Since the
        /// catch swallows load errors, the reader is closed on both paths.
        /// </summary>
        public static XmlDocument loadXMLFile(string file, string xmlElement)
        {
            XmlDocument doc = new XmlDocument();
            XIncludingReader reader=null;
            try
            {
                if (File.Exists(file))
                {
                    reader = new XIncludingReader(file);
                    doc.Load(reader);
                }
                if (doc.DocumentElement == null)
                {
                    doc.AppendChild(doc.CreateElement(xmlElement));
                }
            }
            catch
            {
                doc.AppendChild(doc.CreateElement(xmlElement));
            }
            if(reader!=null)
                reader.Close();
            return doc;
        }

        #region Read from XML
        /// <summary>
        /// The path is XPath relative to node. XmlConvert parses culture-independently, so "1,5"
        /// fails and yields the default. The default is 1 unless the caller passes another value.
        /// </summary>
        public static int getInt(XmlNode node, string selectableNode, int defaultValue = 1)
        {
            try
            {
                if (node != null && node.SelectSingleNode(selectableNode) != null)
                    return XmlConvert.ToInt32(node.SelectSingleNode(selectableNode).InnerText);
                else
                    return defaultValue;
            }
            catch
            {
                return defaultValue;
            }
        }
        public static double getDouble(XmlNode node, string selectableNode, double defaultValue = 1)
        {
            try
            {
                if (node != null && node.SelectSingleNode(selectableNode) != null)
                    return XmlConvert.ToDouble(node.SelectSingleNode(selectableNode).InnerText);
                else
                    return defaultValue;
            }
            catch
            {
                return defaultValue;
            }
        }
        public static string getString(this XmlNode node, string selectableNode, string defaultValue = "")
        {
            try
            {
                if (node != null && node.SelectSingleNode(selectableNode) != null)
                    return node.SelectSingleNode(selectableNode).InnerText;
                else
                    return defaultValue;
            }
            catch
            {
                return defaultValue;
            }
        }
        public static string getStringFromNode(XmlNode node, string defaultValue = "")
        {
            try
            {
                if (node != null)
                    return node.InnerText;
                else
                    return defaultValue;
            }
            catch
            {
                return defaultValue;
            }
        }
        /// <summary>
        /// XmlConvert.ToBoolean accepts only "true", "false", "1" and "0", so "True" falls back to
        /// the default.
        /// </summary>
        public static bool getBool(XmlNode node, string selectableNode, bool defaultValue = false)
        {
            try
            {
                if (node != null && node.SelectSingleNode(selectableNode) != null)
                    return XmlConvert.ToBoolean(node.SelectSingleNode(selectableNode).InnerText);
                else
                    return defaultValue;
            }
            catch
            {
                return defaultValue;
            }
        }
        /// <summary>
        /// A missing or empty attribute gives the default, and so does text XmlConvert cannot
        /// parse.
        /// </summary>
        public static bool getAttrib(this XmlAttributeCollection item, string attrName, bool defaultValue)
        {
            string t = getAttrib(item, attrName, "");
            try
            {
                return string.IsNullOrEmpty(t) ? defaultValue : XmlConvert.ToBoolean(t);
            }
            catch
            {
                return defaultValue;
            }
        }
        public static int getAttrib(this XmlAttributeCollection item, string attrName, int defaultValue)
        {
            string t = getAttrib(item, attrName, "");
            try
            {
                return string.IsNullOrEmpty(t) ? defaultValue : XmlConvert.ToInt32(t);
            }
            catch
            {
                return defaultValue;
            }
        }
        public static long getAttrib(this XmlAttributeCollection item, string attrName, long defaultValue)
        {
            string t = getAttrib(item, attrName, "");
            try
            {
                return string.IsNullOrEmpty(t) ? defaultValue : XmlConvert.ToInt64(t);
            }
            catch
            {
                return defaultValue;
            }
        }
        public static double getAttrib(this XmlAttributeCollection item, string attrName, double defaultValue)
        {
            string t = getAttrib(item, attrName, "");
            try
            {
                return string.IsNullOrEmpty(t) ? defaultValue : XmlConvert.ToDouble(t);
            }
            catch
            {
                return defaultValue;
            }
        }
        /// <summary>
        /// item[attrName] is null for a missing attribute. Any "&amp;amp;" still in the parsed
        /// value becomes "&amp;", so "A&amp;amp;B" reads as "A&amp;B".
        /// </summary>
        public static string getAttrib(this System.Xml.XmlAttributeCollection item, string attrName, string defaultValue = "")
        {
            if (item == null)
                return defaultValue;
            var t = item[attrName];
            if (t != null && !string.IsNullOrEmpty(t.InnerText))
                return t.InnerText.Replace("&amp;", "&");
            else
                return defaultValue;
        }
        public static string getAttrib(this XmlNode node, string attrName, string defaultValue = "")
        {
            if (node == null)
                return defaultValue;
            return getAttrib(node.Attributes, attrName, defaultValue);
        }
        /// <summary>
        /// The XmlNode overloads are picked by the static type of the default, so passing true
        /// reads a bool and passing 1 reads an int. A null node returns the default before its
        /// attributes are touched.
        /// </summary>
        public static bool getAttrib(this XmlNode node, string attrName, bool defaultValue)
        {
            if (node == null)
                return defaultValue;
            return getAttrib(node.Attributes, attrName, defaultValue);
        }
        public static int getAttrib(this XmlNode node, string attrName, int defaultValue)
        {
            if (node == null)
                return defaultValue;
            return getAttrib(node.Attributes, attrName, defaultValue);
        }
        public static long getAttrib(this XmlNode node, string attrName, long defaultValue)
        {
            if (node == null)
                return defaultValue;
            return getAttrib(node.Attributes, attrName, defaultValue);
        }
        public static double getAttrib(this XmlNode node, string attrName, double defaultValue)
        {
            if (node == null)
                return defaultValue;
            return getAttrib(node.Attributes, attrName, defaultValue);
        }

        #endregion
        #region Append items

        /// <summary>
        /// Creates the element in rootElem's own document, because a node from another document
        /// cannot be appended there. The result is &lt;elementName keyName="keyValue"
        /// value="value"/&gt;, added as the last child.
        /// </summary>
        private static void append_xml_item_key_value(XmlElement rootElem, string elementName, string keyName, string keyValue, string value)
        {
            var item = rootElem.OwnerDocument.CreateElement(elementName);
            item.SetAttribute(keyName, keyValue);
            item.SetAttribute("value", value);     
            rootElem.AppendChild(item);
        }
        public static void appendXML_name_value(XmlElement rootElem, string keyValue, string value)
        {
            append_xml_item_key_value(rootElem, "item", "name", keyValue, value);          
        }
        /// <summary>
        /// An empty key adds nothing. Only the text before the first space is kept, so "1000 rpm"
        /// is stored as "1000" in a define element.
        /// </summary>
        public static void appendXML_key_value(XmlElement rootElem, string key, string value)
        {
            if (key.Length == 0)
                return;
			value = value.Split(new char[] { ' ' })[0];
			append_xml_item_key_value(rootElem, "define", "key", key, value);      
        }
		/// <summary>
		/// Setting InnerText stores the value as text, so characters such as &lt; and &amp; are
		/// escaped when written.
		/// </summary>
		public static void append_xml_item(XmlElement rootElem, string elementName, string value)
		{
			var item = rootElem.OwnerDocument.CreateElement(elementName);
			item.InnerText = value;
			rootElem.AppendChild(item);
		}
		#endregion
	}
}
