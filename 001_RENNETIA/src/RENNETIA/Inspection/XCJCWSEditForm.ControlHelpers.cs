/*
 * Wraps single framework calls and property accesses from WinForms, System.IO, the DCSoft Writer
 * control and DevExpress bars, docking and tabbed MDI in static methods whose reference-type
 * parameters and results are typed as object. Each method casts its arguments to the member's real
 * types, makes one call or assignment, and returns any result as object, so callers can build and
 * wire the form's controls without naming those types. No method keeps state: a collection or
 * options object is fetched by one helper, such as GetBars or GetDockPanelOptions, and handed back
 * to another that adds a range or sets a flag. Any required order comes only from the wrapped
 * members, such as filling a save parameter before running the command that reads it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using TelriRa;
using DCSoft.Writer.Controls;
using DCSoft.Writer.Commands;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;

namespace RENNETIA.Inspection
{
    public partial class XCJCWSEditForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every helper here casts its object arguments to the real type. An argument of another
        /// type throws InvalidCastException, and a null one passes the cast but throws
        /// NullReferenceException when its member is used. Here the record must be a
        /// InspectionBasicInfo.
        /// </summary>
        internal static object GetRecordNf(object record)
        {
            return ((InspectionBasicInfo)record).NF;
        }

        /// <summary>
        /// Unlike GetRecordNf, the number comes back as an unboxed int, so callers need no cast.
        /// </summary>
        internal static int GetRecordXh(object record)
        {
            return ((InspectionBasicInfo)record).XH;
        }

        /// <summary>
        /// args must already be an object array; a lone value is not wrapped into one and fails the
        /// cast. A string[] passes through array covariance. Example: format "{0}-{1}" with new
        /// object[] { "a", 1 } gives "a-1", while a placeholder index past the array length throws
        /// FormatException.
        /// </summary>
        internal static object FormatString(object format, object args)
        {
            return string.Format((string)format, (object[])args);
        }

        /// <summary>
        /// string.Concat treats null pieces as empty, so "a", "b", null yields "ab" rather than
        /// throwing.
        /// </summary>
        internal static object ConcatThreeStrings(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        /// <summary>
        /// Directory.Exists answers false, not an exception, for a null, empty or malformed path or
        /// one the process may not read, so false does not prove the directory is absent.
        /// </summary>
        internal static bool DirectoryExists(object path)
        {
            return Directory.Exists((string)path);
        }

        /// <summary>
        /// Creates every missing parent in the path and succeeds quietly when the directory already
        /// exists; the DirectoryInfo is returned as object.
        /// </summary>
        internal static object CreateDirectory(object path)
        {
            return Directory.CreateDirectory((string)path);
        }

        /// <summary>
        /// Returns the byte[] as object. Every 4 input characters decode to 3 bytes, fewer when the
        /// group ends in "=" padding, so 8 characters with "==" at the end give 4 bytes; malformed
        /// input throws FormatException.
        /// </summary>
        internal static object DecodeBase64(object text)
        {
            return Convert.FromBase64String((string)text);
        }

        /// <summary>
        /// The bool is WriterControl.LoadDocument's own result; the format string tells the control
        /// how to read the stream's contents.
        /// </summary>
        internal static bool LoadDocumentFromStream(object writer, object stream, object format)
        {
            return ((WriterControl)writer).LoadDocument((Stream)stream, (string)format);
        }

        /// <summary>
        /// SetSaveFormat and SetSaveFileName only fill the parameter object; nothing is written
        /// until ExecuteWriterCommand is called with that same object.
        /// </summary>
        internal static void SetSaveFormat(object parameter, object format)
        {
            ((FileSaveCommandParameter)parameter).Format = (string)format;
        }

        /// <summary>
        /// Encoding.UTF8 is the shared instance that reports a byte order mark as its preamble, so
        /// writers that honour the preamble put one at the start of the output.
        /// </summary>
        internal static object GetUtf8Encoding()
        {
            return Encoding.UTF8;
        }

        internal static object ConcatFourStrings(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        internal static void SetSaveFileName(object parameter, object fileName)
        {
            ((FileSaveCommandParameter)parameter).FileName = (string)fileName;
        }

        /// <summary>
        /// showUI is forwarded as given, letting the caller choose whether the command may show its
        /// own dialog; the command's return value comes back as object.
        /// </summary>
        internal static object ExecuteWriterCommand(object writer, object commandName, bool showUI, object parameter)
        {
            return ((WriterControl)writer).ExecuteCommand((string)commandName, showUI, parameter);
        }

        /// <summary>
        /// Any Component works here, including forms and image lists, since the cast is to the base
        /// class.
        /// </summary>
        internal static void DisposeComponent(object component)
        {
            ((System.ComponentModel.Component)component).Dispose();
        }

        /// <summary>
        /// Dispose(bool) is protected, and this call compiles only because the helper sits inside
        /// XCJCWSEditForm. Passing false follows the dispose pattern's finalizer path, which
        /// releases less than passing true.
        /// </summary>
        internal static void DisposeForm(object form, bool disposing)
        {
            ((XCJCWSEditForm)form).Dispose(disposing);
        }

        /// <summary>
        /// SuspendLayout only defers layout; the control lays itself out again only when
        /// ResumeLayout is called on it.
        /// </summary>
        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// BeginInit signals a batch of property sets, and the component expects a matching EndInit
        /// before it acts on them.
        /// </summary>
        internal static void BeginInitialize(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).BeginInit();
        }

        /// <summary>
        /// Separate from SuspendControlLayout only in its cast, which accepts the form as XtraForm
        /// rather than any Control.
        /// </summary>
        internal static void SuspendFormLayout(object form)
        {
            ((XtraForm)form).SuspendLayout();
        }

        /// <summary>
        /// The live Items collection is returned, so ranges added through AddToolStripItems show up
        /// on the strip at once.
        /// </summary>
        internal static object GetToolStripItems(object toolStrip)
        {
            return ((ToolStrip)toolStrip).Items;
        }

        internal static void AddToolStripItems(object items, object range)
        {
            ((ToolStripItemCollection)items).AddRange((ToolStripItem[])range);
        }

        internal static void SetControlName2(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        internal static void SetToolStripItemFont(object item, object font)
        {
            ((ToolStripItem)item).Font = (Font)font;
        }

        internal static void SetToolStripItemName(object item, object name)
        {
            ((ToolStripItem)item).Name = (string)name;
        }

        internal static void SetToolStripItemSize(object item, Size size)
        {
            ((ToolStripItem)item).Size = size;
        }

        internal static void SetToolStripItemText(object item, object text)
        {
            ((ToolStripItem)item).Text = (string)text;
        }

        /// <summary>
        /// Each call adds one more subscription; wiring the same handler twice makes a single click
        /// run it twice.
        /// </summary>
        internal static void AddToolStripItemClick(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        /// <summary>
        /// The dock manager hosts its panels on this container, so it is set before panels are
        /// added to RootPanels.
        /// </summary>
        internal static void SetDockManagerForm(object dockManager, object form)
        {
            ((DockManager)dockManager).Form = (ContainerControl)form;
        }

        internal static void SetDockManagerMenuManager(object dockManager, object menuManager)
        {
            ((DockManager)dockManager).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)menuManager;
        }

        internal static object GetDockManagerRootPanels(object dockManager)
        {
            return ((DockManager)dockManager).RootPanels;
        }

        internal static void AddDockPanels(object panels, object range)
        {
            ((DockPanelCollection)panels).AddRange((DockPanel[])range);
        }

        internal static object GetTopZIndexControls(object dockManager)
        {
            return ((DockManager)dockManager).TopZIndexControls;
        }

        /// <summary>
        /// The cast requires a string[]; the collection's own type decides what happens to repeated
        /// entries.
        /// </summary>
        internal static void AddUniqueStrings(object collection, object range)
        {
            ((DevExpress.XtraBars.Docking.Helpers.StringUniqueCollection)collection).AddRange((string[])range);
        }

        internal static object GetBars(object barManager)
        {
            return ((BarManager)barManager).Bars;
        }

        internal static void AddBars(object bars, object range)
        {
            ((Bars)bars).AddRange((Bar[])range);
        }

        internal static object GetDockControls(object barManager)
        {
            return ((BarManager)barManager).DockControls;
        }

        /// <summary>
        /// Returns the index at which the dock control was placed in the manager's list.
        /// </summary>
        internal static int AddDockControl(object dockControls, object dockControl)
        {
            return ((DevExpress.XtraBars.Helpers.Docking.BarDockControls)dockControls).Add((BarDockControl)dockControl);
        }

        internal static void SetBarManagerDockManager(object barManager, object dockManager)
        {
            ((BarManager)barManager).DockManager = (DockManager)dockManager;
        }

        internal static void SetBarManagerForm(object barManager, object form)
        {
            ((BarManager)barManager).Form = (Control)form;
        }

        internal static object GetBarManagerItems(object barManager)
        {
            return ((BarManager)barManager).Items;
        }

        internal static void AddBarItems(object items, object range)
        {
            ((BarItems)items).AddRange((BarItem[])range);
        }

        /// <summary>
        /// MaxItemId and the ids given through SetBarItemId are stored exactly as passed, with no
        /// check here that they agree.
        /// </summary>
        internal static void SetBarManagerMaxItemId(object barManager, int maxItemId)
        {
            ((BarManager)barManager).MaxItemId = maxItemId;
        }

        /// <summary>
        /// The bar passed in becomes the manager's status bar; a null clears the role.
        /// </summary>
        internal static void SetStatusBar(object barManager, object bar)
        {
            ((BarManager)barManager).StatusBar = (Bar)bar;
        }

        internal static void SetBarName(object bar, object name)
        {
            ((Bar)bar).BarName = (string)name;
        }

        internal static void SetBarCanDockStyle(object bar, BarCanDockStyle style)
        {
            ((Bar)bar).CanDockStyle = style;
        }

        internal static void SetBarDockCol(object bar, int column)
        {
            ((Bar)bar).DockCol = column;
        }

        internal static void SetBarDockRow(object bar, int row)
        {
            ((Bar)bar).DockRow = row;
        }

        internal static void SetBarDockStyle(object bar, BarDockStyle style)
        {
            ((Bar)bar).DockStyle = style;
        }

        /// <summary>
        /// LinksPersistInfo is read back live, and AddLinkPersistInfos then appends the link
        /// entries to the bar.
        /// </summary>
        internal static object GetBarLinksPersistInfo(object bar)
        {
            return ((Bar)bar).LinksPersistInfo;
        }

        internal static void AddLinkPersistInfos(object linksInfo, object range)
        {
            ((LinksInfo)linksInfo).AddRange((LinkPersistInfo[])range);
        }

        /// <summary>
        /// OptionsBar is fetched whole so the three flag setters below can each change one property
        /// on it.
        /// </summary>
        internal static object GetBarOptions(object bar)
        {
            return ((Bar)bar).OptionsBar;
        }

        internal static void SetAllowQuickCustomization(object options, bool value)
        {
            ((BarOptions)options).AllowQuickCustomization = value;
        }

        internal static void SetDrawDragBorder(object options, bool value)
        {
            ((BarOptions)options).DrawDragBorder = value;
        }

        internal static void SetUseWholeRow(object options, bool value)
        {
            ((BarOptions)options).UseWholeRow = value;
        }

        internal static void SetBarText(object bar, object text)
        {
            ((Bar)bar).Text = (string)text;
        }

        internal static void SetBarItemCaption(object item, object caption)
        {
            ((BarItem)item).Caption = (string)caption;
        }

        internal static void SetBarItemId(object item, int id)
        {
            ((BarItem)item).Id = id;
        }

        internal static void SetBarItemName(object item, object name)
        {
            ((BarItem)item).Name = (string)name;
        }

        internal static void SetStaticItemTextAlignment(object item, StringAlignment alignment)
        {
            ((BarStaticItem)item).TextAlignment = alignment;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null for a name it cannot find, and that null passes
        /// the Image casts in the glyph setters, leaving the item with no image.
        /// </summary>
        internal static object GetResourceObject(object resources, object name)
        {
            return ((System.Resources.ResourceManager)resources).GetObject((string)name);
        }

        internal static void SetBarItemGlyph(object item, object image)
        {
            ((BarItem)item).Glyph = (Image)image;
        }

        internal static void SetBarItemLargeGlyph(object item, object image)
        {
            ((BarItem)item).LargeGlyph = (Image)image;
        }

        internal static void SetBarItemPaintStyle(object item, BarItemPaintStyle style)
        {
            ((BarItem)item).PaintStyle = style;
        }

        /// <summary>
        /// As with the tool strip click, every call adds another ItemClick subscription.
        /// </summary>
        internal static void AddItemClickHandler(object item, object handler)
        {
            ((BarItem)item).ItemClick += (ItemClickEventHandler)handler;
        }

        internal static void SetControlCausesValidation(object control, bool value)
        {
            ((Control)control).CausesValidation = value;
        }

        internal static void SetDockControlDock(object dockControl, DockStyle style)
        {
            ((BarDockControl)dockControl).Dock = style;
        }

        internal static void SetDockControlLocation(object dockControl, Point location)
        {
            ((BarDockControl)dockControl).Location = location;
        }

        internal static void SetDockControlSize(object dockControl, Size size)
        {
            ((BarDockControl)dockControl).Size = size;
        }

        internal static object GetControlControls(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// A control added here takes its place in the parent's child list, which also governs
        /// docking and z-order among siblings.
        /// </summary>
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        internal static void SetDockPanelDock(object panel, DockingStyle style)
        {
            ((DockPanel)panel).Dock = style;
        }

        internal static void SetDockPanelId(object panel, Guid id)
        {
            ((DockPanel)panel).ID = id;
        }

        internal static void SetDockPanelLocation(object panel, Point location)
        {
            ((DockPanel)panel).Location = location;
        }

        /// <summary>
        /// The options object is returned live, so flags set through the setters below change this
        /// panel directly.
        /// </summary>
        internal static object GetDockPanelOptions(object panel)
        {
            return ((DockPanel)panel).Options;
        }

        internal static void SetAllowDockAsTabbedDocument(object options, bool value)
        {
            ((DockPanelOptions)options).AllowDockAsTabbedDocument = value;
        }

        internal static void SetAllowDockBottom(object options, bool value)
        {
            ((DockPanelOptions)options).AllowDockBottom = value;
        }

        internal static void SetAllowDockFill(object options, bool value)
        {
            ((DockPanelOptions)options).AllowDockFill = value;
        }

        internal static void SetAllowDockRight(object options, bool value)
        {
            ((DockPanelOptions)options).AllowDockRight = value;
        }

        internal static void SetAllowDockTop(object options, bool value)
        {
            ((DockPanelOptions)options).AllowDockTop = value;
        }

        internal static void SetAllowFloating(object options, bool value)
        {
            ((DockPanelOptions)options).AllowFloating = value;
        }

        /// <summary>
        /// These three take BaseDockOptions, so the DockPanelOptions from GetDockPanelOptions or
        /// any other object of that base type is accepted.
        /// </summary>
        internal static void SetFloatOnDoubleClick(object options, bool value)
        {
            ((BaseDockOptions)options).FloatOnDblClick = value;
        }

        internal static void SetShowCloseButton(object options, bool value)
        {
            ((BaseDockOptions)options).ShowCloseButton = value;
        }

        internal static void SetShowMaximizeButton(object options, bool value)
        {
            ((BaseDockOptions)options).ShowMaximizeButton = value;
        }

        /// <summary>
        /// OriginalSize and Size are separate properties, each stored exactly as passed.
        /// </summary>
        internal static void SetDockPanelOriginalSize(object panel, Size size)
        {
            ((DockPanel)panel).OriginalSize = size;
        }

        internal static void SetDockPanelSize(object panel, Size size)
        {
            ((DockPanel)panel).Size = size;
        }

        internal static void SetControlLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        internal static void SetControlTabIndex(object control, int tabIndex)
        {
            ((Control)control).TabIndex = tabIndex;
        }

        internal static void SetControlDock(object control, DockStyle style)
        {
            ((Control)control).Dock = style;
        }

        /// <summary>
        /// ImageIndex and SelectedImageIndex count into the ImageList set by SetTreeViewImageList,
        /// so they only show a picture once that list holds enough images.
        /// </summary>
        internal static void SetTreeViewImageIndex(object treeView, int index)
        {
            ((TreeView)treeView).ImageIndex = index;
        }

        internal static void SetTreeViewImageList(object treeView, object imageList)
        {
            ((TreeView)treeView).ImageList = (ImageList)imageList;
        }

        /// <summary>
        /// Color.Blue is a fixed known color; a caller takes it from here and passes it to
        /// SetTreeViewLineColor.
        /// </summary>
        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        internal static void SetTreeViewLineColor(object treeView, Color color)
        {
            ((TreeView)treeView).LineColor = color;
        }

        internal static void AddTreeNodes(object nodes, object range)
        {
            ((TreeNodeCollection)nodes).AddRange((TreeNode[])range);
        }

        internal static void SetTreeViewSelectedImageIndex(object treeView, int index)
        {
            ((TreeView)treeView).SelectedImageIndex = index;
        }

        /// <summary>
        /// NodeMouseClick and NodeMouseDoubleClick are separate events, and a double click also
        /// raises the click events first.
        /// </summary>
        internal static void AddNodeMouseClickHandler(object treeView, object handler)
        {
            ((TreeView)treeView).NodeMouseClick += (TreeNodeMouseClickEventHandler)handler;
        }

        internal static void AddNodeMouseDoubleClickHandler(object treeView, object handler)
        {
            ((TreeView)treeView).NodeMouseDoubleClick += (TreeNodeMouseClickEventHandler)handler;
        }

        /// <summary>
        /// Setting ImageStream replaces the list's images with those in the streamer, so it comes
        /// before SetImageKeyName names them.
        /// </summary>
        internal static void SetImageListStreamer(object imageList, object streamer)
        {
            ((ImageList)imageList).ImageStream = (ImageListStreamer)streamer;
        }

        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        internal static void SetImageListTransparentColor(object imageList, Color color)
        {
            ((ImageList)imageList).TransparentColor = color;
        }

        internal static object GetImageListImages(object imageList)
        {
            return ((ImageList)imageList).Images;
        }

        /// <summary>
        /// The index must fall inside the image collection, which ImageCollection.SetKeyName checks
        /// by throwing ArgumentOutOfRangeException otherwise.
        /// </summary>
        internal static void SetImageKeyName(object images, int index, object name)
        {
            ((ImageList.ImageCollection)images).SetKeyName(index, (string)name);
        }

        /// <summary>
        /// GetAppearancePage, GetPageHeaderAppearance and SetAppearanceFont form one chain: page
        /// appearance, then its header, then that header's font.
        /// </summary>
        internal static object GetAppearancePage(object mdiManager)
        {
            return ((DevExpress.XtraTabbedMdi.XtraTabbedMdiManager)mdiManager).AppearancePage;
        }

        internal static object GetPageHeaderAppearance(object pageAppearance)
        {
            return ((DevExpress.XtraTab.PageAppearance)pageAppearance).Header;
        }

        internal static void SetAppearanceFont(object appearance, object font)
        {
            ((DevExpress.Utils.AppearanceObject)appearance).Font = (Font)font;
        }

        /// <summary>
        /// Returned so the caller can set its Use flags, since a DevExpress appearance may ignore a
        /// Font whose UseFont flag is off.
        /// </summary>
        internal static object GetAppearanceOptions(object appearance)
        {
            return ((DevExpress.Utils.AppearanceObject)appearance).Options;
        }
    }
}
