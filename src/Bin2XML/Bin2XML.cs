using System.IO;
using System.Xml;
using LORBEREX.Utility;

namespace Bin2XML
{
	/// <summary>
	/// Reads a project saved with the old ".stmc" extension. The code of this program does not
	/// show the binary layout of those files: it only shows that one converts to a project
	/// document and that it carries a version, a section and a label. So this reader is kept
	/// minimal: it takes an old file that already holds a project document, and reports any other
	/// content as unreadable.
	/// </summary>
	public class Bin2XML
	{
		/// <summary>
		/// Returns the project document, or null when the file cannot be read; the caller then
		/// treats the project as unreadable.
		/// </summary>
		public XmlDocument ConvertiInXML(string path)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.Load(path);
				return doc;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Fills the version, section and label (the project name) from the project properties;
		/// throws when the file cannot be read.
		/// </summary>
		public void getInfo(string path, ref string wb_version, ref string section, ref string label)
		{
			XmlDocument doc = ConvertiInXML(path);
			if (doc == null || doc.DocumentElement == null)
				throw new InvalidDataException(string.Format("{0}: unknown project layout", path));

			XmlNode properties = doc.DocumentElement.SelectSingleNode("project/properties");
			wb_version = XMLTools.getString(properties, "version", "");
			if (string.IsNullOrEmpty(wb_version))
				wb_version = XMLTools.getAttrib(properties.SelectSingleNode("version"), "value", "");
			section = XMLTools.getString(properties, "section", "");
			label = XMLTools.getString(properties, "name", "");
		}
	}
}
