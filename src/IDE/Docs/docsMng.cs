/*
 * Builds documentation and help menus from XML link lists, and reports whether a help document can
 * be opened. LoadDocLinks walks an XML element and turns link elements, separators and nested
 * directory elements into a list of DocItem objects, with URIs resolved against the base folder
 * given to the constructor. addOnMenuItem turns that list into drop-down menu entries.
 * isHelpAvailable and helpUrl parse Config.helpRoot again on every call, and nothing is cached
 * between calls.
 */
using LORBEREX.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace LORBEREX.IDE.Docs
{
  public class DocsMng
  {
    /// <summary>
    /// Folder that every href and dirName is resolved against. Callers append "/" before parsing it
    /// as a URI, so the last folder name is kept: a base of "C:/docs" without the slash would
    /// resolve "a.pdf" to "C:/a.pdf".
    /// </summary>
    string basePath;
    public DocsMng(string p)
    {
      basePath = p;
    }
    /// <summary>
    /// Recursive. 'what' names the one link element accepted at every depth (docItem, helpItem or
    /// helpBtnItem). pathBase is parsed before the try block, so a value that is not an absolute
    /// URI throws to the caller. A null root gives an empty list. An error on one node skips only
    /// that node.
    /// </summary>
    private List<DocItem> LoadDocLinks(XmlElement root, string pathBase, string what)
    {
      List<DocItem> lst = new List<DocItem>();
      Uri baseUri = new Uri(pathBase);
      try
      {
        if (root != null)
        {
          // The union XPath returns nodes in document order, so separators and directories keep
          // their place among the links.
          foreach (XmlNode n in root.SelectNodes(what + "[@href] | separator | docDir[@dirName]"))
          {
            try
            {
              switch (n.Name)
              {
                case "separator":
                  lst.Add(new DocSeparator());
                  break;
                case "docDir":
                  {
                    // The directory URI becomes the base for the recursive call, so the hrefs
                    // inside it are resolved relative to it.
                    Uri p = new Uri(baseUri, n.Attributes.getAttrib("dirName", ""));
                    DocDir dir = new DocDir(n.Attributes.getAttrib("name", ""), p, n.Attributes.getAttrib("toolTipText", ""));
                    dir.items = LoadDocLinks(n as XmlElement, p.ToString(), what);
                    // A directory whose children were all skipped or missing is left out, so no
                    // empty submenu is built.
                    if (dir.items.Count > 0)
                    {
                      lst.Add(dir);
                    }
                  }
                  break;
                case "docItem":
                case "helpItem":
                case "helpBtnItem":
                  {
                    // InnerXml escapes "&" as "&amp;", and WinForms reads a single "&" as a
                    // mnemonic prefix. For example, "R&D" arrives as "R&amp;D", becomes "R&&D" and
                    // is shown as "R&D".
                    string txt = n.InnerXml.Replace("&amp;", "&&");
                    Image img = null;
                    // An unknown or missing docType leaves the entry without an icon.
                    switch (n.Attributes.getAttrib("docType", ""))
                    {
                      case "HTML":
                        img = Properties.Resources.html;
                        break;
                      case "PDF":
                        img = Properties.Resources.pdf;
                        break;
                      case "CHM":
                        img = Properties.Resources.chm;
                        break;
                      case "VIDEO":
                        img = Properties.Resources.movie_16x16;
                        break;
                      case "PPT":
                        img = Properties.Resources.ppt_16x16;
                        break;
                    }
                    Uri uri = new Uri(baseUri, n.Attributes.getAttrib("href", ""));
                    // Non-file URIs such as http links are kept without a check. File URIs are
                    // kept only when the file exists on disk.
                    if (!uri.IsFile || File.Exists(uri.LocalPath))
                      lst.Add(new DocItem(txt, img, uri, n.Attributes.getAttrib("toolTipText", ""), n.Attributes.getAttrib("firstPos", false)));
                    break;
                  }
              }
            }
            catch
            {
            }
          }
        }
      }
      catch
      {
      }
      return lst;
    }

    public void addMenuDocumentation(ToolStripMenuItem documentationToolStripMenuItem, EventHandler onClick, XmlElement fromRoot)
    {
      addOnMenuItem(documentationToolStripMenuItem, onClick, LoadDocLinks(fromRoot, basePath + "/", "docItem"));
    }
    public void addMenuHelp(ToolStripMenuItem helpToolStripMenuItem, EventHandler onClick, XmlElement fromRoot)
    {
      addOnMenuItem(helpToolStripMenuItem, onClick, LoadDocLinks(fromRoot, basePath + "/", "helpItem"));
    }

    /// <summary>
    /// Looks only at top-level link entries, because links inside a directory are held within the
    /// DocDir item.
    /// </summary>
    public bool isHelpAvailable()
    {
      return LoadDocLinks(Config.helpRoot, basePath + "/", "helpBtnItem").FirstOrDefault(el => !(el is DocSeparator) && !(el is DocDir) && el.existDoc()) != null;
    }

    public string helpUrl
    {
      get
      {
        // Returns an empty string when no help link exists. Otherwise it parses the list a second
        // time and returns the first existing link.
        if (!isHelpAvailable())
          return "";
        else
          return LoadDocLinks(Config.helpRoot, basePath + "/", "helpBtnItem").First(el => !(el is DocSeparator) && !(el is DocDir) && el.existDoc()).url;
      }
    }

    /// <summary>
    /// Appends to whatever the menu already holds, without clearing it. An item whose
    /// GetToolStripItem returns null is skipped.
    /// </summary>
    private static void addOnMenuItem(ToolStripMenuItem stripMenuItem, EventHandler onClick, List<DocItem> m_helpItems)
    {
      foreach (var h in m_helpItems)
      {
        var toolStripItem = h.GetToolStripItem(onClick);
        if (toolStripItem != null)
        {
          //Evita una sequenza di due (o più) separator, permesso per il DropDwon menu
          if (!(toolStripItem is ToolStripSeparator) ||
              (stripMenuItem.DropDownItems.Count >= 1 &&
               !(stripMenuItem.DropDownItems[stripMenuItem.DropDownItems.Count - 1] is ToolStripSeparator)))
          {
            // Entries marked firstPos are inserted at index 0, so several of them end up in
            // reverse order: A and then B both marked gives B, A. The separator check always looks
            // at the last entry, so a separator is also refused while the menu is still empty.
            if (h.firstPosition)
              stripMenuItem.DropDownItems.Insert(0, toolStripItem);
            else
              stripMenuItem.DropDownItems.Add(toolStripItem);
          }
        }
      }
      // Because two separators in a row are never appended, a single removal is enough to drop a
      // trailing separator.
      if (stripMenuItem.DropDownItems.Count > 0 &&
          stripMenuItem.DropDownItems[stripMenuItem.DropDownItems.Count - 1] is ToolStripSeparator)
      {
        stripMenuItem.DropDownItems.RemoveAt(stripMenuItem.DropDownItems.Count - 1);
      }
    }

  }
}
