/*
 * Thin static accessors that take loosely typed object arguments, cast them to concrete Windows
 * Forms or DevExpress types, and do exactly one thing: read or write a property, add to a
 * collection, subscribe an event, or fetch a resource. Getter helpers return inner objects
 * (collections, option blocks, appearance objects) as object, and those results are meant to be
 * fed straight into the matching setter or Add helper, for example GetPageGroups into
 * AddPageGroups or GetBarOptions into SetUseWholeRow. Each method is marked NoInlining, so every
 * call stays a separate method call and is not folded into its caller. A wrong argument type fails
 * at the cast with InvalidCastException, and a null target fails on the member access that
 * follows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Frames;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraTabbedMdi;
using RenneTia.Properties;

namespace DocumentManagement
{
    internal partial class MainForm : XtraForm
    {
        /// <summary>
        /// Returns whatever the parameterless Resources.WaSPjj0WJFy method produces, typed as
        /// object so the caller decides the cast, such as an Image for SetItemGlyph.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadDefaultResource()
        {
            return Resources.WaSPjj0WJFy();
        }

        /// <summary>
        /// The resource getters below read one static member of Resources each and box it as
        /// object, so they all share one calling shape regardless of the resource's real type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUpgradeResource()
        {
            return Resources.升级为正式版;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAboutResource()
        {
            return Resources.关于;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPrintTemplateResource()
        {
            return Resources.套打模板;
        }

        /// <summary>
        /// Returns the persisted link list of a link container item, so AddLinkPersistInfoRange can
        /// fill it with the container's child links.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLinkContainerPersistInfo(object target)
        {
            return ((BarLinkContainerItem)target).LinksPersistInfo;
        }

        /// <summary>
        /// items must really be a LinkPersistInfo[]; an array of any other element type, such as
        /// object[], fails the cast even if every element is a LinkPersistInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLinkPersistInfoRange(object target, object items)
        {
            ((LinksInfo)target).AddRange((LinkPersistInfo[])items);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadStartupResource()
        {
            return Resources.oIDPbN6gSDR();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExitResource()
        {
            return Resources.退出;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSkinResource()
        {
            return Resources.皮肤;
        }

        /// <summary>
        /// Adds the handler without removing any earlier one, so calling this twice with the same
        /// delegate makes it run twice per click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddListItemClickHandler(object target, object handler)
        {
            ((BarListItem)target).ListItemClick += (ListItemClickEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackupResource()
        {
            return Resources.数据备份;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadAuxResource()
        {
            return Resources.bBIPjLCX0Wa();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadSecondaryResource()
        {
            return Resources.mxuPbJnndej();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadTertiaryResource()
        {
            return Resources.g3HPbqJTU70();
        }

        /// <summary>
        /// value must be an Image or null; a null value passes the cast and just clears the glyph.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemGlyph(object target, object value)
        {
            ((BarItem)target).Glyph = (Image)value;
        }

        /// <summary>
        /// Returns the live group collection of a ribbon page, not a copy, so the groups added
        /// through AddPageGroups appear on that page.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPageGroups(object target)
        {
            return ((RibbonPage)target).Groups;
        }

        /// <summary>
        /// Adds the whole RibbonPageGroup[] in array order, which is the order the groups show on
        /// the page.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddPageGroups(object target, object items)
        {
            ((RibbonPageGroupCollection)target).AddRange((RibbonPageGroup[])items);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPageName(object target, object value)
        {
            ((RibbonPage)target).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPageText(object target, object value)
        {
            ((RibbonPage)target).Text = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGroupAllowMinimize(object target, bool value)
        {
            ((RibbonPageGroup)target).AllowMinimize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGroupAllowTextClipping(object target, bool value)
        {
            ((RibbonPageGroup)target).AllowTextClipping = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGroupItemLinks(object target)
        {
            return ((RibbonPageGroup)target).ItemLinks;
        }

        /// <summary>
        /// Returns the new BarItemLink as object, so the caller can still adjust that single link
        /// after adding it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddItemLink(object target, object item)
        {
            return ((BarItemLinkCollection)target).Add((BarItem)item);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGroupName(object target, object value)
        {
            ((RibbonPageGroup)target).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGroupShowCaptionButton(object target, bool value)
        {
            ((RibbonPageGroup)target).ShowCaptionButton = value;
        }

        /// <summary>
        /// With beginGroup true the new link starts a visual group, drawn with a separator before
        /// it; false gives the same result as AddItemLink.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddGroupedItemLink(object target, object item, bool beginGroup)
        {
            return ((BarItemLinkCollection)target).Add((BarItem)item, beginGroup);
        }

        /// <summary>
        /// Repository items are editor settings shared by bar edit items; this one turns off
        /// automatic height for the editors built from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRepositoryAutoHeight(object target, bool value)
        {
            ((RepositoryItem)target).AutoHeight = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRepositoryName(object target, object value)
        {
            ((RepositoryItem)target).Name = (string)value;
        }

        /// <summary>
        /// First of a three-step chain: the tabbed MDI manager's page appearance, then its Header,
        /// then SetAppearanceFont or GetAppearanceOptions on that header appearance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMdiAppearancePage(object target)
        {
            return ((XtraTabbedMdiManager)target).AppearancePage;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPageAppearanceHeader(object target)
        {
            return ((PageAppearance)target).Header;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppearanceFont(object target, object value)
        {
            ((AppearanceObject)target).Font = (Font)value;
        }

        /// <summary>
        /// The returned AppearanceOptions is where SetUseFont switches on use of the Font given to
        /// the same appearance object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppearanceOptions(object target)
        {
            return ((AppearanceObject)target).Options;
        }

        /// <summary>
        /// When true, the appearance draws with its own Font rather than the default it would
        /// otherwise inherit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseFont(object target, bool value)
        {
            ((AppearanceOptions)target).UseFont = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClosePageButtonShowMode(object target, ClosePageButtonShowMode value)
        {
            ((XtraTabbedMdiManager)target).ClosePageButtonShowMode = value;
        }

        /// <summary>
        /// Works with SetIsMdiContainer: the form given here is the MDI parent whose child forms
        /// the manager shows as tab pages.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMdiParentForm(object target, object value)
        {
            ((XtraTabbedMdiManager)target).MdiParent = (Form)value;
        }

        /// <summary>
        /// Returns the BarManager's live bar collection, which AddBars fills from a Bar[].
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetManagerBars(object target)
        {
            return ((BarManager)target).Bars;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddBars(object target, object items)
        {
            ((Bars)target).AddRange((Bar[])items);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDockControls(object target)
        {
            return ((BarManager)target).DockControls;
        }

        /// <summary>
        /// Returns the index the new dock control received in the manager's dock control
        /// collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddDockControl(object target, object item)
        {
            return ((BarDockControls)target).Add((BarDockControl)item);
        }

        /// <summary>
        /// Binds the bar manager to the control it serves, normally the form whose edges hold the
        /// dock controls added through AddDockControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetManagerForm(object target, object value)
        {
            ((BarManager)target).Form = (Control)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetManagerItems(object target)
        {
            return ((BarManager)target).Items;
        }

        /// <summary>
        /// Sets the id counter the BarManager uses for items it creates next; a value lower than
        /// ids already in use could lead to duplicate item ids.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxItemId(object target, int value)
        {
            ((BarManager)target).MaxItemId = value;
        }

        /// <summary>
        /// Marks the given bar as the manager's status bar; a null value passes the cast and leaves
        /// the manager with no status bar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStatusBar(object target, object value)
        {
            ((BarManager)target).StatusBar = (Bar)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarName(object target, object value)
        {
            ((Bar)target).BarName = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarCanDockStyle(object target, BarCanDockStyle value)
        {
            ((Bar)target).CanDockStyle = value;
        }

        /// <summary>
        /// Column and row place a bar within its dock site; SetBarDockColumn and SetBarDockRow take
        /// zero-based positions along and across that edge.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarDockColumn(object target, int value)
        {
            ((Bar)target).DockCol = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarDockRow(object target, int value)
        {
            ((Bar)target).DockRow = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarDockStyle(object target, BarDockStyle value)
        {
            ((Bar)target).DockStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBarLinksPersistInfo(object target)
        {
            return ((Bar)target).LinksPersistInfo;
        }

        /// <summary>
        /// Returns the bar's option block for the SetAllowQuickCustomization, SetDrawDragBorder and
        /// SetUseWholeRow helpers below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBarOptions(object target)
        {
            return ((Bar)target).OptionsBar;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowQuickCustomization(object target, bool value)
        {
            ((BarOptions)target).AllowQuickCustomization = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDrawDragBorder(object target, bool value)
        {
            ((BarOptions)target).DrawDragBorder = value;
        }

        /// <summary>
        /// With UseWholeRow true the bar spans its entire dock row, so no other bar shares that
        /// row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseWholeRow(object target, bool value)
        {
            ((BarOptions)target).UseWholeRow = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarText(object target, object value)
        {
            ((Bar)target).Text = (string)value;
        }

        /// <summary>
        /// StringAlignment comes from System.Drawing and sets where the static item's text sits
        /// within its own bounds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStaticItemTextAlignment(object target, StringAlignment value)
        {
            ((BarStaticItem)target).TextAlignment = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCausesValidation(object target, bool value)
        {
            ((Control)target).CausesValidation = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDockControlDock(object target, DockStyle value)
        {
            ((BarDockControl)target).Dock = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDockControlLocation(object target, Point value)
        {
            ((BarDockControl)target).Location = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDockControlSize(object target, Size value)
        {
            ((BarDockControl)target).Size = value;
        }

        /// <summary>
        /// Auto scaling compares these design-time dimensions with the current ones, so this value
        /// and the mode from SetAutoScaleMode have to match how the layout sizes were written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object target, SizeF value)
        {
            ((ContainerControl)target).AutoScaleDimensions = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object target, AutoScaleMode value)
        {
            ((ContainerControl)target).AutoScaleMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object target, Size value)
        {
            ((Form)target).ClientSize = value;
        }

        /// <summary>
        /// Returns the live child collection, which AddControl then adds to; each control added
        /// there becomes a child of target.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object target)
        {
            return ((Control)target).Controls;
        }

        /// <summary>
        /// Adding a control that already belongs to another parent moves it from that parent's
        /// collection into this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object target, object control)
        {
            ((Control.ControlCollection)target).Add((Control)control);
        }

        /// <summary>
        /// The cast is to MainForm, not Form, because DoubleBuffered is protected; this static
        /// member of MainForm may set it only through a reference typed as MainForm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDoubleBuffered(object target, bool value)
        {
            ((MainForm)target).DoubleBuffered = value;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has that name, and the result
        /// reaches callers such as SetFormIcon as plain object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceByName(object target, object name)
        {
            return ((ResourceManager)target).GetObject((string)name);
        }

        /// <summary>
        /// A non-Icon value, such as a Bitmap from the resource lookup, fails the cast here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormIcon(object target, object value)
        {
            ((Form)target).Icon = (Icon)value;
        }

        /// <summary>
        /// Has to be true before SetMdiParentForm points the tabbed MDI manager at this form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsMdiContainer(object target, bool value)
        {
            ((Form)target).IsMdiContainer = value;
        }

        /// <summary>
        /// Returns the form's look-and-feel settings object so skin or style options can be set on
        /// it after this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLookAndFeel(object target)
        {
            return ((XtraForm)target).LookAndFeel;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName2(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormStartPosition(object target, FormStartPosition value)
        {
            ((Form)target).StartPosition = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWindowState(object target, FormWindowState value)
        {
            ((Form)target).WindowState = value;
        }

        /// <summary>
        /// Appends to the form's Load event; the handler runs when the form is first shown, after
        /// the setup calls above have finished.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoadHandler(object target, object handler)
        {
            ((Form)target).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Pairs with an earlier ISupportInitialize.BeginInit on the same component; only at this
        /// point does the component apply the properties set while its initialization was open.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndComponentInit(object target)
        {
            ((ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// Pairs with SuspendLayout on the same form; passing true runs any layout that was held
        /// back while controls were being added and sized.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object target, bool performLayout)
        {
            ((XtraForm)target).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Describes a method that takes one object argument and returns nothing.
        /// </summary>
        private delegate void UpdateCallback(object value);
    }
}
