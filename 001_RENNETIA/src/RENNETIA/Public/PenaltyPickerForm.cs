/*
 * Lets the user pick one FGYJ record from a read-only grid and hands its fields back through five
 * public properties. Load and 查找 both call LoadFGYJ, which reads every record again and filters
 * them in memory by the find text. 确定 and a double click share one path: it needs a focused row,
 * copies the row and the typed violation text into the properties, and closes with OK. 取消 closes
 * with Cancel and leaves the properties untouched, so callers should read them only after an OK
 * result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelriRa;

namespace RENNETIA.Public
{
    /// <summary>
    /// 选择违法行为及处罚依据：lists the legal-basis records (TelriRa.FGYJ, one per violation code NO)
    /// found by code or rule, and returns the chosen one with 确定: its code as CaseNumber, the
    /// violated rule (WFFG) as ViolationRule, the penalty basis (CFYJ) as PenaltyOpinion and the
    /// penalty range (CFZLJFD) as PenaltyBasis. FGYJ holds no name for the violation itself, so
    /// ViolationType is the text typed in the 违法行为 box. Written from its callers (the case and
    /// inspection forms, which copy these into the record's WFXWCode, WFXW, WFFG, CFYJ and CFZLJFD
    /// after an OK result).
    /// </summary>
    public class PenaltyPickerForm : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelFind;
        private DevExpress.XtraEditors.TextEdit txtFind;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.LabelControl labelViolation;
        private DevExpress.XtraEditors.TextEdit txtViolation;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.GridControl gridFGYJ;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFGYJ;
        private DevExpress.XtraGrid.Columns.GridColumn colNO;
        private DevExpress.XtraGrid.Columns.GridColumn colWFFG;
        private DevExpress.XtraGrid.Columns.GridColumn colCFYJ;
        private DevExpress.XtraGrid.Columns.GridColumn colCFZLJFD;

        /// <summary>
        /// 违法行为代码 (FGYJ.NO)
        /// </summary>
        public string CaseNumber { get; set; }

        /// <summary>
        /// 违法行为
        /// </summary>
        public string ViolationType { get; set; }

        /// <summary>
        /// 处罚依据 (FGYJ.CFYJ)
        /// </summary>
        public string PenaltyOpinion { get; set; }

        /// <summary>
        /// 处罚种类及幅度 (FGYJ.CFZLJFD)
        /// </summary>
        public string PenaltyBasis { get; set; }

        /// <summary>
        /// 违反的法规 (FGYJ.WFFG)
        /// </summary>
        public string ViolationRule { get; set; }

        public PenaltyPickerForm()
        {
            InitializeComponent();
        }

        #region 事件
        /// <summary>
        /// The find box is still empty here, so the first load lists every record.
        /// </summary>
        private void PenaltyPickerForm_Load(object sender, EventArgs e)
        {
            LoadFGYJ();
        }

        /// <summary>
        /// 查找 点击事件: the text anywhere in the code or the rule; an empty text lists all
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            LoadFGYJ();
        }

        /// <summary>
        /// 确定 点击事件
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The grid is bound to a List<FGYJ>, so the focused row is that FGYJ object. The
            // result is null when no row has focus, for example when the filtered list is empty.
            FGYJ fgyj = this.gridViewFGYJ.GetFocusedRow() as FGYJ;
            if (fgyj == null)
            {
                XtraMessageBox.Show("请选择违法行为！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            CaseNumber = fgyj.NO;
            // The typed text is returned as it stands and may be empty; FGYJ supplies no value for
            // this property.
            ViolationType = this.txtViolation.Text;
            PenaltyOpinion = fgyj.CFYJ;
            PenaltyBasis = fgyj.CFZLJFD;
            ViolationRule = fgyj.WFFG;
            // The OK result is the caller's signal that the five properties have been filled.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void gridViewFGYJ_DoubleClick(object sender, EventArgs e)
        {
            // A double click reuses the 确定 path, including its no-row check.
            btnOK_Click(sender, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        /// <summary>
        /// 加载法规依据列表, filtered by the text in the find box
        /// </summary>
        private void LoadFGYJ()
        {
            // Trimming makes text of spaces alone count as empty, which lists every record.
            string text = (this.txtFind.Text ?? string.Empty).Trim();
            List<FGYJ> shown = new List<FGYJ>();
            foreach (FGYJ fgyj in NHDBHelper.GetAll<FGYJ>())
            {
                // String.Contains is an ordinal, case-sensitive substring test, and a null NO or
                // WFFG never matches. For example, the text "12" shows a record whose NO is
                // "0123".
                if (text.Length == 0 || (fgyj.NO != null && fgyj.NO.Contains(text)) || (fgyj.WFFG != null && fgyj.WFFG.Contains(text)))
                {
                    shown.Add(fgyj);
                }
            }
            // Each call binds a new list, so the grid shows only the latest filter result.
            this.gridFGYJ.DataSource = shown;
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

        /// <summary>
        /// The grid is anchored on all four sides and grows with the form. The violation box and
        /// the buttons are anchored to the bottom, so they stay below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelFind = new DevExpress.XtraEditors.LabelControl();
            this.txtFind = new DevExpress.XtraEditors.TextEdit();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.labelViolation = new DevExpress.XtraEditors.LabelControl();
            this.txtViolation = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gridFGYJ = new DevExpress.XtraGrid.GridControl();
            this.gridViewFGYJ = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWFFG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCFYJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCFZLJFD = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridFGYJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFGYJ)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFind
            // 
            this.labelFind.Location = new System.Drawing.Point(12, 15);
            this.labelFind.Name = "labelFind";
            this.labelFind.Text = "代码/法规：";
            // 
            // txtFind
            // 
            this.txtFind.Location = new System.Drawing.Point(85, 12);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(180, 21);
            this.txtFind.TabIndex = 0;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(275, 10);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(60, 23);
            this.btnFind.TabIndex = 1;
            this.btnFind.Text = "查找";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // gridFGYJ
            // 
            this.gridFGYJ.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridFGYJ.Location = new System.Drawing.Point(2, 45);
            this.gridFGYJ.MainView = this.gridViewFGYJ;
            this.gridFGYJ.Name = "gridFGYJ";
            this.gridFGYJ.Size = new System.Drawing.Size(740, 335);
            this.gridFGYJ.TabIndex = 2;
            this.gridFGYJ.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFGYJ});
            // 
            // gridViewFGYJ
            // 
            this.gridViewFGYJ.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNO,
            this.colWFFG,
            this.colCFYJ,
            this.colCFZLJFD});
            this.gridViewFGYJ.GridControl = this.gridFGYJ;
            this.gridViewFGYJ.Name = "gridViewFGYJ";
            this.gridViewFGYJ.OptionsBehavior.Editable = false;
            this.gridViewFGYJ.OptionsView.ShowGroupPanel = false;
            this.gridViewFGYJ.DoubleClick += new System.EventHandler(this.gridViewFGYJ_DoubleClick);
            // 
            // colNO
            // 
            this.colNO.Caption = "代码";
            this.colNO.FieldName = "NO";
            this.colNO.Name = "colNO";
            this.colNO.Visible = true;
            this.colNO.VisibleIndex = 0;
            this.colNO.Width = 80;
            // 
            // colWFFG
            // 
            this.colWFFG.Caption = "违反的法规";
            this.colWFFG.FieldName = "WFFG";
            this.colWFFG.Name = "colWFFG";
            this.colWFFG.Visible = true;
            this.colWFFG.VisibleIndex = 1;
            this.colWFFG.Width = 220;
            // 
            // colCFYJ
            // 
            this.colCFYJ.Caption = "处罚依据";
            this.colCFYJ.FieldName = "CFYJ";
            this.colCFYJ.Name = "colCFYJ";
            this.colCFYJ.Visible = true;
            this.colCFYJ.VisibleIndex = 2;
            this.colCFYJ.Width = 220;
            // 
            // colCFZLJFD
            // 
            this.colCFZLJFD.Caption = "处罚种类及幅度";
            this.colCFZLJFD.FieldName = "CFZLJFD";
            this.colCFZLJFD.Name = "colCFZLJFD";
            this.colCFZLJFD.Visible = true;
            this.colCFZLJFD.VisibleIndex = 3;
            this.colCFZLJFD.Width = 200;
            // 
            // labelViolation
            // 
            this.labelViolation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelViolation.Location = new System.Drawing.Point(12, 393);
            this.labelViolation.Name = "labelViolation";
            this.labelViolation.Text = "违法行为：";
            // 
            // txtViolation
            // 
            this.txtViolation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtViolation.Location = new System.Drawing.Point(85, 390);
            this.txtViolation.Name = "txtViolation";
            this.txtViolation.Size = new System.Drawing.Size(485, 21);
            this.txtViolation.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(590, 388);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(666, 388);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // PenaltyPickerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 422);
            this.Controls.Add(this.gridFGYJ);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtViolation);
            this.Controls.Add(this.labelViolation);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.txtFind);
            this.Controls.Add(this.labelFind);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PenaltyPickerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择违法行为";
            this.Load += new System.EventHandler(this.PenaltyPickerForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridFGYJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFGYJ)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
