/*
 * Holds a motor-control project, made of its parameter objects, the one or two motor chains built
 * over them, and its section, library and output settings. Initialize with arguments copies the
 * library's objects, then the parameterless Initialize builds the chains, binds the objects, wires
 * the block diagrams and subscribes to object changes; DeInitialize removes those subscriptions.
 * Object changes and the Version, Section, Library and non-empty filePath setters all clear Saved
 * and raise Changed. Generation refreshes parameters, runs the checks unless forced, computes each
 * chain and hands off to the library, while save and load map objects to and from per-motor system
 * elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using LORBEREX.Engine.UI;
using LORBEREX.Engine.Libraries;
using LORBEREX.Utility;

namespace LORBEREX.Engine
{
    /// <summary>
    /// Implements the XML load and save interface through save and load below.
    /// </summary>
    public class MC_Project : IDE.LoadSave.ILoadSave_XML
    {
        /// <summary>
        /// Raised through Sync_Changed with this project as sender; as a public field it stays null
        /// until something subscribes, which Sync_Changed tests before calling.
        /// </summary>
        public delegate void MC_Changed(MC_Project sender);
        public MC_Changed Changed;

        /// <summary>
        /// Local delegate types for the lambdas in save and load, which repeat the same per-system
        /// work for motor 1, motor 2 and the common part.
        /// </summary>
        private delegate void loadAfter(string uidPS, string uidDM, string system_xPath);
        private delegate void loadSystem(XmlNode xmlSystem, Dictionary<string, string> systems);
        private delegate void saveAfter(string uidPS, string uidDM, string system_xPath);
        private delegate void saveSystem(string type, List<string> systems);

        private MC_Version m_version;
        private MC_Section mSection;
        public bool converted;
        public bool examplePrj;
        private bool _isMCSDKExample = false;
        /// <summary>
        /// True only when the flag is set and original_path_example_file holds a non-empty path;
        /// setting the flag alone is not enough.
        /// </summary>
        public bool isMCSDKExample
        {
            get { return _isMCSDKExample && !(string.IsNullOrEmpty(original_path_example_file)); }
            set { _isMCSDKExample = value; }
        }
        private Libraries.MC_Library mLibrary;
        private bool mSaved;
        public bool generationDone;
        public string name { get; set; }

        /// <summary>
        /// Set only by load, from the data_changed_from_mp element of the properties node,
        /// defaulting to false.
        /// </summary>
        public bool dataChangedFrom_MP_operationCondition { get; private set; }

        private string _filePath;


        public string original_path_example_file = "";
        public List<MC_Object> MC_Objects = new List<MC_Object>();
        public List<MC_MotorChain> MC_Chains = new List<MC_MotorChain>();
        /// <summary>
        /// The filePath setter calls initialize on whatever object this field holds at that moment,
        /// and load replaces it with a fresh OutputProjectSetting.
        /// </summary>
        public OutputProjectSetting outPrjSetting = OutputProjectSetting.emptyProjectSetting;

        public UI.MC_ParametersControl blockDiagram_drive1, blockDiagram_drive2;

        /// <summary>
        /// Assigning an empty filePath goes through its setter, which initializes the output
        /// settings and returns before touching name, so name keeps the empty-file resource text.
        /// </summary>
        public MC_Project()
        {
            m_version = new MC_Version();

            dataChangedFrom_MP_operationCondition = false;

            name = Properties.Resources.ApplicationEmptyFile;
            filePath = "";
            generationDone = false;

            this.outPrjSetting = OutputProjectSetting.emptyProjectSetting;
        }

        /// <summary>
        /// Detaches each object by removing the Sync_Changed handler and clearing its project
        /// back-reference, so old objects stop raising Changed here; the object list itself is
        /// kept, and Initialize with arguments replaces it.
        /// </summary>
        public void DeInitialize()
        {
            MC_Chains.Clear();

            MC_Objects.ForEach(obj =>
            {
                obj.Changed -= Sync_Changed;
                obj.theMC_Project = null;
            });

            MC_Objects.ForEach(obj =>
            {
                obj.Changed -= Sync_Changed;
                obj.theMC_Project = null;
            });
            this.outPrjSetting = OutputProjectSetting.emptyProjectSetting ;
        }
        /// <summary>
        /// Inizializza l'oggetto con i parametri prestabiliti.
        /// </summary>
        public void Initialize()
        {
            // Throws rather than continuing, because the block diagram controls below come from
            // Library.GetParamCtrl.
            if (mLibrary == null)
                throw new Exception("Project initialization failed. The library is not specified");

            MC_Objects.ForEach(obj => obj.Params_LookupCreate());

            MC_Chains.Clear();

            // MC_Chains is empty here, so NumMotors falls back on the object count: 4 objects give
            // one chain, 7 give two, and any other count builds none.
            if (NumMotors == 1)
                MC_Chains.Add(new MC_MotorChain(MC_Objects, 0, 1, 2, 3, this));

            if (NumMotors == 2)
            {
                // Motor 1 gets positions 0, 2 and 4, motor 2 gets 1, 3 and 5, and both receive
                // position 6 as their last index.
                MC_Chains.Add(new MC_MotorChain(MC_Objects, 0, 2, 4, 6, this));
                MC_Chains.Add(new MC_MotorChain(MC_Objects, 1, 3, 5, 6, this));
            }

            MC_Objects.ForEach(obj =>
            {
                obj.theMC_Project = this;
                obj.Params_InitArch();
            });

            // Resolves four UIDs in the order motor, power stage, drive management, control stage;
            // a UID that Find cannot match gives null, and so does an object of the wrong type
            // through as.
            Action<MC_ParametersControl, List<string>> setObj = (bd, objStr) =>
            {
                bd.the_prj = this;
                List<MC_Object> objs = objStr.ConvertAll(el => MC_Objects.Find(obj => obj.UID == el));
                bd.setObjects(objs[0] as MC_Motor, objs[1] as MC_PowerStage, objs[2] as MC_DriveManagement, objs[3] as MC_ControlStage);
            };

            // A single drive uses unnumbered UIDs; otherwise each drive uses its numbered motor,
            // power stage and drive management, and CS is passed to both diagrams.
            if (NumMotors == 1)
            {
                this.blockDiagram_drive1 = Library.GetParamCtrl(1);
                setObj(this.blockDiagram_drive1, new List<string>() { "M", "PS", "DM", "CS" });
            }
            else
            {
                this.blockDiagram_drive1 = Library.GetParamCtrl(1);
                setObj(this.blockDiagram_drive1, new List<string>() { "M1", "PS1", "DM1", "CS" });

                this.blockDiagram_drive2 = Library.GetParamCtrl(2);
                setObj(this.blockDiagram_drive2, new List<string>() { "M2", "PS2", "DM2", "CS" });
            }

            MC_Objects.ForEach(obj =>
            {
                obj.Params_Dependency_Creation();
                obj.Changed += Sync_Changed;
            });

        }

        /// <summary>
        /// Inizializza il progetto con i parametri assegnati in ingresso.
        /// </summary>
        public void Initialize(string filename, MC_Section section, Libraries.MC_Library lib)
        {
            if (section == null || lib == null || lib.MCObjects.Count == 0)
                throw new Exception("Can't initialize the project");
            DeInitialize();
            Section = section;
            Library = lib;

            // Goes through the filePath setter: an empty name resets only the output settings,
            // while a real path also renames the project.
            filePath = filename;

            // The new list holds the library's own object references, not copies.
            MC_Objects = new List<MC_Object>();

            Library.MCObjects.ForEach((obj) => MC_Objects.Add(obj));

            Initialize();
        }

        /// <summary>
        /// Every change path ends here: it marks the project unsaved and notifies subscribers;
        /// sender is not used, so the setters pass null.
        /// </summary>
        public void Sync_Changed(MC_Object sender)
        {
            Saved = false;

            if (Changed != null)
                Changed(this);
        }

        public MC_Version Version
        {
            get { return m_version; }
            // Replacing the version raises Changed, unlike load, which assigns the field directly.
            set { m_version = value; Sync_Changed(null); }
        }

        public bool Saved
        {
            get { return mSaved; }
            set
            {
                mSaved = value;
            }
        }

        public string NameWithExtention
        {
            get
            {
                return string.Format("{0}.{1}", name, Properties.Resources.ApplicationExt);
            }
        }

        public enum eType { UNKNOWN, SINGLE, DUAL }
        /// <summary>
        /// The chain count decides first; with no chains, or more than two, the object count
        /// decides, where 4 means SINGLE and 7 means DUAL. For example, a 7-object project reports
        /// DUAL before Initialize builds its chains.
        /// </summary>
        public eType Type
        {
            get
            {
                eType ret = eType.UNKNOWN;

                ret = (MC_Chains.Count == 1) ? eType.SINGLE : ret;
                ret = (MC_Chains.Count == 2) ? eType.DUAL : ret;

                if (ret == eType.UNKNOWN)
                    switch (MC_Objects.Count)
                    {
                        case 4: ret = eType.SINGLE; break;
                        case 7: ret = eType.DUAL; break;
                    }
                return ret;
            }
        }

        /// <summary>
        /// The declaration order makes UNKNOWN 0, SINGLE 1 and DUAL 2, so the cast gives the motor
        /// count directly.
        /// </summary>
        public int NumMotors
        {
            get { return (int)Type; }
        }

        public string filePath
        {
            get
            {
                return this._filePath;
            }
            // The output settings are initialized with every value, empty or not; only a non-empty
            // path renames the project and raises Changed. For example, projects/drive_a.xml sets
            // name to drive_a.
            set
            {
                this._filePath = value;

                this.outPrjSetting.initialize(value);

                if (string.IsNullOrEmpty(value))
                    return;

                this.name = System.IO.Path.GetFileNameWithoutExtension(this._filePath);
                this.Sync_Changed(null);
            }
        }

        public string afnFileName
        {
            get
            {
                // Built from name on each read, so it follows renames made through filePath.
                return this.name + "_afn";
            }
        }

        public MC_Section Section
        {
            get { return mSection; }
            set { mSection = value; Sync_Changed(null); }
        }

        public Libraries.MC_Library Library
        {
            get { return mLibrary; }
            set { mLibrary = value; Sync_Changed(null); }
        }
        /// <summary>
        /// Returns the first chain that reports obj as a member, or null when no chain does.
        /// </summary>
        public MC_MotorChain Chain(MC_Object obj)
        {
            MC_MotorChain ret = null;
            for (int i = 0; i < MC_Chains.Count && ret == null; i++)
                if (MC_Chains[i].IsMember(obj))
                    ret = MC_Chains[i];

            return ret;
        }

        /// <summary>
        /// Pins are checked only on the first chain's control stage; any exception is reported,
        /// logged and turned into false.
        /// </summary>
        public bool PinCheck(bool generation = true)
        {
            bool ret = false;
            try
            {
                ret = (MC_Chains[0].CS as MC_ControlStage).Pins_Check(true, generation);
            }
            catch (Exception e)
            {
                IDE.MainForm.ExcInfo(e);
                MC_Log.Error("Generation", -1, "Pin check failed: " + e.Message);
                ret = false;
            }
            return ret;
        }


        /// <summary>
        /// GenerationPreliminary always runs first. Unless force is set, the not-supported, pin and
        /// generation checks run in that order, and short-circuit evaluation stops at the first
        /// failure, returning false with generationDone still false.
        /// </summary>
        public virtual bool Generation(bool force = false)
        {
            bool ret = false;
            string pathOut = "n/a";
            generationDone = false;

            this.GenerationPreliminary();

            if (!force)
            {
                if (!this.NoSupportedCheck() || (!this.PinCheck()) || (!GenerationCheck()))
                    return false;
            }

            if (force)
                MC_Log.Information("Generation", -1, "Generation files starting - FORCED MODE ACTIVATED. NO CHECK WAS PERFORMED");
            else
                MC_Log.Information("Generation", -1, "Generation files starting");

            try
            {
                // The PFC is used only when the first chain's power stage has one on board and it
                // is selected for use.
                bool useInternamPFC = ((MC_Chains[0].PS as MC_PowerStage).pfc.isPresentOnBoard && (MC_Chains[0].PS as MC_PowerStage).pfc.useIt);
                ret = true;
                pathOut = this.outPrjSetting.toolchainFolderLocation;
                // Creates the output folder only if it is missing, and logs a link to it.
                if (!System.IO.Directory.Exists(pathOut))
                {
                    System.IO.Directory.CreateDirectory(pathOut);
                    MC_Log.Information("Generation", -1, "Create the output folder " + pathOut, MC_Link.Create(MC_Link.eType.FOLDER, pathOut));
                }

                // Each chain is calculated before the library writes files, so generation sees
                // computed values.
                foreach (MC_MotorChain chain in MC_Chains)
                    chain.Calculate(null);

                Library.Generation(this, useInternamPFC, pathOut);



            }
            catch (System.IO.DirectoryNotFoundException e)
            {
                // DirectoryNotFoundException and PathTooLongException derive from IOException, so
                // their handlers must come before it; all three log the same folder message, while
                // any other exception logs its own message.
                IDE.MainForm.ExcInfo(e);
                MC_Log.Error("Generation", -1, "The output folder creation failed");
                ret = false;
            }
            catch (System.IO.PathTooLongException e)
            {
                IDE.MainForm.ExcInfo(e);
                MC_Log.Error("Generation", -1, "The output folder creation failed");
                ret = false;
            }
            catch (System.IO.IOException e)
            {
                IDE.MainForm.ExcInfo(e);
                MC_Log.Error("Generation", -1, "The output folder creation failed");
                ret = false;
            }
            catch (Exception e)
            {
                IDE.MainForm.ExcInfo(e);
                MC_Log.Error("Generation", -1, e.Message);
                ret = false;
            }
            // generationDone reflects only the outcome of this run.
            this.generationDone = ret;

            return ret;
        }

        /// <summary>
        /// Refreshes every parameter before the checks read them, then resets pins on the first
        /// chain's control stage; it always returns true, and Generation ignores the result.
        /// </summary>
        protected virtual bool GenerationPreliminary()
        {
            foreach (MC_Object obj in MC_Objects)
            {
                obj.Params_UpdateAll();
            }

            (this.MC_Chains[0].CS as LORBEREX.Engine.MC_ControlStage).Pins_Reset(false);

            
            return true;
        }



        /// <summary>
        /// A failing check sets the result to false but does not stop the loops, so every
        /// not-supported check for every chain is still validated and logged.
        /// </summary>
        bool NoSupportedCheck()
        {
            bool ret = true;
            // Kept outside the lambda so the catch can report which check was running when an
            // exception escaped.
            MC_Check check_external = null;

            try
            {
                MC_Check.eResult c = MC_Check.eResult.NONE;
                foreach (MC_MotorChain chain in this.MC_Chains)
                {
                    // Only the chain whose motor number is 2 passes a list to
                    // notSupported_inSDK.all; other chains pass null.
                    List<string> e1 = chain.MotorNum != 2 ? null : new List<string>() { "F1", "F2", "STSPIN" };
                    notSupported_inSDK.all(e1).ConvertAll(el => el.toCheck(MC_Check.eResult.ERR)).ForEach(delegate(MC_Check check)
                    {
                        check_external = check;
                        c = check.Validate(chain, MC_Check.eMode.LOG_MESSAGE);
                        // OK, NONE, NFO and WRN pass; any other result, such as ERR, fails the
                        // whole check.
                        ret &= (c == MC_Check.eResult.OK || c == MC_Check.eResult.NONE || c == MC_Check.eResult.NFO || c == MC_Check.eResult.WRN) == true ? true : false;
                    }
                    );
                }
            }
            catch (System.Exception e)
            {
                LORBEREX.IDE.MainForm.ExcInfo(e);
                string s1 = "unknow";
                int id = -1;
                if (check_external != null)
                {
                    s1 = check_external.ToString();
                    id = check_external.Id;
                }
                MC_Log.errorLog("Check nr. " + id.ToString() + " failed: " + s1 + " \n" + e.Message, BaseLink.emptyLink);
                ret = false;
            }

            return ret;

        }


        /// <summary>
        /// Check the customer operation condition configuration before the generation.
        /// </summary>
        public virtual bool GenerationCheck(bool always = false) 
        {
            bool ret = true;
            List<MC_Check> generationChecks = null;

            // Holds the last check started, for the error message in the catch.
            MC_Check check = null;
            try
            {
                MC_Check.eResult c = MC_Check.eResult.NONE;
                foreach (MC_MotorChain chain in this.MC_Chains)
                {
                    generationChecks = new List<MC_Check>();

                    chain.M.Check_Creation(generationChecks, MC_Object.eCheckTime.Generation);
                    chain.PS.Check_Creation(generationChecks, MC_Object.eCheckTime.Generation);
                    chain.DM.Check_Creation(generationChecks, MC_Object.eCheckTime.Generation);
                    chain.CS.Check_Creation(generationChecks, MC_Object.eCheckTime.Generation);

                    foreach (MC_Check chec in generationChecks)
                    {
                        c = (check = chec).Validate(chain, MC_Check.eMode.LOG_MESSAGE, always);
                        ret &= (c == MC_Check.eResult.OK || c == MC_Check.eResult.NONE || c == MC_Check.eResult.NFO || c == MC_Check.eResult.WRN) == true ? true : false;
                    }
                }
            }
            catch (System.Exception e)
            {
                LORBEREX.IDE.MainForm.ExcInfo(e);
                string s1 = "unknow";
                int id = -1;
                if (check != null)
                {
                    s1 = check.ToString();
                    id = check.Id;
                }
                MC_Log.errorLog("Check nr. "+ id.ToString() +" failed: "+s1+" \n"+ e.Message, BaseLink.emptyLink);
                ret = false;
            }
            return ret;
        }

        public int Objects_LookupId(string obj_uid)
        {
            int ret = -1;
            try
            {
                // IndexOf on a null lookup result gives -1, so an empty or unknown UID returns -1.
                ret = MC_Objects.IndexOf(Objects_Lookup(obj_uid));
            }
            catch(Exception e)
            {
                IDE.MainForm.ExcInfo(e);
            }

            return ret;
        }

        /// <summary>
        /// An empty UID returns null without scanning; otherwise the first object with that UID is
        /// returned.
        /// </summary>
        public MC_Object Objects_Lookup(string obj_uid)
        {
            MC_Object ret = null;
            if (obj_uid != "")
            {
                for (int i = 0; i < MC_Objects.Count && ret == null; i++)
                    if (MC_Objects[i].UID == obj_uid)
                        ret = MC_Objects[i];
            }

            return ret;
        }

        /// <summary>
        /// Search among all parameters.
        /// </summary>
        /// <param name="obj_id">Object number.</param>
        /// <param name="name">Variable name.</param>
        /// <returns>Returns variable found.</returns>
        public MC_Var Params_Lookup(Int32 obj_id, string name, bool exception = false)
        {
            // Passes -1 as both object number and id, so every object is searched by name.
            return Params_Lookup(obj_id, -1, name, true, exception);
        }

        /// <summary>
        /// With obj_id -1 the objects are tried in list order until one returns a variable; any
        /// other value indexes MC_Objects directly, and an index out of range throws inside the
        /// try, is reported and gives null.
        /// </summary>
        public MC_Var Params_Lookup(Int32 obj_id, Int32 id, string name, bool mode = true, bool exception = false)
        {
            MC_Var ret = null;

            try
            {
                if (obj_id == -1)
                {
                    for (int i = 0; i < MC_Objects.Count && ret == null; i++)
                        ret = MC_Objects[i].Params_Lookup(id, name, mode, exception);
                }
                else
                {
                    ret = MC_Objects[obj_id].Params_Lookup(id, name, mode, exception);
                }
            }catch(Exception e)
            {
                IDE.MainForm.ExcInfo(e);
            }
            return ret;
        }

        public MC_Var Params_Lookup(string obj_uid, Int32 id, bool exception = false)
        {
            // Looks up by id with an empty name.
            return Params_Lookup(obj_uid, id, "", true,exception);
        }

        public MC_Var Params_Lookup(string obj_uid, string name, bool exception = false)
        {
            return Params_Lookup(obj_uid, -1, name, true, exception);
        }

        /// <summary>
        /// Search in the specified MC_Object element.
        /// </summary>
        /// <param name="obj_uid">MC_Object element field "UID"/B.</param>
        /// <param name="id"></param>
        /// <param name="name">MC_Var element field "ID"/param_id.</param>
        /// <returns>Returns variable found.</returns>
        public MC_Var Params_Lookup(string obj_uid, Int32 id, string name, bool mode = true, bool exception = false)
        {
            MC_Var ret = null;
            try
            {
                // An unknown UID yields -1 here, which the index overload treats as a search
                // across all objects rather than as a miss.
                ret = Params_Lookup(Objects_LookupId(obj_uid), id, name, mode, exception);
            }
            catch (Exception e)
            {
                IDE.MainForm.ExcInfo(e);
            }
            return ret;
        }
        #region Load/Save

        #region NEW

        /// <summary>
        /// Writes a project element with properties first and systems second; properties carry the
        /// version attribute 2.0, which load tests to decide whether to read output settings.
        /// </summary>
        public XmlElement save(XmlDocument doc)
        {
            XmlElement projXML = doc.CreateElement("project");
            XmlElement propXML = doc.CreateElement("properties");
            {
                propXML.SetAttribute("version", "2.0");
                propXML.AppendChild(Version.save(doc));
                propXML.AppendChild(Section.save(doc));

                XmlElement typeXML = doc.CreateElement("type");
                // Stores the enum name, such as SINGLE or DUAL, which load passes to the library
                // factory.
                typeXML.InnerText = Type.ToString();
                propXML.AppendChild(typeXML);


                typeXML = doc.CreateElement("example_prj");
                // Always written as false, whatever examplePrj holds.
                typeXML.InnerText = System.Xml.XmlConvert.ToString(false);
                propXML.AppendChild(typeXML);

                propXML.AppendChild(this.outPrjSetting.save(doc));
            }
            projXML.AppendChild(propXML);


            XmlElement objectsXML = doc.CreateElement("systems");
            // Adds one system element of the given type holding the saved objects whose UID is in
            // the list, in MC_Objects order.
            saveSystem saveSystem = delegate(string type, List<string> uids)
            {
                XmlElement objXML = doc.CreateElement("system");
                objXML.SetAttribute("type", type);
                MC_Objects.FindAll(obj => uids.Contains(obj.UID)).ForEach(delegate(MC_Object obj)
                {
                    objXML.AppendChild(obj.save(doc));
                });
                objectsXML.AppendChild(objXML);
            };

            // Any type other than SINGLE writes both motor systems; the control stage always goes
            // in a common system.
            if (Type == eType.SINGLE)
                saveSystem("motor 1", new List<string>() { "M", "PS", "DM" });
            else
            {
                saveSystem("motor 1", new List<string>() { "M1", "PS1", "DM1" });
                saveSystem("motor 2", new List<string>() { "M2", "PS2", "DM2" });
            }
            saveSystem("common", new List<string>() { "CS" });

            // Runs only after every system element exists, so the power stage and drive management
            // can add data located by an XPath relative to the systems element.
            saveAfter saveAfter = delegate(string uidPS, string uidDM, string xPath)
            {
                (MC_Objects.Find(obj => obj.UID == uidPS) as MC_PowerStage).saveAfterSystem(objectsXML, doc, xPath);
                (MC_Objects.Find(obj => obj.UID == uidDM) as MC_DriveManagement).saveAfterSystem(objectsXML, doc, xPath);
            };

            // The control stage also receives the motor 1 path; the spaced XPath form matches the
            // same elements as the unspaced form used in load.
            string xPath_1mot = "system[@type = 'motor 1']";
            if (Type == eType.SINGLE)
                saveAfter("PS", "DM", xPath_1mot);
            else
            {
                saveAfter("PS1", "DM1", xPath_1mot);
                saveAfter("PS2", "DM2", "system[@type = 'motor 2']");
            }
            (MC_Objects.Find(obj => obj.UID == "CS") as MC_ControlStage).saveAfterSystem(objectsXML, doc, xPath_1mot);


            projXML.AppendChild(objectsXML);

            return projXML;
        }

        /// <summary>
        /// Rebuilds the project from XML in the same order save wrote it: reinitialize from the
        /// section and library named in properties, fill the objects per system, then run the
        /// after-system steps.
        /// </summary>
        public void load(XmlNode node)
        {
            // m_version
            XmlNode propNode = node.SelectSingleNode("properties");
            // Assigned through the field, so loading the version does not raise Changed.
            m_version = new MC_Version();
            m_version.load(propNode);
            // load Section
            string section = XMLTools.getString(propNode, "section", "");

            // The empty file name leaves name unchanged and resets only the output settings; the
            // section text picks the section, and the section and type text together pick the
            // library.
            Initialize("", MC_Section_factory.createSection(section), MC_Library_factory.createLibrary(XMLTools.getString(propNode, "section", ""), XMLTools.getString(propNode, "type", "")));
            this.examplePrj = XMLTools.getBool(propNode, "example_prj", false);
            this.dataChangedFrom_MP_operationCondition = XMLTools.getBool(propNode, "data_changed_from_mp", false);

            // A fresh settings object replaces the one Initialize touched; it reads from the file
            // only when the version attribute exceeds 1.0 or an output_setting element exists, so
            // older files keep the defaults.
            this.outPrjSetting = new OutputProjectSetting();
            if (XMLTools.getAttrib(propNode, "version", 1.0) > 1.0 || propNode.SelectSingleNode("output_setting") != null)
                this.outPrjSetting.load(propNode);

            XmlNode objectsNode = node.SelectSingleNode("systems");

            // Each dictionary maps an object UID to the child element of the system that holds its
            // data; objects whose UID is absent keep what Initialize gave them.
            loadSystem loadSystem = delegate(XmlNode xmlSystem, Dictionary<string, string> systems)
            {
                MC_Objects.FindAll(obj => systems.ContainsKey(obj.UID)).ForEach(delegate(MC_Object obj)
                {
                    obj.load(xmlSystem.SelectSingleNode(systems[obj.UID]));
                });
            };

            // Type now comes from the chains Initialize built, so the systems read match the
            // library's layout.
            if (this.Type == eType.SINGLE)
            {
                loadSystem(objectsNode.SelectSingleNode("system[@type='motor 1']"),
                        new Dictionary<string, string>() { { "M", "motor" }, { "PS", "power_stage" }, { "DM", "drive_management" } });
            }
            else
            {
                loadSystem(objectsNode.SelectSingleNode("system[@type='motor 1']"),
                        new Dictionary<string, string>() { { "M1", "motor" }, { "PS1", "power_stage" }, { "DM1", "drive_management" } });
                loadSystem(objectsNode.SelectSingleNode("system[@type='motor 2']"),
                        new Dictionary<string, string>() { { "M2", "motor" }, { "PS2", "power_stage" }, { "DM2", "drive_management" } });
            }
            loadSystem(objectsNode.SelectSingleNode("system[@type='common']"), new Dictionary<string, string>() { { "CS", "control_stage" } });


            // Mirrors saveAfter: the power stage and drive management read their extra data once
            // all systems are loaded.
            loadAfter loadAfter = delegate(string uidPS, string uidDM, string system_xPath)
            {
                (MC_Objects.Find(obj => obj.UID == uidPS) as MC_PowerStage).loadAfterSystem(objectsNode, system_xPath);
                (MC_Objects.Find(obj => obj.UID == uidDM) as MC_DriveManagement).loadAfterSystem(objectsNode, system_xPath);
            };

            string xPath_1mot = "system[@type = 'motor 1']";
            if (Type == eType.SINGLE)
                loadAfter("PS", "DM", xPath_1mot);
            else
            {
                loadAfter("PS1", "DM1", xPath_1mot);
                loadAfter("PS2", "DM2", "system[@type = 'motor 2']");
            }
            (MC_Objects.Find(obj => obj.UID == "CS") as MC_ControlStage).loadAfterSystem(objectsNode, xPath_1mot);

            // A loaded project counts as not yet generated.
            generationDone = false;
        }

        #endregion

        #endregion

        /// <summary>
        /// Name and Type are always listed, and file and output paths only when non-empty; an empty
        /// pair separates the groups, and Section shows empty when unset.
        /// </summary>
        public List<KeyValuePair<string, string>> properties
        {
            get
            {
                List<KeyValuePair<string, string>> lst = new List<KeyValuePair<string, string>>();

                lst.Add(new KeyValuePair<string, string>("Name", name));

                if(!String.IsNullOrEmpty(filePath))
                    lst.Add(new KeyValuePair<string, string>("FilePath", filePath));

                if(!String.IsNullOrEmpty(outPrjSetting.toolchainFolderLocation))
                    lst.Add(new KeyValuePair<string, string>("Output path", this.outPrjSetting.toolchainFolderLocation));

                lst.Add(new KeyValuePair<string, string>("", ""));

                lst.Add(new KeyValuePair<string, string>("Section", Section != null ? Section.ToString() : ""));
                lst.Add(new KeyValuePair<string, string>("Type", Type.ToString()));
                return lst;
            }
        }

        /// <summary>
        /// Finds the control stage and the first drive's power stage by UID, optionally clears OVP,
        /// and registers the PFC support rule.
        /// </summary>
        internal void features_mcu_NOTSUPPORTED_in_FW()
        {
            MC_ControlStage cs = (MC_Objects.Find(obj => obj.UID == "CS") as MC_ControlStage);
            MC_PowerStage ps = this.Type == eType.SINGLE ? (MC_Objects.Find(obj => obj.UID == "PS") as MC_PowerStage) : (MC_Objects.Find(obj => obj.UID == "PS1") as MC_PowerStage);

            // When Config.noOVP is set, the OVP protection parameter is cleared; dual projects
            // name it with an M0 prefix, and any failure, such as a missing parameter, is silently
            // ignored.
            if (Config.noOVP)
            {
                try
                {
                    if (this.Type == MC_Project.eType.DUAL)
                        cs.Params_Lookup("M0 - AI - BVF - Protection - OVP", false).DirectValue = false;
                    else
                        cs.Params_Lookup("AI - BVF - Protection - OVP", false).DirectValue = false;
                }
                catch{ }
            }


            // Uses the captured ps and cs rather than its arguments; it allows PFC when either is
            // missing, and otherwise refuses only when the MCU id equals 1030 and the current
            // reading topology is not ICS.
            Func<MC_PowerStage, MC_ControlStage, bool> fnCheckPFC = (_ps, _cs) =>
            {
                if (ps == null || cs == null)
                    return true;
                int mcu_newId = cs.mcu_new.wb_id;
                eCurrentReadingTopology ct = (eCurrentReadingTopology)
                                    ps.Params_Lookup("Current reading topology", false).ToInt();
                return  (mcu_newId != 1030 || ct == eCurrentReadingTopology.ICS);
            };

            Func<MC_ControlStage, bool> fnSpinPFC = (_cs) =>
            {
                return cs != null ? this.Type == eType.DUAL && ((!cs.mcu_new.isF4 && !cs.mcu_new.isF3)) : true;
            };

            // The registered function closes over ps and cs, so it reads their parameters when
            // invoked, not at registration.
            notSupported_inSDK.PFC.setFn( () => fnCheckPFC(ps, cs));
        }

    }
}
