/*
 * Edits the choices stored for one property name in memory and writes them only when 确定 is
 * pressed. `items` holds the list in display order. ShowItems rebuilds the list box from it after
 * every change, so a selected index in the list box is always the same index in `items`. Deleting
 * a choice that has an ID queues it in `deletedItems`; a choice with no ID is simply dropped. 确定
 * first deletes the queued records, then numbers the rest 0 to n-1 in IndexOrder, stamps the
 * modifier and saves each one. 取消 closes without writing, and the loaded records keep their stored
 * values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelriRa;

namespace RENNETIA.Public
{
    /// <summary>
    /// 选项维护：keeps the choices of one drop-down list, the TelriRa.CommonSelectItem records whose
    /// PropertyName is the key the caller passes, in their IndexOrder. 添加 appends the typed text,
    /// 删除 removes the selected choice, 上移/下移 move it; 确定 stores the list as shown (order
    /// included) and returns OK. Written from its callers, which reload their combo box from the
    /// same key after an OK result.
    /// </summary>
    public class SelectItemForm : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit txtItem;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnUp;
        private DevExpress.XtraEditors.SimpleButton btnDown;
        private DevExpress.XtraEditors.ListBoxControl listItems;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        /// <summary>
        /// 选项所属的属性名
        /// </summary>
        private readonly string propertyName;

        /// <summary>
        /// 列表中的选项, in the order shown
        /// </summary>
        private readonly List<CommonSelectItem> items = new List<CommonSelectItem>();

        /// <summary>
        /// 已删除的选项, deleted from the database by 确定
        /// </summary>
        private readonly List<CommonSelectItem> deletedItems = new List<CommonSelectItem>();

        /// <param name="propertyName">选项所属的属性名</param>
        public SelectItemForm(string propertyName)
        {
            // Load filters by this key, so it is set before the form can load.
            this.propertyName = propertyName;
            InitializeComponent();
        }

        #region 事件
        private void SelectItemForm_Load(object sender, EventArgs e)
        {
            // Fetches only the records whose PropertyName equals the key. They are sorted by
            // IndexOrder to show the saved order; List.Sort is not stable, so records with equal
            // IndexOrder may come out in any order.
            List<CommonSelectItem> stored = new List<CommonSelectItem>(NHDBHelper.GetAll<CommonSelectItem>("PropertyName", propertyName));
            stored.Sort((a, b) => a.IndexOrder.CompareTo(b.IndexOrder));
            items.AddRange(stored);
            // -1 leaves no row selected.
            ShowItems(-1);
        }

        /// <summary>
        /// 添加 点击事件: an empty text or one already in the list is not added
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Trimming makes " a " and "a" the same choice and rejects text of spaces alone.
            string value = (this.txtItem.Text ?? string.Empty).Trim();
            if (value.Length == 0)
            {
                XtraMessageBox.Show("请输入选项内容！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Compares exactly and case-sensitively against the current list, including choices
            // added in this session and not yet saved.
            if (items.Exists(item => item.ItemValue == value))
            {
                XtraMessageBox.Show("该选项已存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            CommonSelectItem newItem = new CommonSelectItem();
            newItem.PropertyName = propertyName;
            newItem.ItemValue = value;
            // DWID comes from the current unit record and stays null when none is set.
            newItem.DWID = SysPublicObj.DWInfo == null ? null : SysPublicObj.DWInfo.ID;
            User user = SysPublicObj.CurrentUser;
            // 创建人 创建时间
            newItem.CreatedDate = DateTime.Now;
            newItem.CreatedBy = user == null ? null : user.Code;
            newItem.CreatedByName = user == null ? null : user.UserName;
            // The new choice has no ID and no IndexOrder yet; 确定 gives it its position.
            items.Add(newItem);
            this.txtItem.Text = "";
            ShowItems(items.Count - 1);
        }

        /// <summary>
        /// 删除 点击事件
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // This index is valid for `items` because ShowItems adds the values in the same order.
            int index = this.listItems.SelectedIndex;
            if (index < 0)
            {
                XtraMessageBox.Show("请选择要删除的选项！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A choice with no ID exists only in this session, so removing it from `items` is
            // enough.
            if (!string.IsNullOrEmpty(items[index].ID))
            {
                deletedItems.Add(items[index]);
            }
            items.RemoveAt(index);
            // Keeps the selection at the same position, or at the new last row. For example,
            // deleting index 2 of 3 selects index 1, and deleting the only choice gives -1, which
            // clears the selection.
            ShowItems(Math.Min(index, items.Count - 1));
        }

        /// <summary>
        /// 上移 点击事件
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            MoveSelected(-1);
        }

        /// <summary>
        /// 下移 点击事件
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            MoveSelected(1);
        }

        /// <summary>
        /// 确定 点击事件: saves the list in the order shown
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Queued deletions run before the saves, and only when 确定 is pressed.
            foreach (CommonSelectItem item in deletedItems)
            {
                NHDBHelper.Delete<CommonSelectItem>(item);
            }
            User user = SysPublicObj.CurrentUser;
            for (int i = 0; i < items.Count; i++)
            {
                // IndexOrder is rewritten from the list position, which closes the gaps that
                // deletions and moves leave. For example, stored orders 0, 1, 2 with the middle
                // one deleted are saved as 0 and 1.
                items[i].IndexOrder = i;
                // 编辑人 编辑时间
                items[i].ModifiedDate = DateTime.Now;
                items[i].ModifiedBy = user == null ? null : user.Code;
                items[i].ModifiedByName = user == null ? null : user.UserName;
                // Every listed choice is saved, unchanged ones included, since each one's order
                // and modify stamp were just rewritten.
                NHDBHelper.SaveOrUpdate((object)items[i]);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        /// <summary>
        /// Moves the selected choice one place and keeps it selected. It does nothing when nothing
        /// is selected or the target would leave the list; for example, index 2 of 3 moved down
        /// gives target 3, which is ignored. Removing the choice and inserting it at the target
        /// swaps it with its neighbour.
        /// </summary>
        private void MoveSelected(int offset)
        {
            int index = this.listItems.SelectedIndex;
            int target = index + offset;
            if (index < 0 || target < 0 || target >= items.Count)
            {
                return;
            }
            CommonSelectItem item = items[index];
            items.RemoveAt(index);
            items.Insert(target, item);
            ShowItems(target);
        }

        /// <summary>
        /// 刷新列表, selecting the given row
        /// </summary>
        private void ShowItems(int selectedIndex)
        {
            // The list box is cleared and refilled from `items` each time, which keeps the two
            // index-aligned.
            this.listItems.Items.Clear();
            foreach (CommonSelectItem item in items)
            {
                this.listItems.Items.Add(item.ItemValue);
            }
            this.listItems.SelectedIndex = selectedIndex;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.txtItem = new DevExpress.XtraEditors.TextEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnDown = new DevExpress.XtraEditors.SimpleButton();
            this.listItems = new DevExpress.XtraEditors.ListBoxControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.listItems)).BeginInit();
            this.SuspendLayout();
            // 
            // txtItem
            // 
            this.txtItem.Location = new System.Drawing.Point(12, 12);
            this.txtItem.Name = "txtItem";
            this.txtItem.Size = new System.Drawing.Size(260, 21);
            this.txtItem.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(282, 10);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(60, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // listItems
            // 
            this.listItems.Location = new System.Drawing.Point(12, 42);
            this.listItems.Name = "listItems";
            this.listItems.Size = new System.Drawing.Size(260, 220);
            this.listItems.TabIndex = 2;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(282, 42);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 23);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(282, 72);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(60, 23);
            this.btnUp.TabIndex = 4;
            this.btnUp.Text = "上移";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(282, 102);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(60, 23);
            this.btnDown.TabIndex = 5;
            this.btnDown.Text = "下移";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(116, 274);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(197, 274);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SelectItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 309);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.listItems);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtItem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectItemForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选项维护";
            this.Load += new System.EventHandler(this.SelectItemForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
