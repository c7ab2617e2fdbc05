// Stand-in for the DevComponents DotNetBar control library, written from the program's callers and
// built on plain Windows Forms. Not the vendor's code: a simple ribbon (a header row with the start
// button, quick-access buttons and tab headers above the selected tab's panel), its bars and a status bar.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>The ribbon's own texts (menu and dialog labels); kept for callers that set them.</summary>
    public class RibbonSystemText
    {
        public string MaximizeRibbonText { get; set; }
        public string MinimizeRibbonText { get; set; }
        /// <summary>
        /// From here down the texts are only stored. This ribbon has no quick-access customize menu
        /// or dialog to show them, unlike DotNetBar, where they label that menu and dialog. Only
        /// the two ribbon texts above are read, by the header row's context menu.
        /// </summary>
        public string QatAddItemText { get; set; }
        public string QatCustomizeMenuLabel { get; set; }
        public string QatCustomizeText { get; set; }
        public string QatDialogAddButton { get; set; }
        public string QatDialogCancelButton { get; set; }
        public string QatDialogCaption { get; set; }
        public string QatDialogCategoriesLabel { get; set; }
        public string QatDialogOkButton { get; set; }
        public string QatDialogPlacementCheckbox { get; set; }
        public string QatDialogRemoveButton { get; set; }
        public string QatPlaceAboveRibbonText { get; set; }
        public string QatPlaceBelowRibbonText { get; set; }
        public string QatRemoveItemText { get; set; }
    }

    /// <summary>A tab's page of the ribbon; holds RibbonBars.</summary>
    public class RibbonPanel : Panel
    {
    }

    public class RibbonControl : Control
    {
        private const int HeaderHeight = 28;

        private readonly BaseItemCollection items = new BaseItemCollection();
        private readonly BaseItemCollection quickToolbarItems = new BaseItemCollection();
        private readonly RibbonSystemText systemText = new RibbonSystemText();
        private readonly FlowLayoutPanel header;
        private readonly Label titleLabel;
        private readonly Dictionary<BaseItem, Control> views = new Dictionary<BaseItem, Control>();
        private RibbonTabItem selected;
        private string titleText = string.Empty;
        private bool expanded = true;
        private int expandedHeight;
        private ContextMenuStrip startMenu;

        public RibbonControl()
        {
            header = new FlowLayoutPanel();
            header.WrapContents = false;
            header.Bounds = new Rectangle(0, 0, Width, HeaderHeight);
            titleLabel = new Label { AutoSize = true, Margin = new Padding(16, 6, 3, 3) };
            // The header row's menu minimizes or maximizes the ribbon, with the SystemText texts.
            ToolStripMenuItem toggle = new ToolStripMenuItem();
            toggle.Click += delegate { Expanded = !Expanded; };
            header.ContextMenuStrip = new ContextMenuStrip();
            header.ContextMenuStrip.Items.Add(toggle);
            header.ContextMenuStrip.Opening += delegate
            {
                string text = expanded ? systemText.MinimizeRibbonText : systemText.MaximizeRibbonText;
                toggle.Text = string.IsNullOrEmpty(text) ? (expanded ? "Minimize the ribbon" : "Maximize the ribbon") : text;
            };
            Controls.Add(header);
            items.Changed += OnItemsChanged;
            quickToolbarItems.Changed += OnItemsChanged;
            RebuildHeader();
        }

        protected override Size DefaultSize
        {
            get { return new Size(400, 154); }
        }

        /// <summary>Docked panels sit below the header row.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle area = ClientRectangle;
                return new Rectangle(area.X, area.Y + HeaderHeight, area.Width, Math.Max(0, area.Height - HeaderHeight));
            }
        }

        /// <summary>The tabs (RibbonTabItems), one header each.</summary>
        public BaseItemCollection Items
        {
            get { return items; }
        }

        /// <summary>The start button and the quick-access buttons shown left of the tab headers.</summary>
        public BaseItemCollection QuickToolbarItems
        {
            get { return quickToolbarItems; }
        }

        public RibbonSystemText SystemText
        {
            get { return systemText; }
        }

        /// <summary>
        /// This property is only stored here: setting it does not restore or change the
        /// quick-access buttons. In DotNetBar, QatLayout saves and restores the user's quick-access
        /// customization.
        /// </summary>
        public string QatLayout { get; set; }

        public event EventHandler SelectedRibbonTabItemChanged;

        public RibbonTabItem SelectedRibbonTabItem
        {
            get { return selected; }
            set
            {
                if (selected == value) return;
                selected = value;
                foreach (BaseItem item in items)
                {
                    RibbonTabItem tab = item as RibbonTabItem;
                    if (tab != null) tab.Checked = tab == value;
                }
                ShowSelectedPanel();
                EventHandler handler = SelectedRibbonTabItemChanged;
                if (handler != null) handler(this, EventArgs.Empty);
            }
        }

        /// <summary>The caption shown in the header row and as the owning form's Text.</summary>
        public string TitleText
        {
            get { return titleText; }
            set
            {
                titleText = value ?? string.Empty;
                titleLabel.Text = titleText;
                Form form = FindForm();
                if (form != null) form.Text = titleText;
            }
        }

        /// <summary>False hides the panel area, leaving only the header row.</summary>
        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                expanded = value;
                if (!expanded)
                {
                    expandedHeight = Height;
                    Height = HeaderHeight;
                }
                else if (expandedHeight > HeaderHeight)
                {
                    Height = expandedHeight;
                }
                ShowSelectedPanel();
            }
        }

        /// <summary>While collapsed, a height set is kept for expanding and the header row's holds.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (!expanded && height != HeaderHeight)
            {
                expandedHeight = height;
                height = HeaderHeight;
            }
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is RibbonPanel)
            {
                e.Control.Dock = DockStyle.Fill;
                ShowSelectedPanel();
            }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            Form form = FindForm();
            if (form != null && titleText.Length > 0) form.Text = titleText;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            foreach (KeyValuePair<BaseItem, Control> entry in views) UpdateView(entry.Key, entry.Value);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            header.Width = Width;
        }

        private void ShowSelectedPanel()
        {
            foreach (Control c in Controls)
            {
                if (c is RibbonPanel)
                    c.Visible = expanded && selected != null && selected.Panel == c;
            }
        }

        private void OnItemsChanged(BaseItem item)
        {
            Control view;
            if (item == null || !views.TryGetValue(item, out view))
            {
                RebuildHeader();
                if (item == null)
                {
                    // A tab checked before it was added becomes the selected one.
                    foreach (BaseItem entry in items)
                    {
                        RibbonTabItem checkedTab = entry as RibbonTabItem;
                        if (checkedTab != null && checkedTab.Checked && checkedTab != selected)
                        {
                            SelectedRibbonTabItem = checkedTab;
                            break;
                        }
                    }
                }
            }
            else
            {
                UpdateView(item, view);
            }

            RibbonTabItem tab = item as RibbonTabItem;
            if (tab != null)
            {
                if (tab.Checked && tab != selected && items.Contains(tab)) SelectedRibbonTabItem = tab;
                else if (tab == selected) ShowSelectedPanel();
            }
        }

        private void RebuildHeader()
        {
            header.SuspendLayout();
            List<Control> old = new List<Control>();
            foreach (Control c in header.Controls)
            {
                if (c != titleLabel) old.Add(c);
            }
            header.Controls.Clear();
            foreach (Control c in old) c.Dispose();
            views.Clear();

            foreach (BaseItem item in ItemViews.Flatten(quickToolbarItems))
            {
                if (views.ContainsKey(item)) continue;
                Control view;
                Office2007StartButton start = item as Office2007StartButton;
                if (start != null)
                {
                    Button button = new Button { AutoSize = false, Height = HeaderHeight - 4, Margin = new Padding(2, 2, 6, 2) };
                    button.Click += delegate
                    {
                        start.RaiseClick();
                        // The start menu here is a plain context menu, with containers flattened
                        // into runs split by separators. DotNetBar instead shows the Office 2007
                        // application menu, with its containers laid out as blocks.
                        startMenu = ItemViews.ShowMenu(startMenu, start.SubItems, button);
                    };
                    view = button;
                }
                else
                {
                    view = ItemViews.CreateView(item);
                    if (view == null) continue;
                    view.Margin = new Padding(1, 2, 1, 2);
                }
                views.Add(item, view);
                UpdateView(item, view);
                header.Controls.Add(view);
            }

            foreach (BaseItem item in items)
            {
                // Items other than RibbonTabItem get no view in the header row, though DotNetBar's
                // ribbon also shows buttons and other items placed in its Items list beside the
                // tabs.
                RibbonTabItem tab = item as RibbonTabItem;
                if (tab == null || views.ContainsKey(tab)) continue;
                CheckBox tabHeader = new CheckBox
                {
                    Appearance = Appearance.Button,
                    AutoCheck = false,
                    AutoSize = true,
                    FlatStyle = FlatStyle.Flat,
                    Margin = new Padding(1, 3, 1, 0),
                };
                tabHeader.FlatAppearance.BorderSize = 0;
                // Clicking a tab header only selects the tab. While the ribbon is collapsed,
                // ShowSelectedPanel keeps the selected panel hidden, whereas DotNetBar pops the
                // panel up over the form.
                tabHeader.Click += delegate { SelectedRibbonTabItem = tab; };
                views.Add(tab, tabHeader);
                UpdateView(tab, tabHeader);
                header.Controls.Add(tabHeader);
            }

            header.Controls.Add(titleLabel);
            header.ResumeLayout(true);
        }

        private void UpdateView(BaseItem item, Control view)
        {
            Office2007StartButton start = item as Office2007StartButton;
            RibbonTabItem tab = item as RibbonTabItem;
            if (start != null)
            {
                view.Text = start.Text;
                view.Enabled = start.Enabled;
                view.Visible = start.Visible;
                int width = start.FixedSize.Width > 0 ? start.FixedSize.Width : Math.Max(start.Size.Width, TextRenderer.MeasureText(start.Text, Font).Width + 20);
                view.Width = Math.Max(width, 40);
                bool orange = start.ColorTable != eButtonColor.Office2007WithBackground;
                view.BackColor = orange ? Color.FromArgb(232, 110, 30) : SystemColors.Control;
                view.ForeColor = orange ? Color.White : SystemColors.ControlText;
            }
            else if (tab != null)
            {
                CheckBox tabHeader = (CheckBox)view;
                tabHeader.Text = tab.Text;
                tabHeader.Enabled = tab.Enabled;
                tabHeader.Visible = tab.Visible;
                tabHeader.Checked = tab.Checked;
                tabHeader.BackColor = tab.Checked ? SystemColors.Window : SystemColors.Control;
            }
            else
            {
                ItemViews.UpdateView(item, view);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && startMenu != null) startMenu.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A group of items inside a RibbonPanel, with its Text as caption underneath.</summary>
    public class RibbonBar : Control
    {
        private const int CaptionHeight = 18;
        private readonly BaseItemCollection items = new BaseItemCollection();

        public RibbonBar()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            Controls.Add(new ItemStrip(items) { Dock = DockStyle.Fill });
        }

        protected override Size DefaultSize
        {
            get { return new Size(120, 90); }
        }

        public BaseItemCollection Items
        {
            get { return items; }
        }

        /// <summary>The items sit above the caption line.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle area = ClientRectangle;
                return new Rectangle(area.X + 1, area.Y + 1, Math.Max(0, area.Width - 2), Math.Max(0, area.Height - CaptionHeight - 1));
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle caption = new Rectangle(0, Height - CaptionHeight, Width, CaptionHeight);
            TextRenderer.DrawText(e.Graphics, Text, Font, caption, SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    /// <summary>A strip of items, used as the status bar.</summary>
    public class Bar : Control
    {
        private readonly BaseItemCollection items = new BaseItemCollection();

        public Bar()
        {
            Controls.Add(new ItemStrip(items) { Dock = DockStyle.Fill, WrapContents = false });
        }

        protected override Size DefaultSize
        {
            get { return new Size(300, 26); }
        }

        public BaseItemCollection Items
        {
            get { return items; }
        }
    }
}
