// Stand-in for the DevComponents DotNetBar control library, written from the program's callers and
// built on plain Windows Forms. Not the vendor's code: panels, the markup label, buttons and the
// colour picker button.
using System;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A panel with its TitleText painted as a caption line above its contents.</summary>
    public class ExpandablePanel : Panel
    {
        private const int CaptionHeight = 24;
        private string titleText = string.Empty;

        public ExpandablePanel()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            Padding = new Padding(0, CaptionHeight, 0, 0);
        }

        public string TitleText
        {
            get { return titleText; }
            set
            {
                titleText = value ?? string.Empty;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The caption is only painted, with no expand button and no collapsing, unlike
            // DotNetBar's ExpandablePanel, which can be collapsed from its title bar.
            Rectangle caption = new Rectangle(0, 0, Width, CaptionHeight);
            using (Brush brush = new SolidBrush(SystemColors.ControlDark))
                e.Graphics.FillRectangle(brush, caption);
            caption.Inflate(-6, 0);
            TextRenderer.DrawText(e.Graphics, titleText, Font, caption, SystemColors.HighlightText,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>A colour whose change repaints the panel that uses it.</summary>
    public class ColorEx
    {
        private Color color = Color.Empty;

        internal event EventHandler Changed;

        public Color Color
        {
            get { return color; }
            set
            {
                color = value;
                EventHandler handler = Changed;
                if (handler != null) handler(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>A panel's look: a background colour or a stretched background image.</summary>
    public class ItemStyle
    {
        private ColorEx backColor;
        private Image backgroundImage;

        internal event EventHandler Changed;

        public ItemStyle()
        {
            BackColor = new ColorEx();
        }

        public ColorEx BackColor
        {
            get { return backColor; }
            set
            {
                if (backColor != null) backColor.Changed -= OnPartChanged;
                backColor = value ?? new ColorEx();
                backColor.Changed += OnPartChanged;
                OnPartChanged(this, EventArgs.Empty);
            }
        }

        public Image BackgroundImage
        {
            get { return backgroundImage; }
            set
            {
                backgroundImage = value;
                OnPartChanged(this, EventArgs.Empty);
            }
        }

        private void OnPartChanged(object sender, EventArgs e)
        {
            EventHandler handler = Changed;
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }

    /// <summary>A panel that paints its Style: the background image stretched, else the background colour.</summary>
    public class PanelEx : Panel
    {
        private ItemStyle style;

        public PanelEx()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            Style = new ItemStyle();
        }

        public ItemStyle Style
        {
            get { return style; }
            set
            {
                if (style != null) style.Changed -= OnStyleChanged;
                style = value ?? new ItemStyle();
                style.Changed += OnStyleChanged;
                OnStyleChanged(this, EventArgs.Empty);
            }
        }

        private void OnStyleChanged(object sender, EventArgs e)
        {
            // Children that take their parent's background blend with the style's colour.
            if (!style.BackColor.Color.IsEmpty) BackColor = style.BackColor.Color;
            Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (style.BackgroundImage != null)
            {
                e.Graphics.DrawImage(style.BackgroundImage, ClientRectangle);
            }
            else if (!style.BackColor.Color.IsEmpty)
            {
                using (Brush brush = new SolidBrush(style.BackColor.Color))
                    e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            else
            {
                base.OnPaintBackground(e);
            }
        }
    }

    public class MarkupLinkClickEventArgs : EventArgs
    {
        private readonly string name;
        private readonly string href;

        public MarkupLinkClickEventArgs(string name, string href)
        {
            this.name = name;
            this.href = href;
        }

        public string HRef
        {
            get { return href; }
        }

        public string Name
        {
            get { return name; }
        }
    }

    public delegate void MarkupLinkClickEventHandler(object sender, MarkupLinkClickEventArgs e);

    /// <summary>An entry of a ComboBoxEx.</summary>
    public class ComboBoxItem
    {
        private string text = string.Empty;

        public string Name { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; }
        }

        public object Tag { get; set; }

        public override string ToString()
        {
            return text;
        }
    }

    /// <summary>
    /// A label whose Text may hold markup: each &lt;a href="x"&gt;text&lt;/a&gt; is shown as a link whose
    /// click raises MarkupLinkClick with HRef "x"; other tags are dropped (&lt;br/&gt; breaks the line).
    /// Text reads back as the shown text.
    /// </summary>
    public class LabelX : LinkLabel
    {
        private static readonly Regex TagPattern = new Regex(@"<\s*(/?)\s*([a-zA-Z][a-zA-Z0-9]*)([^>]*)>", RegexOptions.Compiled);
        private static readonly Regex AttributePattern = new Regex(@"([a-zA-Z]+)\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]+))", RegexOptions.Compiled);

        private StringAlignment textAlignment = StringAlignment.Near;

        public event MarkupLinkClickEventHandler MarkupLinkClick;

        public LabelX()
        {
            UseMnemonic = false;
            TextAlign = ContentAlignment.MiddleLeft;
        }

        public StringAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                TextAlign = value == StringAlignment.Center ? ContentAlignment.MiddleCenter
                    : value == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            }
        }

        public override string Text
        {
            // Reading Text gives back the shown text without its tags in this stub, whereas
            // DotNetBar's LabelX returns the markup as it was set.
            get { return base.Text; }
            set
            {
                // Formatting tags such as b, i, u and font are dropped here and leave plain text,
                // while DotNetBar's LabelX draws them as formatting.
                StringBuilder shown = new StringBuilder();
                LinkArea[] areas;
                string[][] targets;
                Parse(value ?? string.Empty, shown, out areas, out targets);
                base.Text = shown.ToString();
                Links.Clear();
                for (int i = 0; i < areas.Length; i++)
                {
                    if (areas[i].Length == 0) continue;
                    LinkLabel.Link link = Links.Add(areas[i].Start, areas[i].Length, targets[i][1]);
                    link.Name = targets[i][0];
                }
            }
        }

        private static void Parse(string markup, StringBuilder shown, out LinkArea[] areas, out string[][] targets)
        {
            System.Collections.Generic.List<LinkArea> areaList = new System.Collections.Generic.List<LinkArea>();
            System.Collections.Generic.List<string[]> targetList = new System.Collections.Generic.List<string[]>();
            int pos = 0;
            int linkStart = -1;
            string[] linkTarget = null;
            foreach (Match tag in TagPattern.Matches(markup))
            {
                shown.Append(Decode(markup.Substring(pos, tag.Index - pos)));
                pos = tag.Index + tag.Length;
                bool closing = tag.Groups[1].Value.Length > 0;
                string tagName = tag.Groups[2].Value.ToLowerInvariant();
                if (tagName == "br")
                {
                    shown.Append(Environment.NewLine);
                }
                else if (tagName == "a" && !closing)
                {
                    linkStart = shown.Length;
                    linkTarget = new string[] { string.Empty, null };
                    foreach (Match attribute in AttributePattern.Matches(tag.Groups[3].Value))
                    {
                        string value = attribute.Groups[2].Success ? attribute.Groups[2].Value
                            : attribute.Groups[3].Success ? attribute.Groups[3].Value : attribute.Groups[4].Value;
                        string attributeName = attribute.Groups[1].Value.ToLowerInvariant();
                        if (attributeName == "href") linkTarget[1] = value;
                        else if (attributeName == "name") linkTarget[0] = value;
                    }
                }
                else if (tagName == "a" && linkStart >= 0)
                {
                    areaList.Add(new LinkArea(linkStart, shown.Length - linkStart));
                    targetList.Add(linkTarget);
                    linkStart = -1;
                }
            }
            shown.Append(Decode(markup.Substring(pos)));
            if (linkStart >= 0)
            {
                areaList.Add(new LinkArea(linkStart, shown.Length - linkStart));
                targetList.Add(linkTarget);
            }
            areas = areaList.ToArray();
            targets = targetList.ToArray();
        }

        private static string Decode(string text)
        {
            return text.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"")
                .Replace("&nbsp;", " ").Replace("&amp;", "&");
        }

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            MarkupLinkClickEventHandler handler = MarkupLinkClick;
            if (handler != null && e.Link != null)
                handler(this, new MarkupLinkClickEventArgs(e.Link.Name, e.Link.LinkData as string));
        }
    }

    /// <summary>
    /// Setting ColorTable changes nothing here, unlike DotNetBar's ButtonX, where it selects the
    /// button's colour scheme.
    /// </summary>
    public class ButtonX : Button
    {
        /// <summary>Kept only; the plain button keeps its look.</summary>
        public eButtonColor ColorTable { get; set; }
    }

    /// <summary>A button showing SelectedColor as its background; a click lets the user pick another.</summary>
    public class ColorPickerButton : Button
    {
        private Color selectedColor = Color.Empty;

        public event EventHandler SelectedColorChanged;

        public Color SelectedColor
        {
            get { return selectedColor; }
            set
            {
                if (selectedColor == value) return;
                selectedColor = value;
                BackColor = value.IsEmpty ? SystemColors.Control : Color.FromArgb(255, value);
                EventHandler handler = SelectedColorChanged;
                if (handler != null) handler(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // A click opens the system colour dialog in this stub, where DotNetBar's
            // ColorPickerButton drops down its own colour palette instead.
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.FullOpen = true;
                if (!selectedColor.IsEmpty) dialog.Color = selectedColor;
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK) SelectedColor = dialog.Color;
            }
        }
    }
}
