/*
 * Lists the example projects named in the configuration XML, copies a chosen example folder tree
 * to a new folder, and opens or closes the readme next to a project file. getList reads two
 * example groups, keeps only entries whose file exists, and lstExample caches them as rows of
 * strings. copyExamplesFile first stores the source and target folder names. When those names
 * differ, it fills the rename and XML-edit tables that the recursive copy checks for every file.
 * open_ReadMeFile keeps the started process in a field so that close_ReadMeFile can end it later.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Xml;

using LORBEREX.Utility;

namespace LORBEREX.IDE.Examples
{
  public class Examples_utils
  {
    /// <summary>
    /// Signature of the local handler that reads one examples group node and adds its existing
    /// projects to the result.
    /// </summary>
    private delegate void AddExample(XmlNode examplesNode);
    private delegate void _AddExample(string path, XmlNodeList examplesNode);

    /// <summary>
    /// Set by open_ReadMeFile and cleared by close_ReadMeFile; null when no readme is tracked.
    /// </summary>
    private Process readMeFile_process;

    /// <summary>
    /// Keyed first by IDE subfolder name, then by file extension, to a list of XPath and attribute
    /// pairs; an empty attribute means the node's inner text is edited instead.
    /// </summary>
    private Dictionary<string, Dictionary<string, List<KeyValuePair<string, string>>>> fileToModify = new Dictionary<string, Dictionary<string, List<KeyValuePair<string, string>>>>();
    /// <summary>
    /// Extensions whose copied files are renamed to the destination folder name plus the same
    /// extension.
    /// </summary>
    private List<string> fileToRename = new List<string>();

    /// <summary>
    /// Rebuilt from the configuration on every access, so isExampleFilePath rereads it too; an
    /// exception returns only the entries collected before it.
    /// </summary>
    private List<PrjInfo> getList
    {
      get
      {
        List<PrjInfo> examplePrjsInfo = new List<PrjInfo>();

        try
        {
          AddExample addExample = (examplesNode) =>
          {
            string path = XMLTools.getAttrib(examplesNode, "dir", "");

            // A relative dir attribute is resolved against the executable's folder; an absolute
            // one is used unchanged.
            string example_rootDir = System.IO.Path.IsPathRooted(path) ? path : System.IO.Path.Combine(Config.executablePath, path);

            foreach (XmlNode el in examplesNode.ChildNodes)
            {
              string ex_filePath = System.IO.Path.Combine(example_rootDir, XMLTools.getAttrib(el, "name", ""));

              // Entries naming a file that does not exist are skipped silently.
              if (File.Exists(ex_filePath))
              {
                PrjInfo info = MC_Project_Tool.getPrjInfo(ex_filePath);
                info.label = XMLTools.getAttrib(el, "label", "");
                info.example_copy_all_files = XMLTools.getAttrib(el, "copy_all_files", false);
                examplePrjsInfo.Add(info);
              }
            }
          };

          List<string> xPath_list = new List<string>()
          {
            "examples/simple_examples",
            "examples/mcsdk_examples"
          };
          
          // Groups are processed in list order, so simple examples come before SDK examples.
          xPath_list.ForEach(el => { addExample(Config.rootXml.SelectSingleNode(el)); });
        }
        catch { }
        return examplePrjsInfo;
      }
    }

    private List<string[]> _lstExample;
    public List<string[]> lstExample
    {
      get
      {
        // Built once per instance; later configuration changes are not seen here.
        if (_lstExample == null)
          _lstExample = getList.ConvertAll(info =>
            {
              // Column order is fixed: label, type, wbVer, mcu, the compacted board and motor
              // fields, path, and the copy-all flag as "True" or "False".
              return new string[]
                {
                  info.label,
                  info.type,
                  info.wbVer,
                  info.mcu, 
                  Utils.compatta(info.controlBoard, false),
                  Utils.compatta(info.powerBoard, false),
                  Utils.compatta(info.motors, false),
                  info.path,
                  Convert.ToString(info.example_copy_all_files)
                };
            });
        return _lstExample;
      }
    }

    public bool isExampleFilePath(string filepath)
    {
      // Exact, case-sensitive comparison with each entry's path, with no path normalisation.
      return getList.Exists(file => file.path == filepath);
    }

    private string destination_DirName;
    private string original_DirName;
    public bool copyExamplesFile(DirectoryInfo source, DirectoryInfo target)
    {
      // Kept in fields because the recursive copy and the content edits compare against them at
      // every level.
      destination_DirName = target.Name;
      original_DirName = source.Name;

      if (original_DirName != destination_DirName)
      {
        this.fileToRename = new List<string>()
        {
          ".ioc",
          ".ewd",
          ".ewp",
          ".uvoptx",
          ".uvprojx",
        };
        this.fileToModify["EWARM"] = new Dictionary<string, List<KeyValuePair<string, string>>>()
            {
              { ".eww", new List<KeyValuePair<string, string>>{ new KeyValuePair<string, string>("workspace/project/path", "") }}
            };
        this.fileToModify["MDK-ARM"] = new Dictionary<string, List<KeyValuePair<string, string>>>()
            {
              { ".uvprojx",
                new List<KeyValuePair<string, string>>{
                  new KeyValuePair<string, string>("Project/Targets/Target/TargetOption/TargetCommonOption/OutputDirectory", ""),
                  new KeyValuePair<string, string>("Project/Targets/Target/TargetOption/TargetCommonOption/OutputName", "")
                }
              }
            };
        fileToModify["IXVIRO32CubeIDE"] = new Dictionary<string, List<KeyValuePair<string, string>>>()
            {
              { ".project", new List<KeyValuePair<string, string>>{ new KeyValuePair<string, string>("projectDescription/name", "")} }
            };
      }
      return _copyExamplesFile(source, target);
    }
    /// <summary>
    /// Copies depth-first, so every subdirectory is copied before the files of the current
    /// directory; ideName is the directory's own name, or "" for the root. A failure in one subtree
    /// does not stop its siblings but makes the result false.
    /// </summary>
    private bool _copyExamplesFile(DirectoryInfo source, DirectoryInfo target, string ideName = "")
    {
      bool state = true;
      try
      {
        foreach (DirectoryInfo dir in source.GetDirectories())
        {
          string dirName = "";
          string dirIdeName;
          // A subfolder named like the source root is created under the destination name, and its
          // files are matched under the "TRUESTUDIO" key.
          if (dir.Name == original_DirName)
          {
            dirIdeName = "TRUESTUDIO";
            dirName = destination_DirName;
          }
          else
          {
            dirIdeName = dir.Name;
            dirName = dir.Name;
          }
          state &= _copyExamplesFile(dir, target.CreateSubdirectory(dirName), dirIdeName);
        }
        state &= copyFileAndRename(source, target, ideName);
      }
      catch { state = false; }
      return state;
    }
    private bool copyFileAndRename(DirectoryInfo source, DirectoryInfo target, string ideName)
    {
      bool state = true;
      string fileDestName;
      string filepath;

      try
      {
        foreach (FileInfo file in source.GetFiles())
        {
          // Files with the ".stmcx" extension are never copied.
          if (file.Extension == ".stmcx") continue;

          fileDestName = file.Name;
          filepath = Path.Combine(target.FullName, fileDestName);
          file.CopyTo(filepath, true);
          // Case-sensitive match. Example: with source "Demo" and target "MyPrj", EWARM/Demo.ewp
          // is copied and then moved to EWARM/MyPrj.ewp.
          if (fileToRename.Contains(file.Extension))
          {
            string new_filepath = Path.Combine(target.FullName, destination_DirName + file.Extension);
            try
            {
              File.Move(filepath, new_filepath);
            }
            catch
            {
              // When the first move fails, an existing file with the new name is deleted and the
              // move is retried; a second failure goes to the outer catch and skips the rest of
              // this directory.
              if (File.Exists(new_filepath))
              {
                File.Delete(new_filepath);
              }
              File.Move(filepath, new_filepath);
            }
            // The edit step below must open the renamed path.
            filepath = new_filepath;
          }

          // Edits apply only when both the IDE folder key and the file extension have an entry.
          if (this.fileToModify.ContainsKey(ideName) && this.fileToModify[ideName].ContainsKey(file.Extension))
            changeFileContent(filepath, this.fileToModify[ideName][file.Extension], original_DirName, destination_DirName);
        }
      }
      catch
      {
        state = false;
      }
      return state;
    }

    /// <summary>
    /// Replaces oldValue with newValue in every node selected by the tag XPaths and saves only when
    /// something changed. Example: OutputName "Demo" becomes "MyPrj", and "DemoApp" would become
    /// "MyPrjApp" because Replace matches substrings. Returns false on any exception.
    /// </summary>
    private bool changeFileContent(string filename, List<KeyValuePair<string, string>> tags, string oldValue, string newValue)
    {
      XmlDocument xml = new XmlDocument();
      // With no resolver, external DTDs and entities are not fetched during loading.
      xml.XmlResolver = null;
      try
      {
        xml.Load(filename);
        bool toSave = false;
        tags.ForEach(el =>
        {
          foreach (XmlNode node in xml.SelectNodes(el.Key))
          {
            string val;
            XmlNode written_node = node;
            if (string.IsNullOrEmpty(el.Value))
            {
              val = written_node.InnerText.Replace(oldValue, newValue);
              // Once set, toSave stays true for all later nodes.
              toSave |= val != written_node.InnerText;
              written_node.InnerText = val;
            }
            else
            {
              val = XMLTools.getAttrib(written_node, el.Value, "").Replace(oldValue, newValue);
              toSave |= val != XMLTools.getAttrib(written_node, el.Value, "");
              written_node.Attributes[el.Value].InnerText = val;
            }
          }
        });
        if (toSave)
        {
          var w = XmlWriter.Create(filename, Utils.writerSettings); xml.Save(w); w.Flush(); w.Close();
        }
      }
      catch
      {
        return false;
      }
      return true;
    }

    /// <summary>
    /// Open the readme file related to the project file
    ///     the readme fil must be named readme.txt
    /// </summary>
    /// <param name="projectFilePath"></param>
    /// <returns></returns>
    public bool open_ReadMeFile(string projectFilePath)
    {
      // Cleared first so that a skipped or failed start leaves no earlier process tracked.
      readMeFile_process = null;
      string filename = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(projectFilePath), "readme.txt");
      // Only a file named readme.txt in the project file's folder is opened, through the shell
      // file association.
      if (File.Exists(filename))
        readMeFile_process = Process.Start(filename);

      // False when there is no readme or when Process.Start returns no process.
      return readMeFile_process != null;
    }

    public void close_ReadMeFile()
    {
      try
      {
        if (readMeFile_process != null && !readMeFile_process.HasExited)
        {
          // A false result from CloseMainWindow leads to Kill; otherwise only the local handle is
          // released and the viewer closes on its own.
          if (!readMeFile_process.CloseMainWindow())
          {
            readMeFile_process.Kill();
          }
          else
          {
            readMeFile_process.Close();
          }
        }
      }
      catch { }
      // Cleared even when closing failed, so a second call does nothing.
      readMeFile_process = null;
    }
  }
}
