// Stand-in for the DevComponents DotNetBar control library, written from the program's callers and
// built on plain Windows Forms. Not the vendor's code: the form base classes, the style manager
// (which only keeps the chosen style), the style enums and the balloon tip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro.ColorTables;

namespace DevComponents.DotNetBar
{
    public enum eStyle
    {
        Office2007Blue,
        Windows7Blue,
        Office2010Blue,
        Office2010Silver,
        Office2010Black,
        VisualStudio2010Blue,
        Metro
    }

    public enum eButtonColor
    {
        Office2007WithBackground,
        Orange,
        OrangeWithBackground
    }

    /// <summary>The main window's base: a plain form.</summary>
    public class RibbonForm : Form
    {
        /// <summary>Kept only; plain forms have no glass frame.</summary>
        public bool EnableGlass { get; set; }
    }

    /// <summary>A dialog's base: a plain form.</summary>
    public class Office2007Form : Form
    {
    }

    /// <summary>Holds the application-wide style; the plain controls do not change their look with it.</summary>
    public class StyleManager : Component
    {
        private static eStyle style = eStyle.Office2007Blue;
        private static MetroColorGeneratorParameters metroParameters = MetroColorGeneratorParameters.Default;

        public StyleManager()
        {
        }

        public StyleManager(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public static eStyle Style
        {
            get { return style; }
            set { style = value; }
        }

        public static MetroColorGeneratorParameters MetroColorGeneratorParameters
        {
            get { return metroParameters; }
            set { metroParameters = value; }
        }

        /// <summary>The same colours as the static MetroColorGeneratorParameters.</summary>
        public MetroColorGeneratorParameters MetroColorParameters
        {
            get { return metroParameters; }
            set { metroParameters = value; }
        }
    }

    public class SuperTooltip : Component
    {
    }

    /// <summary>A balloon shown beside a control, with the caption and text set for that control.</summary>
    public class BalloonTip : Component
    {
        private readonly Dictionary<Control, string> captions = new Dictionary<Control, string>();
        private readonly Dictionary<Control, string> texts = new Dictionary<Control, string>();
        private ToolTip tip;
        private Control shownOn;
        private bool enabled = true;

        public BalloonTip()
        {
        }

        public BalloonTip(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                if (!enabled) CloseBalloon();
            }
        }

        public void SetBalloonCaption(Control control, string caption)
        {
            if (control != null) captions[control] = caption;
        }

        public void SetBalloonText(Control control, string text)
        {
            if (control != null) texts[control] = text;
        }

        public void ShowBalloon(Control control)
        {
            if (!enabled || control == null || control.IsDisposed || !control.IsHandleCreated) return;
            CloseBalloon();
            string caption, text;
            captions.TryGetValue(control, out caption);
            texts.TryGetValue(control, out text);
            if (string.IsNullOrEmpty(text)) text = caption;
            if (string.IsNullOrEmpty(text)) return;
            tip = new ToolTip();
            tip.IsBalloon = true;
            tip.ToolTipTitle = caption != text ? (caption ?? string.Empty) : string.Empty;
            tip.Show(text, control, control.Width / 2, control.Height, 8000);
            shownOn = control;
        }

        public void CloseBalloon()
        {
            if (tip == null) return;
            if (shownOn != null && !shownOn.IsDisposed) tip.Hide(shownOn);
            tip.Dispose();
            tip = null;
            shownOn = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) CloseBalloon();
            base.Dispose(disposing);
        }
    }
}
