/*
 * A user control that lists every stored common item by name in a checked list box and acts as a
 * single choice. Picking an item unchecks the others and copies its name into the caller's caption
 * editor. The add, edit and delete buttons change the stored items, then reload the list.
 * GetDataValue reports the chosen item's ID as a string.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Contracts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using TelriRa;
namespace RENNETIA.Template.TextField
{
    public class CommonItem : UserControl, IDataValue
    {
        /// <summary>
        /// Caption editor owned by the caller; it receives the chosen item's name and is null when
        /// the parameterless constructor is used.
        /// </summary>
        private TextEdit captionEdit;
        /// <summary>
        /// ID, as a string, of the item to preselect when the list loads.
        /// </summary>
        private string sourceValue;
        public CommonItem()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Both fields are set before LoadItems, because preselecting an item there can run the
        /// selection handler, which writes to captionEdit.
        /// </summary>
        public CommonItem(string srcValue, TextEdit txtCaption)
        {
            sourceValue = srcValue;
            captionEdit = txtCaption;
            InitializeComponent();
            LoadItems();
        }
        private void chklstBoxCommon_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (chklstBoxCommon.SelectedItem != null)
            {
                for (int i = 0; i < chklstBoxCommon.Items.Count; i++)
                {
                    // Items are compared by reference, so only the selected item keeps its check
                    // mark.
                    if (chklstBoxCommon.Items[i] as CheckedListBoxItem != chklstBoxCommon.SelectedItem)
                    {
                        chklstBoxCommon.SetItemChecked(i, false);
                    }
                }
                captionEdit.Text = (chklstBoxCommon.SelectedItem as
                CheckedListBoxItem).Description;
            }
        }
        private void CommonItem_Load(object sender, System.EventArgs e)
        {
        }
        private void btnAddCommon_Click(object sender, System.EventArgs e)
        {
            // An empty ID opens the dialog for a new item; the list reloads only when the dialog
            // returns OK.
            if (new EditCommonItemForm("").ShowDialog() == DialogResult.OK)
            {
                LoadItems();
            }
        }
        private void btnEditCommon_Click(object sender, System.EventArgs e)
        {
            object selected = chklstBoxCommon.SelectedItem;
            if (selected != null)
            {
                // Passes the selected item's ID, stored as its Value by LoadItems.
                if (new EditCommonItemForm((((ListBoxItem)selected).Value)
                .ToString()).ShowDialog() == DialogResult.OK)
                {
                    LoadItems();
                }
            }
        }
        private void btnDeleteCommon_Click(object sender, System.EventArgs e)
        {
            if (chklstBoxCommon.SelectedItem == null)
            {
                return;
            }
            if (XtraMessageBox.Show("do you want to delete it!", "hint", System.Windows.Forms.MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            // Looks up the record by the selected ID string and deletes it; the reload then
            // removes it from the list.
            NHDBHelper.Delete(NHDBHelper.FindById<TelriRa.CommonItem>((((ListBoxItem)chklstBoxCommon.SelectedItem).Value).ToString()));
            LoadItems();
        }
        /// <summary>
        /// Rebuilds the list from all stored records, so any check marks not matched below are
        /// lost.
        /// </summary>
        private void LoadItems()
        {
            chklstBoxCommon.Items.Clear();
            foreach (TelriRa.CommonItem commonItem in NHDBHelper.GetAll<TelriRa.CommonItem>())
            {
                DevExpress.XtraEditors.Controls.CheckedListBoxItem item
                = new
                DevExpress.XtraEditors.Controls.CheckedListBoxItem();
                item.Description = commonItem.ItemName;
                item.Value = commonItem.ID;
                chklstBoxCommon.Items.Add(item);
            }
            // If sourceValue is "7", the item with ID 7 is checked and selected; when several IDs
            // match, the last one stays selected.
            for (int i = 0; i < chklstBoxCommon.Items.Count; i++)
            {
                if (((chklstBoxCommon.Items[i] as
                DevExpress.XtraEditors.Controls.CheckedListBoxItem).Value).ToString() == sourceValue)
                {
                    chklstBoxCommon.SetItemChecked(i, true);
                    chklstBoxCommon.SelectedItem = (chklstBoxCommon.Items[i] as
                    DevExpress.XtraEditors.Controls.CheckedListBoxItem);
                }
            }
        }
        /// <summary>
        /// SelectedValue is the selected item's ID; with no selection the result is an empty
        /// string.
        /// </summary>
        public string GetDataValue()
        {
            return chklstBoxCommon.SelectedValue != null ? chklstBoxCommon.SelectedValue.ToString() : string.Empty;
        }
        /// <summary>
        /// Forces the selected item to stay checked, since CheckOnClick would otherwise let a click
        /// uncheck it.
        /// </summary>
        private void chklstBoxCommon_ItemChecking(object sender, DevExpress.XtraEditors.Controls.ItemCheckingEventArgs e)
        {
            if (e.Index == chklstBoxCommon.SelectedIndex)
            {
                e.NewValue = System.Windows.Forms.CheckState.Checked;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private IContainer components;
        private DevExpress.XtraEditors.CheckedListBoxControl chklstBoxCommon;
        private DevExpress.XtraEditors.SimpleButton btnAddCommon;
        private DevExpress.XtraEditors.SimpleButton btnEditCommon;
        private DevExpress.XtraEditors.SimpleButton btnDeleteCommon;
        /// <summary>
        /// CheckOnClick and the two list handlers set up here make the list behave as a single
        /// choice.
        /// </summary>
        private void InitializeComponent()
        {
            this.chklstBoxCommon = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.btnAddCommon = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditCommon = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteCommon = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.chklstBoxCommon)).BeginInit();
            this.SuspendLayout();
            this.chklstBoxCommon.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.chklstBoxCommon.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chklstBoxCommon.Appearance.Options.UseFont = true;
            this.chklstBoxCommon.CheckOnClick = true;
            this.chklstBoxCommon.Location = new System.Drawing.Point(3, 3);
            this.chklstBoxCommon.MultiColumn = true;
            this.chklstBoxCommon.Name = "_chklstBoxCommon";
            this.chklstBoxCommon.Size = new System.Drawing.Size(546, 318);
            this.chklstBoxCommon.TabIndex = 2;
            this.chklstBoxCommon.ItemChecking += new DevExpress.XtraEditors.Controls.ItemCheckingEventHandler(this.chklstBoxCommon_ItemChecking);
            this.chklstBoxCommon.SelectedIndexChanged += new System.EventHandler(this.chklstBoxCommon_SelectedIndexChanged);
            this.btnAddCommon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddCommon.Location = new System.Drawing.Point(35, 328);
            this.btnAddCommon.Name = "_btnAddCommon";
            this.btnAddCommon.Size = new System.Drawing.Size(96, 23);
            this.btnAddCommon.TabIndex = 3;
            this.btnAddCommon.Text = "add";
            this.btnAddCommon.Click += new System.EventHandler(this.btnAddCommon_Click);
            this.btnEditCommon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditCommon.Location = new System.Drawing.Point(153, 328);
            this.btnEditCommon.Name = "_btnEditCommon";
            this.btnEditCommon.Size = new System.Drawing.Size(96, 23);
            this.btnEditCommon.TabIndex = 4;
            this.btnEditCommon.Text = "edit";
            this.btnEditCommon.Click += new System.EventHandler(this.btnEditCommon_Click);
            this.btnDeleteCommon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteCommon.Location = new System.Drawing.Point(271, 328);
            this.btnDeleteCommon.Name = "_simpleButton2";
            this.btnDeleteCommon.Size = new System.Drawing.Size(96, 23);
            this.btnDeleteCommon.TabIndex = 5;
            this.btnDeleteCommon.Text = "delete";
            this.btnDeleteCommon.Click += new System.EventHandler(this.btnDeleteCommon_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDeleteCommon);
            this.Controls.Add(this.btnEditCommon);
            this.Controls.Add(this.btnAddCommon);
            this.Controls.Add(this.chklstBoxCommon);
            this.Name = "CommonItem";
            this.Size = new System.Drawing.Size(552, 362);
            this.Load += new System.EventHandler(this.CommonItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chklstBoxCommon)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
