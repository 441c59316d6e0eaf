/*
 * Round-trips an ExtLED's Is_On and All_LED values through an indented XML file at the given path.
 * Serializing copies them into a Binary_ExtLED and writes them as children of a Binary_ExtLED
 * root. Deserializing loads that file and parses the same children back by name.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;

namespace Bin2XML
{
	class XML_ExtLED
	{
		public bool XML_Serialize (string link, ExtLED c_ExtLED)
		{
			bool a_retval = false;
			Binary_ExtLED c_Binary_ExtLED = new Binary_ExtLED ();

			c_Binary_ExtLED.Is_On = (Byte)c_ExtLED.Is_On;
			c_Binary_ExtLED.All_LED = (UInt32)c_ExtLED.All_LED;

			using (var xWriter = XmlWriter.Create (link, new XmlWriterSettings () { Indent = true }))
			{
				XElement p_Binary_ExtLED = new XElement ("Binary_ExtLED", new XElement ("Is_On", c_Binary_ExtLED.Is_On),
					new XElement ("All_LED", c_Binary_ExtLED.All_LED));
				p_Binary_ExtLED.Save (xWriter);
			}

			return a_retval;
		}

		public bool XML_Deserialize (string link, out ExtLED p_ExtLED)
		{
			bool a_retval = false;
			XmlDocument doc = new XmlDocument ();
			// With no resolver set, loading does not fetch external DTDs or entities.
			doc.XmlResolver = null;
			doc.Load (link);

			Binary_ExtLED c_Binary_ExtLED = new Binary_ExtLED ();
			p_ExtLED = new ExtLED ();

			c_Binary_ExtLED.Is_On = Byte.Parse (doc.DocumentElement.SelectSingleNode ("Is_On").InnerText);
			c_Binary_ExtLED.All_LED = UInt32.Parse (doc.DocumentElement.SelectSingleNode ("All_LED").InnerText);

			p_ExtLED.Is_On = c_Binary_ExtLED.Is_On;
			// In the default unchecked context a stored value above 65535 wraps, e.g. 70000
			// becomes 4464.
			p_ExtLED.All_LED = (ushort)c_Binary_ExtLED.All_LED;

			return a_retval;
		}
	}

}
