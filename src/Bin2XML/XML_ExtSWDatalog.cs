/*
 * Round-trips an ExtSWDatalog through an indented XML file at the given path, using a
 * Binary_ExtSWDatalog as the intermediate. The root is named Binary_ExtSWDatalog, but the children
 * have the same Is_On and All_LED names as in the ExtLED file. Reading looks those names up under
 * whatever root element is present.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;

namespace Bin2XML
{
	class XML_ExtSWDatalog
	{
		public bool XML_Serialize (string link, ExtSWDatalog c_ExtSWDatalog)
		{
			bool a_retval = false;
			Binary_ExtSWDatalog c_Binary_ExtSWDatalog = new Binary_ExtSWDatalog ();

			c_Binary_ExtSWDatalog.Is_On = (Byte)c_ExtSWDatalog.Is_On;
			c_Binary_ExtSWDatalog.All_LED = (UInt32)c_ExtSWDatalog.All_LED;

			using (var xWriter = XmlWriter.Create (link, new XmlWriterSettings () { Indent = true }))
			{
				XElement p_Binary_ExtSWDatalog = new XElement ("Binary_ExtSWDatalog", new XElement ("Is_On", c_Binary_ExtSWDatalog.Is_On),
					new XElement ("All_LED", c_Binary_ExtSWDatalog.All_LED));
				p_Binary_ExtSWDatalog.Save (xWriter);
			}

			return a_retval;
		}

		public bool XML_Deserialize (string link, out ExtSWDatalog p_ExtSWDatalog)
		{
			bool a_retval = false;
			XmlDocument doc = new XmlDocument ();
			doc.XmlResolver = null;
			doc.Load (link);

			Binary_ExtSWDatalog c_Binary_ExtSWDatalog = new Binary_ExtSWDatalog ();
			p_ExtSWDatalog = new ExtSWDatalog ();

			// If a child is missing, SelectSingleNode returns null and the InnerText access
			// throws; text outside 0 to 255 makes Byte.Parse throw.
			c_Binary_ExtSWDatalog.Is_On = Byte.Parse (doc.DocumentElement.SelectSingleNode ("Is_On").InnerText);
			c_Binary_ExtSWDatalog.All_LED = UInt32.Parse (doc.DocumentElement.SelectSingleNode ("All_LED").InnerText);

			p_ExtSWDatalog.Is_On = c_Binary_ExtSWDatalog.Is_On;
			// Under the default unchecked cast, a stored value above 65535 keeps only its low 16
			// bits.
			p_ExtSWDatalog.All_LED = (ushort)c_Binary_ExtSWDatalog.All_LED;

			return a_retval;
		}
	}

}
