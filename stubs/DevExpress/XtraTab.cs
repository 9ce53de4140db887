// Stand-in for DevExpress's DevExpress.XtraTab and DevExpress.XtraTabbedMdi controls, written for this project.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InTabControlHeader, InActiveTabPageAndTabControlHeader, InAllTabPagesAndTabControlHeader, InActiveTabPageHeaderAndOnMouseHover }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraTabbedMdi
{
    // Shows a tab strip over the MDI area of MdiParent, one tab per child form; picking a tab activates its form.
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form mdiParent;
        private TabControl tabs;
        private bool syncing;

        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }

        /// <summary>
        /// These appearances are kept but never applied to the tab strip, unlike DevExpress, where
        /// they style the page headers and page client area.
        /// </summary>
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        /// <summary>
        /// Nothing here reads this mode, so no tab header gets a close button, unlike DevExpress,
        /// where this setting decides which headers show one.
        /// </summary>
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }

        public Form MdiParent
        {
            get => mdiParent;
            set
            {
                if (mdiParent != null) { mdiParent.MdiChildActivate -= OnChildActivate; mdiParent.Controls.Remove(tabs); }
                mdiParent = value;
                if (value == null) return;
                if (!value.IsMdiContainer) value.IsMdiContainer = true;
                if (tabs == null)
                {
                    tabs = new TabControl { Dock = DockStyle.Top, Height = 24 };
                    tabs.SelectedIndexChanged += (s, e) => { if (!syncing && tabs.SelectedTab?.Tag is Form f) f.Activate(); };
                    tabs.MouseDoubleClick += (s, e) => (tabs.SelectedTab?.Tag as Form)?.Close();
                }
                value.Controls.Add(tabs);
                value.MdiChildActivate += OnChildActivate;
            }
        }

        public Form SelectedForm => mdiParent?.ActiveMdiChild;

        private void OnChildActivate(object sender, EventArgs e)
        {
            if (tabs == null || mdiParent == null) return;
            syncing = true;
            try
            {
                foreach (var page in tabs.TabPages.Cast<TabPage>().Where(p => !mdiParent.MdiChildren.Contains((Form)p.Tag)).ToList()) tabs.TabPages.Remove(page);
                foreach (var child in mdiParent.MdiChildren)
                {
                    var page = tabs.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == child);
                    if (page == null)
                    {
                        page = new TabPage(child.Text) { Tag = child };
                        child.TextChanged += (s, a) => page.Text = child.Text;
                        child.FormClosed += (s, a) => { tabs.TabPages.Remove(page); };
                        tabs.TabPages.Add(page);
                    }
                }
                var active = mdiParent.ActiveMdiChild;
                if (active != null)
                {
                    if (active.WindowState != FormWindowState.Maximized) active.WindowState = FormWindowState.Maximized;
                    tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == active);
                }
                tabs.Visible = tabs.TabPages.Count > 0;
            }
            finally { syncing = false; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
