/*
 * Saves and loads the three FOCControl_M1 settings as child elements of a Binary_FOCControl_M1
 * root in an indented XML file. The two integer settings pass through bytes on the way out and
 * come back widened to ushort. TargetFluxWeakening_M1 is written and read as a float.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;

namespace Bin2XML
{
	class XML_FOCControl_M1
	{
		public bool XML_Serialize (string link, FOCControl_M1 c_FOCControl_M1)
		{
			bool a_retval = false;
			Binary_FOCControl_M1 c_Binary_FOCControl_M1 = new Binary_FOCControl_M1 ();

			c_Binary_FOCControl_M1.TargetFluxWeakening_M1 = c_FOCControl_M1.TargetFluxWeakening_M1;
			// Under the default unchecked cast, an integer above 255 keeps only its low eight
			// bits, e.g. 300 is saved as 44.
			c_Binary_FOCControl_M1.EnableSpeedControl_M1 = (Byte)c_FOCControl_M1.EnableSpeedControl_M1;
			c_Binary_FOCControl_M1.FluxWeakeningEnabling_M1 = (Byte)c_FOCControl_M1.FluxWeakeningEnabling_M1;

			using (var xWriter = XmlWriter.Create (link, new XmlWriterSettings () { Indent = true }))
			{
				XElement p_Binary_FOCControl_M1 = new XElement ("Binary_FOCControl_M1", new XElement ("TargetFluxWeakening_M1", c_Binary_FOCControl_M1.TargetFluxWeakening_M1),
					new XElement ("EnableSpeedControl_M1", c_Binary_FOCControl_M1.EnableSpeedControl_M1), new XElement ("FluxWeakeningEnabling_M1",
						c_Binary_FOCControl_M1.FluxWeakeningEnabling_M1));
				p_Binary_FOCControl_M1.Save (xWriter);
			}

			return a_retval;
		}

		public bool XML_Deserialize (string link, out FOCControl_M1 p_FOCControl_M1)
		{
			bool a_retval = false;
			XmlDocument doc = new XmlDocument ();
			// With no resolver set, loading does not fetch external DTDs or entities.
			doc.XmlResolver = null;
			doc.Load (link);

			Binary_FOCControl_M1 c_Binary_FOCControl_M1 = new Binary_FOCControl_M1 ();
			p_FOCControl_M1 = new FOCControl_M1 ();

			// XmlConvert reads the same culture-independent form that the writer produces.
			c_Binary_FOCControl_M1.TargetFluxWeakening_M1 = XmlConvert.ToSingle (doc.DocumentElement.SelectSingleNode ("TargetFluxWeakening_M1").InnerText);
			// Byte.Parse throws on text outside 0 to 255, so a hand-edited 256 stops the load, and
			// a missing element throws at InnerText.
			c_Binary_FOCControl_M1.EnableSpeedControl_M1 = Byte.Parse (doc.DocumentElement.SelectSingleNode ("EnableSpeedControl_M1").InnerText);
			c_Binary_FOCControl_M1.FluxWeakeningEnabling_M1 = Byte.Parse (doc.DocumentElement.SelectSingleNode ("FluxWeakeningEnabling_M1").InnerText);

			p_FOCControl_M1.TargetFluxWeakening_M1 = c_Binary_FOCControl_M1.TargetFluxWeakening_M1;
			// Widening byte to ushort loses nothing, so the value read back equals the byte that
			// was written.
			p_FOCControl_M1.EnableSpeedControl_M1 = (ushort)c_Binary_FOCControl_M1.EnableSpeedControl_M1;
			p_FOCControl_M1.FluxWeakeningEnabling_M1 = (ushort)c_Binary_FOCControl_M1.FluxWeakeningEnabling_M1;

			return a_retval;
		}
	}
}
