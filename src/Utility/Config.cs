/*
 * Serves the application's settings from one XML file, assets/xml/config.xml beside the
 * executable, read through XIncludingReader so XInclude references in it are merged in. All
 * lookups go through configXml, which loads the file on first use and keeps its root element for
 * later calls. If loading throws, an empty config element is kept instead, so lookups then yield
 * empty strings, nulls or empty lists. Most string properties read an href attribute with
 * estraiAttributo and join it onto a base directory: the executable directory for assets and the
 * user interface file, or the user profile for user assets, updates and user motors.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using System.IO;

using GotDotNet.XInclude;

namespace LORBEREX.Utility
{
    public static class Config
    {
        /// <summary>
        /// Cached root element, set on the first access of configXml whether the load succeeds or
        /// fails, and never cleared afterwards.
        /// </summary>
        private static XmlElement _configXml;
        private static XmlElement configXml
        {
            get
            {
                XmlDocument xdoc = new XmlDocument();
                try
                {
                    // Only loads while nothing is cached; later calls return the stored element
                    // without touching the file.
                    if (_configXml == null)
                    {
                        xdoc.Load(new XIncludingReader(
                            Path.Combine(executablePath, "assets/xml/config.xml")
                        ));

                        _configXml = 
                            xdoc.DocumentElement == null 
                            ? xdoc.CreateElement("config")
                            : xdoc.DocumentElement;
                    }
                }
                catch
                {
                    // Any failure, such as a missing file or malformed XML, caches an empty config
                    // element, so the file is not retried and every lookup falls back to its
                    // default.
                    XmlDocument tdoc = new XmlDocument();
                    _configXml = tdoc.CreateElement("config");
                }
                return _configXml;
            }
        }

        public static XmlElement rootXml
        {
            get
            {
                return configXml;
            }
        }

        public static XmlElement docsRoot
        {
            get
            {
                // Null when info_links/docItems is absent, because the as cast yields null for a
                // missing node; helpRoot behaves the same for helpItems.
                return configXml.SelectSingleNode("info_links/docItems") as XmlElement;
            }
        }

        public static XmlElement helpRoot
        {

            get
            {
                return configXml.SelectSingleNode("info_links/helpItems") as XmlElement;
            }
        }

        ///////////////////////////////////////////////////////////////////

        public static string customSupport
        {
            get
            {
                return estraiAttributo("customSupport", "href");
            }
        }

        public static string license
        {
            get
            {
                return estraiAttributo("license", "href");
            }
        }


        /////////////////////////////////////////////////////////////
        // path e directory

        public static string executablePath
        {
            get
            {
                // Directory of the running executable; it is the base for config.xml, the assets
                // folder and relative tool paths.
                return Path.GetDirectoryName(Application.ExecutablePath);
            }
        }


        public static string userDocumentDir
        {
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
        }

        public static string userDir
        {
            get
            {
                // Reads the USERPROFILE environment variable, since variable names are
                // case-insensitive on Windows; userAssetsPath builds on this value.
                return Environment.GetEnvironmentVariable("userprofile");
            }
        }

        public static string baseImgDir
        {
            get
            {
                // Shares the xml_base_imgUrl entry with baseUpdateImgDir; only the base differs,
                // assetsPath here and updateDir there.
                return Path.Combine(assetsPath, estraiAttributo("xml_base_imgUrl", "href"));
            }
        }

        public static string baseUpdateImgDir
        {
            get
            {
                return Path.Combine(updateDir, estraiAttributo("xml_base_imgUrl", "href"));
            }
        }

        ///////////////////////////////////////////////////////////////////

        public static string appsDefinitionFilePath
        {
            get
            {
                // The same relative file is resolved under two roots: assetsPath here and
                // updateDir in the Update variant below; the systems pair follows the same
                // pattern.
                return Path.Combine(assetsPath, estraiAttributo("xml_apps", "href"));
            }
        }

        public static string appsDefinitionUpdateFilePath
        {
            get
            {
                return Path.Combine(updateDir, estraiAttributo("xml_apps", "href"));
            }
        }

        ///////////////////////////////////////////////////////////////////

        public static string systemsDefinitionFilePath
        {
            get
            {
                return Path.Combine(assetsPath, estraiAttributo("xml_systems", "href"));
            }
        }

        public static string systemsDefinitionUpdateFilePath
        {
            get
            {
                return Path.Combine(updateDir, estraiAttributo("xml_systems", "href"));
            }
        }

        //////////////////////////////////
        // user

        public static string userMotorsPath
        {
            get
            {
                // Resolves entirely under the user profile: userDir, then user_assets_path, then
                // user_motorsPath.
                return Path.Combine(userAssetsPath, estraiAttributo("user_motorsPath", "href"));
            }
        }

        public static string xmlUserInterface
        {
            get
            {
                // Relative to the executable directory, not the assets folder;
                // Reserved_MCD_PinUserInterface loads this file.
                return Path.Combine(executablePath, estraiAttributo("xml_user_interface", "href"));
            }
        }

        public static string xmlUserMotorUntil4_2
        {
            get
            {
                // Returned as the raw href, without combining it with any directory.
                return estraiAttributo("xml_user_motors_4_2", "href");
            }
        }



        /////////////////////////////////////////////////////////////
        // UPDATE

        public static string updateDir
        {
            get
            {
                return Path.Combine(userAssetsPath, estraiAttributo("update_path", "href"));
            }
        }

        private static string assetsPath
        {
            get
            {
                // Private base for shipped assets, used by baseImgDir, appsDefinitionFilePath and
                // systemsDefinitionFilePath.
                return Path.Combine(executablePath, estraiAttributo("assets_path", "href"));
            }
        }

        private static string userAssetsPath
        {
            get
            {
                // Private base under the user profile, shared by userMotorsPath and updateDir.
                return Path.Combine(userDir, estraiAttributo("user_assets_path", "href"));
            }
        }



        public static string mruRegKey
        {
            get
            {
                return estraiAttributo("mruRegKey", "href");
            }
        }

        public static string mc_versionStr
        {
            get
            {
                // Reads the value attribute rather than href, and formats it through
                // Utils.getVersionStr.
                return Utils.getVersionStr(estraiAttributo("mc_version", "value"));
            }
        }

        public delegate void AddExample(XmlNodeList examplesNode);

        public static XmlNode library
        {
            get
            {
                // The library child of the root, or null when there is none.
                return configXml.SelectSingleNode("library");
            }
        }


        private static string estraiAttributo(string nodeName, string attrName)
        {
            return XMLTools.getAttrib(
                 configXml.SelectSingleNode(
                    string.Format("{0}[@{1}]", nodeName, attrName)
                ), attrName, ""
            );
        }


        public static string mp_toolPath
        {
            get
            {
                string path = estraiAttributo("mp_tool", "href");
                // Absolute hrefs are kept as they are, while relative ones are joined to the
                // executable directory; for example, tools\mp.exe becomes <exe dir>\tools\mp.exe.
                return Path.IsPathRooted(path) ? path : Path.Combine(executablePath, path);
            }

        }

        public static List<string> getBaudrates()
        {
            List<string> rv = new List<string>();

            // Collects the text of each baudrate element, in document order, as strings; the list
            // is empty when the baudrates section is missing.
            foreach(XmlNode node in configXml.SelectNodes("baudrates/baudrate")) 
            {
                rv.Add(node.InnerText);
            }

            return rv;
        }


        public static string getGeneratorExecutable
        {
            get
            {
                string path = estraiAttributo("generator_path", "href");
                // Same rule as mp_toolPath: a rooted path is kept, and a relative one goes under
                // the executable directory.
                return Path.IsPathRooted(path) ? path : Path.Combine(executablePath, path);
            }

        }

        public static bool noOVP
        {
            get
            {
                // Reads noOVP from the root element through XMLTools.getBool, with false as the
                // fallback.
                return XMLTools.getBool(configXml, "noOVP", false);
            }

        }

        public static List<string> no_SupportedLst
        {
            get
            {
                List<string> lst = new List<string>();
                XmlNode node;
                // Gathers the id attribute of every notSupported/item, with an empty fallback per
                // item, in file order.
                foreach (XmlElement el in  configXml.SelectNodes("notSupported/item"))
                {
                    node = el;
                    lst.Add(XMLTools.getAttrib(node, "id", ""));
                }
                return lst;
            }
        }

        public static string no_SupportedMsg(string key)
        {
            // The key is placed between single quotes in the XPath, so key X gives
            // notSupported/item[@id='X']; the first match supplies msg.
            return XMLTools.getAttrib(
                configXml.SelectSingleNode(string.Format("notSupported/item[@id='{0}']", key)),
                "msg",
                ""
            );
        }

        public static string no_Supported_featureComment
        {
            get
            {
                // Reads from not_Supported, spelled with an underscore, unlike the notSupported
                // section used by the two members above.
                return XMLTools.getStringFromNode(
                    configXml.SelectSingleNode("not_Supported/featureComment"),
                    ""
                );
            }
        }

        public static string get_MotorControlConfigPath
        {
            get
            {
                string path = estraiAttributo("path_motorcontrol_configs", "href");
                // Same rooted-or-relative rule as mp_toolPath; the version file path below follows
                // it too.
                return Path.IsPathRooted(path) ? path : Path.Combine(executablePath, path);
            }
        }


        public static string get_MP_versionFilePath
        {
            get
            {
                string path = estraiAttributo("path_mp_version_file", "href");
                return Path.IsPathRooted(path) ? path : Path.Combine(executablePath, path);
            }

        }
    }
}
