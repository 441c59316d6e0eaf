// Stands in for the third-party GotDotNet XInclude library (XIncludingReader): a reader that
// expands xi:include elements while a document is loaded. Written from the callers only: the
// file is read, every xi:include (href, parse="xml", optional xpointer(xpath)) is replaced by the
// root element of the included file, which gets an xml:base attribute holding the href as
// written, and the result is served through an XmlNodeReader.
using System;
using System.IO;
using System.Linq;
using System.Xml;

namespace GotDotNet.XInclude
{
    public class XIncludingReader : XmlNodeReader
    {
        public const string XIncludeNamespace = "http://www.w3.org/2001/XInclude";
        private const string XmlNamespace = "http://www.w3.org/XML/1998/namespace";

        public XIncludingReader(string url) : base(load(url))
        {
        }

        private static XmlDocument load(string url)
        {
            string path = Uri.IsWellFormedUriString(url, UriKind.Absolute) ? new Uri(url).LocalPath : Path.GetFullPath(url);
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            expand(doc.DocumentElement, Path.GetDirectoryName(path));
            return doc;
        }

        private static void expand(XmlNode parent, string baseDir)
        {
            foreach (XmlNode child in parent.ChildNodes.Cast<XmlNode>().ToList())
            {
                if (child.NodeType != XmlNodeType.Element)
                    continue;
                if (child.NamespaceURI == XIncludeNamespace && child.LocalName == "include")
                    include((XmlElement)child, baseDir);
                else
                    expand(child, baseDir);
            }
        }

        private static void include(XmlElement inc, string baseDir)
        {
            string href = inc.GetAttribute("href");
            string parse = inc.GetAttribute("parse");
            if (parse != "" && parse != "xml")
                throw new NotSupportedException(string.Format("xi:include parse=\"{0}\" is not supported", parse));

            string path = Path.IsPathRooted(href) ? href : Path.Combine(baseDir, href);
            XmlDocument included = load(path);

            XmlNodeList nodes;
            string xpointer = inc.GetAttribute("xpointer");
            if (xpointer.StartsWith("xpointer(") && xpointer.EndsWith(")"))
                nodes = included.SelectNodes(xpointer.Substring(9, xpointer.Length - 10));
            else
                nodes = included.SelectNodes("/*");

            XmlDocument owner = inc.OwnerDocument;
            foreach (XmlNode n in nodes)
            {
                XmlNode imported = owner.ImportNode(n, true);
                XmlElement el = imported as XmlElement;
                if (el != null)
                {
                    XmlAttribute xmlBase = owner.CreateAttribute("xml", "base", XmlNamespace);
                    xmlBase.Value = href;
                    el.Attributes.SetNamedItem(xmlBase);
                }
                inc.ParentNode.InsertBefore(imported, inc);
            }
            inc.ParentNode.RemoveChild(inc);
        }
    }
}
