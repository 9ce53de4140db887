/*
 * Static helpers that take every argument as a plain object, cast it to a concrete DCSoft Writer,
 * WinForms or DevExpress type, and then do one property set, property get, event subscription or
 * factory call. The helpers cover document styling and table building, page model reads, form and
 * control setup, tool strip and image list setup, and dock manager and dock panel options. None of
 * them holds state, so their only link is the objects that callers pass from one helper to the
 * next. An argument of the wrong runtime type throws InvalidCastException at the cast, before any
 * member is touched.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DCSoft.Drawing;
using DCSoft.Writer;
using DCSoft.Writer.Commands;
using DCSoft.Writer.Controls;
using DCSoft.Writer.Dom;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking.Helpers;
using DevExpress.XtraEditors;
using TelriRa;

namespace DocumentFieldEditor
{
	internal partial class FieldEditorForm : XtraForm
	{
		/// <summary>
		/// The width is written onto the ContentStyle object itself, so it takes effect only for
		/// elements that later point at this style through FindStyleIndex and SetElementStyleIndex.
		/// </summary>
		internal static void SetContentBorderWidth(object style, float value)
		{
			((ContentStyle)style).BorderWidth = value;
		}

		/// <summary>
		/// The colour getters return fixed named or system colours, so callers can pass a colour
		/// into the setters without naming System.Drawing themselves.
		/// </summary>
		internal static System.Drawing.Color GetBlackColor()
		{
			return System.Drawing.Color.Black;
		}

		internal static void SetContentBorderColor(object style, System.Drawing.Color value)
		{
			((ContentStyle)style).BorderColor = value;
		}

		internal static void SetContentPaddingTop(object style, float value)
		{
			((ContentStyle)style).PaddingTop = value;
		}

		internal static void SetContentPaddingBottom(object style, float value)
		{
			((ContentStyle)style).PaddingBottom = value;
		}

		/// <summary>
		/// The font must be an XFontValue at run time. Any other object type fails at the cast.
		/// </summary>
		internal static void SetContentFont(object style, object font)
		{
			((ContentStyle)style).Font = (XFontValue)font;
		}

		internal static void SetElementOwnerDocument(object element, object document)
		{
			((XTextElement)element).OwnerDocument = (XTextDocument)document;
		}

		/// <summary>
		/// The Create helpers ask the table for new column, row and cell objects. Placing them is a
		/// separate call to AddListElement or TryAppendChild.
		/// </summary>
		internal static object CreateTableColumn(object table)
		{
			return ((XTextTableElement)table).CreateColumnInstance();
		}

		internal static void SetElementWidth(object element, float value)
		{
			((XTextElement)element).Width = value;
		}

		internal static object GetTableColumns(object table)
		{
			return ((XTextTableElement)table).Columns;
		}

		internal static void AddListElement(object list, object element)
		{
			((XTextElementList)list).Add((XTextElement)element);
		}

		internal static object CreateTableRow(object table)
		{
			return ((XTextTableElement)table).CreateRowInstance();
		}

		/// <summary>
		/// Returns AppendChildElement's bool unchanged, so the caller can tell whether the
		/// container accepted the element.
		/// </summary>
		internal static bool TryAppendChild(object container, object element)
		{
			return ((XTextContainerElement)container).AppendChildElement((XTextElement)element);
		}

		internal static object CreateTableCell(object table)
		{
			return ((XTextTableElement)table).CreateCellInstance();
		}

		internal static object GetContentStyles(object document)
		{
			return ((XTextDocument)document).ContentStyles;
		}

		/// <summary>
		/// Asks the document's ContentStyleContainer for the style's position. SetElementStyleIndex
		/// stores that number on an element, so the element refers to its style by index, not by
		/// holding the ContentStyle.
		/// </summary>
		internal static int FindStyleIndex(object styles, object style)
		{
			return ((ContentStyleContainer)styles).GetStyleIndex((ContentStyle)style);
		}

		internal static void SetElementStyleIndex(object element, int value)
		{
			((XTextElement)element).StyleIndex = value;
		}

		/// <summary>
		/// The builder comes from the container and appends text into it. AppendTextToBuilder
		/// returns AppendText's result as an object.
		/// </summary>
		internal static object GetContentBuilder(object container)
		{
			return ((XTextContainerElement)container).ContentBuilder;
		}

		internal static object AppendTextToBuilder(object builder, object text)
		{
			return ((ContentBuilder)builder).AppendText((string)text);
		}

		/// <summary>
		/// The three PageModel readers return TM, PageNo and BZ as objects, so value-typed members
		/// come back boxed.
		/// </summary>
		internal static object GetTemplateModel(object page)
		{
			return ((PageModel)page).TM;
		}

		internal static object GetPageNumber(object page)
		{
			return ((PageModel)page).PageNo;
		}

		internal static object GetZone(object page)
		{
			return ((PageModel)page).BZ;
		}

		/// <summary>
		/// The static entry casts to FieldEditorForm because DisposeBase is private and can only be
		/// reached through an instance of this class.
		/// </summary>
		internal static void SetDisposing(object form, bool disposing)
		{
			((FieldEditorForm)form).DisposeBase(disposing);
		}

		/// <summary>
		/// base.Dispose is a non-virtual call to XtraForm's Dispose. A Dispose override on this
		/// form can therefore route through SetDisposing without calling back into itself.
		/// </summary>
		private void DisposeBase(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// SuspendLayout and BeginInit start batched states in WinForms. Each needs a matching
		/// ResumeLayout or EndInit before the control lays out or finishes loading normally.
		/// </summary>
		internal static void SuspendControlLayout(object control)
		{
			((Control)control).SuspendLayout();
		}

		internal static void BeginComponentInit(object component)
		{
			((ISupportInitialize)component).BeginInit();
		}

		internal static void SuspendFormLayout(object form)
		{
			((XtraForm)form).SuspendLayout();
		}

		internal static void SetControlAllowDrop(object control, bool value)
		{
			((Control)control).AllowDrop = value;
		}

		internal static System.Drawing.Color GetLightBlueColor()
		{
			return System.Drawing.Color.LightBlue;
		}

		internal static void SetControlBackColor(object control, System.Drawing.Color value)
		{
			((Control)control).BackColor = value;
		}

		internal static void SetUserControlBorderStyle(object control, System.Windows.Forms.BorderStyle value)
		{
			((UserControl)control).BorderStyle = value;
		}

		internal static void SetControlDock(object control, DockStyle value)
		{
			((Control)control).Dock = value;
		}

		/// <summary>
		/// Sets the template the writer control applies to field elements. SetEventTemplateName and
		/// AddEventTemplateDoubleClickHandler give that template its name and its double-click
		/// response.
		/// </summary>
		internal static void SetGlobalEventTemplate(object writer, object template)
		{
			((WriterControl)writer).GlobalEventTemplate_Field = (ElementEventTemplate)template;
		}

		internal static void SetControlLocation(object control, System.Drawing.Point value)
		{
			((Control)control).Location = value;
		}

		internal static void SetControlName(object control, object name)
		{
			((Control)control).Name = (string)name;
		}

		internal static void SetControlSize(object control, System.Drawing.Size value)
		{
			((Control)control).Size = value;
		}

		internal static void SetControlTabIndex(object control, int value)
		{
			((Control)control).TabIndex = value;
		}

		/// <summary>
		/// Uses +=, so calling this twice with the same handler subscribes it twice, and it runs
		/// twice for each selection change. The same holds for every Add…Handler helper here.
		/// </summary>
		internal static void AddSelectionChangedHandler(object writer, object handler)
		{
			((WriterControl)writer).SelectionChanged += (WriterEventHandler)handler;
		}

		internal static object GetToolStripItems(object toolStrip)
		{
			return ((ToolStrip)toolStrip).Items;
		}

		/// <summary>
		/// The range must be a ToolStripItem array, or an array of a derived item type. The items
		/// are appended in array order after the existing ones.
		/// </summary>
		internal static void AddToolStripItems(object items, object range)
		{
			((ToolStripItemCollection)items).AddRange((ToolStripItem[])range);
		}

		/// <summary>
		/// Links the component to a command name through the writer's command controller, rather
		/// than through a Click handler.
		/// </summary>
		internal static void AssignCommandName(object controler, object component, object name)
		{
			((WriterCommandControler)controler).SetCommandName((Component)component, (string)name);
		}

		/// <summary>
		/// ResourceManager.GetObject returns null when no resource has the name. Passing that null
		/// to SetToolStripItemImage leaves the item with no image.
		/// </summary>
		internal static object GetResourceObject(object resources, object name)
		{
			return ((ResourceManager)resources).GetObject((string)name);
		}

		internal static void SetToolStripItemImage(object item, object image)
		{
			((ToolStripItem)item).Image = (System.Drawing.Image)image;
		}

		internal static void SetToolStripItemName(object item, object name)
		{
			((ToolStripItem)item).Name = (string)name;
		}

		internal static void SetToolStripItemSize(object item, System.Drawing.Size value)
		{
			((ToolStripItem)item).Size = value;
		}

		internal static void SetEventTemplateName(object template, object name)
		{
			((ElementEventTemplate)template).Name = (string)name;
		}

		internal static void AddEventTemplateDoubleClickHandler(object template, object handler)
		{
			((ElementEventTemplate)template).MouseDblClick += (ElementMouseEventHandler)handler;
		}

		internal static void SetToolStripItemDisplayStyle(object item, ToolStripItemDisplayStyle value)
		{
			((ToolStripItem)item).DisplayStyle = value;
		}

		internal static System.Drawing.Color GetMagentaColor()
		{
			return System.Drawing.Color.Magenta;
		}

		/// <summary>
		/// Pixels of this colour in the item image are drawn transparent. The Magenta getter is the
		/// colour usually paired with it.
		/// </summary>
		internal static void SetToolStripItemTransparentColor(object item, System.Drawing.Color value)
		{
			((ToolStripItem)item).ImageTransparentColor = value;
		}

		internal static void SetToolStripItemAutoSize(object item, bool value)
		{
			((ToolStripItem)item).AutoSize = value;
		}

		internal static void AddToolStripItemClickHandler(object item, object handler)
		{
			((ToolStripItem)item).Click += (EventHandler)handler;
		}

		internal static System.Drawing.Color GetRedColor()
		{
			return System.Drawing.Color.Red;
		}

		internal static object GetDropDownItems(object item)
		{
			return ((ToolStripDropDownItem)item).DropDownItems;
		}

		/// <summary>
		/// Loads all images from the serialized stream at once. SetImageCollectionKeyName then
		/// names images by their position in that loaded collection.
		/// </summary>
		internal static void SetImageListStream(object imageList, object stream)
		{
			((ImageList)imageList).ImageStream = (ImageListStreamer)stream;
		}

		internal static void SetImageListTransparentColor(object imageList, System.Drawing.Color value)
		{
			((ImageList)imageList).TransparentColor = value;
		}

		internal static object GetImageListImages(object imageList)
		{
			return ((ImageList)imageList).Images;
		}

		internal static void SetImageCollectionKeyName(object images, int index, object name)
		{
			((ImageList.ImageCollection)images).SetKeyName(index, (string)name);
		}

		internal static void SetControlPadding(object control, System.Windows.Forms.Padding value)
		{
			((Control)control).Padding = value;
		}

		internal static System.Drawing.Color GetWhiteColor()
		{
			return System.Drawing.Color.White;
		}

		internal static void SetStatusLabelBorderSides(object label, ToolStripStatusLabelBorderSides value)
		{
			((ToolStripStatusLabel)label).BorderSides = value;
		}

		internal static void SetStatusLabelBorderStyle(object label, Border3DStyle value)
		{
			((ToolStripStatusLabel)label).BorderStyle = value;
		}

		/// <summary>
		/// With Spring set, the status label takes whatever width the StatusStrip has left after
		/// the other items.
		/// </summary>
		internal static void SetStatusLabelSpring(object label, bool value)
		{
			((ToolStripStatusLabel)label).Spring = value;
		}

		internal static void SetToolStripItemTextAlign(object item, System.Drawing.ContentAlignment value)
		{
			((ToolStripItem)item).TextAlign = value;
		}

		/// <summary>
		/// Returns the dock manager's live collection, so AddAutoHideContainers changes the manager
		/// directly.
		/// </summary>
		internal static object GetAutoHideContainers(object dockManager)
		{
			return ((DockManager)dockManager).AutoHideContainers;
		}

		internal static void AddAutoHideContainers(object containers, object range)
		{
			((AutoHideContainerCollection)containers).AddRange((AutoHideContainer[])range);
		}

		internal static object GetDockingOptions(object dockManager)
		{
			return ((DockManager)dockManager).DockingOptions;
		}

		/// <summary>
		/// These setters change the options object shared by the whole dock manager.
		/// GetDockPanelOptions gives per-panel options instead.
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
		/// Sets the container control that the dock manager docks panels into.
		/// </summary>
		internal static void SetDockManagerForm(object dockManager, object form)
		{
			((DockManager)dockManager).Form = (ContainerControl)form;
		}

		internal static object GetTopZIndexControls(object dockManager)
		{
			return ((DockManager)dockManager).TopZIndexControls;
		}

		/// <summary>
		/// The strings go into a StringUniqueCollection obtained from GetTopZIndexControls.
		/// </summary>
		internal static void AddUniqueStrings(object collection, object range)
		{
			((StringUniqueCollection)collection).AddRange((string[])range);
		}

		internal static System.Drawing.Color GetControlSystemColor()
		{
			return SystemColors.Control;
		}

		/// <summary>
		/// Returns the live Controls collection. AddControl parents the added control to its owner.
		/// GetControlCollection gives the same result.
		/// </summary>
		internal static object GetChildControls(object control)
		{
			return ((Control)control).Controls;
		}

		internal static void AddControl(object controls, object control)
		{
			((Control.ControlCollection)controls).Add((Control)control);
		}

		/// <summary>
		/// Chooses which child panel is shown when several panels share a tabbed container.
		/// </summary>
		internal static void SetActiveChildPanel(object panel, object child)
		{
			((DockPanel)panel).ActiveChild = (DockPanel)child;
		}

		internal static void SetDockPanelDock(object panel, DockingStyle value)
		{
			((DockPanel)panel).Dock = value;
		}

		internal static void SetFloatVertical(object panel, bool value)
		{
			((DockPanel)panel).FloatVertical = value;
		}

		/// <summary>
		/// Assigns the panel's identifying Guid to the panel's ID property.
		/// </summary>
		internal static void SetDockPanelId(object panel, Guid value)
		{
			((DockPanel)panel).ID = value;
		}

		internal static void SetDockPanelLocation(object panel, System.Drawing.Point value)
		{
			((DockPanel)panel).Location = value;
		}

		internal static object GetDockPanelOptions(object panel)
		{
			return ((DockPanel)panel).Options;
		}

		/// <summary>
		/// Each DockPanelOptions flag allows or blocks one docking target for this panel alone.
		/// </summary>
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

		internal static void SetAllowDockLeft(object options, bool value)
		{
			((DockPanelOptions)options).AllowDockLeft = value;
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
		/// OriginalSize, SavedDock and SavedIndex are set separately from Size and Dock, so a
		/// panel's stored values can differ from its current ones.
		/// </summary>
		internal static void SetDockPanelOriginalSize(object panel, System.Drawing.Size value)
		{
			((DockPanel)panel).OriginalSize = value;
		}

		internal static void SetDockPanelSavedDock(object panel, DockingStyle value)
		{
			((DockPanel)panel).SavedDock = value;
		}

		internal static void SetDockPanelSavedIndex(object panel, int value)
		{
			((DockPanel)panel).SavedIndex = value;
		}

		internal static void SetDockPanelSize(object panel, System.Drawing.Size value)
		{
			((DockPanel)panel).Size = value;
		}

		internal static void SetDockPanelTabbed(object panel, bool value)
		{
			((DockPanel)panel).Tabbed = value;
		}

		/// <summary>
		/// DockVisibility chooses between the panel's shown, hidden and auto-hidden states.
		/// </summary>
		internal static void SetDockPanelVisibility(object panel, DockVisibility value)
		{
			((DockPanel)panel).Visibility = value;
		}

		internal static void AddTreeNodeDoubleClickHandler(object treeView, object handler)
		{
			((TreeView)treeView).NodeMouseDoubleClick += (TreeNodeMouseClickEventHandler)handler;
		}

		internal static object GetFormAppearance(object form)
		{
			return ((XtraForm)form).Appearance;
		}

		/// <summary>
		/// The DevExpress appearance uses this BackColor only when SetUseBackColor sets
		/// UseBackColor to true on the same appearance's options.
		/// </summary>
		internal static void SetAppearanceBackColor(object appearance, System.Drawing.Color value)
		{
			((AppearanceObject)appearance).BackColor = value;
		}

		internal static object GetAppearanceOptions(object appearance)
		{
			return ((AppearanceObject)appearance).Options;
		}

		internal static void SetUseBackColor(object options, bool value)
		{
			((AppearanceOptions)options).UseBackColor = value;
		}

		/// <summary>
		/// AutoScaleDimensions records the design-time base that AutoScaleMode compares against the
		/// current font or DPI to rescale the child controls.
		/// </summary>
		internal static void SetAutoScaleDimensions(object control, SizeF value)
		{
			((ContainerControl)control).AutoScaleDimensions = value;
		}

		internal static void SetAutoScaleMode(object control, AutoScaleMode value)
		{
			((ContainerControl)control).AutoScaleMode = value;
		}

		/// <summary>
		/// Sets the client area, excluding the border and title bar, so the outer size of the form
		/// is larger.
		/// </summary>
		internal static void SetFormClientSize(object form, System.Drawing.Size value)
		{
			((Form)form).ClientSize = value;
		}

		internal static object GetControlCollection(object control)
		{
			return ((Control)control).Controls;
		}
	}
}
