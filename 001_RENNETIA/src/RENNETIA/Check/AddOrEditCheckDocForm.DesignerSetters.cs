namespace RENNETIA.Check
{
    public partial class AddOrEditCheckDocForm : DevExpress.XtraEditors.XtraForm
    {
/// <summary>
/// Each setter is NoInlining, so the JIT keeps it as a call of its own and it stays visible in
/// stack traces.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetRepositoryItemName(object target, object value) {
((DevExpress.XtraEditors.Repository.RepositoryItem)target).Name = (string)value;
}
/// <summary>
/// A repository item's ButtonClick fires for every editor built from that item, such as in-place
/// grid cells, not just one control.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddRepositoryButtonClick(object target, object value) {
((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)target).ButtonClick += (DevExpress.XtraEditors.Controls.ButtonPressedEventHandler)value;
}
/// <summary>
/// The delegate cast is exact: a handler of another delegate type with the same signature throws
/// InvalidCastException.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddButtonEditClick(object target, object value) {
((DevExpress.XtraEditors.ButtonEdit)target).ButtonClick += (DevExpress.XtraEditors.Controls.ButtonPressedEventHandler)value;
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddComboSelectedIndexChanged(object target, object value) {
((DevExpress.XtraEditors.ComboBoxEdit)target).SelectedIndexChanged += (System.EventHandler)value;
}
/// <summary>
/// Takes the view's OptionsBehavior, not the view itself; true stops in-place editing of every cell
/// in that view.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetColumnViewReadOnly(object target, bool value) {
((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)target).ReadOnly = value;
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetAllowQuickHideColumns(object target, bool value) {
((DevExpress.XtraGrid.Views.Grid.GridOptionsCustomization)target).AllowQuickHideColumns = value;
}
/// <summary>
/// The form must be a ContainerControl, such as a Form or UserControl; a plain Control fails the
/// cast.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetDockManagerForm(object target, object value) {
((DevExpress.XtraBars.Docking.DockManager)target).Form = (System.Windows.Forms.ContainerControl)value;
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetRootDockPanels(object target) {
// Returned as object; cast it to DockPanelCollection before handing it to AddDockPanelRange.
return ((DevExpress.XtraBars.Docking.DockManager)target).RootPanels;
}
/// <summary>
/// A DockPanel[] or an array of a DockPanel subclass passes; an object[] that holds panels still
/// fails the cast.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddDockPanelRange(object target, object value) {
((DevExpress.XtraBars.Docking.DockPanelCollection)target).AddRange((DevExpress.XtraBars.Docking.DockPanel[])value);
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetTopZIndexControls(object target) {
return ((DevExpress.XtraBars.Docking.DockManager)target).TopZIndexControls;
}
/// <summary>
/// Needs an actual string[]; an object[] holding only strings fails the cast.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddUniqueStrings(object target, object value) {
((DevExpress.XtraBars.Docking.Helpers.StringUniqueCollection)target).AddRange((string[])value);
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetDockPanelDocking(object target, DevExpress.XtraBars.Docking.DockingStyle value) {
((DevExpress.XtraBars.Docking.DockPanel)target).Dock = value;
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetDockPanelId(object target, System.Guid value) {
((DevExpress.XtraBars.Docking.DockPanel)target).ID = value;
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetDockPanelLocation(object target, System.Drawing.Point value) {
((DevExpress.XtraBars.Docking.DockPanel)target).Location = value;
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetDockPanelOptions(object target) {
// Returned as object; this is the target that SetShowCloseButton expects.
return ((DevExpress.XtraBars.Docking.DockPanel)target).Options;
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetShowCloseButton(object target, bool value) {
((DevExpress.XtraBars.Docking.BaseDockOptions)target).ShowCloseButton = value;
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetDockPanelOriginalSize(object target, System.Drawing.Size value) {
((DevExpress.XtraBars.Docking.DockPanel)target).OriginalSize = value;
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetDockPanelSize(object target, System.Drawing.Size value) {
((DevExpress.XtraBars.Docking.DockPanel)target).Size = value;
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetListBoxItems(object target) {
return ((DevExpress.XtraEditors.ListBoxControl)target).Items;
}
/// <summary>
/// Array covariance lets a string[] pass as object[]; each element becomes one list item.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddListBoxItems(object target, object value) {
((DevExpress.XtraEditors.Controls.ListBoxItemCollection)target).AddRange((object[])value);
}
/// <summary>
/// With AutoScaleMode.Font this is the font cell the layout was drawn with. A running font of 8×16
/// instead of 7×14 scales sizes and positions by 8/7, about 1.14.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetAutoScaleDimensions(object target, System.Drawing.SizeF value) {
((System.Windows.Forms.ContainerControl)target).AutoScaleDimensions = value;
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetAutoScaleMode(object target, System.Windows.Forms.AutoScaleMode value) {
((System.Windows.Forms.ContainerControl)target).AutoScaleMode = value;
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetFormClientSize(object target, System.Drawing.Size value) {
((System.Windows.Forms.Form)target).ClientSize = value;
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetChildControls(object target) {
return ((System.Windows.Forms.Control)target).Controls;
}
/// <summary>
/// A Bitmap or other Image fails the cast; only an Icon is accepted.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetFormIcon(object target, object value) {
((System.Windows.Forms.Form)target).Icon = (System.Drawing.Icon)value;
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetControlName2(object target, object value) {
((System.Windows.Forms.Control)target).Name = (string)value;
}
/// <summary>
/// Takes effect when the form is first shown; setting it later does not move an open window.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetFormStartPosition(object target, System.Windows.Forms.FormStartPosition value) {
((System.Windows.Forms.Form)target).StartPosition = value;
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetFormWindowState(object target, System.Windows.Forms.FormWindowState value) {
((System.Windows.Forms.Form)target).WindowState = value;
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddFormLoadHandler(object target, object value) {
((System.Windows.Forms.Form)target).Load += (System.EventHandler)value;
}
/// <summary>
/// Call only after every property of that component is set; a target without ISupportInitialize
/// fails the cast.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void EndInitialization(object target) {
((System.ComponentModel.ISupportInitialize)target).EndInit();
}
/// <summary>
/// With false, no pending layout is applied, so follow with ApplyControlLayout to lay the children
/// out once.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void ResumeControlLayout(object target, bool value) {
((System.Windows.Forms.Control)target).ResumeLayout(value);
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void ApplyControlLayout(object target) {
((System.Windows.Forms.Control)target).PerformLayout();
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void ResumeFormLayout(object target, bool value) {
((DevExpress.XtraEditors.XtraForm)target).ResumeLayout(value);
}
    }
}
