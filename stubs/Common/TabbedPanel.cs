// Stand-in for the maker's common library (branolix.Common.Gui), written from the program's callers.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace branolix.Common.Gui
{
    /// <summary>
    /// Pages (TabbedPanelTab, added through Controls) shown one at a time, docked to fill. There is
    /// no tab strip: the program switches pages from its ribbon.
    /// </summary>
    public class TabbedPanel : Panel
    {
        private TabbedPanelTab selectedTab;

        public event EventHandler SelectedTabChanged;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TabbedPanelTab SelectedTab
        {
            get { return selectedTab; }
            set
            {
                if (value == selectedTab)
                    return;
                selectedTab = value;
                UpdatePages();
                OnSelectedTabChanged(EventArgs.Empty);
            }
        }

        public void SetSelectedPage(TabbedPanelTab tab)
        {
            SelectedTab = tab;
        }

        protected virtual void OnSelectedTabChanged(EventArgs e)
        {
            EventHandler handler = SelectedTabChanged;
            if (handler != null)
                handler(this, e);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            TabbedPanelTab tab = e.Control as TabbedPanelTab;
            if (tab == null)
                return;
            tab.Dock = DockStyle.Fill;
            if (selectedTab == null)
                SelectedTab = tab;
            else
                tab.Visible = tab == selectedTab;
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (e.Control != null && e.Control == selectedTab)
            {
                TabbedPanelTab next = null;
                foreach (Control control in Controls)
                {
                    next = control as TabbedPanelTab;
                    if (next != null)
                        break;
                }
                SelectedTab = next;
            }
        }

        private void UpdatePages()
        {
            foreach (Control control in Controls)
            {
                TabbedPanelTab tab = control as TabbedPanelTab;
                if (tab != null)
                    tab.Visible = tab == selectedTab;
            }
        }
    }

    /// <summary>A page of a TabbedPanel.</summary>
    public class TabbedPanelTab : Panel
    {
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }
    }
}
