/*
 * Static pass-through helpers for the CheckDocumentForm2 form: each method takes its operands
 * typed as object, casts them to a concrete WinForms, DevExpress or domain type, and performs a
 * single property read, property write or call. The setters fill an NcpCheckDocument from
 * CheckProduct, CheckProductDoc, CheckNCPProductDoc, DwInfo and the current User, and the
 * remaining members cover layout, appearance, data binding, disposal and message display. Every
 * method is marked NoInlining, so each stays a separate call at run time. No state is kept here,
 * so the methods can be called in any order, but each cast throws InvalidCastException when it is
 * given an object of another type.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using TelriRa;
using RENNETIA.Common;
using RENNETIA.Public;
using DevExpress.Utils;

namespace App.Check.Doc
{
	public partial class CheckDocumentForm2 : XtraForm
	{
		/// <summary>
		/// Calls Startup.Startup2.Prepare with no arguments and returns nothing, so the only
		/// failure a caller can see is an exception from that call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RunBootstrap()
		{
			Startup.Startup2.Prepare();
		}

		/// <summary>
		/// Returns the constant true. Because NoInlining keeps it a real call, a condition built on
		/// it is evaluated at run time instead of being folded into a constant by the JIT.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsAlwaysTrue()
		{
			return true;
		}

		/// <summary>
		/// Returns the constant false, under the same NoInlining rule as IsAlwaysTrue.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsAlwaysFalse()
		{
			return false;
		}

		/// <summary>
		/// Reads the Properties of a CheckedComboBoxEdit. GetCheckedComboItems expects exactly that
		/// repository item, so the two chain from the editor to Properties and then to Items.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCheckedComboProperties(object a)
		{
			return ((CheckedComboBoxEdit)a).Properties;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCheckedComboItems(object a)
		{
			return ((RepositoryItemCheckedComboBoxEdit)a).Items;
		}

		/// <summary>
		/// Passes the integer key to Resources3.StringTable.Resolve and returns its result
		/// unchanged as object. The meaning of the key depends entirely on that table.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetLookupValue(int a)
		{
			return Resources3.StringTable.Resolve(a);
		}

		/// <summary>
		/// Adds the whole array in one AddRange call. b must itself be a CheckedListBoxItem array,
		/// so an object[] that merely holds such items fails the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddCheckedListItems(object a, object b)
		{
			((CheckedListBoxItemCollection)a).AddRange((CheckedListBoxItem[])b);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNcpProductDocId(object a)
		{
			return ((CheckNCPProductDoc)a).ID;
		}

		/// <summary>
		/// Every SetXxx(a, b) below casts a to NcpCheckDocument and b to string. A null b is stored
		/// as null, because casting null to string succeeds. A non-string b, such as a boxed number
		/// or a DateTime, throws InvalidCastException and is not converted.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBgfsfs(object a, object b)
		{
			((NcpCheckDocument)a).BGFSFS = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBz(object a, object b)
		{
			((NcpCheckDocument)a).BZ = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCcyq(object a, object b)
		{
			((NcpCheckDocument)a).CCYQ = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSjyq(object a, object b)
		{
			((NcpCheckDocument)a).SJYQ = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDocId(object a, object b)
		{
			((NcpCheckDocument)a).DocID = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFbxm(object a, object b)
		{
			((NcpCheckDocument)a).FBXM = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetJcyj(object a, object b)
		{
			((NcpCheckDocument)a).JCYJ = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetJylb(object a, object b)
		{
			((NcpCheckDocument)a).JYLB = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetJyxm(object a, object b)
		{
			((NcpCheckDocument)a).JYXM = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPdyj(object a, object b)
		{
			((NcpCheckDocument)a).PDYJ = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSysl(object a, object b)
		{
			((NcpCheckDocument)a).SYSL = (string)b;
		}

		/// <summary>
		/// Returns the shared SysPublicObj.DWInfo, which the GetBdwxx readers take as their
		/// argument. Their values pair with the WTF setters: CZ to WTFCZ, DH to WTFDH, DWMC to
		/// WTFDW, DZ to WTFDZ and YB to WTFYB.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDwInfo()
		{
			return SysPublicObj.DWInfo;
		}

		/// <summary>
		/// A null a passes the cast, and the property access then throws NullReferenceException.
		/// The same applies to every reader in this file.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBdwxxCz(object a)
		{
			return ((DwInfo)a).CZ;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetWtfcz(object a, object b)
		{
			((NcpCheckDocument)a).WTFCZ = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBdwxxDh(object a)
		{
			return ((DwInfo)a).DH;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetWtfdh(object a, object b)
		{
			((NcpCheckDocument)a).WTFDH = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBdwxxDwmc(object a)
		{
			return ((DwInfo)a).DWMC;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetWtfdw(object a, object b)
		{
			((NcpCheckDocument)a).WTFDW = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBdwxxDz(object a)
		{
			return ((DwInfo)a).DZ;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetWtfdz(object a, object b)
		{
			((NcpCheckDocument)a).WTFDZ = (string)b;
		}

		/// <summary>
		/// Returns SysPublicObj.CurrentUser. GetUserName reads UserName from it, and that value
		/// fits the string parameter of SetWtflxr, SetCreatedBy and SetModifiedBy.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCurrentUser()
		{
			return SysPublicObj.CurrentUser;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetUserName(object a)
		{
			return ((User)a).UserName;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetWtflxr(object a, object b)
		{
			((NcpCheckDocument)a).WTFLXR = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBdwxxYb(object a)
		{
			return ((DwInfo)a).YB;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetWtfyb(object a, object b)
		{
			((NcpCheckDocument)a).WTFYB = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetYpbh(object a, object b)
		{
			((NcpCheckDocument)a).YPBH = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetYpcz(object a, object b)
		{
			((NcpCheckDocument)a).YPCZ = (string)b;
		}

		/// <summary>
		/// Returns local time from DateTime.Now, not UTC. It is a DateTime value, so SetCreatedDate
		/// and SetModifiedDate take it directly without a cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetCurrentTime()
		{
			return DateTime.Now;
		}

		/// <summary>
		/// YPRKSJ is set through a string cast. A time from GetCurrentTime must therefore be
		/// formatted to text first, because a boxed DateTime passed as b throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetYprksj(object a, object b)
		{
			((NcpCheckDocument)a).YPRKSJ = (string)b;
		}

		/// <summary>
		/// The CheckProduct readers pair with the document setters: ID goes to CheckProductID, CFZB
		/// to MSCFJHL, and ProductName, ProductType, GGXH, SB and SCDW each go to the field of the
		/// same name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCheckProductId(object a)
		{
			return ((CheckProduct)a).ID;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCheckProductId(object a, object b)
		{
			((NcpCheckDocument)a).CheckProductID = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetProductName(object a)
		{
			return ((CheckProduct)a).ProductName;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetProductName(object a, object b)
		{
			((NcpCheckDocument)a).ProductName = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetProductType(object a)
		{
			return ((CheckProduct)a).ProductType;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetProductType(object a, object b)
		{
			((NcpCheckDocument)a).ProductType = (string)b;
		}

		/// <summary>
		/// These readers return QZ1, QZ2, CheckNum1 and CheckNum2 as object. ConcatStrings accepts
		/// them only when they are strings at run time.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNcpQz1(object a)
		{
			return ((CheckNCPProductDoc)a).QZ1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNcpQz2(object a)
		{
			return ((CheckNCPProductDoc)a).QZ2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNcpCheckNum1(object a)
		{
			return ((CheckNCPProductDoc)a).CheckNum1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNcpCheckNum2(object a)
		{
			return ((CheckNCPProductDoc)a).CheckNum2;
		}

		/// <summary>
		/// Joins four strings in the order a, b, c, e. A null operand counts as empty in string
		/// concatenation, so "A", null, "B", "C" gives "ABC". A non-string operand throws
		/// InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatStrings(object a, object b, object c, object e)
		{
			return ((string)a + (string)b + (string)c + (string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNcpBz(object a)
		{
			return ((CheckNCPProductDoc)a).BZ;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBzzk(object a, object b)
		{
			((NcpCheckDocument)a).BZZK = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCybh(object a, object b)
		{
			((NcpCheckDocument)a).CYBH = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCheckProductGgxh(object a)
		{
			return ((CheckProduct)a).GGXH;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGgxh(object a, object b)
		{
			((NcpCheckDocument)a).GGXH = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCheckProductCfzb(object a)
		{
			return ((CheckProduct)a).CFZB;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMscfjhl(object a, object b)
		{
			((NcpCheckDocument)a).MSCFJHL = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCheckProductSb(object a)
		{
			return ((CheckProduct)a).SB;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSb(object a, object b)
		{
			((NcpCheckDocument)a).SB = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCheckProductScdw(object a)
		{
			return ((CheckProduct)a).SCDW;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetScdw(object a, object b)
		{
			((NcpCheckDocument)a).SCDW = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNcpScrqph(object a)
		{
			return ((CheckNCPProductDoc)a).SCRQPH;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetScrqph(object a, object b)
		{
			((NcpCheckDocument)a).SCRQPH = (string)b;
		}

		/// <summary>
		/// Reads DJ from the product document. It pairs with SetYpdj, which writes YPDJ.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNcpDj(object a)
		{
			return ((CheckNCPProductDoc)a).DJ;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetYpdj(object a, object b)
		{
			((NcpCheckDocument)a).YPDJ = (string)b;
		}

		/// <summary>
		/// The CheckProductDoc readers mirror the CheckNCPProductDoc ones for ID, QZ1, QZ2,
		/// CheckNum1, CheckNum2 and SCRQPH, and add YPWG, ZLDJ and FYZT. The two document types are
		/// separate classes, so passing one to the other's reader fails the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetProductDocId(object a)
		{
			return ((CheckProductDoc)a).ID;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetProductDocQz1(object a)
		{
			return ((CheckProductDoc)a).QZ1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetProductDocQz2(object a)
		{
			return ((CheckProductDoc)a).QZ2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetProductDocCheckNum1(object a)
		{
			return ((CheckProductDoc)a).CheckNum1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetProductDocCheckNum2(object a)
		{
			return ((CheckProductDoc)a).CheckNum2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetProductDocYpwg(object a)
		{
			return ((CheckProductDoc)a).YPWG;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetProductDocScrqph(object a)
		{
			return ((CheckProductDoc)a).SCRQPH;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetProductDocZldj(object a)
		{
			return ((CheckProductDoc)a).ZLDJ;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetProductDocFyzt(object a)
		{
			return ((CheckProductDoc)a).FYZT;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetYpzt(object a, object b)
		{
			((NcpCheckDocument)a).YPZT = (string)b;
		}

		/// <summary>
		/// Returns the control's ControlBindingsCollection, which AddDataBinding expects as its
		/// first argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDataBindings(object a)
		{
			return ((Control)a).DataBindings;
		}

		/// <summary>
		/// Calls Add(propertyName, dataSource, dataMember) and returns the new Binding. c is passed
		/// uncast, so any data source is accepted, while b and e must be strings. WinForms rejects
		/// a second binding to the same control property with ArgumentException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object AddDataBinding(object a, object b, object c, object e)
		{
			return ((ControlBindingsCollection)a).Add((string)b, c, (string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNcpId(object a)
		{
			return ((NcpCheckDocument)a).ID;
		}

		/// <summary>
		/// Returns true only for null or "". A whitespace-only string counts as not empty, and a
		/// non-string argument throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsTextEmpty(object a)
		{
			return string.IsNullOrEmpty((string)a);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCreatedBy(object a, object b)
		{
			((NcpCheckDocument)a).CreatedBy = (string)b;
		}

		/// <summary>
		/// The audit dates take DateTime by value, unlike the string setters. They are usually fed
		/// from GetCurrentTime.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCreatedDate(object a, DateTime b)
		{
			((NcpCheckDocument)a).CreatedDate = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetModifiedBy(object a, object b)
		{
			((NcpCheckDocument)a).ModifiedBy = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetModifiedDate(object a, DateTime b)
		{
			((NcpCheckDocument)a).ModifiedDate = b;
		}

		/// <summary>
		/// Version is read and written as int with no boxing on either side. For example, a value
		/// read as 3 can be written back as 3 + 1 = 4 without a cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetVersion(object a, int b)
		{
			((NcpCheckDocument)a).Version = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetVersion(object a)
		{
			return ((NcpCheckDocument)a).Version;
		}

		/// <summary>
		/// DWID is read from the DwInfo and written through SetDwid into the document field of the
		/// same name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBdwxxDwid(object a)
		{
			return ((DwInfo)a).DWID;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDwid(object a, object b)
		{
			((NcpCheckDocument)a).DWID = (string)b;
		}

		/// <summary>
		/// Passes the text to PublicObj.ShowMsg. ShowErrorDialog needs an Exception instead, so a
		/// plain message string given to it throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowMessage(object a)
		{
			PublicObj.ShowMsg((string)a);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowErrorDialog(object a)
		{
			PublicObj.ShowError((Exception)a);
		}

		/// <summary>
		/// Calls Close on a Form. A DevExpress XtraForm derives from Form and passes the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CloseForm(object a)
		{
			((Form)a).Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowControl(object a)
		{
			((Control)a).Show();
		}

		/// <summary>
		/// Disposes through IDisposable, so this works for any disposable object, including fonts
		/// and components.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeResource(object a)
		{
			((IDisposable)a).Dispose();
		}

		/// <summary>
		/// Calls the form's Dispose(bool) overload, which is reachable here because this helper is
		/// a member of the form class itself. Passing true takes the disposing path of the standard
		/// dispose pattern.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeForm(object a, bool b)
		{
			((CheckDocumentForm2)a).Dispose(b);
		}

		/// <summary>
		/// These Properties getters differ only in the editor type they cast to: TextEdit,
		/// ComboBoxEdit or MemoExEdit. Passing the wrong editor kind throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTextEditProperties(object a)
		{
			return ((TextEdit)a).Properties;
		}

		/// <summary>
		/// Starts batch initialization through ISupportInitialize. Each BeginInit must later be
		/// matched by EndInit on the same object once its properties are set.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BeginInitialization(object a)
		{
			((ISupportInitialize)a).BeginInit();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PauseLayout(object a)
		{
			((Control)a).SuspendLayout();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetComboBoxProperties(object a)
		{
			return ((ComboBoxEdit)a).Properties;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMemoProperties(object a)
		{
			return ((MemoExEdit)a).Properties;
		}

		/// <summary>
		/// Does the same as PauseLayout but casts to XtraForm, so it rejects plain controls that
		/// PauseLayout would accept.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PauseFormLayout(object a)
		{
			((XtraForm)a).SuspendLayout();
		}

		/// <summary>
		/// Location, Size and TabIndex take struct or int values directly, so only the control
		/// needs a cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLocation(object a, Point b)
		{
			((Control)a).Location = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName(object a, object b)
		{
			((Control)a).Name = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSize(object a, Size b)
		{
			((Control)a).Size = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabIndex(object a, int b)
		{
			((Control)a).TabIndex = b;
		}

		/// <summary>
		/// This is the first step of the appearance chain: GetAppearance, then SetAppearanceFont,
		/// then GetAppearanceOptions, then SetUseFont. DevExpress applies the assigned font only
		/// while Options.UseFont is true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAppearance(object a)
		{
			return ((BaseStyleControl)a).Appearance;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAppearanceFont(object a, object b)
		{
			((AppearanceObject)a).Font = (Font)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAppearanceOptions(object a)
		{
			return ((AppearanceObject)a).Options;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetUseFont(object a, bool b)
		{
			((AppearanceOptions)a).UseFont = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetText(object a, object b)
		{
			((Control)a).Text = (string)b;
		}

		/// <summary>
		/// Subscribes b to Click. Subscription adds to the delegate list, so registering the same
		/// handler twice makes it run twice per click. b must be an EventHandler.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddClickHandler(object a, object b)
		{
			((Control)a).Click += (EventHandler)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAnchor(object a, AnchorStyles b)
		{
			((Control)a).Anchor = b;
		}

		/// <summary>
		/// Returns the child control collection as object, so callers must cast it back before
		/// adding controls.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetChildControls(object a)
		{
			return ((Control)a).Controls;
		}
	}
}
