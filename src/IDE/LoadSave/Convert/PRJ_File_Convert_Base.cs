/*
 * Drives the step-by-step upgrade of a loaded project XML document. ProjectConvert.convert takes
 * an ordered table of version keys and converters and picks every entry whose key compares at or
 * above the project's version. It runs those converters in table order, then writes the current
 * version into the document. EmptyPrjConvert is the base of these converters: convert stores the
 * caller's log list and calls _convert, whose base implementation stores xmlDoc. It also supplies
 * helpers that build XPath strings for a system's stages and that create, append or edit var and
 * item elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using LORBEREX.Utility;
using LORBEREX.Engine;
using LORBEREX.Engine.UI;

namespace LORBEREX.IDE.LoadSave.Convert
{
    /// <summary>
    /// Has implemented all static function to convert and move to the right position the motor controller parameter. 
    /// It's used to convert from all old project verions to the latest.
    /// </summary>
    public static class ProjectConvert
    {

        /// <summary>
        /// Old version ordered over the list to be fullfilled
        /// </summary>
        static List<KeyValuePair<string, IPrjConvert>> fillOldVersion()
        {
             // Order matters, because each converter sees the output of the ones before it. A
             // fresh instance is built on every call, except for the shared empty converter.
             return new List<KeyValuePair<string, IPrjConvert>>()
             {
                  new KeyValuePair<string, IPrjConvert>("3.0.1", EmptyPrjConvert.emptyPrjConvert)
                , new KeyValuePair<string, IPrjConvert>("3.2.0", EmptyPrjConvert.emptyPrjConvert)
                , new KeyValuePair<string, IPrjConvert>("3.3.0", EmptyPrjConvert.emptyPrjConvert)
                
                , new KeyValuePair<string, IPrjConvert>("3.4.0", new PrjConvert_before_4_0()) 
    
                , new KeyValuePair<string, IPrjConvert>("4.0.0", new PrjConvert_from_4_0())
                , new KeyValuePair<string, IPrjConvert>("4.1.0", new PrjConvert_from_4_1())  
                , new KeyValuePair<string, IPrjConvert>("4.2.0", new PrjConvert_from_4_2())
                , new KeyValuePair<string, IPrjConvert>("4.3.0", new PrjConvert_from_4_3())
                , new KeyValuePair<string, IPrjConvert>("5.0.0", new PrjConvert_from_5_0_x())
                , new KeyValuePair<string, IPrjConvert>("5.1.0", new PrjConvert_from_5_1_x())
                // version 5.2.0
                , new KeyValuePair<string, IPrjConvert>("5.2.0", new PrjConvert_from_5_2_x())
                // version 5.3.0
                , new KeyValuePair<string, IPrjConvert>("5.3.0", new PrjConvert_from_5_3_x())
                // version 5.4.1
                , new KeyValuePair<string, IPrjConvert>("5.4.1", new PrjConvert_from_5_4_x())
             };
        }
        /// <summary>
        /// Called to convert the project passed from the calling project from the corrisponding version to 
        /// the latest.
        /// </summary>
        /// <param name="fromVer">The project version to start convert froms.</param>
        /// <param name="xmlDoc">The xml document readed from the loaded project.</param>
        /// <param name="lstLogs">The log list, to be returned by calling method</param>
        /// <returns>True if the operation is successfull, false otherwise.</returns>
        public static bool convert(string fromVer, XmlDocument xmlDoc, List<baseLog> lstLogs)
        {
            bool ret = true;
            // string.Compare compares the keys as text, not as numbers. Example: fromVer '4.2.0'
            // selects 4.2.0, 4.3.0 and every 5.x entry, but not 4.1.0.
            fillOldVersion().FindAll(el => string.Compare(el.Key, fromVer) >= 0)
                .ForEach(el => 
                {
                    // A failing converter makes the result false but does not stop the converters
                    // after it.
                    try
                    {
                        el.Value.convert(xmlDoc, lstLogs);
                    }
                    catch (Exception)
                    {
                        ret = false;
                    }
                });
            // update proj file version
            XmlNode node = xmlDoc.SelectSingleNode("/ZaltaNix/project/properties").SelectSingleNode("version");
            // A missing version node leaves the version unchanged and makes the result false, even
            // if every converter succeeded.
            if (node != null)
                node.InnerText = Config.mc_versionStr;
            else
                ret = false;
            return ret;
        }
    }
    /// <summary>
    /// Implementation of the base convert class.
    /// </summary>
    public class EmptyPrjConvert : IPrjConvert
    {
        /// <summary>
        /// Shared instance for versions that need no changes; its logList is replaced on every
        /// convert call.
        /// </summary>
        public static EmptyPrjConvert emptyPrjConvert = new EmptyPrjConvert();
        /// <summary>
        /// Replaced by the caller's list in convert, so addLog writes straight into that list;
        /// until then it is an empty list of its own.
        /// </summary>
        protected List<baseLog> logList = new List<baseLog>();
        public const string MOTOR_TAG = "motor";
        public const string POWER_TAG = "power_stage";
        public const string DRIVE_TAG = "drive_management";
        public const string CONTROL_TAG = "control_stage";
        public const string VARS_TAG = "vars";
        public const string VAR_TAG = "var";
        public const string VARS_VAR_TAG = "vars/var";

        /// <summary>
        /// Set by _convert, or by the PrjUpdate constructor; the node-creating helpers need it.
        /// </summary>
        public XmlDocument xmlDoc;
        /// <summary>
        /// Root of the xpath 
        /// </summary>
        public string xPathPrefix
        {
            get { return "/ZaltaNix/project/systems/system"; }
        }
        /// <summary>
        /// -::- Pub method -::-
        /// </summary>
        public void addLog(baseLog log)
        {
            logList.Add(log);
        }
        /// <summary>
        /// -::- Pub method -::-
        /// </summary>
        public void convert(XmlDocument xmlDoc, List<baseLog> lstLogs)
        {
            // Assigning the list first means warnings logged during _convert reach the caller's
            // list.
            logList = lstLogs;
            _convert(xmlDoc);
        }
        protected virtual void _convert(XmlDocument xmlDoc)
        {
            // Overrides call this first; without it xmlDoc stays unset, or on the shared instance
            // still points to the previous document.
            this.xmlDoc = xmlDoc;
        }
        /// <summary>
        /// -::- Priv method -::-
        /// </summary>
        XmlNode get_varsNode(XmlNode p)
        {
            // Returns the vars child when present, otherwise p itself, so a var can be appended to
            // a node that has no vars container; null stays null.
            if (p != null && p.SelectSingleNode(VARS_TAG) != null)
                return p.SelectSingleNode(VARS_TAG);
            return p;
        }
        /// <summary>
        /// -::- Pub method -::-
        /// </summary>
        public virtual XmlElement createSimpleVar(string name, string type, string value)
        {
            // Builds a detached var element with fixed version, enable, visible and readonly
            // attributes; callers attach it to the document.
            XmlElement node = xmlDoc.CreateElement(VAR_TAG); // xml new node creation
            node.SetAttribute("version", "1.0");
            node.SetAttribute("type", type);
            node.SetAttribute("name", name);
            node.SetAttribute("enable", "true");
            node.SetAttribute("visible", "true");
            node.SetAttribute("readonly", "false");
            node.SetAttribute("value", value);

            return node;
        }
        /// <summary>
        /// -::- Pub method -::-
        /// </summary>
        public void addSimpleVar(XmlNode nodeParent, string name, string type, string value)
        {
            nodeParent = get_varsNode(nodeParent);
            if (nodeParent == null)
                return;
            nodeParent.AppendChild(createSimpleVar(name, type, value));
        }
        /// <summary>
        /// -::- Pub method -::-
        /// </summary>
        public void addListVar(XmlNode nodeParent, string name, string value, List<KeyValuePair<string, string>> items)
        {
            nodeParent = get_varsNode(nodeParent);
            if (nodeParent == null)
                return;
            XmlElement node = createSimpleVar(name, "MC_List", value);

            // The items child is added before the var is attached to the parent.
            node.AppendChild(createListItems(items));

            nodeParent.AppendChild(node);
        }
        /// <summary>
        /// -::- Pub method --::-
        /// </summary>
        public XmlElement createListItems(List<KeyValuePair<string, string>> items)
        {
            XmlElement xmlItems = xmlDoc.CreateElement("items");
            items.ForEach(el => xmlItems.AppendChild(createItem(el)));
            return xmlItems;
        }
        /// <summary>
        /// -::- Pub method -::-
        /// </summary>
        public XmlElement createItem(KeyValuePair<string, string> el)
        {
            XmlElement xmlItem = xmlDoc.CreateElement("item");
            xmlItem.SetAttribute("tag", el.Key);
            xmlItem.SetAttribute("text", el.Value);
            return xmlItem;
        }
        /// <summary>
        /// -::- Pub method -::-
        /// </summary>
        public void setValue(XmlNode node, string value)
        {
            if (node == null)
                return;
            // The node must already have a value attribute; only its text is replaced.
            node.Attributes["value"].InnerText = value;
        }
        /// <summary>
        /// -::- Pub method -::-
        /// </summary>
        public bool removeItemFromList(string itemtoRemove, XmlNode fromNode)
        {
            // Removes the first item whose text equals itemtoRemove and shifts the stored
            // selection index so it still points to the same entry. Example: with items A9, B6, B7
            // and value 2 (B7), removing A9 at index 0 sets value 1, which is still B7.
            int selected = XMLTools.getAttrib(fromNode, "value", 0);
            XmlNodeList lst = fromNode.SelectNodes("items/item");
            // Ends as the index of the removed item, or of the last item when none matched.
            int item = -1;
            foreach (XmlNode itemNode in lst)
            {
                item++;
                if (XMLTools.getAttrib(itemNode, "text", "") == itemtoRemove)
                {
                    fromNode.FirstChild.RemoveChild(itemNode);
                    break;
                }
            }
            bool ret = false;
            // A changed child count signals that an item was removed; otherwise the value is left
            // alone and false is returned.
            if (fromNode.FirstChild.ChildNodes.Count != lst.Count) // delete right node
            {
                // True is returned only when the removed item was both at index 0 and the selected
                // one; the index stays 0 and now points to the next item, which callers report.
                if (selected > item)
                    selected--;
                else if (selected == 0 && item == 0)
                    ret = true;
                setValue(fromNode, XmlConvert.ToString(selected));
            }           
            return ret;
        }
        /// <summary>
        /// -::- Priv Method -::-
        /// </summary>
        string get_xPathStr(string objTag, int motor = 0, string varName = "", bool vars_var = true)
        {
            // Motor 0 omits the system type predicate, so the path matches any system and
            // SelectSingleNode takes the first one.
            string motorStr = ((motor == 0) ? "" : ("[@type = 'motor " + motor + "']"));
            // The name predicate is dropped when vars_var is false, so varName only counts for the
            // complete paths.
            string varNameStr = ((string.IsNullOrEmpty(varName) || !vars_var) ? "" : string.Format("[@name ='{0}']", varName));
            string varsTagStr = (!vars_var ? "" : string.Format("/{0}", VARS_VAR_TAG));
            // Example: POWER_TAG, motor 1 and "X" give /ZaltaNix/project/systems/system[@type =
            // 'motor 1']/power_stage/vars/var[@name ='X'].
            return string.Format("{0}{1}/{2}{3}{4}", xPathPrefix, motorStr, objTag, varsTagStr, varNameStr);
        }
        /// <summary>
        /// -::- Priv method -::-
        /// </summary>
        string get_xPathStr(string objTag, int motor = 0, bool vars_var = true)
        {
            // Stage paths without vars/var; get_xPathDrive and the other short getters below
            // resolve to this overload.
            return get_xPathStr(objTag, motor, "", vars_var);
        }
        /// <summary>
        /// -::- Pub method -::-
        /// </summary>
        public string get_xPathDrive(int motor = 0) { return get_xPathStr(DRIVE_TAG, motor, false); }
        public string get_xPathMotor(int motor = 0) { return get_xPathStr(MOTOR_TAG, motor, false); }
        public string get_xPathPower(int motor = 0) { return get_xPathStr(POWER_TAG, motor, false); }
        /// <summary>
        /// The control stage is always looked up without a motor filter, so dual-motor control
        /// variables are told apart by their M1/M2 name prefixes instead.
        /// </summary>
        public string get_xPathControl()            { return get_xPathStr(CONTROL_TAG, 0, false); }
        /// <summary>
        /// The Complete variants end in vars/var and are filtered by name when varName is not
        /// empty.
        /// </summary>
        public string get_xPathDriveComplete(string varName = "", int motor = 0) { return get_xPathStr(DRIVE_TAG, motor, varName, true); }
        public string get_xPathMotorComplete(string varName = "", int motor = 0) { return get_xPathStr(MOTOR_TAG, motor, varName, true); }
        public string get_xPathPowerComplete(string varName = "", int motor = 0) { return get_xPathStr(POWER_TAG, motor, varName, true); }
        public string get_xPathControlComplete(string varName = "")              { return get_xPathStr(CONTROL_TAG, 0, varName, true); }
    }
}
