/*
 * Builds a dialog in one of two modes, chosen by constructor. The no-argument constructor hooks
 * Load, which fills the grid; Load and every focus change call ShowFocusedText, so the memo always
 * shows the focused row's NR. The 确定 button and a double-click share btnOK_Click, which copies
 * that NR into SelectedKey before closing with OK. The text constructor never hooks Load, so no
 * rows are queried and only Cancel can close it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelriRa;

namespace RENNETIA.Public
{
    /// <summary>
    /// 违法情况：with no text, lists the stored 违法情况 texts (TelriRa.WFQKDR, by title BT), shows
    /// the focused one's text (NR) below and returns it as SelectedKey with 确定; with a text, only
    /// shows that text read-only for viewing. Written from its callers (the case and inspection
    /// forms' remark boxes, which take SelectedKey after an OK result).
    /// </summary>
    public class RecordEditForm : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridWFQK;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWFQK;
        private DevExpress.XtraGrid.Columns.GridColumn colBT;
        private DevExpress.XtraEditors.MemoEdit memoText;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        /// <summary>
        /// 所选违法情况的内容
        /// </summary>
        public string SelectedKey { get; set; }

        /// <summary>
        /// 选择违法情况
        /// </summary>
        public RecordEditForm()
        {
            InitializeComponent();
            // Load is subscribed only here, so the viewing constructor never reads the stored
            // texts.
            this.Load += new System.EventHandler(this.RecordEditForm_Load);
        }

        /// <summary>
        /// 查看违法情况
        /// </summary>
        /// <param name="text">要查看的内容</param>
        public RecordEditForm(string text)
        {
            InitializeComponent();
            // Only the 关闭 button stays visible and it sets Cancel, so callers that read
            // SelectedKey only after OK never use this value.
            SelectedKey = text;
            this.gridWFQK.Visible = false;
            this.btnOK.Visible = false;
            this.btnCancel.Text = "关闭";
            // The hidden grid frees the top area, so the memo moves from y 200 up to 12 and grows
            // from 132 to 320 high, ending at 332, just above the buttons at 342.
            this.memoText.Location = new System.Drawing.Point(12, 12);
            this.memoText.Size = new System.Drawing.Size(520, 320);
            this.memoText.Properties.ReadOnly = true;
            this.memoText.Text = text;
            this.Text = "查看违法情况";
        }

        #region 事件
        private void RecordEditForm_Load(object sender, EventArgs e)
        {
            // ShowFocusedText runs after binding so the memo matches whichever row is focused once
            // the list is shown.
            this.gridWFQK.DataSource = new List<WFQKDR>(NHDBHelper.GetAll<WFQKDR>());
            ShowFocusedText();
        }

        private void gridViewWFQK_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowFocusedText();
        }

        /// <summary>
        /// 确定 点击事件
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            WFQKDR wfqk = this.gridViewWFQK.GetFocusedRow() as WFQKDR;
            // With no focused row, for example an empty list, the dialog stays open and
            // SelectedKey is unchanged.
            if (wfqk == null)
            {
                XtraMessageBox.Show("请选择违法情况！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            SelectedKey = wfqk.NR;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void gridViewWFQK_DoubleClick(object sender, EventArgs e)
        {
            // A double-click takes the same path as 确定, including the check for no focused row.
            btnOK_Click(sender, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        private void ShowFocusedText()
        {
            WFQKDR wfqk = this.gridViewWFQK.GetFocusedRow() as WFQKDR;
            // With no focused row the memo is cleared instead of keeping the previous row's text.
            this.memoText.Text = wfqk == null ? "" : wfqk.NR;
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
            this.gridWFQK = new DevExpress.XtraGrid.GridControl();
            this.gridViewWFQK = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.memoText = new DevExpress.XtraEditors.MemoEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridWFQK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWFQK)).BeginInit();
            this.SuspendLayout();
            // 
            // gridWFQK
            // 
            this.gridWFQK.Location = new System.Drawing.Point(12, 12);
            this.gridWFQK.MainView = this.gridViewWFQK;
            this.gridWFQK.Name = "gridWFQK";
            this.gridWFQK.Size = new System.Drawing.Size(520, 180);
            this.gridWFQK.TabIndex = 0;
            this.gridWFQK.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWFQK});
            // 
            // gridViewWFQK
            // 
            this.gridViewWFQK.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBT});
            this.gridViewWFQK.GridControl = this.gridWFQK;
            this.gridViewWFQK.Name = "gridViewWFQK";
            this.gridViewWFQK.OptionsBehavior.Editable = false;
            this.gridViewWFQK.OptionsView.ShowGroupPanel = false;
            this.gridViewWFQK.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewWFQK_FocusedRowChanged);
            this.gridViewWFQK.DoubleClick += new System.EventHandler(this.gridViewWFQK_DoubleClick);
            // 
            // colBT
            // 
            this.colBT.Caption = "标题";
            this.colBT.FieldName = "BT";
            this.colBT.Name = "colBT";
            this.colBT.Visible = true;
            this.colBT.VisibleIndex = 0;
            this.colBT.Width = 480;
            // 
            // memoText
            // 
            this.memoText.Location = new System.Drawing.Point(12, 200);
            this.memoText.Name = "memoText";
            this.memoText.Properties.ReadOnly = true;
            this.memoText.Size = new System.Drawing.Size(520, 132);
            this.memoText.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(376, 342);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(457, 342);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // RecordEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 377);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.memoText);
            this.Controls.Add(this.gridWFQK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RecordEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择违法情况";
            ((System.ComponentModel.ISupportInitialize)(this.gridWFQK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWFQK)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
