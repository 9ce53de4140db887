// Stand-in for DevExpress's DevExpress.XtraEditors controls, written for this project.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // The client casts various controls to these to reach their shared members.
    public interface BaseEdit { object EditValue { get; set; } }
    public interface BaseStyleControl { AppearanceObject Appearance { get; } }

    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(new object());
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public XtraForm() { Appearance.Bind(this); }
    }

    public class XtraUserControl : UserControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(new object());
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public XtraUserControl() { Appearance.Bind(this); }
    }

    /// <summary>
    /// Every overload forwards to the standard Windows Forms MessageBox, so the dialog is the plain
    /// system one, unlike DevExpress, whose XtraMessageBox shows its own skinned message form.
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text, caption, buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
    }

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    public class SimpleButton : Button, BaseStyleControl
    {
        public SimpleButton() { Appearance.Bind(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(new object());
        /// <summary>
        /// ButtonStyle and ImageLocation are only stored in this stub and do not change how the
        /// button is drawn, unlike DevExpress, where they set the button's border style and where
        /// its image sits relative to the text.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public bool AllowFocus { get => GetStyle(ControlStyles.Selectable); set => SetStyle(ControlStyles.Selectable, value); }
    }

    public class LabelControl : Label, BaseStyleControl
    {
        private LabelAutoSizeMode autoSizeMode;
        public LabelControl() { Appearance.Bind(this); AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Horizontal and Vertical both just turn on Windows Forms AutoSize, which grows the label
        /// in both directions; in DevExpress, Vertical keeps the width and wraps the text so the
        /// label grows only in height.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; } }
        /// <summary>
        /// LineVisible is only stored here; DevExpress draws a line beside the label text when it
        /// is set.
        /// </summary>
        public bool LineVisible { get; set; }
    }

    public class PanelControl : Panel, ISupportInitialize, BaseStyleControl
    {
        public PanelControl() { Appearance.Bind(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(new object());
        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        private BorderStyles borderStyle;
        public Image ContentImage { get => BackgroundImage; set => BackgroundImage = value; }
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, whereas DevExpress controls hold back
        /// layout and property updates between the two calls.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize, BaseStyleControl
    {
        public GroupControl() { Appearance.Bind(this); AppearanceCaption.Bind(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(new object());
        /// <summary>
        /// ShowCaption is only stored; the GroupBox caption stays visible even when it is false,
        /// unlike DevExpress, which hides the caption area.
        /// </summary>
        public bool ShowCaption { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraScrollableControl : Panel, BaseStyleControl
    {
        public XtraScrollableControl() { AutoScroll = true; Appearance.Bind(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(new object());
    }

    public enum SplitFixedPanel { None, Panel1, Panel2 }

    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        public SplitContainerControl() { Orientation = Orientation.Vertical; }
        public bool Horizontal { get => Orientation == Orientation.Vertical; set => Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        public int SplitterPosition { get => SplitterDistance; set { if (value > 0) SplitterDistance = value; } }
        public new SplitFixedPanel FixedPanel
        {
            get => (SplitFixedPanel)(int)base.FixedPanel;
            set => base.FixedPanel = (FixedPanel)(int)value;
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    // Text box that keeps an edit value next to its text; the other text editors build on it.
    public class TextEdit : TextBox, BaseEdit, ISupportInitialize
    {
        private object editValue;
        private bool settingText;
        protected readonly RepositoryItem properties;

        public TextEdit()
        {
            properties = CreateProperties();
            properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            properties.Appearance.Bind(this);
            // An empty editor gives its bound member null, as DevExpress does: Mono's binding would give it DBNull.
            DataBindings.CollectionChanged += (s, e) => { if (e.Element is Binding b) b.DataSourceNullValue = null; };
        }

        protected virtual RepositoryItem CreateProperties() => new RepositoryItemTextEdit();
        public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)properties;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public virtual object EditValue
        {
            get => editValue;
            set
            {
                value = ConvertEditValue(value);
                // No value (null, DBNull) put over an empty one is no change: Mono's binding would write it back into the
                // bound member as DBNull before its DataSourceNullValue is set (below).
                bool none = (value ?? DBNull.Value) is DBNull, wasEmpty = (editValue ?? DBNull.Value) is DBNull || editValue as string == "";
                if ((Equals(value, editValue) || none && wasEmpty) && Text == FormatEditValue(value)) return;
                var ch = new ChangingEventArgs(editValue, value);
                // EditValueChanging is raised only when EditValue is set in code; text typed by
                // the user goes through OnTextChanged, which updates the value without raising it,
                // unlike DevExpress, where typing also raises EditValueChanging and the change can
                // be cancelled there.
                EditValueChanging?.Invoke(this, ch);
                if (ch.Cancel) return;
                editValue = ch.NewValue;
                SetDisplayText(FormatEditValue(editValue));
                OnEditValueChanged();
            }
        }

        public object OldEditValue { get; private set; }
        public bool IsModified { get; set; }

        protected virtual object ConvertEditValue(object value) => value;
        protected virtual string FormatEditValue(object value) => Properties.GetDisplayText(value);
        protected virtual object ParseText(string text) => text;

        protected void SetDisplayText(string text)
        {
            settingText = true;
            try { base.Text = text; } finally { settingText = false; }
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (settingText) return;
            var v = ParseText(base.Text);
            if (!Equals(v, editValue)) { OldEditValue = editValue; editValue = v; IsModified = true; OnEditValueChanged(); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            var p = properties as RepositoryItemTextEdit;
            if (p != null && p.Mask.MaskType == MaskType.Numeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-')
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected virtual void OnPropertiesChanged()
        {
            base.ReadOnly = properties.ReadOnly;
            if (properties is RepositoryItemTextEdit p)
            {
                if (p.MaxLength > 0) MaxLength = p.MaxLength;
                if (p.PasswordChar != '\0') PasswordChar = p.PasswordChar;
                CharacterCasing = p.CharacterCasing;
            }
        }

        public void SelectAll(bool ignored) => SelectAll();
        public virtual void BeginInit() { properties.BeginInit(); }
        public virtual void EndInit() { properties.EndInit(); }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; AcceptsReturn = true; }
        public bool UseOptimizedRendering { get; set; }
        protected override RepositoryItem CreateProperties() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)properties;
        protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); ScrollBars = Properties.ScrollBars; WordWrap = Properties.WordWrap; }
    }

    // Text box with buttons docked inside its right edge; a button press raises ButtonPressed and ButtonClick.
    public class ButtonEdit : TextEdit
    {
        private readonly List<Button> buttonControls = new List<Button>();

        public ButtonEdit() { RebuildButtons(); }
        protected override RepositoryItem CreateProperties()
        {
            var p = new RepositoryItemButtonEdit();
            p.Buttons.Add(p.DefaultButton = new EditorButton());
            return p;
        }
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)properties;

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Properties.TextEditStyle != TextEditStyles.Standard) base.ReadOnly = true;
            RebuildButtons();
        }

        private void RebuildButtons()
        {
            foreach (var b in buttonControls) { Controls.Remove(b); b.Dispose(); }
            buttonControls.Clear();
            foreach (var eb in ((RepositoryItemButtonEdit)properties).Buttons)
            {
                if (!eb.Visible) continue;
                var b = new Button
                {
                    Text = eb.Kind == ButtonPredefines.Combo || eb.Kind == ButtonPredefines.DropDown ? "▾" : string.IsNullOrEmpty(eb.Caption) && eb.Image == null ? "…" : eb.Caption,
                    Image = eb.Image, Enabled = eb.Enabled,
                    Width = eb.Width > 0 ? eb.Width : 20, Cursor = Cursors.Default, TabStop = false, Tag = eb,
                    FlatStyle = FlatStyle.Flat, Margin = Padding.Empty
                };
                b.FlatAppearance.BorderSize = 0;
                b.Click += (s, e) => PerformButtonClick((EditorButton)((Button)s).Tag);
                buttonControls.Add(b);
                Controls.Add(b);
            }
            PlaceButtons();
        }

        // Buttons are placed by hand: Mono's TextBox does not dock its children.
        private void PlaceButtons()
        {
            int right = ClientSize.Width, left = 0;
            foreach (var b in buttonControls)
            {
                if (((EditorButton)b.Tag).IsLeft) { b.SetBounds(left, 0, b.Width, ClientSize.Height); left += b.Width; }
                else { right -= b.Width; b.SetBounds(right, 0, b.Width, ClientSize.Height); }
                b.BringToFront();
            }
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); PlaceButtons(); }

        public void PerformClick(EditorButton button) => PerformButtonClick(button);

        protected virtual void PerformButtonClick(EditorButton button)
        {
            if (properties.ReadOnly || !Enabled) return;
            var e = new ButtonPressedEventArgs(button);
            // Both events fire together on the click in this stub; in DevExpress, ButtonPressed
            // comes when the button is pressed down and ButtonClick only once it is released over
            // the button.
            ButtonPressed?.Invoke(this, e);
            ButtonClick?.Invoke(this, e);
            ((RepositoryItemButtonEdit)properties).RaiseButtonPressed(this, button);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (((RepositoryItemButtonEdit)properties).TextEditStyle == TextEditStyles.DisableTextEditor) OnTextAreaClicked();
        }

        protected virtual void OnTextAreaClicked() { }

        // F4 or Alt+Down presses the first button, as the mouse would.
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            var buttons = ((RepositoryItemButtonEdit)properties).Buttons;
            if ((e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) && buttons.Count > 0) { e.Handled = true; PerformButtonClick(buttons[0]); }
        }

        // Shows a control under the editor as a drop-down.
        protected ToolStripDropDown ShowDropDown(Control content)
        {
            var host = new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size };
            var dd = new ToolStripDropDown { Padding = Padding.Empty };
            dd.Items.Add(host);
            dd.Closed += (s, e) => ((ToolStripDropDown)s).BeginInvoke(new Action(((ToolStripDropDown)s).Dispose));
            dd.Show(this, new Point(0, Height));
            return dd;
        }
    }

    public class ComboBoxEdit : ButtonEdit
    {
        private int lastIndex = -1;
        private ToolStripDropDown popup;

        protected override RepositoryItem CreateProperties()
        {
            var p = new RepositoryItemComboBox();
            p.Buttons.Add(p.DefaultButton = new EditorButton(ButtonPredefines.Combo));
            return p;
        }
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)properties;

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        public int SelectedIndex
        {
            get
            {
                var items = Properties.Items;
                int i = items.IndexOf(EditValue);
                if (i < 0 && EditValue != null) i = items.ToList().FindIndex(x => Convert.ToString(x) == Convert.ToString(EditValue));
                return i;
            }
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }

        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : EditValue; }
            set => EditValue = value;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i != lastIndex) { lastIndex = i; SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void PerformButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo) ShowPopup(); else base.PerformButtonClick(button);
        }

        protected override void OnTextAreaClicked() => ShowPopup();

        public void ShowPopup()
        {
            if (properties.ReadOnly || !Enabled || Properties.Items.Count == 0) return;
            var list = new ListBox { IntegralHeight = false, Width = Math.Max(Width, 80), BorderStyle = System.Windows.Forms.BorderStyle.None, Font = Font };
            foreach (var o in Properties.Items) list.Items.Add(o);
            list.Height = Math.Min(Properties.Items.Count, Math.Max(1, Properties.DropDownRows)) * list.ItemHeight + 4;
            list.SelectedIndex = SelectedIndex;
            list.MouseClick += (s, e) => { if (list.SelectedIndex >= 0) { SelectedIndex = list.SelectedIndex; ClosePopup(); } };
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && list.SelectedIndex >= 0) { SelectedIndex = list.SelectedIndex; ClosePopup(); } };
            popup = ShowDropDown(list);
            list.Focus();
        }

        public void ClosePopup() { popup?.Close(); popup = null; }
    }

    public class DateEdit : ButtonEdit
    {
        protected override RepositoryItem CreateProperties()
        {
            var p = new RepositoryItemDateEdit();
            p.Buttons.Add(p.DefaultButton = new EditorButton(ButtonPredefines.Combo));
            return p;
        }
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)properties;
        public event EventHandler DateTimeChanged;

        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        protected override object ConvertEditValue(object value)
        {
            if (value is string s) return ParseText(s);
            if (value == null || value is DBNull || value is DateTime) return value is DBNull ? null : value;
            try { return Convert.ToDateTime(value, CultureInfo.CurrentCulture); } catch { return null; }
        }

        protected override string FormatEditValue(object value)
        {
            if (!(value is DateTime d)) return "";
            var f = Properties.DisplayFormat.FormatString;
            return d.ToString(string.IsNullOrEmpty(f) ? "d" : f.Replace("{0:", "").Replace("}", ""), CultureInfo.CurrentCulture);
        }

        protected override object ParseText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d) ? (object)d : EditValue;
        }

        protected override void OnEditValueChanged() { base.OnEditValueChanged(); DateTimeChanged?.Invoke(this, EventArgs.Empty); }

        protected override void OnLeave(EventArgs e) { base.OnLeave(e); SetDisplayText(FormatEditValue(EditValue)); }

        protected override void PerformButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo) ShowPopup(); else base.PerformButtonClick(button);
        }

        protected override void OnTextAreaClicked() => ShowPopup();

        public void ShowPopup()
        {
            if (properties.ReadOnly || !Enabled) return;
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime d) cal.SetDate(d);
            ToolStripDropDown dd = null;
            cal.DateSelected += (s, e) => { DateTime = e.Start.Date; dd?.Close(); };
            dd = ShowDropDown(cal);
        }
    }

    public class MemoExEdit : ButtonEdit
    {
        protected override RepositoryItem CreateProperties()
        {
            var p = new RepositoryItemMemoExEdit();
            p.Buttons.Add(p.DefaultButton = new EditorButton(ButtonPredefines.Combo));
            return p;
        }
        public new RepositoryItemMemoExEdit Properties => (RepositoryItemMemoExEdit)properties;

        protected override void PerformButtonClick(EditorButton button)
        {
            if (button.Kind != ButtonPredefines.Combo) { base.PerformButtonClick(button); return; }
            var box = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Size = new Size(Math.Max(Width, 200), 120), Text = Text, ReadOnly = properties.ReadOnly };
            var dd = ShowDropDown(box);
            dd.Closed += (s, e) => { if (!properties.ReadOnly) EditValue = box.Text; };
        }
    }

    // Drop-down list of check boxes; EditValue is the checked values joined by the separator.
    public class CheckedComboBoxEdit : ButtonEdit
    {
        private bool syncing;

        public CheckedComboBoxEdit() { Properties.Items.Changed += (s, e) => SyncFromItems(); }
        protected override RepositoryItem CreateProperties()
        {
            var p = new RepositoryItemCheckedComboBoxEdit();
            p.Buttons.Add(p.DefaultButton = new EditorButton(ButtonPredefines.Combo));
            return p;
        }
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)properties;
        public event EventHandler SelectedIndexChanged;

        private string Separator => Properties.SeparatorChar + " ";

        protected override object ConvertEditValue(object value)
        {
            if (value == null || value is DBNull) value = "";
            var parts = Convert.ToString(value).Split(Properties.SeparatorChar).Select(x => x.Trim()).Where(x => x.Length > 0).ToList();
            if (!syncing)
            {
                syncing = true;
                foreach (var it in Properties.Items) it.CheckState = parts.Contains(Convert.ToString(it.Value)) ? CheckState.Checked : CheckState.Unchecked;
                syncing = false;
            }
            return string.Join(Separator, parts);
        }

        protected override string FormatEditValue(object value)
        {
            var parts = Convert.ToString(value).Split(Properties.SeparatorChar).Select(x => x.Trim()).Where(x => x.Length > 0);
            return string.Join(Separator, parts.Select(p => Properties.Items.FirstOrDefault(i => Convert.ToString(i.Value) == p)?.ToString() ?? p));
        }

        protected override object ParseText(string text) => EditValue;

        public void RefreshEditValue() => SyncFromItems();

        private void SyncFromItems()
        {
            if (syncing) return;
            syncing = true;
            EditValue = string.Join(Separator, Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => Convert.ToString(i.Value)));
            syncing = false;
        }

        public void SetEditValue(object value) => EditValue = value;
        public void CheckAll() { foreach (var i in Properties.Items) i.CheckState = CheckState.Checked; SyncFromItems(); }

        protected override void OnEditValueChanged() { base.OnEditValueChanged(); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }

        protected override void PerformButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo) ShowPopup(); else base.PerformButtonClick(button);
        }

        protected override void OnTextAreaClicked() => ShowPopup();

        public void ShowPopup()
        {
            if (properties.ReadOnly || !Enabled) return;
            var list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, Width = Math.Max(Width, 120), Font = Font };
            foreach (var it in Properties.Items) list.Items.Add(it, it.CheckState == CheckState.Checked);
            list.Height = Math.Min(Math.Max(Properties.Items.Count, 1), 10) * list.ItemHeight + 6;
            var dd = ShowDropDown(list);
            dd.Closed += (s, e) =>
            {
                for (int i = 0; i < list.Items.Count; i++) ((CheckedListBoxItem)list.Items[i]).CheckState = list.GetItemCheckState(i);
                SyncFromItems();
            };
        }
    }

    public class CheckEdit : CheckBox, BaseEdit, ISupportInitialize
    {
        public CheckEdit()
        {
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
            Properties.Appearance.Bind(this);
            ApplyProperties();
        }
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => Checked ? Properties.ValueChecked : Properties.ValueUnchecked;
            set
            {
                if (value == null || value is DBNull) Checked = false;
                else if (Equals(value, Properties.ValueChecked)) Checked = true;
                else if (Equals(value, Properties.ValueUnchecked)) Checked = false;
                else Checked = Convert.ToBoolean(value);
            }
        }

        private void ApplyProperties() { Text = Properties.Caption; AutoCheck = !Properties.ReadOnly; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckEdit o && o.Properties.RadioGroupIndex == Properties.RadioGroupIndex) o.Checked = false;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public ListBoxControl()
        {
            Items.Changed += (s, e) => { base.Items.Clear(); base.Items.AddRange(Items.ToArray()); };
        }
        public new ListBoxItemCollection Items { get; } = new ListBoxItemCollection();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        private bool filling;
        public CheckedListBoxControl()
        {
            CheckOnClick = true;
            Items.Changed += (s, e) =>
            {
                filling = true;
                base.Items.Clear();
                foreach (var i in Items) base.Items.Add(i, i.CheckState);
                filling = false;
            };
        }
        public new CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event ItemCheckingEventHandler ItemChecking;

        // The selected item's Value (as DevExpress answers it); setting it selects the item holding that value.
        public new object SelectedValue
        {
            get { return SelectedItem is CheckedListBoxItem item ? item.Value : base.SelectedValue; }
            set
            {
                int index = -1;
                for (int i = 0; i < Items.Count && index < 0; i++) if (Equals(Items[i].Value, value)) index = i;
                SelectedIndex = index;
            }
        }

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            if (!filling)
            {
                var e = new ItemCheckingEventArgs(ice.Index, ice.NewValue, ice.CurrentValue);
                ItemChecking?.Invoke(this, e);
                ice.NewValue = e.Cancel ? ice.CurrentValue : e.NewValue;
                if (ice.Index < Items.Count) Items[ice.Index].CheckState = ice.NewValue;
            }
            base.OnItemCheck(ice);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PictureEdit : PictureBox, BaseEdit
    {
        public PictureEdit()
        {
            Properties.PropertiesChanged += (s, e) => SizeMode = Properties.SizeMode == PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom
                : Properties.SizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : PictureBoxSizeMode.StretchImage;
        }
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public object EditValue
        {
            // EditValue gives back the Image even when a byte array was set, unlike DevExpress,
            // where EditValue keeps the byte array it was given.
            get => Image;
            set => Image = value is byte[] b ? Image.FromStream(new System.IO.MemoryStream(b)) : value as Image;
        }
    }

    public class ProgressBarControl : ProgressBar, BaseEdit
    {
        public ProgressBarControl()
        {
            Properties.PropertiesChanged += (s, e) => { Minimum = Properties.Minimum; Maximum = Properties.Maximum; Step = Properties.Step; };
        }
        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();
        public int Position { get => Value; set => Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        public object EditValue { get => Position; set => Position = Convert.ToInt32(value); }
    }

    public enum NavigatorButtonType { First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit, Custom }

    public class NavigatorButton
    {
        internal NavigatorButton(NavigatorButtonType type) { ButtonType = type; }
        public NavigatorButtonType ButtonType { get; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
    }

    public class NavigatorButtonClickEventArgs : HandledEventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButton button) { Button = button; }
        public NavigatorButton Button { get; }
    }
    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);
}

namespace DevExpress.XtraEditors.Container
{
    /// <summary>
    /// An interface here, whereas DevExpress's EditorContainer is a class that its grid controls
    /// derive from.
    /// </summary>
    public interface EditorContainer { DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    internal static class ViewInfoNamespace { }
}

namespace DevExpress.XtraEditors.Filtering
{
    internal static class FilteringNamespace { }
}

namespace DevExpress.XtraEditors.Filtering.Templates
{
    internal static class TemplatesNamespace { }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

    // Wraps the Windows Forms ErrorProvider.
    public class DXErrorProvider : Component
    {
        private readonly ErrorProvider provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        private readonly Dictionary<Control, string> errors = new Dictionary<Control, string>();
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) { container?.Add(this); }
        public ContainerControl ContainerControl { get => provider.ContainerControl; set => provider.ContainerControl = value; }
        public void SetError(Control control, string text) => SetError(control, text, ErrorType.Default);
        /// <summary>
        /// The ErrorType is ignored, so every error shows the one standard ErrorProvider icon;
        /// DevExpress shows a different icon for information, warning and critical errors.
        /// </summary>
        public void SetError(Control control, string text, ErrorType type)
        {
            provider.SetError(control, text ?? "");
            if (string.IsNullOrEmpty(text)) errors.Remove(control); else errors[control] = text;
        }
        public string GetError(Control control) => errors.TryGetValue(control, out var t) ? t : "";
        public bool HasErrors => errors.Count > 0;
        public void ClearErrors() { foreach (var c in errors.Keys.ToList()) provider.SetError(c, ""); errors.Clear(); }
        protected override void Dispose(bool disposing) { if (disposing) provider.Dispose(); base.Dispose(disposing); }
    }
}
