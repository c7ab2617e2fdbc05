// Stand-in for the DevComponents DotNetBar control library, written from the program's callers and
// built on plain Windows Forms. Not the vendor's code: the items (buttons, labels, containers, tabs)
// that the ribbon, its bars and the start menu show.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Change notice: the item whose look changed, or null when the item list itself changed.</summary>
    internal delegate void ItemChangedHandler(BaseItem item);

    public class BaseItem : Component
    {
        private string name = string.Empty;
        private string text = string.Empty;
        private bool enabled = true;
        private bool visible = true;

        public string Name
        {
            get { return name; }
            set { name = value ?? string.Empty; }
        }

        public string Text
        {
            get { return text; }
            set
            {
                value = value ?? string.Empty;
                if (text == value) return;
                text = value;
                NotifyChanged(this);
            }
        }

        public object Tag { get; set; }

        /// <summary>
        /// Only menu entries built from button items show this text. Item views in bars and in the
        /// header row show no tooltip, unlike DotNetBar, which shows it when the pointer rests on
        /// the item.
        /// </summary>
        public string Tooltip { get; set; }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled == value) return;
                enabled = value;
                NotifyChanged(this);
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                NotifyChanged(this);
            }
        }

        public event EventHandler Click;

        /// <summary>Raises Click, as a user's click would, when the item is enabled.</summary>
        public void RaiseClick()
        {
            if (!enabled) return;
            EventHandler handler = Click;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        internal event ItemChangedHandler Changed;

        internal void NotifyChanged(BaseItem item)
        {
            ItemChangedHandler handler = Changed;
            if (handler != null) handler(item);
        }

        public override string ToString()
        {
            return text;
        }
    }

    public class BaseItemCollection : System.Collections.ObjectModel.Collection<BaseItem>
    {
        internal event ItemChangedHandler Changed;

        public void AddRange(BaseItem[] items)
        {
            if (items == null) return;
            foreach (BaseItem item in items)
            {
                if (item != null) Add(item);
            }
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            if (item == null) throw new ArgumentNullException("item");
            base.InsertItem(index, item);
            item.Changed += OnItemChanged;
            Raise(null);
        }

        protected override void SetItem(int index, BaseItem item)
        {
            if (item == null) throw new ArgumentNullException("item");
            this[index].Changed -= OnItemChanged;
            base.SetItem(index, item);
            item.Changed += OnItemChanged;
            Raise(null);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Changed -= OnItemChanged;
            base.RemoveItem(index);
            Raise(null);
        }

        protected override void ClearItems()
        {
            foreach (BaseItem item in this) item.Changed -= OnItemChanged;
            base.ClearItems();
            Raise(null);
        }

        private void OnItemChanged(BaseItem item)
        {
            // A button checked in an option group unchecks the others of that group here.
            ButtonItem button = item as ButtonItem;
            if (button != null && button.Checked && !string.IsNullOrEmpty(button.OptionGroup))
            {
                foreach (BaseItem other in this)
                {
                    ButtonItem otherButton = other as ButtonItem;
                    if (otherButton != null && otherButton != button && otherButton.OptionGroup == button.OptionGroup)
                        otherButton.Checked = false;
                }
            }
            Raise(item);
        }

        private void Raise(BaseItem item)
        {
            ItemChangedHandler handler = Changed;
            if (handler != null) handler(item);
        }
    }

    public class ButtonItem : BaseItem
    {
        private bool isChecked;
        private readonly BaseItemCollection subItems = new BaseItemCollection();

        public ButtonItem()
        {
        }

        public ButtonItem(string name, string text)
        {
            Name = name;
            Text = text;
        }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                NotifyChanged(this);
                EventHandler handler = CheckedChanged;
                if (handler != null) handler(this, EventArgs.Empty);
            }
        }

        public event EventHandler CheckedChanged;

        /// <summary>The buttons of one container that share this name are checked one at a time.</summary>
        public string OptionGroup { get; set; }

        /// <summary>The drop-down entries; built into a menu when the button is clicked.</summary>
        public BaseItemCollection SubItems
        {
            get { return subItems; }
        }
    }

    public class LabelItem : BaseItem
    {
        public LabelItem()
        {
        }

        public LabelItem(string name, string text)
        {
            Name = name;
            Text = text;
        }
    }

    public class ItemContainer : BaseItem
    {
        private readonly BaseItemCollection subItems = new BaseItemCollection();

        public ItemContainer()
        {
            // The container's items are shown in its place, so their changes are passed on.
            subItems.Changed += NotifyChanged;
        }

        public BaseItemCollection SubItems
        {
            get { return subItems; }
        }
    }

    public class Office2007StartButton : ButtonItem
    {
        private Size size;
        private Size fixedSize;
        private eButtonColor colorTable = eButtonColor.Office2007WithBackground;

        public Size Size
        {
            get { return size; }
            set { size = value; NotifyChanged(this); }
        }

        public Size FixedSize
        {
            get { return fixedSize; }
            set { fixedSize = value; NotifyChanged(this); }
        }

        public eButtonColor ColorTable
        {
            get { return colorTable; }
            set { colorTable = value; NotifyChanged(this); }
        }
    }

    /// <summary>
    /// This item has no members here and gets no view, because CreateView returns null for it, so
    /// nothing is shown for it in the quick-access row. In DotNetBar it is the item that opens the
    /// quick-access customize menu.
    /// </summary>
    public class QatCustomizeItem : BaseItem
    {
    }

    public class RibbonTabItem : BaseItem
    {
        private RibbonPanel panel;
        private bool isChecked;

        public RibbonPanel Panel
        {
            get { return panel; }
            set
            {
                if (panel == value) return;
                panel = value;
                NotifyChanged(this);
            }
        }

        /// <summary>Whether the tab is the selected one; setting it to true selects the tab.</summary>
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                NotifyChanged(this);
            }
        }
    }

    /// <summary>Builds plain controls and menus for items. Internal helper of this stand-in.</summary>
    internal static class ItemViews
    {
        /// <summary>The items to show for a list: visible containers are replaced by their contents.</summary>
        internal static List<BaseItem> Flatten(BaseItemCollection items)
        {
            List<BaseItem> result = new List<BaseItem>();
            AddFlat(items, result);
            return result;
        }

        private static void AddFlat(BaseItemCollection items, List<BaseItem> result)
        {
            foreach (BaseItem item in items)
            {
                // A visible ItemContainer's items take its place in the flat row, and a hidden
                // container drops out with all its items. Menus mark a container's run with
                // separators instead. DotNetBar lays a container out as its own block,
                // horizontally or vertically.
                ItemContainer container = item as ItemContainer;
                if (container == null) result.Add(item); // hidden items get a hidden view
                else if (container.Visible) AddFlat(container.SubItems, result);
            }
        }

        /// <summary>A control for a button or label item; null for items that have no view.</summary>
        internal static Control CreateView(BaseItem item)
        {
            Control view = null;
            ButtonItem button = item as ButtonItem;
            if (button != null)
            {
                view = new ItemButton(button);
            }
            else if (item is LabelItem)
            {
                view = new Label { AutoSize = true, TextAlign = ContentAlignment.MiddleLeft, Margin = new Padding(3, 6, 3, 3) };
            }
            if (view != null) UpdateView(item, view);
            return view;
        }

        internal static void UpdateView(BaseItem item, Control view)
        {
            view.Text = item.Text;
            view.Enabled = item.Enabled;
            view.Visible = item.Visible;
            ItemButton button = view as ItemButton;
            if (button != null) button.Checked = button.Item.Checked;
        }

        /// <summary>Fills a menu from items: containers flatten, buttons click, labels are disabled.</summary>
        internal static void FillMenu(ToolStripItemCollection target, BaseItemCollection items)
        {
            foreach (BaseItem item in items)
            {
                if (!item.Visible) continue;
                ItemContainer container = item as ItemContainer;
                ButtonItem button = item as ButtonItem;
                if (container != null)
                {
                    if (target.Count > 0 && !(target[target.Count - 1] is ToolStripSeparator))
                        target.Add(new ToolStripSeparator());
                    FillMenu(target, container.SubItems);
                }
                else if (button != null)
                {
                    ToolStripMenuItem entry = new ToolStripMenuItem(button.Text);
                    entry.Name = button.Name;
                    entry.Enabled = button.Enabled;
                    entry.Checked = button.Checked;
                    entry.ToolTipText = button.Tooltip;
                    if (button.SubItems.Count > 0) FillMenu(entry.DropDownItems, button.SubItems);
                    ButtonItem clicked = button;
                    entry.Click += delegate { clicked.RaiseClick(); };
                    target.Add(entry);
                }
                else if (item is LabelItem)
                {
                    target.Add(new ToolStripMenuItem(item.Text) { Enabled = false });
                }
            }
            while (target.Count > 0 && target[target.Count - 1] is ToolStripSeparator)
                target.RemoveAt(target.Count - 1);
        }

        /// <summary>Shows a menu built now from the items below the given control.</summary>
        internal static ContextMenuStrip ShowMenu(ContextMenuStrip previous, BaseItemCollection items, Control below)
        {
            if (previous != null) previous.Dispose();
            ContextMenuStrip menu = new ContextMenuStrip();
            FillMenu(menu.Items, items);
            if (menu.Items.Count > 0) menu.Show(below, new Point(0, below.Height));
            return menu;
        }
    }

    /// <summary>A button item shown as a toggle-style button: pressed while the item is Checked.</summary>
    internal class ItemButton : CheckBox
    {
        private readonly ButtonItem item;
        private ContextMenuStrip menu;

        internal ItemButton(ButtonItem item)
        {
            this.item = item;
            Appearance = Appearance.Button;
            AutoCheck = false;
            AutoSize = true;
            TextAlign = ContentAlignment.MiddleCenter;
            MinimumSize = new Size(24, 23);
        }

        internal ButtonItem Item
        {
            get { return item; }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            item.RaiseClick();
            if (item.SubItems.Count > 0 && !IsDisposed) menu = ItemViews.ShowMenu(menu, item.SubItems, this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && menu != null) menu.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A row of item views kept in step with an item list. Internal helper of this stand-in.</summary>
    internal class ItemStrip : FlowLayoutPanel
    {
        private readonly BaseItemCollection items;
        private readonly Dictionary<BaseItem, Control> views = new Dictionary<BaseItem, Control>();

        internal ItemStrip(BaseItemCollection items)
        {
            this.items = items;
            WrapContents = true;
            items.Changed += OnItemsChanged;
            Rebuild();
        }

        private void OnItemsChanged(BaseItem item)
        {
            Control view;
            if (item != null && views.TryGetValue(item, out view)) ItemViews.UpdateView(item, view);
            else Rebuild();
        }

        private void Rebuild()
        {
            SuspendLayout();
            List<Control> old = new List<Control>();
            foreach (Control c in Controls) old.Add(c);
            Controls.Clear();
            foreach (Control c in old) c.Dispose();
            views.Clear();
            foreach (BaseItem item in ItemViews.Flatten(items))
            {
                Control view = ItemViews.CreateView(item);
                if (view == null || views.ContainsKey(item)) continue;
                views.Add(item, view);
                Controls.Add(view);
            }
            ResumeLayout(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) items.Changed -= OnItemsChanged;
            base.Dispose(disposing);
        }
    }
}
