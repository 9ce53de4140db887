/*
 * Provides a user control that shows a fixed list of four text items in a ListBox filling the
 * whole control, and exposes the chosen item's text through IDataValue. Both constructors run the
 * startup hook and then build the child ListBox. The string-taking constructor also preselects an
 * item by its text. Display strings come from Resources3.StringTable by number, and the static
 * helpers each perform one WinForms property set or call on object-typed arguments.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelriRa;

namespace RENNETIA.Template.TextField
{
    public class DateItem : UserControl, Contracts.IDataValue
    {
        public DateItem()
        {
            RunStartupHook();
            InitializeComponent();
        }

        public DateItem(string srcValue)
        {
            RunStartupHook();
            InitializeComponent();
            // This must follow InitializeComponent, because listBox is null until then and the
            // items must already exist. Setting a ListBox's Text selects the exactly matching
            // item, so a value that matches no item leaves nothing selected.
            listBox.Text = srcValue;
        }

        public string GetDataValue()
        {
            // Returns the selected item's text, or an empty string when nothing is selected.
            return (string)listBox.Text;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the container only on an explicit Dispose, not on the finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ListBox with layout suspended, adds it to Controls, then resumes layout
        /// without forcing an immediate pass. Auto-scaling from the 6x12 font base rescales the
        /// 291x149 size when the runtime font differs.
        /// </summary>
        private void InitializeComponent()
        {
            listBox = new System.Windows.Forms.ListBox();
            SuspendControlLayout(this);
            SetDock(listBox, System.Windows.Forms.DockStyle.Fill);
            SetFont(listBox, new System.Drawing.Font((string) LookupString(35636), 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134))));
            listBox.FormattingEnabled = true;
            listBox.ItemHeight = 29;
            AddItems(GetItems(listBox), new object[] { LookupString(57082), LookupString(60656), LookupString(60682), LookupString(60698) });
            SetLocation(listBox, new System.Drawing.Point(0, 0));
            SetControlName(listBox, LookupString(60722));
            SetListBoxSize(listBox, new System.Drawing.Size(291, 149));
            SetTabIndex(listBox, 0);
            SetAutoScaleDimensions(this, new System.Drawing.SizeF(6f, 12f));
            SetAutoScaleMode(this, System.Windows.Forms.AutoScaleMode.Font);
            AddControl(Controls, listBox);
            SetDisplayName(this, LookupString(60748));
            SetControlSize(this, new System.Drawing.Size(291, 149));
            ResumeControlLayout(this, false);
        }

        private System.Windows.Forms.ListBox listBox;

        private System.ComponentModel.IContainer components = null;

        internal static void RunStartupHook() { Startup.Startup2.Prepare(); }

        internal static void SetControlText(object a, object b) { ((System.Windows.Forms.Control)a).Text = (System.String)b; }

        internal static object GetControlText(object a) { return ((System.Windows.Forms.Control)a).Text; }

        internal static void DisposeObject(object a) { ((System.IDisposable)a).Dispose(); }

        internal static void SuspendControlLayout(object a) { ((System.Windows.Forms.Control)a).SuspendLayout(); }

        internal static void SetDock(object a, System.Windows.Forms.DockStyle b) { ((System.Windows.Forms.Control)a).Dock = b; }

        /// <summary>
        /// The font family, the four list items and both control names all come from this lookup.
        /// </summary>
        internal static object LookupString(int a) { return Resources3.StringTable.Resolve(a); }

        internal static void SetFont(object a, object b) { ((System.Windows.Forms.Control)a).Font = (System.Drawing.Font)b; }

        internal static void SetFormattingEnabled(object a, bool b) { ((System.Windows.Forms.ListControl)a).FormattingEnabled = b; }

        internal static void SetItemHeight(object a, int b) { ((System.Windows.Forms.ListBox)a).ItemHeight = b; }

        internal static object GetItems(object a) { return ((System.Windows.Forms.ListBox)a).Items; }

        internal static void AddItems(object a, object b) { ((System.Windows.Forms.ListBox.ObjectCollection)a).AddRange((System.Object[])b); }

        internal static void SetLocation(object a, System.Drawing.Point b) { ((System.Windows.Forms.Control)a).Location = b; }

        internal static void SetControlName(object a, object b) { ((System.Windows.Forms.Control)a).Name = (System.String)b; }

        internal static void SetListBoxSize(object a, System.Drawing.Size b) { ((System.Windows.Forms.Control)a).Size = b; }

        internal static void SetTabIndex(object a, int b) { ((System.Windows.Forms.Control)a).TabIndex = b; }

        internal static void SetAutoScaleDimensions(object a, System.Drawing.SizeF b) { ((System.Windows.Forms.ContainerControl)a).AutoScaleDimensions = b; }

        internal static void SetAutoScaleMode(object a, System.Windows.Forms.AutoScaleMode b) { ((System.Windows.Forms.ContainerControl)a).AutoScaleMode = b; }

        internal static object GetControls(object a) { return ((System.Windows.Forms.Control)a).Controls; }

        internal static void AddControl(object a, object b) { ((System.Windows.Forms.Control.ControlCollection)a).Add((System.Windows.Forms.Control)b); }

        internal static void SetDisplayName(object a, object b) { ((System.Windows.Forms.Control)a).Name = (System.String)b; }

        internal static void SetControlSize(object a, System.Drawing.Size b) { ((System.Windows.Forms.Control)a).Size = b; }

        internal static void ResumeControlLayout(object a, bool b) { ((System.Windows.Forms.Control)a).ResumeLayout(b); }
    }
}
