/*
 * Wraps single DevExpress and Windows Forms operations in static methods that take and return
 * object, so the code that builds the main window can fetch resources, set properties, fill
 * collections and attach handlers through plain calls. Each wrapper casts its object arguments to
 * the type it names. Any other type throws InvalidCastException, and a null target throws
 * NullReferenceException on the member access. The collection helpers work in pairs: a getter such
 * as GetRibbonPageGroups, GetBarManagerBars or GetControlControls returns the live collection as
 * object, and the matching add method casts it back and appends to it. Every static method is
 * marked NoInlining, so the JIT keeps each one as its own call instead of folding its body into
 * the caller.
 */
using System.Runtime.CompilerServices;

namespace ClientUpdater
{
	internal partial class MainForm : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Resource getters return object, so the caller casts the result to the type the consumer
		/// needs, for example Image before passing it to SetBarItemGlyph. Some getters read a
		/// resource property and others call a resource method; each returns that value unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAgriculturalProducts()
		{
			return RenneTia.Properties.Resources.农产品;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPrimaryResource()
		{
			return RenneTia.Properties.Resources.JQmPbsV2JS8();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSecondaryResource()
		{
			return RenneTia.Properties.Resources.pOUPbyKg6ya();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetOnSiteInspection()
		{
			return RenneTia.Properties.Resources.现场检查;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSimpleProcedure()
		{
			return RenneTia.Properties.Resources.简易程序;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGeneralProcedure()
		{
			return RenneTia.Properties.Resources.一般程序;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetIllegalActs()
		{
			return RenneTia.Properties.Resources.违法行为;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetLawsAndRegulations()
		{
			return RenneTia.Properties.Resources.法律法规;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTertiaryResource()
		{
			return RenneTia.Properties.Resources.xI3PjlidMT2();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetUnitStaff()
		{
			return RenneTia.Properties.Resources.本单位人员;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetQuaternaryResource()
		{
			return RenneTia.Properties.Resources.WaSPjj0WJFy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetUpgradeToFullVersion()
		{
			return RenneTia.Properties.Resources.升级为正式版;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAboutResource()
		{
			return RenneTia.Properties.Resources.关于;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetOverprintTemplate()
		{
			return RenneTia.Properties.Resources.套打模板;
		}

		/// <summary>
		/// Returns the container item's LinksPersistInfo collection, which AddPersistInfoRange then
		/// fills. The argument must be a BarLinkContainerItem or a subclass of it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetContainerLinksPersistInfo(object a)
		{
			return ((DevExpress.XtraBars.BarLinkContainerItem)a).LinksPersistInfo;
		}

		/// <summary>
		/// The second argument must already be an array typed as LinkPersistInfo or a subclass,
		/// since array covariance allows a derived element type. An object[] holding
		/// LinkPersistInfo entries fails the cast even though every element would fit.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddPersistInfoRange(object a, object b)
		{
			((DevExpress.XtraBars.LinksInfo)a).AddRange((DevExpress.XtraBars.LinkPersistInfo[])b);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSupplementResource()
		{
			return RenneTia.Properties.Resources.oIDPbN6gSDR();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetExitResource()
		{
			return RenneTia.Properties.Resources.退出;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSkinResource()
		{
			return RenneTia.Properties.Resources.皮肤;
		}

		/// <summary>
		/// Uses += to subscribe, so calling this twice with the same handler makes it run twice per
		/// click. The handler must be a ListItemClickEventHandler instance; a delegate of another
		/// type with the same signature fails the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddListItemClickHandler(object a, object b)
		{
			((DevExpress.XtraBars.BarListItem)a).ListItemClick += (DevExpress.XtraBars.ListItemClickEventHandler)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDataBackupResource()
		{
			return RenneTia.Properties.Resources.数据备份;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetExtraResourceOne()
		{
			return RenneTia.Properties.Resources.bBIPjLCX0Wa();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetExtraResourceTwo()
		{
			return RenneTia.Properties.Resources.mxuPbJnndej();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetExtraResourceThree()
		{
			return RenneTia.Properties.Resources.g3HPbqJTU70();
		}

		/// <summary>
		/// A null image passes the cast. A resource object that is not an Image, such as an Icon,
		/// throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBarItemGlyph(object a, object b)
		{
			((DevExpress.XtraBars.BarItem)a).Glyph = (System.Drawing.Image)b;
		}

		/// <summary>
		/// Returns the page's live Groups collection, which AddRibbonPageGroups appends to.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRibbonPageGroups(object a)
		{
			return ((DevExpress.XtraBars.Ribbon.RibbonPage)a).Groups;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddRibbonPageGroups(object a, object b)
		{
			((DevExpress.XtraBars.Ribbon.RibbonPageGroupCollection)a).AddRange((DevExpress.XtraBars.Ribbon.RibbonPageGroup[])b);
		}

		/// <summary>
		/// Name sets the page's identifier and SetRibbonPageText sets its caption, so the two are
		/// set separately. A null value passes the string cast; any non-string throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRibbonPageName(object a, object b)
		{
			((DevExpress.XtraBars.Ribbon.RibbonPage)a).Name = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRibbonPageText(object a, object b)
		{
			((DevExpress.XtraBars.Ribbon.RibbonPage)a).Text = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGroupAllowMinimize(object a, bool b)
		{
			((DevExpress.XtraBars.Ribbon.RibbonPageGroup)a).AllowMinimize = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGroupAllowTextClipping(object a, bool b)
		{
			((DevExpress.XtraBars.Ribbon.RibbonPageGroup)a).AllowTextClipping = b;
		}

		/// <summary>
		/// Returns the group's ItemLinks collection, the target for AddBarItemLink and
		/// AddBarItemLinkWithGroup.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGroupItemLinks(object a)
		{
			return ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)a).ItemLinks;
		}

		/// <summary>
		/// Add creates a link to the bar item inside the collection and returns that link as
		/// object, so the caller can configure the link itself rather than the shared item.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object AddBarItemLink(object a, object b)
		{
			return ((DevExpress.XtraBars.BarItemLinkCollection)a).Add((DevExpress.XtraBars.BarItem)b);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGroupName(object a, object b)
		{
			((DevExpress.XtraBars.Ribbon.RibbonPageGroup)a).Name = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGroupShowCaptionButton(object a, bool b)
		{
			((DevExpress.XtraBars.Ribbon.RibbonPageGroup)a).ShowCaptionButton = b;
		}

		/// <summary>
		/// The bool is forwarded as the second argument of the two-argument Add overload, which in
		/// this collection marks the new link as starting a group.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object AddBarItemLinkWithGroup(object a, object b, bool c)
		{
			return ((DevExpress.XtraBars.BarItemLinkCollection)a).Add((DevExpress.XtraBars.BarItem)b, c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRepositoryItemAutoHeight(object a, bool b)
		{
			((DevExpress.XtraEditors.Repository.RepositoryItem)a).AutoHeight = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRepositoryItemName(object a, object b)
		{
			((DevExpress.XtraEditors.Repository.RepositoryItem)a).Name = (string)b;
		}

		/// <summary>
		/// Starts the appearance chain for MDI tab headers: the page appearance, then its Header
		/// (GetPageAppearanceHeader), then its Font and Options.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTabbedMdiPageAppearance(object a)
		{
			return ((DevExpress.XtraTabbedMdi.XtraTabbedMdiManager)a).AppearancePage;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPageAppearanceHeader(object a)
		{
			return ((DevExpress.XtraTab.PageAppearance)a).Header;
		}

		/// <summary>
		/// On a DevExpress AppearanceObject the Font takes effect only when Options.UseFont is
		/// true, which SetAppearanceUseFont sets through the object GetAppearanceOptions returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAppearanceFont(object a, object b)
		{
			((DevExpress.Utils.AppearanceObject)a).Font = (System.Drawing.Font)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAppearanceOptions(object a)
		{
			return ((DevExpress.Utils.AppearanceObject)a).Options;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAppearanceUseFont(object a, bool b)
		{
			((DevExpress.Utils.AppearanceOptions)a).UseFont = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetClosePageButtonShowMode(object a, DevExpress.XtraTab.ClosePageButtonShowMode b)
		{
			((DevExpress.XtraTabbedMdi.XtraTabbedMdiManager)a).ClosePageButtonShowMode = b;
		}

		/// <summary>
		/// MdiParent expects a form that is an MDI container, the property SetFormIsMdiContainer
		/// sets on a Form.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMdiParentForm(object a, object b)
		{
			((DevExpress.XtraTabbedMdi.XtraTabbedMdiManager)a).MdiParent = (System.Windows.Forms.Form)b;
		}

		/// <summary>
		/// Returns the manager's Bars collection for AddBars, whose array argument follows the same
		/// exact-type rule as AddPersistInfoRange.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBarManagerBars(object a)
		{
			return ((DevExpress.XtraBars.BarManager)a).Bars;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddBars(object a, object b)
		{
			((DevExpress.XtraBars.Bars)a).AddRange((DevExpress.XtraBars.Bar[])b);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBarManagerDockControls(object a)
		{
			return ((DevExpress.XtraBars.BarManager)a).DockControls;
		}

		/// <summary>
		/// Returns the index that Add assigns to the dock control in the manager's DockControls
		/// collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int AddDockControl(object a, object b)
		{
			return ((DevExpress.XtraBars.Helpers.Docking.BarDockControls)a).Add((DevExpress.XtraBars.BarDockControl)b);
		}

		/// <summary>
		/// Sets the control whose area the BarManager's dock controls and bars attach to.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBarManagerForm(object a, object b)
		{
			((DevExpress.XtraBars.BarManager)a).Form = (System.Windows.Forms.Control)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBarManagerItems(object a)
		{
			return ((DevExpress.XtraBars.BarManager)a).Items;
		}

		/// <summary>
		/// MaxItemId is the manager's counter for item ids, so the value set here should not be
		/// lower than an id already in use.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBarManagerMaxItemId(object a, int b)
		{
			((DevExpress.XtraBars.BarManager)a).MaxItemId = b;
		}

		/// <summary>
		/// Marks the given bar as the manager's status bar; the bar must belong to this manager's
		/// Bars collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBarManagerStatusBar(object a, object b)
		{
			((DevExpress.XtraBars.BarManager)a).StatusBar = (DevExpress.XtraBars.Bar)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBarName(object a, object b)
		{
			((DevExpress.XtraBars.Bar)a).BarName = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBarCanDockStyle(object a, DevExpress.XtraBars.BarCanDockStyle b)
		{
			((DevExpress.XtraBars.Bar)a).CanDockStyle = b;
		}

		/// <summary>
		/// DockCol and DockRow place the bar within the side chosen by SetBarDockStyle: the row
		/// inside that side and the position inside that row.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBarDockCol(object a, int b)
		{
			((DevExpress.XtraBars.Bar)a).DockCol = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBarDockRow(object a, int b)
		{
			((DevExpress.XtraBars.Bar)a).DockRow = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBarDockStyle(object a, DevExpress.XtraBars.BarDockStyle b)
		{
			((DevExpress.XtraBars.Bar)a).DockStyle = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBarLinksPersistInfo(object a)
		{
			return ((DevExpress.XtraBars.Bar)a).LinksPersistInfo;
		}

		/// <summary>
		/// Returns the bar's OptionsBar object, which the three SetBarOptions methods below cast to
		/// BarOptions.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBarOptions(object a)
		{
			return ((DevExpress.XtraBars.Bar)a).OptionsBar;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBarOptionsAllowQuickCustomization(object a, bool b)
		{
			((DevExpress.XtraBars.BarOptions)a).AllowQuickCustomization = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBarOptionsDrawDragBorder(object a, bool b)
		{
			((DevExpress.XtraBars.BarOptions)a).DrawDragBorder = b;
		}

		/// <summary>
		/// UseWholeRow makes the bar take its whole dock row instead of sharing it with other bars.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBarOptionsUseWholeRow(object a, bool b)
		{
			((DevExpress.XtraBars.BarOptions)a).UseWholeRow = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBarText(object a, object b)
		{
			((DevExpress.XtraBars.Bar)a).Text = (string)b;
		}

		/// <summary>
		/// Uses System.Drawing.StringAlignment, so the choices are Near, Center and Far rather than
		/// a left or right value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStaticItemTextAlignment(object a, System.Drawing.StringAlignment b)
		{
			((DevExpress.XtraBars.BarStaticItem)a).TextAlignment = b;
		}

		/// <summary>
		/// With CausesValidation false, moving focus to this control does not trigger validation of
		/// the control being left.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlCausesValidation(object a, bool b)
		{
			((System.Windows.Forms.Control)a).CausesValidation = b;
		}

		/// <summary>
		/// Dock, Location and Size are set separately on the dock control. Once Dock is set, the
		/// parent's layout determines the position and size, so Location and Size act as starting
		/// values.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDockControlDock(object a, System.Windows.Forms.DockStyle b)
		{
			((DevExpress.XtraBars.BarDockControl)a).Dock = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDockControlLocation(object a, System.Drawing.Point b)
		{
			((DevExpress.XtraBars.BarDockControl)a).Location = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDockControlSize(object a, System.Drawing.Size b)
		{
			((DevExpress.XtraBars.BarDockControl)a).Size = b;
		}

		/// <summary>
		/// AutoScaleDimensions records the dimensions the layout was designed at. With
		/// AutoScaleMode Dpi and 96 by 96 stored, a 144 DPI screen scales the controls by 144 / 96
		/// = 1.5.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetContainerAutoScaleDimensions(object a, System.Drawing.SizeF b)
		{
			((System.Windows.Forms.ContainerControl)a).AutoScaleDimensions = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetContainerAutoScaleMode(object a, System.Windows.Forms.AutoScaleMode b)
		{
			((System.Windows.Forms.ContainerControl)a).AutoScaleMode = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormClientSize(object a, System.Drawing.Size b)
		{
			((System.Windows.Forms.Form)a).ClientSize = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControlControls(object a)
		{
			return ((System.Windows.Forms.Control)a).Controls;
		}

		/// <summary>
		/// Adds to the collection returned by GetControlControls; a control added here is removed
		/// from any parent it had before.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddControl(object a, object b)
		{
			((System.Windows.Forms.Control.ControlCollection)a).Add((System.Windows.Forms.Control)b);
		}

		/// <summary>
		/// Casts to MainForm rather than Control because DoubleBuffered is protected. Code inside
		/// MainForm may set it only through a MainForm reference, so passing any other control
		/// throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlDoubleBuffered(object a, bool b)
		{
			((MainForm)a).DoubleBuffered = b;
		}

		/// <summary>
		/// ResourceManager.GetObject returns null when no resource has that name and throws
		/// ArgumentNullException for a null name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceObject(object a, object b)
		{
			return ((System.Resources.ResourceManager)a).GetObject((string)b);
		}

		/// <summary>
		/// The resource object must actually be an Icon; an image stored under the name fails the
		/// cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormIcon(object a, object b)
		{
			((System.Windows.Forms.Form)a).Icon = (System.Drawing.Icon)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormIsMdiContainer(object a, bool b)
		{
			((System.Windows.Forms.Form)a).IsMdiContainer = b;
		}

		/// <summary>
		/// Returns the form's LookAndFeel object, through which skin and style settings for the
		/// form are made.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFormLookAndFeel(object a)
		{
			return ((DevExpress.XtraEditors.XtraForm)a).LookAndFeel;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName(object a, object b)
		{
			((System.Windows.Forms.Control)a).Name = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormStartPosition(object a, System.Windows.Forms.FormStartPosition b)
		{
			((System.Windows.Forms.Form)a).StartPosition = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormWindowState(object a, System.Windows.Forms.FormWindowState b)
		{
			((System.Windows.Forms.Form)a).WindowState = b;
		}

		/// <summary>
		/// Subscribes with +=, so each call adds another Load handler, and all of them run when the
		/// form loads.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddFormLoadHandler(object a, object b)
		{
			((System.Windows.Forms.Form)a).Load += (System.EventHandler)b;
		}

		/// <summary>
		/// Closes the initialization batch that ISupportInitialize.BeginInit opened on the same
		/// object. Property changes made in between are applied together at this point.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EndInit32(object a)
		{
			((System.ComponentModel.ISupportInitialize)a).EndInit();
		}

		/// <summary>
		/// Passing true makes the form perform any layout that was queued while layout was
		/// suspended; false only resumes layout.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeFormLayout(object a, bool b)
		{
			((DevExpress.XtraEditors.XtraForm)a).ResumeLayout(b);
		}

		/// <summary>
		/// Delegate type for a method that takes one object and returns nothing, so any void method
		/// with a single object parameter can be wrapped in it.
		/// </summary>
		private delegate void BackgroundCallback(object value);
	}
}
