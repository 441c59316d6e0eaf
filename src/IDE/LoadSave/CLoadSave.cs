using System;
using System.Collections.Generic;
using System.Xml;
using LORBEREX.Engine;
using LORBEREX.Utility;
using Bin2XML;
using LORBEREX.Communication;
using LORBEREX.Engine.UI;
using System.IO;

namespace LORBEREX.IDE.LoadSave {
  public class CLoadSave {
    public CLoadSave(string file) {
      filename = file;

      // The converted document is stored straight into the cache, so the lazy getter skips its
      // file load. If the conversion yields null, the getter later tries to read the old file as
      // XML.
      if(MC_Project_Tool.hasOldExtention(filename)) {
        Bin2XML.Bin2XML bin = new Bin2XML.Bin2XML();
        _xmlDB = bin.ConvertiInXML(filename);
      }
    }

    XmlDocument _xmlDB = null;
    XmlDocument xmlDB {
      get {
        // alreadyLoaded is set before Load is called, so a failing file is tried only once. Every
        // later read returns null and does not throw again.
        if (_xmlDB == null && !alreadyLoaded) {
            try {
              alreadyLoaded = true;

              _xmlDB = new XmlDocument();
              _xmlDB.Load(filename);
          } catch {
            _xmlDB = null;
          }
        }
        return _xmlDB;
      }
    }

    /// <summary>
    /// Builds a new MC_Project on each access. It is empty when there is no document.
    /// </summary>
    MC_Project getProject {
      get {
        MC_Project prj = new MC_Project();
        if (xmlDB != null) {
          prj.load(xmlDB.DocumentElement.SelectSingleNode("project"));
        }
        return prj;
      }
    }
    MC_COM_Manager getCommunication {
      get {
        MC_COM_Manager com = new MC_COM_Manager();
        if (xmlDB != null) {
          com.load(xmlDB.DocumentElement.SelectSingleNode("communication"));
        }
        return com;
      }
    }
    public string getSection {
      get {
        string section = "";
        if (xmlDB != null) {
          section = xmlDB.DocumentElement.SelectSingleNode("project/properties").getString("section", "");
        }
        return section;
      }
    }

    /// <summary>
    /// A new version object is built on each access, so isCanLoadProject and isOldProject read the
    /// document again every time.
    /// </summary>
    public MC_Version WB_version {
      get {
        MC_Version ver;
        if (xmlDB != null) {
          ver = new MC_Version();
          ver.load(xmlDB.DocumentElement.SelectSingleNode("project/properties"));
        } else {
          ver = new MC_Version(0, 0, 0, 0);
        }
        return ver;
      }
    }

    /// <summary>
    /// Gives one name per motor node, in document order, with an empty string where board_name is
    /// missing. The two lists below follow the same pattern for the power and control stages.
    /// </summary>
    public List<string> motorName {
      get {
        List<string> lst = new List<string>();
        if (xmlDB != null) {
          foreach (XmlNode el in xmlDB.DocumentElement.SelectNodes("project/systems/system/motor")) {
            lst.Add(el.getString("board_name", ""));
          }
        }
        return lst;
      }
    }
    public List<string> powerBoardName {
      get {
        List<string> lst = new List<string>();
        if (xmlDB != null) {
          foreach (XmlNode el in xmlDB.DocumentElement.SelectNodes("project/systems/system/power_stage")) {
            lst.Add(el.getString("board_name", ""));
          }
        }
        return lst;
      }
    }
    public List<string> controlBoardName {
      get {
        List<string> lst = new List<string>();
        if (xmlDB != null) {
          foreach (XmlNode el in xmlDB.DocumentElement.SelectNodes("project/systems/system/control_stage")) {
            lst.Add(el.getString("board_name", ""));
          }
        }
        return lst;
      }
    }

    public string getType {
      get {
        string type = "";
        if (xmlDB != null) {
          type = xmlDB.DocumentElement.SelectSingleNode("project/properties").getString("type", "");
        }
        return type;
      }
    }
    public string getName {
      get {
        string name = "";
        if (xmlDB != null) {
          name = xmlDB.DocumentElement.SelectSingleNode("project/properties").getString("name", "");
        }

        return name;
      }
    }

    /// <summary>
    /// Fixed order: Name, then FilePath only when a filename is set, then an empty key/value pair,
    /// then Section and Type.
    /// </summary>
    public List<KeyValuePair<string, string>> getPrjInfo {
      get {
        List<KeyValuePair<string, string>> lst = new List<KeyValuePair<string, string>>();

        lst.Add(new KeyValuePair<string, string>("Name", getName));
        if (!String.IsNullOrEmpty(this.filename))
          lst.Add(new KeyValuePair<string, string>("FilePath", this.filename));
        lst.Add(new KeyValuePair<string, string>("", ""));
        lst.Add(new KeyValuePair<string, string>("Section", getSection));
        lst.Add(new KeyValuePair<string, string>("Type", getType));

        return lst;
      }
    }

    public string getMCU {
      get {
        String mcu = "";
        if (xmlDB != null) {
          var stage_ctrl = xmlDB.DocumentElement.SelectSingleNode("project/systems/system/control_stage");
          if (stage_ctrl != null) {
            // A control stage at version 4.0 or later stores the part number directly. Older
            // stages store the index of the selected sub-family item. For example, a value of 2
            // with three items returns the third item's text, while a value of 3 with three items
            // leaves the result empty.
            if(stage_ctrl.getAttrib("version", 0.0) >= 4.0) {
              var itemPn = stage_ctrl.SelectSingleNode("mcu_info/item[@name='pn']");
              if(itemPn != null) {
                mcu = itemPn.getAttrib("value", "");
              }
            } else { 
              var varSF = stage_ctrl.SelectSingleNode("vars/var[@name='RALTEVEL sub-family']");
              if (varSF != null) {
                int v = varSF.getAttrib("value", 0);
                XmlNodeList items = varSF.SelectNodes("items/item");
                if (items.Count > v) {
                  mcu = items[v].getAttrib("text", "");
                }
              }
            }
          }
        }
        return mcu;
      }
    }

    /// <summary>
    /// True for a previous or identical version. Any other version type gives false.
    /// </summary>
    public bool isCanLoadProject {
      get {
        return (isOldProject || (WB_version.getVersionType == MC_Version.versionType.IDENTICAL));
      }
    }
    public bool isOldProject {
      get {
        return (WB_version.getVersionType == MC_Version.versionType.PREVIOUS);
      }
    }
    public bool isFrom5_x {
      get {
        return WB_version.isFrom5_x;
      }
    }
    /// <summary>
    /// Returns false without touching the document when the project is not old. Reading
    /// isOldProject has already loaded _xmlDB through the lazy getter.
    /// </summary>
    public bool convert(List<baseLog> lstLogs) {
      if (!isOldProject)
        return false;

      return LoadSave.Convert.ProjectConvert.convert(WB_version.ToString(), this._xmlDB, lstLogs);
    }

    /// <summary>
    /// Edits the cached document only when the version reports patch bugs.
    /// </summary>
    internal void updatePatch() {
      if (WB_version.hasPatch_bugs) {
        LoadSave.Convert.PrjUpdate pu = new Convert.PrjUpdate(this._xmlDB);
        pu.convert();
      }
    }


    /// <summary>
    /// Path that is read on load and overwritten on save. The define file path is also derived from
    /// it.
    /// </summary>
    string filename;
    bool alreadyLoaded;
    /// <summary>
    /// Returns false when the file could not be read as XML or reading threw an exception.
    /// </summary>
    public bool load(out MC_Project prj, out MC_COM_Manager communication) {
      try {
        // The failure goes through the same catch as any other exception, so it is reported
        // through ExcInfo and the method returns false.
        if(xmlDB == null) {
          throw new Exception("The project file " + filename + " could not be read");
        }
        prj = getProject;
        communication = getCommunication;
      } catch(Exception e) {
        MainForm.ExcInfo(e);
        prj = null;
        communication = null;
      }

      // getProject never returns null, so prj is null only after an exception.
      return prj != null;
    }
    /// <summary>
    /// Replaces the cached document with the caller's and ignores the file. A null document is
    /// reported as a generic exception.
    /// </summary>
    public bool load(XmlDocument doc, out MC_Project prj, out MC_COM_Manager communication) {
      try {
        _xmlDB = doc;
        if(_xmlDB == null) {
          throw new Exception();
        }
        prj = getProject;
        communication = getCommunication;
      } catch(Exception e) {
        MainForm.ExcInfo(e);
        prj = null;
        communication = null;
      }
      return prj != null;
    }

    /// <summary>
    /// Returns an empty string on success or the exception message on failure. The root holds the
    /// project, then the communication (if any), then the define info. The cached document is not
    /// updated, so the properties still reflect what was loaded earlier.
    /// </summary>
    public string save(MC_Project prj, MC_COM_Manager communication, XmlNode defineInfo = null) {
      string ret = "";
      XmlWriter xmlFile = null;
      try {
        XmlDocument doc = new XmlDocument();

        XmlElement root = doc.CreateElement("ZaltaNix");

        root.AppendChild(prj.save(doc));

        if(communication != null)
          root.AppendChild(communication.save(doc));

        if(defineInfo != null) {
          root.AppendChild(doc.ImportNode(defineInfo, true));

          // The define file is written before the main file. saveDefine reports its own errors, so
          // a failed define write does not stop the main save.
          saveDefine(defineInfo);
        }

        doc.AppendChild(root);

        xmlFile = XmlWriter.Create(this.filename, Utils.writerSettings);
        doc.Save(xmlFile);
      } catch(Exception e) {
        MainForm.ExcInfo(e);
        ret = e.Message;
      } finally {
        // Runs on failure as well. xmlFile is still null if XmlWriter.Create itself threw.
        if(xmlFile != null) {
          xmlFile.Flush();
          xmlFile.Close();
        }
      }
      
      return ret;
    }

    public void saveDefine(XmlNode defineInfo) {
      XmlWriter xmlFile = null;
      try {
        XmlDocument doc = new XmlDocument();

        XmlElement root = doc.CreateElement("ZaltaNix");
        root.AppendChild(doc.ImportNode(defineInfo, true));
        doc.AppendChild(root);

        // The target path is derived from the project filename by Utils.getDefineFilePath.
        xmlFile = XmlWriter.Create(Utils.getDefineFilePath(this.filename), Utils.writerSettings);
        doc.Save(xmlFile);
      } catch (Exception e) {
        MainForm.ExcInfo(e);
      } finally {
        if (xmlFile != null) {
          xmlFile.Flush();
          xmlFile.Close();
        }
      }
    }

  }

} // namespace
