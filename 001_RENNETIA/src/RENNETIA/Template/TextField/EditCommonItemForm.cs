/*
 * Loads one common item by id and copies its name, text and multi-choice flag into the editors; on
 * OK it copies them back, stamps the dates and saves the item through NHDBHelper.SaveOrUpdate.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RENNETIA.Template.TextField
{
    /// <summary>
    /// Adds or edits one common item (TelriRa.CommonItem): its name, its lines of text and whether
    /// several lines may be chosen. Written from its caller, CommonItem: an empty id adds a new
    /// item; OK saves it and answers DialogResult.OK.
    /// </summary>
    public class EditCommonItemForm : XtraForm
    {
        private TelriRa.CommonItem item;
        private TextEdit txtItemName;
        private MemoEdit txtItemText;
        private CheckEdit chkIsMore;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public EditCommonItemForm(string id)
        {
            InitializeComponent();
            // An empty or null id skips the lookup; a null from either branch is replaced by a new
            // item below, so item is never null afterwards.
            item = string.IsNullOrEmpty(id) ? null : NHDBHelper.FindById<TelriRa.CommonItem>(id);
            if (item == null)
            {
                item = new TelriRa.CommonItem();
            }
            txtItemName.Text = item.ItemName;
            txtItemText.Text = item.ItemText;
            chkIsMore.Checked = item.IsMore;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            item.ItemName = txtItemName.Text;
            item.ItemText = txtItemText.Text;
            item.IsMore = chkIsMore.Checked;
            // ModifiedDate changes on every save, while CreatedDate is set only when ID is still
            // null or empty, so an item loaded by id keeps its creation date.
            item.ModifiedDate = DateTime.Now;
            if (string.IsNullOrEmpty(item.ID))
            {
                item.CreatedDate = DateTime.Now;
            }
            NHDBHelper.SaveOrUpdate((object)item);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written back or saved, so all edits are dropped.
            Close();
        }

        private void InitializeComponent()
        {
            txtItemName = new TextEdit { Name = "txtItemName", Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(360, 21) };
            txtItemText = new MemoEdit { Name = "txtItemText", Location = new System.Drawing.Point(12, 40), Size = new System.Drawing.Size(360, 160) };
            chkIsMore = new CheckEdit { Name = "chkIsMore", Location = new System.Drawing.Point(12, 206), Size = new System.Drawing.Size(200, 19) };
            btnOK = new SimpleButton { Name = "btnOK", Text = "OK", Location = new System.Drawing.Point(216, 232) };
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "Cancel", Location = new System.Drawing.Point(297, 232) };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
            ClientSize = new System.Drawing.Size(384, 266);
            Controls.AddRange(new Control[] { txtItemName, txtItemText, chkIsMore, btnOK, btnCancel });
            Name = "EditCommonItemForm";
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
