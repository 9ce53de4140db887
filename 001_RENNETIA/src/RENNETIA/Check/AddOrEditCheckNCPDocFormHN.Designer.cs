namespace RenneTia.Check {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Container;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using TelriRa;
    using RenneTia.CheckObjectManage;
    using RenneTia.Public;
    
    
    public partial class AddOrEditCheckNCPDocFormHN : DevExpress.XtraEditors.XtraForm {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProductName(object a, object b) {
            ((CheckDocRecord)a).ProductName = ((string)(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProductType2(object a, object b) {
            ((CheckDocRecord)a).ProductType = ((string)(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCheckProductZxbz(object a) {
            return ((CheckProduct)(a)).ZXBZ;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBzmc(object a, object b) {
            ((CheckDocRecord)a).BZMC = ((string)(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCheckObjectType(object a) {
            return ((CheckObjectForDoc)(a)).CheckObjectType;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDsrcw(object a, object b) {
            ((CheckDocRecord)a).DSRCW = ((string)(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCheckObjectFormDsr(object a) {
            return ((CheckObjectForm)(a)).CurrentCheckObject;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetObjectCz(object a) {
            return ((CheckObject)(a)).CZ;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocCz(object a, object b) {
            ((CheckObjectForDoc)(a)).CZ = ((string)(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetObjectDh(object a) {
            return ((CheckObject)(a)).DH;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocDh(object a, object b) {
            ((CheckObjectForDoc)(a)).DH = ((string)(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetObjectDz(object a) {
            return ((CheckObject)(a)).DZ;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocDz(object a, object b) {
            ((CheckObjectForDoc)(a)).DZ = ((string)(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetObjectFrfzr(object a) {
            return ((CheckObject)(a)).FRFZR;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocFrfzr(object a, object b) {
            ((CheckObjectForDoc)(a)).FRFZR = ((string)(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetObjectLxr(object a) {
            return ((CheckObject)(a)).LXR;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocLxr(object a, object b) {
            ((CheckObjectForDoc)(a)).LXR = ((string)(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetObjectQymdmc2(object a) {
            return ((CheckObject)(a)).QYMDMC;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocQymdmc(object a, object b) {
            ((CheckObjectForDoc)(a)).QYMDMC = ((string)(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetObjectSfz(object a) {
            return ((CheckObject)(a)).SFZ;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocSfz(object a, object b) {
            ((CheckObjectForDoc)(a)).SFZ = ((string)(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetObjectXb(object a) {
            return ((CheckObject)(a)).XB;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocXb(object a, object b) {
            ((CheckObjectForDoc)(a)).XB = ((string)(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetObjectYb(object a) {
            return ((CheckObject)(a)).YB;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocYb(object a, object b) {
            ((CheckObjectForDoc)(a)).YB = ((string)(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlText(object a, object b) {
            ((Control)(a)).Text = ((string)(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGgxhFormGgxh(object a) {
            return ((SelectionDialog)(a)).SelectedValue;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool NotEqualStrings(object a, object b) {
            return ((string)(a)) != ((string)(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColumnCaption(object a, object b) {
            ((GridColumn)(a)).Caption = ((string)(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColumnVisible(object a, bool b) {
            ((GridColumn)(a)).Visible = b;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowMessageBox(object a, object b, System.Windows.Forms.MessageBoxButtons c, System.Windows.Forms.MessageBoxIcon e) {
            return XtraMessageBox.Show(((string)(a)), ((string)(b)), c, e);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object a) {
            ((System.IDisposable)(a)).Dispose();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeForm(object a, bool b) {
            ((AddOrEditCheckNCPDocFormHN)(a)).Dispose(b);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.RuntimeTypeHandle ResolveTypeHandle(int token) {
            return global::Metadata.MetadataTokens.GetTypeHandle(token);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Type GetTypeFromHandle(System.RuntimeTypeHandle a) {
            return System.Type.GetTypeFromHandle(a);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboBoxProperties(object a) {
            return ((ComboBoxEdit)(a)).Properties;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitObject(object a) {
            ((System.ComponentModel.ISupportInitialize)(a)).BeginInit();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextEditProperties(object a) {
            return ((TextEdit)(a)).Properties;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDateEditProperties(object a) {
            return ((DateEdit)(a)).Properties;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDateCalendarProperties(object a) {
            return ((RepositoryItemDateEdit)(a)).CalendarTimeProperties;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object a) {
            ((Control)(a)).SuspendLayout();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCheckedComboProperties(object a) {
            return ((CheckedComboBoxEdit)(a)).Properties;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetButtonEditProperties(object a) {
            return ((ButtonEdit)(a)).Properties;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendFormLayout(object a) {
            ((XtraForm)(a)).SuspendLayout();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleAppearance(object a) {
            return ((BaseStyleControl)(a)).Appearance;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppearanceFont(object a, object b) {
            ((AppearanceObject)(a)).Font = ((Font)(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppearanceOptions(object a) {
            return ((AppearanceObject)(a)).Options;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppearanceOptionsUseFont(object a, bool b) {
            ((AppearanceOptions)(a)).UseFont = b;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object a, object b) {
            return ((System.Resources.ResourceManager)(a)).GetObject(((string)(b)));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSimpleButtonImage(object a, object b) {
            ((SimpleButton)(a)).Image = ((Image)(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object a, Point b) {
            ((Control)(a)).Location = b;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object a, object b) {
            ((Control)(a)).Name = ((string)(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object a, System.Drawing.Size b) {
            ((Control)(a)).Size = b;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlTabIndex(object a, int b) {
            ((Control)(a)).TabIndex = b;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlClick(object a, object b) {
            ((Control)(a)).Click += ((System.EventHandler)(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetButtonEditButtons(object a) {
            return ((RepositoryItemButtonEdit)(a)).Buttons;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEditorButtons(object a, object b) {
            ((EditorButtonCollection)(a)).AddRange(((EditorButton[])(b)));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object a) {
            return ((RepositoryItemComboBox)(a)).Items;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboItems(object a, object b) {
            ((ComboBoxItemCollection)(a)).AddRange(((object[])(b)));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonEditTextStyle(object a, DevExpress.XtraEditors.Controls.TextEditStyles b) {
            ((RepositoryItemButtonEdit)(a)).TextEditStyle = b;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditValue(object a, object b) {
            ((BaseEdit)(a)).EditValue = b;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRepositoryDisplayFormat(object a) {
            return ((RepositoryItem)(a)).DisplayFormat;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormatString(object a, object b) {
            ((FormatInfo)(a)).FormatString = ((string)(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormatType(object a, DevExpress.Utils.FormatType b) {
            ((FormatInfo)(a)).FormatType = b;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRepositoryEditFormat(object a) {
            return ((RepositoryItem)(a)).EditFormat;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextEditMask(object a) {
            return ((RepositoryItemTextEdit)(a)).Mask;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaskPlaceHolder(object a, char b) {
            ((MaskProperties)(a)).PlaceHolder = b;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlControls(object a) {
            return ((Control)(a)).Controls;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object a, object b) {
            ((Control.ControlCollection)(a)).Add(((Control)(b)));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlDock(object a, System.Windows.Forms.DockStyle b) {
            ((Control)(a)).Dock = b;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAnchor(object a, System.Windows.Forms.AnchorStyles b) {
            ((Control)(a)).Anchor = b;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGroupAppearanceCaption(object a) {
            return ((GroupControl)(a)).AppearanceCaption;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridControlMainView(object a, object b) {
            ((GridControl)(a)).MainView = ((BaseView)(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditorRepositoryItems(object a) {
            return ((EditorContainer)(a)).RepositoryItems;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRepositoryItems(object a, object b) {
            ((RepositoryItemCollection)(a)).AddRange(((RepositoryItem[])(b)));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridViewCollection(object a) {
            return ((GridControl)(a)).ViewCollection;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddViewRepositoryItems(object a, object b) {
            ((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)(a)).AddRange(((BaseView[])(b)));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnViewColumns(object a) {
            return ((ColumnView)(a)).Columns;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridColumns(object a, object b) {
            ((GridColumnCollection)(a)).AddRange(((GridColumn[])(b)));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetViewGridControl(object a, object b) {
            ((BaseView)(a)).GridControl = ((GridControl)(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetViewName(object a, object b) {
            ((BaseView)(a)).Name = ((string)(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridViewOptionsBehavior(object a) {
            return ((GridView)(a)).OptionsBehavior;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSelectAllInEditor(object a, bool b) {
            ((ColumnViewOptionsBehavior)(a)).AutoSelectAllInEditor = b;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridViewOptionsCustomization(object a) {
            return ((GridView)(a)).OptionsCustomization;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowColumnMoving(object a, bool b) {
            ((GridOptionsCustomization)(a)).AllowColumnMoving = b;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowColumnResizing(object a, bool b) {
            ((GridOptionsCustomization)(a)).AllowColumnResizing = b;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowFilter(object a, bool b) {
            ((GridOptionsCustomization)(a)).AllowFilter = b;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowGroup(object a, bool b) {
            ((GridOptionsCustomization)(a)).AllowGroup = b;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowSort(object a, bool b) {
            ((GridOptionsCustomization)(a)).AllowSort = b;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridViewOptionsMenu(object a) {
            return ((GridView)(a)).OptionsMenu;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnableColumnMenu(object a, bool b) {
            ((GridOptionsMenu)(a)).EnableColumnMenu = b;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnableFooterMenu(object a, bool b) {
            ((GridOptionsMenu)(a)).EnableFooterMenu = b;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnableGroupPanelMenu(object a, bool b) {
            ((GridOptionsMenu)(a)).EnableGroupPanelMenu = b;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridViewOptionsView(object a) {
            return ((GridView)(a)).OptionsView;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowGroupPanel(object a, bool b) {
            ((GridOptionsView)(a)).ShowGroupPanel = b;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnFieldName(object a, object b) {
            ((GridColumn)(a)).FieldName = ((string)(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object a, object b) {
            ((GridColumn)(a)).Name = ((string)(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnVisibleIndex(object a, int b) {
            ((GridColumn)(a)).VisibleIndex = b;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnEdit(object a, object b) {
            ((GridColumn)(a)).ColumnEdit = ((RepositoryItem)(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRepositoryAutoHeight(object a, bool b) {
            ((RepositoryItem)(a)).AutoHeight = b;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRepositoryName(object a, object b) {
            ((RepositoryItem)(a)).Name = ((string)(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddButtonClick(object a, object b) {
            ((RepositoryItemButtonEdit)(a)).ButtonClick += ((DevExpress.XtraEditors.Controls.ButtonPressedEventHandler)(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLabelAppearance(object a) {
            return ((LabelControl)(a)).Appearance;
        }
    }
}
