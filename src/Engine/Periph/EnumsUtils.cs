using System.IO;
using System.Xml;

namespace LORBEREX.Engine.Periph {
	public static class EnumsUtils {
		// caching the xml that has been loaded for faster access
		private static XmlElement _xml = null;
		/// <summary>
		/// Loads the file on first access only. A null document root or any load error is replaced
		/// by an empty "enums" element, so lookups find nothing instead of throwing.
		/// </summary>
		private static XmlElement xml {
			get {
				try {
					var _xmlDoc = new XmlDocument();
					if(_xml == null) {
						// Goes through an XInclude reader so that included files are merged into
						// one tree before it is queried.
						_xmlDoc.Load(new GotDotNet.XInclude.XIncludingReader(Path.Combine(Utility.Config.executablePath, "assets/xml/enums.xml")));
						if(_xmlDoc.DocumentElement == null) _xml = _xmlDoc.CreateElement("enums");
						else _xml = _xmlDoc.DocumentElement;
					}
				} catch {
					XmlDocument _xmlDocEmpty = new XmlDocument();
					_xml = _xmlDocEmpty.CreateElement("enums");
				}
				return _xml;
			}
		}

        public static int getUSART_ID(string item) { return get_ID("usart", item); }
		public static int getTIMER_ID(string item) { return get_ID("timer", item); }

        #region remap
        /// <summary>
        /// return the remap name from xml using the id passed
        /// </summary>
        /// <param name="id">return the name of the remap using id</param>
        /// <returns>name of the remap returned, empty if not found</returns>
        public static string get_remap_name(int id) {
			// Names and ids are put into the XPath literal as they are; a name containing an
			// apostrophe breaks the query.
			return Utility.XMLTools.getAttrib(xml.SelectSingleNode("enum[@name='remap']/item[@id='" + id + "']"), "name");
		}
		/// <summary>
		/// return the id of the remap searching by name 
		/// </summary>
		/// <param name="item">name of the remap what need to find the id</param>
		/// <returns>its id or 0 if not found</returns>
		public static int get_remap_id(string item) { return get_ID("remap", item); }
		/// <summary>
		/// return the description of the remap based on the name of it
		/// </summary>
		/// <param name="item">name of the remap what need to find</param>
		/// <returns>description found in xml or empty string if not</returns>
		public static string get_remap_description(string item) {
			return Utility.XMLTools.getAttrib(xml.SelectSingleNode("enum[@name='remap']/item[@name='" + item + "']"), "description");
		}
		/// <summary>
		/// return the define from XML for the `remap` enum filtering it with the id passed
		/// </summary>
		/// <param name="id">id used to find the define</param>
		/// <returns>define found, empty if not</returns>
		public static string get_remap_define(this int id) {
			return Utility.XMLTools.getAttrib(xml.SelectSingleNode("enum[@name='remap']/item[@id='" + id + "']"), "define");
		}
		/// <summary>
		/// return the define_pwm from XML for the `remap` enum filtering it with the id passed
		/// </summary>
		/// <param name="id">id used to find the define</param>
		/// <returns>define found, empty if not</returns>
		public static string get_remap_definePWM(int id) {
			return Utility.XMLTools.getAttrib(xml.SelectSingleNode("enum[@name='remap']/item[@id='" + id + "']"), "define_pwm");
		}
		/// <summary>
		/// return the define_pfc from XML for the `remap` enum filtering it with the id passed
		/// </summary>
		/// <param name="id">id used to find the define</param>
		/// <returns>define found, empty if not</returns>
		public static string get_remap_definePFC(int id) {
			return Utility.XMLTools.getAttrib(xml.SelectSingleNode("enum[@name='remap']/item[@id='" + id + "']"), "define_pfc");
		}
		#endregion remap
		/// <summary>
		/// return the id of a item into an enum
		/// </summary>
		/// <param name="from">name of the enum from where we need to get the id</param>
		/// <param name="item">name of the item whe need the id</param>
		/// <returns>the id got from enum with item requested or 0 if not found</returns>
		private static int get_ID(string from, string item) {
			// When the enum or item is missing, for example after a failed load, this returns 0,
			// so 0 is indistinguishable from a real id of 0.
			return Utility.XMLTools.getAttrib(xml.SelectSingleNode("enum[@name='" + from + "']/item[@name='" + item + "']"), "id", 0);
		}
	}
}
