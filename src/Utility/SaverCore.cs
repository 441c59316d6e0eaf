/*
 * Reads a catalogue of microcontrollers from an XML file and writes board, application, inverter
 * and motor descriptions as XML files. MCUs_info_utils loads the catalogue once and caches its
 * root. Each lookup then finds an mcu by name and, for clock data, falls back from the mcu to its
 * sub_family and then its family. SaveSingleObject drives every writer through save(): description
 * attributes first, then features, system and applications sections, then the root is attached and
 * the file is written. Subclasses choose the root tag, the target folder and which stage objects
 * serialize into the system nodes. The stage objects are found by UID in a shared list, with
 * different UIDs for single and dual drives.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Linq;

using LORBEREX.Engine;
using LORBEREX.IDE;
using LORBEREX.Utility;
using System.IO;
using LORBEREX.Engine.Common;

namespace LORBEREX.Utility
{
    public static class MCUs_info_utils
    {
        /// <summary>
        /// Cached catalogue root. It is null only until the getter first runs; after that it holds
        /// either the loaded root or an empty placeholder element.
        /// </summary>
        private static XmlElement _mcus_infoXml = null;
        private static XmlElement mcus_infoXml
        {
            get
            {
                // The file is read only while the cache is null. Any failure while loading or
                // parsing replaces the cache with an empty mcus_info element, so later queries
                // find no nodes instead of throwing, and the file is not read again.
                try
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    if (_mcus_infoXml == null)
                    {
                        // XIncludingReader resolves include directives while loading, so the
                        // catalogue can be split across several files. The path is relative to the
                        // executable.
                        xmlDoc.Load(new GotDotNet.XInclude.XIncludingReader(Path.Combine(Config.executablePath, "assets/xml/mcus_info.xml")));
                        _mcus_infoXml = xmlDoc.DocumentElement == null ? xmlDoc.CreateElement("mcus_info") : xmlDoc.DocumentElement;
                    }
                }
                catch
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    _mcus_infoXml = xmlDoc.CreateElement("mcus_info");
                }
                return _mcus_infoXml;
            }
        }

        /// <summary>
        /// Builds a new mcus tree, separate from the catalogue, that holds only the mcu entries
        /// whose used_in_drive_number contains the given number. They are regrouped under family
        /// and, where needed, sub_family elements.
        /// </summary>
        public static XmlNode getAllMcus(int drive_number) // all mcu based on the drive_number m1 or m2
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement el = xmlDoc.CreateElement("mcus");
            // contains() is a substring test, so drive 1 matches used_in_drive_number values such
            // as "1" and "12", and drive 2 matches "12" too.
            foreach (XmlNode node in mcus_infoXml.SelectNodes(String.Format("mcus//mcu[contains(@used_in_drive_number, '{0}')]", drive_number)))
            {
                // An exception while grouping one entry is swallowed by the empty catch, so the
                // remaining entries are still processed.
                try
                {
                    XmlNode el_new = null;
                    if (node.ParentNode.Name == "family")
                    {
                        // The mcu is imported because it belongs to the catalogue document and
                        // cannot be appended to xmlDoc directly.
                        el_new = _familyNode(xmlDoc, el, node.ParentNode);
                        el_new.AppendChild(xmlDoc.ImportNode(node, true));
                    }
                    else if (node.ParentNode.Name == "sub_family")
                    {
                        el_new = _familyNode(xmlDoc, el, node.ParentNode.ParentNode);
                        XmlNode el_sub_new = _sub_familyNode(xmlDoc, el, el_new, node.ParentNode);
                        el_sub_new.AppendChild(xmlDoc.ImportNode(node, true));
                    }
                    // If el_new is a family already under el, AppendChild moves it to the end
                    // rather than duplicating it. Families therefore end up ordered by their last
                    // matching mcu.
                    el.AppendChild(el_new);
                }
                catch { }
            }
            return el;
        }

        /// <summary>
        /// Pairs every mcu_super_set child of the root as (pn, wb_id), passing "" and 4000 as the
        /// fallbacks for missing attributes.
        /// </summary>
        public static List<KeyValuePair<string, int>> get_superSet()
        {
            return mcus_infoXml.SelectNodes("mcu_super_set").Cast<XmlNode>().ToList().ConvertAll<KeyValuePair<string, int>>(el => new KeyValuePair<string, int>(el.getAttrib("pn", ""), el.getAttrib("wb_id", 4000)));
        }
        /// <summary>
        /// Reverse of get_superSet: finds the super-set entry with the given wb_id and returns its
        /// pn.
        /// </summary>
        public static string getPN_superSet(int wb_id) { return mcus_infoXml.SelectSingleNode(string.Format("mcu_super_set[@wb_id='{0}']", wb_id)).getAttrib("pn", ""); }

        /// <summary>
        /// Finds the mcu with this name at any depth under mcus and returns its package attribute.
        /// </summary>
        public static string getPN_package(string mcu_pn) { return mcus_infoXml.SelectSingleNode(String.Format("mcus//mcu[@name='{0}']", mcu_pn)).getAttrib("package", ""); }
        public static string getDefine(string mcu_pn) { return mcus_infoXml.SelectSingleNode(String.Format("mcus//mcu[@name='{0}']", mcu_pn)).getAttrib("define", ""); }

        /// <summary>
        /// ancestor::family climbs from the mcu to its enclosing family, whether the mcu sits
        /// directly in it or inside a sub_family.
        /// </summary>
        public static string get_family(string mcu_pn) { return mcus_infoXml.SelectSingleNode(String.Format("mcus//family//mcu[@name='{0}']/ancestor::family", mcu_pn)).getAttrib("name", ""); }
        /// <summary>
        /// Only mcus nested inside a sub_family have this ancestor.
        /// </summary>
        public static string get_subFamily(string pn) { return mcus_infoXml.SelectSingleNode(String.Format("mcus//family//mcu[@name='{0}']/ancestor::sub_family", pn)).getAttrib("name", ""); }
        /// <summary>
        /// Tries the argument as a family name, a sub_family name and an mcu name, and keeps the
        /// candidates that carry a non-empty wb_id. A value is returned only when exactly one kind
        /// matches. For example, a name that only an mcu with wb_id 12 uses gives 12, while a name
        /// shared by a family and an mcu that both carry wb_id gives 0.
        /// </summary>
        public static int get_family_wb_id(string mcu_pn)
        {
            List<XmlNode> lst = new List<XmlNode>() { 
                mcus_infoXml.SelectSingleNode(String.Format("mcus//family[@name='{0}']//mcu", mcu_pn)),
                mcus_infoXml.SelectSingleNode(String.Format("mcus//sub_family[@name='{0}']//mcu", mcu_pn)),
                mcus_infoXml.SelectSingleNode(String.Format("mcus//mcu[@name='{0}']", mcu_pn))
            };
            lst = lst.Where(node => node.getAttrib("wb_id", "") != "").ToList();
            return lst.Count() != 1 ? 0 : lst[0].getAttrib("wb_id", 0);
        }

        /// <summary>
        /// Walks the search levels from get_searchNodes in order and takes the first level that
        /// defines any clock_source. Each entry is paired as (ck_id, text of the matching
        /// clock_source_info entry); the result is empty when no level defines one.
        /// </summary>
        public static List<KeyValuePair<string, string>> get_clock_source(string mcu_pn)
        {
            List<KeyValuePair<string, string>> lst = get_searchNodes(mcu_pn).
                                                     ConvertAll<List<KeyValuePair<string, string>>>(el => _get_clock_source(el)).
                                                     Find(el => el.Count != 0);
            return lst == null ? new List<KeyValuePair<string, string>>() : lst;
        }

        /// <summary>
        /// The attribute read is default_source_m plus the drive number, e.g. default_source_m2 for
        /// drive 2. The first non-empty value from the mcu upward wins; List.Find yields null when
        /// no level has one.
        /// </summary>
        public static string get_default_clock_source(string mcu_pn, int drive_number)
        {
            return get_searchNodes(mcu_pn).ConvertAll<string>(el => el.SelectSingleNode("clock").getAttrib(string.Concat("default_source_m", drive_number), "")).
                                        Find(el => !String.IsNullOrEmpty(el));
        }

        /// <summary>
        /// Maps a clock source id to the numeric wb_id of its clock_source_info entry.
        /// get_clock_source_id performs the reverse lookup.
        /// </summary>
        public static int get_clock_source_wb_id(string clock_src_id) { return Convert.ToInt32(getInfoFrom_node(clock_src_id, "clock_source_info", "wb_id")); }
        public static string get_clock_source_id(int clock_src_wb_id) { return mcus_infoXml.SelectSingleNode(String.Format("//clock_source_info/info[@wb_id='{0}']", clock_src_wb_id)).getAttrib("id", ""); }
        public static string get_clock_source_define(string clock_src_id) { return getInfoFrom_node(clock_src_id, "clock_source_info", "define"); }
        public static string get_clock_source_define_type(string clock_src_id) { return getInfoFrom_node(clock_src_id, "clock_source_info", "define_type"); }

        /// <summary>
        /// Returns the mhz values of the frequencies listed under the given ck_id, taken from the
        /// first level that lists any. If the lookup throws or no level lists frequencies, the
        /// result is the single entry "72".
        /// </summary>
        public static List<string> get_Frequencies(string mcu_pn, string clock_src)
        {
            List<string> lst = null;
            try
            {
                lst = get_searchNodes(mcu_pn).ConvertAll<List<string>>(el => el.SelectNodes(String.Format("clock/clock_source[@ck_id='{0}']/frequency", clock_src)).
                                                                                Cast<XmlNode>().
                                                                                Select(node => node.getAttrib("mhz", "")).ToList()).Find(el => el.Count != 0);
            }
            catch
            {
                lst = null;
            }
            return lst == null ? new List<string>() { "72" } : lst;
        }

        /// <summary>
        /// Same fallback scheme as get_default_clock_source, using default_freq_m1 or
        /// default_freq_m2.
        /// </summary>
        public static string get_default_frequency(string mcu_pn, int drive_number)
        {
            return get_searchNodes(mcu_pn).ConvertAll<string>(el => el.SelectSingleNode("clock").getAttrib(string.Concat("default_freq_m", drive_number), "")).
                                           Find(el => !String.IsNullOrEmpty(el));
        }
        /// <summary>
        /// Reuses a family with the same name already collected under el, or creates a new one. A
        /// new family is not attached here; getAllMcus appends it.
        /// </summary>
        private static XmlNode _familyNode(XmlDocument xmlDoc, XmlElement el, XmlNode node)
        {
            String family_name = node.getAttrib("name", "");
            XmlElement el_family = (XmlElement)el.SelectSingleNode(String.Format("//family[@name='{0}']", family_name));
            if (el_family == null)
            {
                el_family = xmlDoc.CreateElement("family");
                el_family.SetAttribute("name", family_name);
            }
            return el_family;
        }
        /// <summary>
        /// Unlike _familyNode, a newly created sub_family is attached to its family immediately, so
        /// the caller only needs to append the mcu to it.
        /// </summary>
        private static XmlNode _sub_familyNode(XmlDocument xmlDoc, XmlElement el, XmlNode family_node, XmlNode sub_family_node)
        {
            String family_name = sub_family_node.getAttrib("name", "");
            XmlElement el_family = (XmlElement)el.SelectSingleNode(String.Format("//sub_family[@name='{0}']", family_name));
            if (el_family == null)
            {
                el_family = xmlDoc.CreateElement("sub_family");
                el_family.SetAttribute("name", family_name);
                family_node.AppendChild(el_family);
            }
            return el_family;
        }

        /// <summary>
        /// Search order for inherited data: the mcu, its parent, and the family above it when the
        /// parent is a sub_family. An unknown mcu name gives an empty list, so callers fall back to
        /// their empty, null or default results.
        /// </summary>
        private static List<XmlNode> get_searchNodes(string mcu_pn)
        {
            XmlNode node = mcus_infoXml.SelectSingleNode(String.Format("mcus//mcu[@name='{0}']", mcu_pn));
            List<XmlNode> lst = new List<XmlNode>();
            if (node != null)
            {
                lst.Add(node);
                lst.Add(node.ParentNode);
                if (node.ParentNode.Name == "sub_family") lst.Add(node.ParentNode.ParentNode);
            }
            return lst;
        }

        /// <summary>
        /// Reads each clock/clock_source under one level and resolves its ck_id against the
        /// clock_source_info table to get display text.
        /// </summary>
        private static List<KeyValuePair<string, string>> _get_clock_source(XmlNode fromNode)
        {
            List<KeyValuePair<string, string>> lst = new List<KeyValuePair<string, string>>();
            if (fromNode != null)
            {
                foreach (XmlNode ck_node in fromNode.SelectNodes("clock/clock_source"))
                {
                    lst.Add(new KeyValuePair<string, string>(ck_node.getAttrib("ck_id", ""),
                                                              getInfoFrom_node(ck_node, "clock_source_info", "ck_id", "text")
                                                            ));
                }
            }
            return lst;
        }
        private static string getInfoFrom_node(string info_id, string infoName, string infoKey) { return mcus_infoXml.SelectSingleNode(String.Format("//{0}/info[@id='{1}']", infoName, info_id)).getAttrib(infoKey, ""); }
        /// <summary>
        /// Uses an attribute of the given node as the info id and delegates to the id-based
        /// overload.
        /// </summary>
        private static string getInfoFrom_node(XmlNode current, string infoName, string id, string infoKey) { return getInfoFrom_node(current.getAttrib(id, ""), infoName, infoKey); }
    }

    public abstract class SaveSingleObject
    {
        /// <summary>
        /// elementXML is created in the constructor but attached to doc only at the end of save,
        /// after every section has been added.
        /// </summary>
        protected XmlDocument doc;
        protected XmlElement elementXML;
        private string _filename;

        /// <summary>
        /// Shared stage objects; the properties below pick entries from it by UID.
        /// </summary>
        private List<MC_Object> objects;
        protected bool isSingle;
        protected string label;
        protected string description;

        /// <summary>
        /// rootTag is read here, in the base constructor, before any subclass constructor body
        /// runs. Overrides must therefore not depend on subclass fields.
        /// </summary>
        public SaveSingleObject(string _label, string _description, List<MC_Object> obj, bool _isSingle)
        {
            objects = obj;
            label = _label;
            description = _description;
            isSingle = _isSingle;
            doc = new XmlDocument();
            elementXML = doc.CreateElement(rootTag);
        }
        protected abstract string rootTag { get; }
        protected abstract string destinationDir { get; }

        protected abstract void saveApplicationSupported();
        protected abstract void saveFeatures();
        protected abstract void saveSystem();

        /// <summary>
        /// Single-drive setups use UIDs "PS", "M" and "DM"; dual setups use "PS1", "M1" and "DM1".
        /// The as-cast yields null when no entry matches or it has another type.
        /// </summary>
        protected MC_PowerStage ps { get { string str = isSingle ? "PS" : "PS1"; return objects.Find(obj => obj.UID == str) as MC_PowerStage; } }
        protected virtual MC_Motor M { get { string str = isSingle ? "M" : "M1"; return objects.Find(obj => obj.UID == str) as MC_Motor; } }
        protected MC_DriveManagement dm { get { string str = isSingle ? "DM" : "DM1"; return objects.Find(obj => obj.UID == str) as MC_DriveManagement; } }
        /// <summary>
        /// Second-drive objects have fixed UIDs and are null when absent. SaveApplication and
        /// SaveInverter skip motor 2 in that case.
        /// </summary>
        protected MC_Motor M2 { get { return objects.Find(obj => obj.UID == "M2") as MC_Motor; } }
        protected MC_PowerStage ps2 { get { return objects.Find(obj => obj.UID == "PS2") as MC_PowerStage; } }
        protected MC_DriveManagement dm2 { get { return objects.Find(obj => obj.UID == "DM2") as MC_DriveManagement; } }
        protected MC_ControlStage cs { get { return objects.Find(obj => obj.UID == "CS") as MC_ControlStage; } }

        /// <summary>
        /// Writes the common root attributes. id is the label with unsafe characters replaced, and
        /// img is left blank.
        /// </summary>
        protected virtual void saveDescription()
        {
            elementXML.SetAttribute("description", description);
            elementXML.SetAttribute("img", "");
            elementXML.SetAttribute("id", _ID);
            elementXML.SetAttribute("label", label);
        }
        /// <summary>
        /// A file name is generated only when none is set. save() stores its argument first, so
        /// calling it with "" makes the name come from _ID inside destinationDir.
        /// </summary>
        public string filename
        {
            get
            {
                if (String.IsNullOrEmpty(_filename))
                {
                    _filename = Utils.fileName_Generation(_ID, Path.Combine(Config.executablePath, destinationDir), "xml");
                }
                return _filename;
            }
        }
        /// <summary>
        /// Replaces every character other than letters, digits and '-' with '_'; for example, label
        /// "Board v1.0" gives "Board_v1_0".
        /// </summary>
        protected string _ID { get { return new string(Array.ConvertAll(label.ToCharArray(), c => (Char.IsLetterOrDigit(c) || c == '-') ? c : '_')); } }

        /// <summary>
        /// The call order fixes the child order in the output: features, then system, then
        /// applications, with the description attributes set on the root first.
        /// </summary>
        public bool save(string fname = "")
        {
            _filename = fname;
            saveDescription();
            saveFeatures();
            saveSystem();
            saveApplicationSupported();
            doc.AppendChild(elementXML);
            return writeFile();
        }
        /// <summary>
        /// Writes doc as tab-indented XML. An exception is reported through MainForm.ExcInfo and
        /// turned into a false result, and the writer is closed in finally either way.
        /// </summary>
        private bool writeFile()
        {
            XmlWriter writer = null;
            bool isOk = true;
            try
            {
                XmlWriterSettings xSetting = new XmlWriterSettings();
                xSetting.Indent = true;
                xSetting.IndentChars = "\t";
                xSetting.NewLineOnAttributes = false;

                writer = XmlWriter.Create(filename, xSetting);
                doc.Save(writer);
            }
            catch (Exception exc)
            {
                MainForm.ExcInfo(exc);
                isOk = false;
            }
            finally
            {
                if (writer != null)
                {
                    writer.Flush();
                    writer.Close();
                }
            }
            return isOk;
        }
    }

    /// <summary>
    /// Power board file: root board with PowerFeatures, a generic application and one "motor 1"
    /// system holding the power stage XML.
    /// </summary>
    public class SavePowerBoard : SaveSingleObject
    {
        private PowerFeatures features = new PowerFeatures();

        public SavePowerBoard(string _label, string _description, List<MC_Object> obj, bool _isSingle) : base(_label, _description, obj, _isSingle) { }
        protected override string rootTag { get { return "board"; } }
        protected override string destinationDir { get { return @"assets\xml\newBoard\power"; } }

        protected override void saveDescription()
        {
            base.saveDescription();
            elementXML.SetAttribute("connection_interface", "");
            elementXML.SetAttribute("based_on", "");
        }

        protected override void saveApplicationSupported()
        {
            XmlElement applications = doc.CreateElement("applications");
            XmlElement application = doc.CreateElement("application");
            application.InnerText = "generic";
            applications.AppendChild(application);
            elementXML.AppendChild(applications);
        }
        protected override void saveFeatures()
        {
            XmlElement _features = doc.CreateElement("features");
            features.inXML(doc, _features);
            elementXML.AppendChild(_features);
        }
        /// <summary>
        /// The power node is appended first, and then the newly added objects of the power stage,
        /// drive management and control stage each add their power-related data into it. ps, dm and
        /// cs must all be present.
        /// </summary>
        protected override void saveSystem()
        {
            XmlElement system = doc.CreateElement("system");
            system.SetAttribute("type", "motor 1");
            XmlNode power = ps.save(doc);
            system.AppendChild(power);

            ps.newObjects.ForEach(el => el.savePower(power, doc));
            dm.newObjects.ForEach(el => el.savePower(power, doc));
            cs.newObjects.ForEach(el => el.savePower(power, doc));
            elementXML.AppendChild(system);
        }
    }

    /// <summary>
    /// Application file: no features or applications section, only a single or dual element holding
    /// one system per drive.
    /// </summary>
    public class SaveApplication : SaveSingleObject
    {
        private string typeStr;
        public SaveApplication(string _label, string _description, List<MC_Object> obj, bool _isSingle)
            : base(_label, _description, obj, _isSingle)
        {
            typeStr = _isSingle ? "single" : "dual";
        }
        protected override string rootTag { get { return "application"; } }
        protected override string destinationDir { get { return @"assets\xml\newBoard\application"; } }

        protected override void saveApplicationSupported() { }
        protected override void saveFeatures() { }
        /// <summary>
        /// Motor 2 is written only when both ps2 and dm2 exist, as in dual mode.
        /// </summary>
        protected override void saveSystem()
        {
            XmlElement type = doc.CreateElement(typeStr);
            _saveSystem("motor 1", type, ps, dm);
            _saveSystem("motor 2", type, ps2, dm2);
        }
        /// <summary>
        /// Each call appends the same type element to the root. The second call only moves it, so
        /// the file holds one single or dual element containing both systems.
        /// </summary>
        private void _saveSystem(string systemType, XmlElement type, MC_PowerStage power, MC_DriveManagement drive)
        {
            if (power == null || drive == null) return;

            XmlElement system = doc.CreateElement("system");
            system.SetAttribute("type", systemType);
            XmlNode driveNode = drive.save(doc);
            system.AppendChild(driveNode);

            // New objects from the power stage, drive management and control stage add
            // drive-related data into the drive node.
            power.newObjects.ForEach(el => el.saveDrive(driveNode, doc));
            drive.newObjects.ForEach(el => el.saveDrive(driveNode, doc));
            cs.newObjects.ForEach(el => el.saveDrive(driveNode, doc));

            type.AppendChild(system);
            elementXML.AppendChild(type);
        }
    }

    /// <summary>
    /// Control board file: root board with ControlFeatures, generic application under single or
    /// dual, and a common system plus board description.
    /// </summary>
    public class SaveControlBoard : SaveSingleObject
    {
        private string typeStr;
        private ControlFeatures features = new ControlFeatures();
        public SaveControlBoard(string _label, string _description, List<MC_Object> obj, bool _isSingle)
            : base(_label, _description, obj, _isSingle)
        {
            typeStr = _isSingle ? "single" : "dual";
        }

        protected override string rootTag { get { return "board"; } }
        protected override string destinationDir { get { return @"assets\xml\newBoard\control"; } }

        protected override void saveDescription()
        {
            base.saveDescription();
            elementXML.SetAttribute("connection_interface", "");
            elementXML.SetAttribute("based_on", "");
        }

        protected override void saveApplicationSupported()
        {
            XmlElement applications = doc.CreateElement("applications");
            XmlElement type = doc.CreateElement(typeStr);
            XmlElement application = doc.CreateElement("application");
            application.InnerText = "generic";

            type.AppendChild(application);
            applications.AppendChild(type);
            elementXML.AppendChild(applications);
        }
        protected override void saveFeatures()
        {
            XmlElement _features = doc.CreateElement("features");
            features.inXML(doc, _features);
            elementXML.AppendChild(_features);
        }
        protected override void saveSystem()
        {
            // Layout: the single or dual element contains a system of type common with the control
            // stage XML, followed by a description element with version 1.0.
            XmlElement parentType = doc.CreateElement(typeStr);
            XmlElement type = doc.CreateElement("system");
            type.SetAttribute("type", "common");
            XmlNode control = cs.save(doc);
            type.AppendChild(control);

            ps.newObjects.ForEach(el => el.saveControl(control, doc));
            dm.newObjects.ForEach(el => el.saveControl(control, doc));
            cs.newObjects.ForEach(el => el.saveControl(control, doc));

            parentType.AppendChild(type);

            #region description
            XmlElement descXML = doc.CreateElement("description");
            descXML.SetAttribute("version", "1.0");
            // For each key of control_board_info, board info is generated and stored when none
            // exists yet for the current topology, and then saved. A topology value of 0 counts as
            // common, so stored info is kept per topology setting.
            cs.control_board_info.Keys.ToList().ForEach(el =>
            {
                bool is_common = ps.Params_Lookup("Current reading topology").ToInt() == 0;
                if (cs.control_board_info[el].info(is_common).Count == 0) cs.control_board_info[el].setBoardInfo(is_common, createBoardInfo(el));
                descXML.AppendChild(cs.control_board_info[el].save(doc, el));
            });
            parentType.AppendChild(descXML);
            #endregion
            elementXML.AppendChild(parentType);
        }
        /// <summary>
        /// Board info is built for the current current-reading topology and the given key of
        /// control_board_info.
        /// </summary>
        private Dictionary<string, List<KeyValuePair<string, string>>> createBoardInfo(string motor) { return cs.get_board_info(ps.Params_Lookup("Current reading topology").ToInt(), motor); }
    }

    /// <summary>
    /// Inverter file combining power and control: features from both, per-drive power systems, then
    /// the common control system and board description.
    /// </summary>
    public class SaveInverter : SaveSingleObject
    {
        private SaveControlBoard ctrlBoard;
        private string typeStr;
        private PowerFeatures powerFeatures = new PowerFeatures();
        private ControlFeatures ctrlFeatures = new ControlFeatures();
        public SaveInverter(string _label, string _description, List<MC_Object> obj, bool _isSingle)
            : base(_label, _description, obj, _isSingle)
        {
            ctrlBoard = new SaveControlBoard(_label, _description, obj, _isSingle);
            typeStr = _isSingle ? "single" : "dual";
        }

        protected override string rootTag { get { return "board"; } }
        protected override string destinationDir { get { return @"assets\xml\newBoard\inverter"; } }

        protected override void saveDescription()
        {
            base.saveDescription();
            elementXML.SetAttribute("based_on", "");
        }

        protected override void saveApplicationSupported()
        {
            XmlElement applications = doc.CreateElement("applications");
            XmlElement type = doc.CreateElement(typeStr);
            XmlElement application = doc.CreateElement("application");
            application.InnerText = "generic";

            type.AppendChild(application);
            applications.AppendChild(type);
            elementXML.AppendChild(applications);
        }
        protected override void saveFeatures()
        {
            XmlElement _features = doc.CreateElement("features");
            powerFeatures.inXML(doc, _features);
            ctrlFeatures.inXML(doc, _features);
            elementXML.AppendChild(_features);
        }
        protected override void saveSystem()
        {
            XmlElement parentType = doc.CreateElement(typeStr);
            // The power systems are appended into parentType before the common control system and
            // the description.
            savePower("motor 1", parentType, ps, dm);
            savePower("motor 2", parentType, ps2, dm2);

            XmlElement type = doc.CreateElement("system");
            type.SetAttribute("type", "common");
            XmlNode control = cs.save(doc);
            type.AppendChild(control);

            ps.newObjects.ForEach(el => el.saveControl(control, doc));
            dm.newObjects.ForEach(el => el.saveControl(control, doc));
            cs.newObjects.ForEach(el => el.saveControl(control, doc));

            #region description
            XmlElement descXML = doc.CreateElement("description");
            descXML.SetAttribute("version", "1.0");
            cs.control_board_info.Keys.ToList().ForEach(el =>
            {
                bool is_common = ps.Params_Lookup("Current reading topology").ToInt() == 0;
                // As in SaveControlBoard, missing board info is generated and stored before
                // saving, but createBoardInfo here always uses the "M1" key.
                if (cs.control_board_info[el].info(is_common).Count == 0) cs.control_board_info[el].setBoardInfo(is_common, createBoardInfo());
                descXML.AppendChild(cs.control_board_info[el].save(doc, el));
            });
            parentType.AppendChild(type);
            parentType.AppendChild(descXML);
            #endregion
            elementXML.AppendChild(parentType);
        }
        private Dictionary<string, List<KeyValuePair<string, string>>> createBoardInfo() { return cs.get_board_info(ps.Params_Lookup("Current reading topology").ToInt(), "M1"); }

        /// <summary>
        /// Mirrors SaveApplication._saveSystem but writes power stage nodes with savePower; a drive
        /// missing either stage is skipped.
        /// </summary>
        private void savePower(string systemType, XmlElement type, MC_PowerStage PS, MC_DriveManagement DM)
        {
            if (PS == null || DM == null) return;

            XmlElement system = doc.CreateElement("system");
            system.SetAttribute("type", systemType);
            XmlNode powerNode = PS.save(doc);
            system.AppendChild(powerNode);

            PS.newObjects.ForEach(el => el.savePower(powerNode, doc));
            DM.newObjects.ForEach(el => el.savePower(powerNode, doc));
            cs.newObjects.ForEach(el => el.savePower(powerNode, doc));

            type.AppendChild(system);
            elementXML.AppendChild(type);
        }
    }
    /// <summary>
    /// Saves the second motor by returning M2 as the motor to write and "M2" as its source UID.
    /// </summary>
    public class SaveMotor2 : SaveMotor
    {
        public SaveMotor2(string _label, string _description, List<MC_Object> obj, bool _isSingle) : base(_label, _description, obj, _isSingle) { }
        protected override MC_Motor M { get { return M2; } }
        public override string fromUID { get { return "M2"; } }
    }
    /// <summary>
    /// Motor file: the motor XML under a "motor 1" system, marked as user-made with byuser="true".
    /// </summary>
    public class SaveMotor : SaveSingleObject
    {
        public SaveMotor(string _label, string _description, List<MC_Object> obj, bool _isSingle) : base(_label, _description, obj, _isSingle) { }
        protected override string rootTag { get { return "motor"; } }
        protected override string destinationDir { get { return @"assets\xml\newBoard\motor"; } }

        protected override void saveDescription()
        {
            base.saveDescription();
            elementXML.SetAttribute("byuser", "true");
        }

        protected override void saveApplicationSupported() { }
        protected override void saveFeatures() { }
        /// <summary>
        /// After M.save, board_name is replaced by the label and uid is forced to "M" when those
        /// children exist. The stored motor therefore looks the same whichever drive it came from.
        /// </summary>
        protected override void saveSystem()
        {
            XmlElement system = doc.CreateElement("system");
            system.SetAttribute("type", "motor 1");
            XmlNode motor_node = M.save(doc);
            XmlNode n_motor = motor_node.SelectSingleNode("board_name");
            if (n_motor != null) n_motor.InnerText = this.label;
            n_motor = motor_node.SelectSingleNode("uid");
            if (n_motor != null) n_motor.InnerText = "M";
            system.AppendChild(motor_node);
            elementXML.AppendChild(system);
        }
        /// <summary>
        /// UID of the motor this saver reads: "M" in single mode and "M1" in dual mode; SaveMotor2
        /// overrides it.
        /// </summary>
        public virtual string fromUID { get { return isSingle ? "M" : "M1"; } }
    }
}
