// Stand-in for the maker's common library (branolix.Common.Gui), written from the program's callers.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using DevComponents.DotNetBar;

namespace branolix.Common.Gui
{
    /// <summary>
    /// The recent-files menu: one ButtonItem per file in the given ItemContainer, most recent first.
    /// Each entry's Tag is the full path, its Text the path shortened for display, its Click the
    /// handler given.
    /// </summary>
    public class MruFilesManager
    {
        private readonly int maxEntries;
        private readonly int maxShownChars;
        private readonly ItemContainer container;
        private readonly EventHandler click;
        private readonly List<string> files = new List<string>();
        private readonly List<ButtonItem> shown = new List<ButtonItem>();

        public MruFilesManager(int maxEntries, int maxShownChars, ItemContainer container, EventHandler click)
        {
            this.maxEntries = Math.Max(0, maxEntries);
            this.maxShownChars = maxShownChars;
            this.container = container;
            this.click = click;
        }

        /// <summary>Puts the file first.</summary>
        public void AddFile(string file)
        {
            AddFirstFile(file);
        }

        /// <summary>Puts the file first (an earlier entry for it is moved).</summary>
        public void AddFirstFile(string file)
        {
            if (string.IsNullOrEmpty(file))
                return;
            files.Remove(file);
            files.Insert(0, file);
            Refresh();
        }

        public void RemoveFile(string file)
        {
            if (files.Remove(file))
                Refresh();
        }

        /// <summary>Replaces the entries (null = none).</summary>
        public void SetFiles(StringCollection entries)
        {
            files.Clear();
            if (entries != null)
            {
                foreach (string file in entries)
                {
                    if (!string.IsNullOrEmpty(file) && !files.Contains(file))
                        files.Add(file);
                }
            }
            Refresh();
        }

        /// <summary>A new collection of the entries, most recent first.</summary>
        public StringCollection Entries
        {
            get
            {
                StringCollection result = new StringCollection();
                result.AddRange(files.ToArray());
                return result;
            }
        }

        private void Refresh()
        {
            if (files.Count > maxEntries)
                files.RemoveRange(maxEntries, files.Count - maxEntries);
            if (container == null)
                return;
            foreach (ButtonItem item in shown)
                container.SubItems.Remove(item);
            shown.Clear();
            for (int i = 0; i < files.Count; i++)
            {
                ButtonItem item = new ButtonItem("mruFile" + i, Shorten(files[i], maxShownChars));
                item.Tag = files[i];
                item.Tooltip = files[i];
                if (click != null)
                    item.Click += click;
                shown.Add(item);
                container.SubItems.Add(item);
            }
        }

        /// <summary>Keeps the file name and elides the middle of the folder part with "...".</summary>
        private static string Shorten(string path, int max)
        {
            if (max <= 3 || path.Length <= max)
                return path;
            int cut = Math.Max(path.LastIndexOf('\\'), path.LastIndexOf('/'));
            string tail = cut >= 0 ? path.Substring(cut) : path; // separator and file name
            int head = max - 3 - tail.Length;
            if (head <= 0)
                return "..." + path.Substring(path.Length - (max - 3));
            return path.Substring(0, head) + "..." + tail;
        }
    }
}
