// Stands in for the third-party MruStripMenu class (a most-recently-used file list shown as the
// drop-down of a ToolStripMenuItem and kept in the registry). Written from the callers only:
// entries are full file names, newest first, numbered from 0 in menu order; clicking an entry
// calls the handler with its number and file name; the list is stored under
// HKEY_CURRENT_USER\<regKey> as string values File1..FileN.
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;

public class MruStripMenu
{
    public delegate void ClickedHandler(int number, string filename);

    private ToolStripMenuItem recentFileMenuItem;
    private ClickedHandler clickedHandler;
    private string registryKeyName;
    private int maxEntries;
    private List<string> files = new List<string>();

    public MruStripMenu(ToolStripMenuItem recentFileMenuItem, ClickedHandler clickedHandler, string registryKeyName, bool loadFromRegistry, int maxEntries)
    {
        this.recentFileMenuItem = recentFileMenuItem;
        this.clickedHandler = clickedHandler;
        this.registryKeyName = registryKeyName;
        this.maxEntries = maxEntries;
        if (loadFromRegistry)
            LoadFromRegistry();
        updateMenu();
    }

    public List<string> Filenames
    {
        get { return new List<string>(files); }
    }

    public void AddFile(string filename)
    {
        files.RemoveAll(f => string.Compare(f, filename, true) == 0);
        files.Insert(0, filename);
        if (files.Count > maxEntries)
            files.RemoveRange(maxEntries, files.Count - maxEntries);
        updateMenu();
    }

    public void RemoveFile(string filename)
    {
        RemoveFile(FindFilenameMenuIndex(filename));
    }

    public void RemoveFile(int number)
    {
        if (number >= 0 && number < files.Count)
        {
            files.RemoveAt(number);
            updateMenu();
        }
    }

    public void RemoveAll()
    {
        files.Clear();
        updateMenu();
    }

    public int FindFilenameMenuIndex(string filename)
    {
        return files.FindIndex(f => string.Compare(f, filename, true) == 0);
    }

    private void LoadFromRegistry()
    {
        files.Clear();
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(registryKeyName))
        {
            if (key == null)
                return;
            for (int i = 1; i <= maxEntries; i++)
            {
                string filename = key.GetValue("File" + i) as string;
                if (string.IsNullOrEmpty(filename))
                    break;
                files.Add(filename);
            }
        }
    }

    public void SaveToRegistry()
    {
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(registryKeyName))
        {
            if (key == null)
                return;
            for (int i = 1; i <= maxEntries; i++)
            {
                if (i <= files.Count)
                    key.SetValue("File" + i, files[i - 1]);
                else
                    key.DeleteValue("File" + i, false);
            }
        }
    }

    private void updateMenu()
    {
        recentFileMenuItem.DropDownItems.Clear();
        for (int i = 0; i < files.Count; i++)
        {
            int number = i;
            string filename = files[i];
            ToolStripMenuItem item = new ToolStripMenuItem(string.Format("{0} {1}", i + 1, filename));
            item.Click += (s, e) => clickedHandler(number, filename);
            recentFileMenuItem.DropDownItems.Add(item);
        }
    }
}
