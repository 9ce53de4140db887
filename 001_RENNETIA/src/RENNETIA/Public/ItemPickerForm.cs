/*
 * A dialog-style picker. The user picks a category in the combo box, and the list box is refilled
 * with that category's fixed entries, each resolved from a string table by numeric id. The OK
 * button joins the chosen entries with "^" into the public returnStr field. Control runs from
 * InitializeComponent, which loads the seven category strings and wires the handlers, to
 * comboBoxEdit1_SelectedIndexChanged, which rebuilds the list, and then to btnOK_Click or
 * btnCancel_Click, which set DialogResult and close the form. Only the OK path writes returnStr,
 * so it holds a result only when DialogResult is OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RENNETIA.Public
{
    /// <summary>
    /// Holds four child controls, all created and wired in InitializeComponent, plus returnStr, the
    /// one value the form hands back to its caller.
    /// </summary>
    public class ItemPickerForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// InitializeComponent has to run here before anything else, because every handler and
        /// field below relies on the controls it creates and on the event wiring it sets up.
        /// </summary>
        public ItemPickerForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Category labels and list entries are all read through this helper, so the combo items
        /// and the comparisons in comboBoxEdit1_SelectedIndexChanged resolve to the same strings.
        /// The explicit cast throws InvalidCastException if Resolve returns a non-null object that
        /// is not a string.
        /// </summary>
        private static string LookupString(int id)
        {
            return (string)Resources3.StringTable.Resolve(id);
        }

        /// <summary>
        /// Builds returnStr from the selected list entries, separated by "^", with no trailing
        /// separator.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The loop stops one short of Count so that only the entries before the last get a
            // separator. With selected entries A, B and C, it appends "A^" and then "B^", and the
            // step below adds "C", giving "A^B^C". With a single selection, Count - 1 is 0, so the
            // loop body never runs.
            for (int i = 0; i < listBoxControl1.SelectedItems.Count - 1; i++)
            {
                this.returnStr += listBoxControl1.SelectedItems[i].ToString() + "^";
            }
            // This guard covers an empty selection. Count is 0, the loop above also ran zero
            // times, and returnStr keeps whatever value it had before (null if it was never set).
            if (listBoxControl1.SelectedItems.Count >= 1)
            {
                this.returnStr += listBoxControl1.SelectedItems[listBoxControl1.SelectedItems.Count - 1].ToString();
            }
            // DialogResult is set before Close so the caller can tell OK apart from Cancel after
            // the form closes.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Closes the form without touching returnStr, so any earlier value is left as it was.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void ItemPickerForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the list every time the category changes. The list is cleared first so entries
        /// from the previous category never mix with the new ones. The selected combo text is then
        /// compared in turn against seven resolved category strings, in the same order the combo
        /// was filled in InitializeComponent. If a category id here is changed, the matching entry
        /// in InitializeComponent must change too, or that branch can never match.
        /// </summary>
        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.listBoxControl1.Items.Clear();
            // This compares the editor's selected item. If it matches none of the category strings,
            // the list is left empty.
            string type = (string)this.comboBoxEdit1.SelectedItem;
            // Every branch starts with the entry for id 73192, so that entry is the first item of
            // each category's list. The branch sizes differ: 12, 12, 10, 16, 47, 29 and 35
            // entries, in branch order.
            if (type == LookupString(73158))
            {
                this.listBoxControl1.Items.Add(LookupString(73192));
                this.listBoxControl1.Items.Add(LookupString(73200));
                this.listBoxControl1.Items.Add(LookupString(73210));
                this.listBoxControl1.Items.Add(LookupString(73220));
                this.listBoxControl1.Items.Add(LookupString(73242));
                this.listBoxControl1.Items.Add(LookupString(73254));
                this.listBoxControl1.Items.Add(LookupString(73286));
                this.listBoxControl1.Items.Add(LookupString(73312));
                this.listBoxControl1.Items.Add(LookupString(73338));
                this.listBoxControl1.Items.Add(LookupString(73374));
                this.listBoxControl1.Items.Add(LookupString(73426));
                this.listBoxControl1.Items.Add(LookupString(73464));
            }
            else if (type == LookupString(73166))
            {
                // Besides the shared first entry, this category and the next one both contain the
                // entry for id 73636, so the same text can appear under more than one category.
                this.listBoxControl1.Items.Add(LookupString(73192));
                this.listBoxControl1.Items.Add(LookupString(73478));
                this.listBoxControl1.Items.Add(LookupString(73516));
                this.listBoxControl1.Items.Add(LookupString(73530));
                this.listBoxControl1.Items.Add(LookupString(73570));
                this.listBoxControl1.Items.Add(LookupString(73614));
                this.listBoxControl1.Items.Add(LookupString(73636));
                this.listBoxControl1.Items.Add(LookupString(73658));
                this.listBoxControl1.Items.Add(LookupString(73678));
                this.listBoxControl1.Items.Add(LookupString(73688));
                this.listBoxControl1.Items.Add(LookupString(73700));
                this.listBoxControl1.Items.Add(LookupString(73724));
            }
            else if (type == LookupString(73174))
            {
                this.listBoxControl1.Items.Add(LookupString(73192));
                this.listBoxControl1.Items.Add(LookupString(73774));
                this.listBoxControl1.Items.Add(LookupString(73794));
                this.listBoxControl1.Items.Add(LookupString(73812));
                this.listBoxControl1.Items.Add(LookupString(73830));
                this.listBoxControl1.Items.Add(LookupString(73862));
                this.listBoxControl1.Items.Add(LookupString(73898));
                this.listBoxControl1.Items.Add(LookupString(73942));
                this.listBoxControl1.Items.Add(LookupString(73636));
                this.listBoxControl1.Items.Add(LookupString(73960));
            }
            else if (type == LookupString(1720))
            {
                // This branch and the two after it compare against the ids 1720, 1762 and 1804,
                // which sit outside the 73xxx range of the other categories. They still match only
                // because InitializeComponent loads the same ids into the combo.
                this.listBoxControl1.Items.Add(LookupString(73192));
                this.listBoxControl1.Items.Add(LookupString(73986));
                this.listBoxControl1.Items.Add(LookupString(74006));
                this.listBoxControl1.Items.Add(LookupString(74016));
                this.listBoxControl1.Items.Add(LookupString(74026));
                this.listBoxControl1.Items.Add(LookupString(74038));
                this.listBoxControl1.Items.Add(LookupString(74066));
                this.listBoxControl1.Items.Add(LookupString(74090));
                this.listBoxControl1.Items.Add(LookupString(74118));
                this.listBoxControl1.Items.Add(LookupString(74156));
                this.listBoxControl1.Items.Add(LookupString(74194));
                this.listBoxControl1.Items.Add(LookupString(74224));
                this.listBoxControl1.Items.Add(LookupString(74262));
                this.listBoxControl1.Items.Add(LookupString(74288));
                this.listBoxControl1.Items.Add(LookupString(74318));
                this.listBoxControl1.Items.Add(LookupString(74338));
            }
            else if (type == LookupString(1762))
            {
                // The largest category, with 47 entries including the shared first one.
                this.listBoxControl1.Items.Add(LookupString(73192));
                this.listBoxControl1.Items.Add(LookupString(74348));
                this.listBoxControl1.Items.Add(LookupString(74368));
                this.listBoxControl1.Items.Add(LookupString(74398));
                this.listBoxControl1.Items.Add(LookupString(74420));
                this.listBoxControl1.Items.Add(LookupString(74444));
                this.listBoxControl1.Items.Add(LookupString(74470));
                this.listBoxControl1.Items.Add(LookupString(74490));
                this.listBoxControl1.Items.Add(LookupString(74516));
                this.listBoxControl1.Items.Add(LookupString(74528));
                this.listBoxControl1.Items.Add(LookupString(74546));
                this.listBoxControl1.Items.Add(LookupString(74580));
                this.listBoxControl1.Items.Add(LookupString(74618));
                this.listBoxControl1.Items.Add(LookupString(74654));
                this.listBoxControl1.Items.Add(LookupString(74674));
                this.listBoxControl1.Items.Add(LookupString(74702));
                this.listBoxControl1.Items.Add(LookupString(74720));
                this.listBoxControl1.Items.Add(LookupString(74738));
                this.listBoxControl1.Items.Add(LookupString(74750));
                this.listBoxControl1.Items.Add(LookupString(74764));
                this.listBoxControl1.Items.Add(LookupString(74780));
                this.listBoxControl1.Items.Add(LookupString(74804));
                this.listBoxControl1.Items.Add(LookupString(74822));
                this.listBoxControl1.Items.Add(LookupString(74842));
                this.listBoxControl1.Items.Add(LookupString(74850));
                this.listBoxControl1.Items.Add(LookupString(74858));
                this.listBoxControl1.Items.Add(LookupString(74866));
                this.listBoxControl1.Items.Add(LookupString(74874));
                this.listBoxControl1.Items.Add(LookupString(74888));
                this.listBoxControl1.Items.Add(LookupString(74908));
                this.listBoxControl1.Items.Add(LookupString(74940));
                this.listBoxControl1.Items.Add(LookupString(74966));
                this.listBoxControl1.Items.Add(LookupString(75004));
                this.listBoxControl1.Items.Add(LookupString(75022));
                this.listBoxControl1.Items.Add(LookupString(75044));
                this.listBoxControl1.Items.Add(LookupString(75068));
                this.listBoxControl1.Items.Add(LookupString(75080));
                this.listBoxControl1.Items.Add(LookupString(75096));
                this.listBoxControl1.Items.Add(LookupString(75126));
                this.listBoxControl1.Items.Add(LookupString(75142));
                this.listBoxControl1.Items.Add(LookupString(75180));
                this.listBoxControl1.Items.Add(LookupString(75216));
                this.listBoxControl1.Items.Add(LookupString(75256));
                this.listBoxControl1.Items.Add(LookupString(75304));
                this.listBoxControl1.Items.Add(LookupString(75334));
                this.listBoxControl1.Items.Add(LookupString(75350));
                this.listBoxControl1.Items.Add(LookupString(75378));
            }
            else if (type == LookupString(73182))
            {
                this.listBoxControl1.Items.Add(LookupString(73192));
                this.listBoxControl1.Items.Add(LookupString(75416));
                this.listBoxControl1.Items.Add(LookupString(75446));
                this.listBoxControl1.Items.Add(LookupString(75472));
                this.listBoxControl1.Items.Add(LookupString(75534));
                this.listBoxControl1.Items.Add(LookupString(75556));
                this.listBoxControl1.Items.Add(LookupString(75568));
                this.listBoxControl1.Items.Add(LookupString(75580));
                this.listBoxControl1.Items.Add(LookupString(75598));
                this.listBoxControl1.Items.Add(LookupString(75630));
                this.listBoxControl1.Items.Add(LookupString(75662));
                this.listBoxControl1.Items.Add(LookupString(75684));
                this.listBoxControl1.Items.Add(LookupString(75718));
                this.listBoxControl1.Items.Add(LookupString(75734));
                this.listBoxControl1.Items.Add(LookupString(75758));
                this.listBoxControl1.Items.Add(LookupString(75780));
                this.listBoxControl1.Items.Add(LookupString(75798));
                this.listBoxControl1.Items.Add(LookupString(75828));
                this.listBoxControl1.Items.Add(LookupString(75848));
                this.listBoxControl1.Items.Add(LookupString(75872));
                this.listBoxControl1.Items.Add(LookupString(75904));
                this.listBoxControl1.Items.Add(LookupString(75930));
                this.listBoxControl1.Items.Add(LookupString(75956));
                this.listBoxControl1.Items.Add(LookupString(75982));
                this.listBoxControl1.Items.Add(LookupString(76012));
                this.listBoxControl1.Items.Add(LookupString(76036));
                this.listBoxControl1.Items.Add(LookupString(76062));
                this.listBoxControl1.Items.Add(LookupString(76080));
                this.listBoxControl1.Items.Add(LookupString(76126));
            }
            else if (type == LookupString(1804))
            {
                this.listBoxControl1.Items.Add(LookupString(73192));
                this.listBoxControl1.Items.Add(LookupString(76144));
                this.listBoxControl1.Items.Add(LookupString(76164));
                this.listBoxControl1.Items.Add(LookupString(76184));
                this.listBoxControl1.Items.Add(LookupString(76228));
                this.listBoxControl1.Items.Add(LookupString(76272));
                this.listBoxControl1.Items.Add(LookupString(76316));
                this.listBoxControl1.Items.Add(LookupString(76340));
                this.listBoxControl1.Items.Add(LookupString(76364));
                this.listBoxControl1.Items.Add(LookupString(76396));
                this.listBoxControl1.Items.Add(LookupString(76432));
                this.listBoxControl1.Items.Add(LookupString(76468));
                this.listBoxControl1.Items.Add(LookupString(76522));
                this.listBoxControl1.Items.Add(LookupString(76576));
                this.listBoxControl1.Items.Add(LookupString(76618));
                this.listBoxControl1.Items.Add(LookupString(76650));
                this.listBoxControl1.Items.Add(LookupString(76678));
                this.listBoxControl1.Items.Add(LookupString(76702));
                this.listBoxControl1.Items.Add(LookupString(76728));
                this.listBoxControl1.Items.Add(LookupString(76764));
                this.listBoxControl1.Items.Add(LookupString(76784));
                this.listBoxControl1.Items.Add(LookupString(76802));
                this.listBoxControl1.Items.Add(LookupString(76818));
                this.listBoxControl1.Items.Add(LookupString(76852));
                this.listBoxControl1.Items.Add(LookupString(76880));
                this.listBoxControl1.Items.Add(LookupString(76910));
                this.listBoxControl1.Items.Add(LookupString(76954));
                this.listBoxControl1.Items.Add(LookupString(76984));
                this.listBoxControl1.Items.Add(LookupString(77014));
                this.listBoxControl1.Items.Add(LookupString(77036));
                this.listBoxControl1.Items.Add(LookupString(77066));
                this.listBoxControl1.Items.Add(LookupString(77096));
                this.listBoxControl1.Items.Add(LookupString(77118));
                this.listBoxControl1.Items.Add(LookupString(77144));
                this.listBoxControl1.Items.Add(LookupString(77188));
            }
            // Clearing the selection after a refill means OK cannot pick up a stale index from the
            // previous category's list. Selections therefore have to be made again after each
            // category change.
            this.listBoxControl1.SelectedIndex = -1;
        }

        /// <summary>
        /// Standard form disposal. The components container is disposed only when disposing is true
        /// and it exists, and the base class then releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout in code. BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the
        /// property setup so the controls apply it in one batch. The buttons are anchored top-right
        /// and the list on all four sides, so a resize stretches only the list. MultiSimple lets
        /// each click toggle an entry, which is what allows several selections for btnOK_Click to
        /// join. The combo's seven items come from the same string ids that
        /// comboBoxEdit1_SelectedIndexChanged compares against. The form icon is read from the
        /// resource key "$this.Icon".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemPickerForm));
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.listBoxControl1 = new DevExpress.XtraEditors.ListBoxControl();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            this.SuspendLayout();

            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(269, 9);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(46, 23);
            this.btnOK.TabIndex = 124;
            this.btnOK.Text = "刷新";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);

            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(333, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(46, 23);
            this.btnCancel.TabIndex = 123;
            this.btnCancel.Text = "关闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

            this.listBoxControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxControl1.Appearance.Font = new System.Drawing.Font("微软雅黑_GBK", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxControl1.Appearance.Options.UseFont = true;
            this.listBoxControl1.Location = new System.Drawing.Point(1, 38);
            this.listBoxControl1.Name = "listBoxControl1";
            this.listBoxControl1.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listBoxControl1.Size = new System.Drawing.Size(406, 302);
            this.listBoxControl1.TabIndex = 126;

            this.comboBoxEdit1.Location = new System.Drawing.Point(12, 9);
            this.comboBoxEdit1.Name = LookupString(77234);
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            LookupString(73158),
            LookupString(73166),
            LookupString(73174),
            LookupString(1720),
            LookupString(1762),
            LookupString(73182),
            LookupString(1804)});
            this.comboBoxEdit1.Size = new System.Drawing.Size(223, 20);
            this.comboBoxEdit1.TabIndex = 127;
            this.comboBoxEdit1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged);

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 342);
            //添加控件
            this.Controls.Add(this.comboBoxEdit1);
            this.Controls.Add(this.listBoxControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CPWFQKForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户数据库企业服务器同步";
            this.Load += new System.EventHandler(this.ItemPickerForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Output of the dialog, written only by btnOK_Click. It is appended to with +=, not
        /// reassigned, so it builds on whatever value the field already holds.
        /// </summary>
        public string returnStr;

        /// <summary>
        /// Container that Dispose releases when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private SimpleButton btnOK;

        private SimpleButton btnCancel;

        /// <summary>
        /// The multi-select list. comboBoxEdit1_SelectedIndexChanged fills it, and btnOK_Click
        /// reads its SelectedItems.
        /// </summary>
        private ListBoxControl listBoxControl1;

        /// <summary>
        /// The category selector. Its SelectedIndexChanged event drives the refill of
        /// listBoxControl1.
        /// </summary>
        private ComboBoxEdit comboBoxEdit1;
    }
}
