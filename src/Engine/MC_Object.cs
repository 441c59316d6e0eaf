/*
 * Base for the chain stages. Each object owns a list of MC_Var parameters with a name-to-index
 * map, reaches its sibling stages through the project's chain, and saves itself to and loads
 * itself from XML. The (uid, name) constructor runs a fixed sequence: set identity, Params_Create
 * (build the lookup, parent each variable, hook its change event), initNewObject, Params_Init for
 * defaults, then Params_Check; subclasses override these steps. A change in any variable raises
 * Changed with this object as sender.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Collections;
using System.Text.RegularExpressions;
using System.Xml;
using LORBEREX.IDE;
using LORBEREX.Engine.Common;
using LORBEREX.Utility;
using LORBEREX.IDE.LoadSave;
namespace LORBEREX.Engine
{
    public class MC_Object : ICloneable, ILoadSave_XML, I_NewObject
    {
        public MC_Changed Changed;

        public string original_board_name { get; private set; }
        public virtual string boardName { get { return _boardName; } set { _boardName = value; } }
        public string Name { get { return mName; } }
        public string UID { get { return mUID; } }
        public virtual eType Type { get { return mType; } }
        public virtual string TypeStr { get { return ""; } }
        public List<MC_Var> Params { get { return mParams; } }
        public MC_Project theMC_Project { get { return mParent; } set { mParent = value; } }
        /// <summary>
        /// EventDisabled and EventLocalDisabled read the same field, so setting the local flag also
        /// makes Params_Check return early.
        /// </summary>
        public bool EventDisabled { get { return mEventLocalDisabled; } }
        public bool EventLocalDisabled { get { return mEventLocalDisabled; } set { mEventLocalDisabled = value; } }
        public MC_Object M { get { return (Chain != null) ? Chain.M : null; } }
        public MC_Object PS { get { return (Chain != null) ? Chain.PS : null; } }
        public MC_Object DM { get { return (Chain != null) ? Chain.DM : null; } }
        public MC_Object CS { get { return (Chain != null) ? Chain.CS : null; } }
        public virtual MC_MotorChain Chain
        { 
            get 
            { 
                // Asks the parent project which chain holds this object. With no project, the
                // chain and the M, PS, DM and CS shortcuts above are all null.
                return (mParent != null) ? mParent.Chain(this) : null; 
    } 
        }
        string _boardName = "";
        string mName = "N/A";
        string mUID = "";
        protected eType mType = eType.nd;

        List<MC_Var> mParams = new List<MC_Var>();
        /// <summary>
        /// Values are indexes into mParams, so they go stale if mParams is reordered, until
        /// Params_LookupCreate runs again.
        /// </summary>
        Dictionary<string, int> mParamsLookupName = new Dictionary<string, int>();
        Dictionary<int, int> mParamsLookupId = new Dictionary<int, int>();
        List<Base_Compatibility> _newObjects = new List<Base_Compatibility>();
        MC_Project mParent;
        bool mEventLocalDisabled = false;

        public delegate void MC_Changed(MC_Object sender);

        public enum eType { M = 0, PS = 1, DM = 2, CS = 3, nd = -1 };
        public enum eCheckTime { Generation, Selection, MCU_Changing, MCU_Changed }; /* when checking */
        public MC_Object() 
        {
            // Clone reaches this constructor through Activator.CreateInstance. It creates no
            // parameters and only runs the new-object hooks.
            initNewObject();
        }
        public MC_Object(string uid, string name)
        {
            // Params_Create builds the name map and the change hooks first, so overrides of
            // Params_Init and Params_Check can already look parameters up by name.
            Initialize(uid, name);
            Params_Create();  /* temporary - one params generation */
            initNewObject();
            Params_Init(); /* default values inserting */
            Params_Check(null); /* check form data */
        }

        void Initialize(string uid, string name)
        {
            mUID = uid;
            mName = name;
        }
        public MC_Var Params_LookupWithException(string name)
        {
            // Despite its name, this passes exception false, so a miss returns null.
            return Params_Lookup(-1, name, true, false);
        }
        public MC_Var Params_LookupEx(string obj_uid, int id, string name = "", bool mode = true, bool exception = false)
        {
            MC_Var ret = null;
            // An empty uid searches this object. Any other uid is resolved by the project, and
            // with no project the result is null.
            if (obj_uid == "")
                ret = Params_Lookup(id, name, mode, exception);
            else
                if (theMC_Project != null)
                    ret = theMC_Project.Params_Lookup(obj_uid, id, name, mode, exception);

            return ret;
        }
        public MC_Var Params_Lookup(string name, bool exception = false)
        {
            return Params_Lookup(-1, name, true, exception);
        }
        public MC_Var Params_Lookup(int id, string name = "", bool mode = true, bool exception = false)
        {
            MC_Var ret = null;
            try
            {
                // Mode true tries the id map first and then the name map, and the first hit wins.
                // An index that raises an exception is reported and treated as a miss.
                if (mode) /* new fast lookup - with update to ParamsLookup */
                { 
                if (ret == null && id >= 0 && mParamsLookupId.ContainsKey(id))
                {
                    try
                    {
                        ret = mParams[mParamsLookupId[id]];
                    } catch (Exception exc) { LORBEREX.IDE.MainForm.ExcInfo(exc); }
                }
                if (ret == null && name != "" && mParamsLookupName.ContainsKey(name))
                {
                    try
                    {
                        ret = mParams[mParamsLookupName[name]];
                    } catch (Exception exc) { LORBEREX.IDE.MainForm.ExcInfo(exc);  }
                }
                }
                else
                {/* alternative fast lookup - without update to ParamsLookup */
                    // Mode false needs both a non-negative id and a non-empty name. It returns the
                    // id's parameter only when that parameter's Name equals name.
                    if (id >= 0 && name != "" && mParamsLookupId.ContainsKey(id))
                    {
                        try
                        {
                            ret = mParams[mParamsLookupId[id]];
                            if (ret.Name != name)
                               ret = null;
                        } catch (Exception exc) { LORBEREX.IDE.MainForm.ExcInfo(exc);  }
                    }
                }
            }
            catch (Exception exc)
            {
                LORBEREX.IDE.MainForm.ExcInfo(exc);
                ret = null;   
            }
            // The message includes only the id and name that were supplied; an id of -1 and an
            // empty name are left out.
            if (ret == null && exception)
                throw new Exception("Looukp failed! var (" + ((id != -1) ? "id: " + id.ToString() + "," : "") + " " + ((name != "") ? "name: " + name + "," : "") + " " + "mode: " + mode.ToString() + ") not found");
            return ret;
        }
        public List<MC_Var> Params_LookupRegex(string[] patterns, RegexOptions options = RegexOptions.None)
        {
            List<MC_Var> found = new List<MC_Var>();
            // A null pattern array gives an empty list. A parameter is added once if any pattern
            // matches, and results keep mParams order.
            if (patterns != null)
            {   
                mParams.ForEach((obj)=>
                {
                    if (Array.Exists(patterns, pattern => Regex.IsMatch(obj.Name, pattern, options)))
                    {
                        found.Add(obj);
                    }
                });
            }
            return found;
        }
        public List<MC_Var> Params_LookupRegex(string pattern, RegexOptions options = RegexOptions.None)
        {
            List<MC_Var> found = new List<MC_Var>();

            // Unlike the array overload, a null pattern reaches Regex.IsMatch, which throws
            // ArgumentNullException as soon as any parameter is tested.
            mParams.ForEach((obj) => 
            {
                if (Regex.IsMatch(obj.Name, pattern, options))
                {
                    found.Add(obj);
                }
            });

            return found;
        }
        /* Cloning */
        public object Clone()
	    {
		    // The runtime type needs a public parameterless constructor. GetFields without flags
		    // returns only public fields, so private state such as mParams is not copied and stays
		    // as the new instance's constructor left it.
		    object clone = Activator.CreateInstance(GetType());
		    FieldInfo[] properties = clone.GetType().GetFields();
		    int i = 0;
		    foreach (FieldInfo property in GetType().GetFields())
		    {
			    // ICloneable values are cloned. Other values are assigned directly, so
			    // reference-type fields such as lists start out shared with the source.
			    if (property.FieldType.GetInterface("ICloneable", true) != null)
			    {
				    ICloneable temp = (ICloneable)property.GetValue(this);
				    properties[i].SetValue(clone, (temp != null) ? temp.Clone() : null);
			    }
			    else
				    properties[i].SetValue(clone, property.GetValue(this));


                if (property.FieldType.GetInterface("IEnumerable", true) != null)
                {
                    IEnumerable instace = (IEnumerable)property.GetValue(this);
                    var iList = properties[i].FieldType.GetInterface("IList", true);
                    var iDict = properties[i].FieldType.GetInterface("IDictionary", true);
			
					int j=0;

                    if (iList != null)
                    {
                        /* clone of elements from IList */
						IList temp = (IList)properties[i].GetValue(clone); 
						// If the clone still shares the source list, a fresh list of the same type
						// is filled with the same elements, so later changes to the clone's list
						// leave the source's list alone.
						if (temp != null && ReferenceEquals(temp, instace))
						{
							temp = (IList)Activator.CreateInstance(temp.GetType());
							foreach (var y in instace)
								temp.Add(y);
							properties[i].SetValue(clone, temp);
						}
						// Elements that implement ICloneable are then replaced by their clones at
						// the same index j.
						foreach(var x in instace)
						{
							if (x.GetType().GetInterface("ICloneable", true) != null)
						    {
							    ICloneable temp_1 = (ICloneable)x;
                                temp[j] = temp_1.Clone();
						    }
							j++;
						}
                    }
					else /* clone of elements from IDictionary and ICloneable value */
					if (iDict != null)
                    {
                        /* clone of elements from IDictionary */
						IDictionary temp = (IDictionary)properties[i].GetValue(clone);
						j=0;
						// Dictionaries get the same treatment: a new dictionary replaces a shared
						// one, and ICloneable values are cloned per key while the keys themselves
						// are reused.
						if (temp != null && ReferenceEquals(temp, instace))
						{
							temp = (IDictionary)Activator.CreateInstance(temp.GetType());
							foreach (DictionaryEntry y in instace)
								temp.Add(y.Key, y.Value);
							properties[i].SetValue(clone, temp);
						}
						foreach(DictionaryEntry x in instace)
						{
							if (x.Value.GetType().GetInterface("ICloneable", true) != null)
						    {
							    ICloneable temp_1 = (ICloneable)x.Value;
                                temp[x.Key] = temp_1.Clone();
						    }
							j++;
						}
                    }
                }

			    i++;
		    }
		    return clone;
	    }
        public void Params_LookupCreate()
        {
            // Rebuilds the name map from the current mParams order and empties the id map.
            // Dictionary.Add throws ArgumentException if two parameters share a name.
            mParamsLookupName.Clear();
            mParamsLookupId.Clear();
            for (int i = 0; i < mParams.Count; i++)
            {
                mParamsLookupName.Add(mParams[i].Name, i);
            }
        }

        public virtual bool Params_Create()
        {
            Params_InitArch();
            return true;
        }
        public virtual bool Params_Dependency_Creation()
        {
            return true;
        }
        public virtual bool Params_Init()
        {
            return true;
        }
        public virtual bool Params_Check(MC_Var sender = null)
        {
            if (EventDisabled)
                return false;

            // While the flag is set, any nested Params_Check call returns false at once.
            EventLocalDisabled = true;
            // The four dependency groups are checked only when there is no sender and a project is
            // attached. With a specific sender, the method only toggles the flag.
            if (sender == null && theMC_Project != null)
            {
                foreach (MC_Var var in Params)
                {
                    var.DepFeas["Base"].CheckBase(sender);
                    var.DepFeas["Data"].CheckBase(sender);
                    var.DepFeas["Layt"].CheckBase(sender);
                    var.DepFeas["Spec"].CheckBase(sender);
                }

            }
            EventLocalDisabled = false;
            return true;
        }
        public virtual bool Params_UpdateAll()
        {
            return Params_Check(null);
        }
        public virtual bool Params_InitArch()//Functions with architectures connected to motors parameters
        {
            // Calling this again clears and rebuilds the map, but it adds Var_Changed to each
            // variable a second time, so Changed then fires twice per change.
            Params_LookupCreate();
            foreach (MC_Var var in Params)
            {
                var.Check();
                var.Parent = this;
                var.ValueParams_Changed = (MC_Var.MC_Changed)Delegate.Combine(var.ValueParams_Changed, new MC_Var.MC_Changed(Var_Changed));
            }
            return true;
        }

        public virtual void Var_Changed(MC_Var sender, MC_Var.eChangedWhat what) 
        {
            // Only this object is passed to Changed; which variable changed, and what changed, are
            // not passed on.
            if (Changed != null)
                Changed(this);
        }
        public virtual bool Token_Populate(List<KeyValuePair<string, IDefine>> lst, bool isMotor2)//Token list to open the project file
        {
            return true;
        }
        public virtual bool Check_Creation(List<MC_Check> checks, eCheckTime time) 
        {
            return true;
        }//Checks generator, it is for the only control stage

        #region "Load & Save"
        public virtual XmlElement save(XmlDocument doc)
        {
            return _save(doc, doc.CreateElement("empty"));
        }
        protected XmlElement _save(XmlDocument doc, XmlElement objectXML)
        {
            XmlElement tempXml;

            // Child order is name, uid, type, board_name, original_board_name, then vars. Elements
            // a subclass appends before calling _save come first.
            tempXml = doc.CreateElement("name");
            tempXml.InnerText = Name;
            objectXML.AppendChild(tempXml);

            tempXml = doc.CreateElement("uid");
            tempXml.InnerText = UID;
            objectXML.AppendChild(tempXml);

            tempXml = doc.CreateElement("type");
            tempXml.InnerText = Type.ToString();
            objectXML.AppendChild(tempXml);

            tempXml = doc.CreateElement("board_name");
            tempXml.InnerText = boardName;
            objectXML.AppendChild(tempXml);

            tempXml = doc.CreateElement("original_board_name");
            tempXml.InnerText = original_board_name;
            objectXML.AppendChild(tempXml);

            _saveVars(doc, objectXML);
           
            return objectXML;
        }
        protected void _saveVars(XmlDocument doc, XmlElement objectXML)
        {
            XmlElement varsXML = doc.CreateElement("vars");

            mParams.ForEach(@var =>
                {
                    varsXML.AppendChild(@var.save(doc));
                });

            objectXML.AppendChild(varsXML);
        }

        public void setOriginalBoardName(string name)
        {
            original_board_name = name;
        }
        public virtual void load(XmlNode node)
        {   
            mName = XMLTools.getString(node, "name", "");
            mUID = XMLTools.getString(node, "uid", "");
            _boardName = XMLTools.getString(node, "board_name", "");

            original_board_name = XMLTools.getString(node, "original_board_name","");

            MC_Var var;
            // The vars element must be present. Each child is matched by its name attribute, and
            // children with no matching parameter are skipped, so parameters absent from the file
            // keep their current values.
            foreach (XmlNode varXML in node.SelectSingleNode("vars"))
            {
                var = Params_Lookup(XMLTools.getAttrib(varXML, "name", ""), false);
                if (var != null)
                    var.load(varXML);
            }
        }

        #endregion

        #region "I_NewObject"
        public virtual void createNewObject() 
        {
        }
        public virtual void initNewObject() 
        {
            createNewObject();
        }
        public virtual void loadAfterSystem(XmlNode objectsNode, string system_xPath)
        {
            // Each compatibility object loads itself from the same node and path. Null entries are
            // not skipped here, unlike in the two methods below.
            newObjects.ForEach((obj) =>
                {
                    obj.load(objectsNode, system_xPath);
                });
        }
        public virtual void saveAfterSystem(XmlElement objectsXML, XmlDocument doc, string system_xPath)
        {

        }
        public virtual void newObjects_addVarsFromOtherObject()
        {
        }
        public virtual void newObjects_Dependency_Creation(MC_Object parentObj)
        {
            newObjects.ForEach((obj) =>
                {
                    if (obj != null)
                        obj.Dependency_Creation(parentObj);
                });
        }
        public virtual void newObjects_Check(MC_Object parentObj)
        {
            newObjects.ForEach((obj) =>
                {
                    if (obj != null)
                        obj.check(parentObj);
                });
        }
        
        public List<Base_Compatibility> newObjects { get { return _newObjects; } set { this._newObjects = value; } }
        
        #endregion
        public virtual void saveBoard(XmlElement objectXML, XmlDocument doc)
        { 
        
        }
        public virtual void generateStaticXMLInfo(List<KeyValuePair<string, IDefine>> lst)
        {
        }
        
        public virtual string defineKey(string key)
        {
            // In a dual project, keys for the chain whose MotorNum is 2 get a 2 suffix, so KEY
            // becomes KEY2. Both the project and the chain must be set.
            if (theMC_Project.Type == MC_Project.eType.DUAL && Chain.MotorNum == 2)
            {
                return key + "2";
            }

            return key;
        }
    }
}
