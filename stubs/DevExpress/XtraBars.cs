// Stand-in for DevExpress's DevExpress.XtraBars controls (bars, ribbon, docking), written for this project.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Helpers.Docking;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8 }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ListItemClickEventArgs : EventArgs
    {
        public ListItemClickEventArgs(BarListItem item, int index) { Item = item; Index = index; }
        public BarListItem Item { get; }
        public int Index { get; }
    }
    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);

    // A command; each place it is linked becomes a menu entry whose click raises ItemClick.
    public class BarItem : Component
    {
        private string caption = "";
        private Image glyph;
        private bool enabled = true;
        private BarItemVisibility visibility;
        internal readonly List<ToolStripItem> entries = new List<ToolStripItem>();

        public string Caption { get => caption; set { caption = value ?? ""; foreach (var t in entries) t.Text = caption; } }
        public Image Glyph { get => glyph; set { glyph = value; foreach (var t in entries) t.Image = value; } }
        public Image LargeGlyph { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        /// <summary>
        /// Stored only: no key handler reads it, so pressing the shortcut does nothing here, while
        /// in DevExpress an ItemShortcut raises the item's ItemClick.
        /// </summary>
        public BarShortcut ItemShortcut { get; set; }
        public int LargeWidth { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BarManager Manager { get; internal set; }
        public bool Enabled { get => enabled; set { enabled = value; foreach (var t in entries) t.Enabled = value; } }
        public BarItemVisibility Visibility
        {
            get => visibility;
            set { visibility = value; foreach (var t in entries) t.Visible = IsShown; }
        }
        internal bool IsShown => visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;

        public event ItemClickEventHandler ItemClick;

        public void PerformClick() => OnClick(null);
        protected internal virtual void OnClick(BarItemLink link)
        {
            if (enabled) ItemClick?.Invoke((object)Manager ?? this, new ItemClickEventArgs(this, link));
        }

        internal virtual ToolStripItem CreateEntry(BarItemLink link, bool inMenu)
        {
            var mi = new ToolStripMenuItem(caption, glyph);
            mi.Click += (s, e) => OnClick(link);
            return Track(mi);
        }

        internal ToolStripItem Track(ToolStripItem t)
        {
            t.Enabled = enabled;
            t.Visible = IsShown;
            t.ToolTipText = Hint;
            entries.Add(t);
            t.Disposed += (s, e) => entries.Remove((ToolStripItem)s);
            return t;
        }
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Caption = caption; manager?.Items.Add(this); }
        /// <summary>
        /// ButtonStyle and Down are only stored. A click never toggles Down and entries are never
        /// drawn checked, while a DevExpress Check button flips Down on each click and shows it
        /// pressed.
        /// </summary>
        public BarButtonStyle ButtonStyle { get; set; }
        public bool Down { get; set; }
    }

    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public bool AutoSize { get; set; } = true;
        public int Width { get; set; }

        internal override ToolStripItem CreateEntry(BarItemLink link, bool inMenu)
        {
            if (inMenu) return base.CreateEntry(link, inMenu);
            var l = new ToolStripLabel(Caption, Glyph);
            l.Click += (s, e) => OnClick(link);
            return Track(l);
        }
    }

    // Holds links to other items; in a menu it becomes a sub-menu.
    public class BarLinkContainerItem : BarItem
    {
        public BarLinkContainerItem() { LinksPersistInfo = new LinksInfo(ItemLinks); }
        public LinksInfo LinksPersistInfo { get; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        internal override ToolStripItem CreateEntry(BarItemLink link, bool inMenu)
        {
            var mi = new ToolStripMenuItem(Caption, Glyph);
            mi.DropDownOpening += (s, e) => OnClick(link);
            // The sub-menu is filled once, when the entry is made, and nothing listens to
            // ItemLinks afterwards, so links added later show only after the whole menu is
            // rebuilt; DevExpress lists the current links each time it opens.
            BarManager.FillMenu(mi.DropDownItems, ItemLinks);
            return Track(mi);
        }
    }

    public class BarSubItem : BarLinkContainerItem { }

    public class BarListItem : BarItem
    {
        public Strings Strings { get; } = new Strings();
        public int ItemIndex { get; set; } = -1;
        public bool ShowChecks { get; set; }
        public event ListItemClickEventHandler ListItemClick;

        public void PerformListItemClick(int index)
        {
            ItemIndex = index;
            ListItemClick?.Invoke((object)Manager ?? this, new ListItemClickEventArgs(this, index));
        }

        /// <summary>
        /// The strings form a sub-menu that is rebuilt on each opening; the empty placeholder entry
        /// lets the drop-down arrow show so DropDownOpening can fire. DevExpress shows a
        /// BarListItem's strings inline among the menu's other entries.
        /// </summary>
        internal override ToolStripItem CreateEntry(BarItemLink link, bool inMenu)
        {
            var mi = new ToolStripMenuItem(Caption, Glyph);
            mi.DropDownItems.Add(new ToolStripMenuItem(""));
            mi.DropDownOpening += (s, e) =>
            {
                mi.DropDownItems.Clear();
                for (int i = 0; i < Strings.Count; i++)
                {
                    int index = i;
                    var sub = new ToolStripMenuItem(Strings[i]) { Checked = ShowChecks && i == ItemIndex };
                    sub.Click += (s2, e2) => PerformListItemClick(index);
                    mi.DropDownItems.Add(sub);
                }
            };
            return Track(mi);
        }
    }

    public class Strings : NotifyList<string>
    {
        public void AddRange(string[] items) { base.AddRange(items); }
        public new int Add(string item) { base.Add(item); return Count - 1; }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public string Caption => Item.Caption;
    }

    public class BarItemLinkCollection : NotifyList<BarItemLink>
    {
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item, beginGroup);
            Add(link);
            return link;
        }
        public void AddRange(BarItem[] items) { BeginUpdate(); foreach (var i in items) Add(i); EndUpdate(); }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        /// <summary>
        /// Only item, beginGroup and paintStyle are kept, and LinksInfo passes on only Item and
        /// BeginGroup, so PaintStyle, glyph, width, visible and keyTip never reach the live link,
        /// unlike DevExpress, which applies them.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool mostRecentlyUsed, bool visible, int width, Image glyph, BarItemPaintStyle paintStyle)
            : this(item, beginGroup) { PaintStyle = paintStyle; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public BarItemPaintStyle PaintStyle { get; }
    }

    // The persisted links; each one added also becomes a live link.
    public class LinksInfo : Collection<LinkPersistInfo>
    {
        private readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }
        public void AddRange(LinkPersistInfo[] infos)
        {
            links.BeginUpdate();
            foreach (var i in infos) Add(i);
            links.EndUpdate();
        }
        protected override void InsertItem(int index, LinkPersistInfo item) { base.InsertItem(index, item); links.Add(item.Item, item.BeginGroup); }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
        public bool DrawSizeGrip { get; set; }
    }

    // A toolbar, main menu or status bar of a BarManager.
    public class Bar
    {
        public Bar() { LinksPersistInfo = new LinksInfo(ItemLinks); ItemLinks.Changed += (s, e) => Manager?.Rebuild(); }
        public Bar(BarManager manager, string name) : this() { BarName = name; Text = name; manager?.Bars.Add(this); }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        /// <summary>
        /// Visible and DockStyle are read only when Rebuild runs (on link or bar collection
        /// changes, Form or EndInit), so setting them later shows nothing until then; DockRow,
        /// DockCol, FloatLocation, CanDockStyle and OptionsBar are never read. DevExpress applies
        /// each at once.
        /// </summary>
        public bool Visible { get; set; } = true;
        public Point FloatLocation { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public LinksInfo LinksPersistInfo { get; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }
        public BarManager Manager { get; internal set; }
        internal ToolStrip Strip;
        public ToolStrip ToolStrip => Strip;
    }

    public class Bars : NotifyList<Bar>
    {
        private readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public void AddRange(Bar[] bars) { base.AddRange(bars); }
        public Bar this[string name] => this.FirstOrDefault(b => b.BarName == name);
        protected override void InsertItem(int index, Bar item) { item.Manager = manager; base.InsertItem(index, item); }
    }

    public class BarItems : NotifyList<BarItem>
    {
        private readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public void AddRange(BarItem[] items) { base.AddRange(items); }
        public BarItem this[string name] => this.FirstOrDefault(i => i.Name == name);
        protected override void InsertItem(int index, BarItem item) { if (manager != null) item.Manager = manager; base.InsertItem(index, item); }
    }

    // Panel along one edge of the form where docked bars are shown.
    public class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }
    }

    public class StandaloneBarDockControl : BarDockControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    // Shows each bar as a menu strip (status strip for the bottom bar) in the matching dock control.
    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        private Control form;
        private int initCount;
        private readonly List<ToolStrip> strips = new List<ToolStrip>();

        public BarManager() { Bars = new Bars(this); Items = new BarItems(this); Bars.Changed += (s, e) => Rebuild(); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public Bars Bars { get; }
        public BarItems Items { get; }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public DockManager DockManager { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public Control Form { get => form; set { form = value; Rebuild(); } }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; Rebuild(); }

        internal static void FillMenu(ToolStripItemCollection target, IEnumerable<BarItemLink> links)
        {
            foreach (var link in links)
            {
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(link.Item.CreateEntry(link, true));
            }
        }

        internal void Rebuild()
        {
            if (initCount > 0 || form == null) return;
            foreach (var s in strips) { s.Parent?.Controls.Remove(s); s.Dispose(); }
            strips.Clear();
            foreach (var bar in Bars)
            {
                if (!bar.Visible) { bar.Strip = null; continue; }
                // Only Bottom, or being the StatusBar, sends a bar down; Left, Right, None and
                // Standalone bars all go to the top dock control or their
                // StandaloneBarDockControl, and no bar floats, unlike DevExpress, which docks bars
                // on any edge.
                bool bottom = bar.DockStyle == BarDockStyle.Bottom || bar == StatusBar;
                ToolStrip strip = bottom ? new StatusStrip { SizingGrip = false } : (ToolStrip)new MenuStrip();
                strip.Text = bar.Text;
                strip.Dock = DockStyle.Top;
                foreach (var link in bar.ItemLinks)
                {
                    if (link.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    strip.Items.Add(link.Item.CreateEntry(link, false));
                }
                bar.Strip = strip;
                strips.Add(strip);
                Control host = bar.StandaloneBarDockControl
                    ?? (Control)DockControls.FirstOrDefault(d => d.Dock == (bottom ? DockStyle.Bottom : DockStyle.Top));
                if (host != null) host.Controls.Add(strip);
                else { strip.Dock = bottom ? DockStyle.Bottom : DockStyle.Top; form.Controls.Add(strip); }
            }
            foreach (var d in DockControls)
                if (d.Dock == DockStyle.Top || d.Dock == DockStyle.Bottom)
                    d.Height = d.Controls.OfType<ToolStrip>().Sum(s => s.PreferredSize.Height);
                else if (d.Dock == DockStyle.Left || d.Dock == DockStyle.Right) d.Width = 0;
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonPageGroup
    {
        public RibbonPageGroup() { ItemLinks.Changed += (s, e) => Page?.Ribbon?.Rebuild(); }
        public RibbonPageGroup(string text) : this() { Text = text; }
        public string Text { get; set; } = "";
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public bool ShowCaptionButton { get; set; } = true;
        public bool AllowMinimize { get; set; } = true;
        public bool AllowTextClipping { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonPage Page { get; internal set; }
    }

    public class RibbonPageGroupCollection : NotifyList<RibbonPageGroup>
    {
        private readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public void AddRange(RibbonPageGroup[] groups) { base.AddRange(groups); }
        protected override void InsertItem(int index, RibbonPageGroup item) { item.Page = page; base.InsertItem(index, item); }
    }

    public class RibbonPage
    {
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); Groups.Changed += (s, e) => Ribbon?.Rebuild(); }
        public RibbonPage(string text) : this() { Text = text; }
        public string Text { get; set; } = "";
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public RibbonPageGroupCollection Groups { get; }
        public RibbonControl Ribbon { get; internal set; }
    }

    public class RibbonPageCollection : NotifyList<RibbonPage>
    {
        private readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public void AddRange(RibbonPage[] pages) { base.AddRange(pages); }
        protected override void InsertItem(int index, RibbonPage item) { item.Ribbon = ribbon; base.InsertItem(index, item); }
    }

    // Shows pages as top-level menus and each page's groups as sub-menus of item entries.
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly MenuStrip menu = new MenuStrip { Dock = DockStyle.Fill };
        private readonly BarManager manager = new BarManager();
        private int initCount;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Controls.Add(menu);
            Height = menu.PreferredSize.Height;
            Pages = new RibbonPageCollection(this);
            Pages.Changed += (s, e) => Rebuild();
        }

        public BarItems Items => manager.Items;
        public RibbonPageCollection Pages { get; }
        public RepositoryItemCollection RepositoryItems => manager.RepositoryItems;
        public BarManager Manager => manager;
        public int MaxItemId { get; set; }
        public BarItem ExpandCollapseItem { get; } = new BarButtonItem();
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public DefaultBoolean ShowFullScreenButton { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public bool Minimized { get; set; }
        public string ApplicationButtonText { get; set; }
        public Icon ApplicationIcon { get; set; }
        /// <summary>
        /// Only stored: setting it neither picks a page nor changes the menu, whereas in DevExpress
        /// it switches the page shown.
        /// </summary>
        public RibbonPage SelectedPage { get; set; }
        public MenuStrip MenuStrip => menu;

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; Rebuild(); }

        /// <summary>
        /// Changing a page's or group's Text or Visible does not call this; only collection changes
        /// and EndInit do. RibbonStyle and LargeGlyph are ignored because every item is a plain
        /// menu entry, while DevExpress redraws the ribbon and sizes items.
        /// </summary>
        internal void Rebuild()
        {
            if (initCount > 0) return;
            foreach (var i in menu.Items.Cast<ToolStripItem>().ToList()) i.Dispose();
            menu.Items.Clear();
            foreach (var page in Pages.Where(p => p.Visible))
            {
                var top = new ToolStripMenuItem(page.Text);
                foreach (var g in page.Groups.Where(g => g.Visible))
                {
                    var sub = new ToolStripMenuItem(g.Text);
                    BarManager.FillMenu(sub.DropDownItems, g.ItemLinks);
                    top.DropDownItems.Add(sub);
                }
                menu.Items.Add(top);
            }
            Height = menu.PreferredSize.Height;
        }
    }

    public class RibbonStatusBar : Control
    {
        private readonly StatusStrip strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Controls.Add(strip);
            Height = strip.PreferredSize.Height;
            // BeginGroup adds no separator here, unlike the BarManager strips and DevExpress,
            // which draws a divider before such a link.
            ItemLinks.Changed += (s, e) => { strip.Items.Clear(); foreach (var l in ItemLinks) strip.Items.Add(l.Item.CreateEntry(l, false)); };
        }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }
}

namespace DevExpress.XtraBars.Navigation
{
    internal static class NavigationNamespace { }
}

namespace DevExpress.XtraBars.Helpers.Docking
{
    public class BarDockControls : Collection<BarDockControl>
    {
        public new int Add(BarDockControl control) { base.Add(control); return Count - 1; }
    }
}

namespace DevExpress.XtraBars.Docking.Helpers
{
    public class StringUniqueCollection : Collection<string>
    {
        public void AddRange(string[] items) { foreach (var s in items) if (!Contains(s)) Add(s); }
    }
}

namespace DevExpress.XtraBars.Docking
{
    using DevExpress.XtraBars.Docking.Helpers;

    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class BaseDockOptions
    {
        public bool AllowFloating { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
    }

    public class DockPanelOptions : BaseDockOptions
    {
        public bool AllowDockAsTabbedDocument { get; set; } = true;
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockRight { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
    }

    public class DockingOptions : BaseDockOptions
    {
        public bool ShowCaptionImage { get; set; }
    }

    public class AutoHideContainer : Panel
    {
        public AutoHideContainer() { Width = 0; }
    }

    public class AutoHideContainerCollection : Collection<AutoHideContainer>
    {
        public void AddRange(AutoHideContainer[] containers) { foreach (var c in containers) Add(c); }
    }

    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = DockStyle.Fill; }
    }

    // A side panel with a caption strip; Dock takes the DockingStyle.
    public class DockPanel : Panel
    {
        private DockingStyle dock;
        private DockVisibility visibility;
        private const int CaptionHeight = 20;

        public DockPanel() { Padding = new Padding(0, CaptionHeight, 0, 0); SetStyle(ControlStyles.ResizeRedraw, true); }
        public Guid ID { get; set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public Size OriginalSize { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public DockManager DockManager { get; internal set; }
        public DockPanel ActiveChild { get; set; }
        public bool FloatVertical { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public bool Tabbed { get; set; }
        public ControlContainer ControlContainer => Controls.OfType<ControlContainer>().FirstOrDefault();

        public new DockingStyle Dock
        {
            get => dock;
            set
            {
                dock = value;
                // Float maps to DockStyle.None, so the panel stays inside its parent at its own
                // location instead of opening a floating window as in DevExpress.
                base.Dock = value == DockingStyle.Top ? DockStyle.Top : value == DockingStyle.Bottom ? DockStyle.Bottom : value == DockingStyle.Left ? DockStyle.Left
                    : value == DockingStyle.Right ? DockStyle.Right : value == DockingStyle.Fill ? DockStyle.Fill : DockStyle.None;
            }
        }

        /// <summary>
        /// AutoHide leaves the panel fully shown; DevExpress collapses an auto-hidden panel to a
        /// tab on the form's edge.
        /// </summary>
        public DockVisibility Visibility { get => visibility; set { visibility = value; Visible = value != DockVisibility.Hidden; } }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        /// <summary>
        /// Only a caption bar with the text is drawn. It has no close, maximize or auto-hide
        /// buttons, so the flags in Options and DockingOptions change nothing, unlike DevExpress.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = new Rectangle(0, 0, Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, r);
            TextRenderer.DrawText(e.Graphics, Text, Font, r, SystemColors.ActiveCaptionText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }

    public class DockPanelCollection : Collection<DockPanel>
    {
        private readonly DockManager manager;
        internal DockPanelCollection(DockManager manager) { this.manager = manager; }
        public void AddRange(DockPanel[] panels) { foreach (var p in panels) Add(p); }
        protected override void InsertItem(int index, DockPanel item) { item.DockManager = manager; base.InsertItem(index, item); }
    }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { RootPanels = new DockPanelCollection(this); }
        public DockManager(IContainer container) : this() { container?.Add(this); }
        public ContainerControl Form { get; set; }
        public DockPanelCollection RootPanels { get; }
        public IEnumerable<DockPanel> Panels => RootPanels;
        public StringUniqueCollection TopZIndexControls { get; } = new StringUniqueCollection();
        public IDXMenuManager MenuManager { get; set; }
        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public AutoHideContainerCollection AutoHideContainers { get; } = new AutoHideContainerCollection();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
