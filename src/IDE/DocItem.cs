/*
 * Builds documentation menu entries for a Windows Forms tool strip from a tree of items. A plain
 * item becomes a clickable menu item whose Tag holds its URI string, but only when that URI is not
 * a file URI or points to an existing local file. A separator item always yields a separator. A
 * directory item asks each child for its entry and wraps the non-null ones in a submenu, dropping
 * separators that would lead, repeat or trail. A directory with no usable entries yields null, so
 * callers must skip null results.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace LORBEREX.IDE
{
    public class DocItem
    {
        protected string m_text;
        protected Image m_image;
        protected Uri m_pathURI;
        protected string m_toolTip;
        public bool firstPosition;

        public DocItem()
        {
            m_text = null;
        }

        public DocItem(string text, Image image, Uri path, string toolTipText, bool firstPos = false)
        {
            m_text = text;
            m_image = image;
            m_pathURI = path;
            m_toolTip = toolTipText;
            firstPosition = firstPos;
        }

        public virtual ToolStripItem GetToolStripItem(EventHandler onClick)
        {
            ToolStripItem item = null;
            // An item with no text or a missing document produces null, which DocDir relies on to
            // leave it out.
            if (!string.IsNullOrEmpty(m_text) && existDoc())
            {
                item = new ToolStripMenuItem(m_text, m_image, onClick, m_text);
                // Every item gets the same onClick, so the Tag is what tells clicked items apart.
                item.Tag = m_pathURI.ToString();
                item.ToolTipText = m_toolTip;
            }
            return item;
        }

        public string url { get { return m_pathURI.ToString(); } }

        public virtual bool existDoc()
        {
            // Only file URIs are checked on disk; any other scheme counts as present.
            if (!m_pathURI.IsFile)
            {
                return true;
            }
            return (File.Exists(m_pathURI.LocalPath));
        }
    }

    public class DocSeparator : DocItem
    {
        public DocSeparator()
        {
        }

        public override ToolStripItem GetToolStripItem(EventHandler onClick)
        {
            return new ToolStripSeparator();
        }

        public override bool existDoc()
        {
            return true;
        }
    }

    public class DocDir : DocItem
    {
        /// <summary>
        /// Not initialised by either constructor, so the items setter must run before
        /// GetToolStripItem or existDoc, which would otherwise throw NullReferenceException.
        /// </summary>
        List<DocItem> m_items;
        public DocDir()
        {
            m_text = null;
        }

        public DocDir(string text, Uri path, string toolTipText, bool firstPos = false) :
            base(text, null, path, toolTipText, firstPos)
        {
        }

        public List<DocItem> items
        {
            get { return m_items; }
            set { m_items = value; }
        }

        public override ToolStripItem GetToolStripItem (EventHandler onClick)
        {
            ToolStripMenuItem item = null;
            if (!string.IsNullOrEmpty(m_text))
            {
                m_items.ForEach(delegate(DocItem dItem)
                {
                    ToolStripItem tsItem = dItem.GetToolStripItem(onClick);
                    if (tsItem != null)
                    {
                        // The submenu is created only for the first non-null child, so a directory
                        // whose children all return null never builds one.
                        if (item == null)
                        {
                            item = new ToolStripMenuItem(m_text);
                        }

                        // Example: the children [sep, A, sep, sep, B, sep] become A, sep, B once
                        // the trailing separator is removed below.
                        if(tsItem is ToolStripSeparator && item.DropDownItems.Count >= 1 &&
                            !(item.DropDownItems[item.DropDownItems.Count -1] is ToolStripSeparator))
                                item.DropDownItems.Add(tsItem);

                        if(!(tsItem is ToolStripSeparator))
                            item.DropDownItems.Add(tsItem);
                    }
                });

                if (item != null && item.DropDownItems.Count > 0 &&
                    item.DropDownItems[item.DropDownItems.Count - 1] is ToolStripSeparator)
                    item.DropDownItems.RemoveAt(item.DropDownItems.Count - 1);
            }

            // A directory with no text also returns null here.
            if (item == null || item.DropDownItems.Count <= 0)
                return null;

            return item;
        }

        public override bool existDoc()
        {
            // This counts the listed children without checking them, so it can be true even when
            // GetToolStripItem returns null.
            return m_items.Count > 0;
        }
    }
}
