using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RENNETIA.Public
{
    /// <summary>
    /// The dialog the sampling editors open to tick the items (CFZB) of a product type, optionally
    /// for one product (missing from the first commit, written from its callers: they construct it
    /// with no argument, a product type, or a type and a product name, show it as a dialog and on
    /// OK read CheckedValues). Nothing in the repository says where the items of a type come
    /// from, so the list starts empty.
    /// </summary>
    public class SelectionDialog2 : XtraForm
    {
        private readonly string productType;
        private readonly string productName;
        private CheckedListBoxControl itemList;
        private SimpleButton okButton;

        public SelectionDialog2() : this(null, null)
        {
        }

        public SelectionDialog2(string pType) : this(pType, null)
        {
        }

        public SelectionDialog2(string pType, string productName)
        {
            this.productType = pType;
            this.productName = productName;
            this.itemList = new CheckedListBoxControl();
            this.okButton = new SimpleButton();
            this.itemList.Name = "itemList";
            this.itemList.Dock = DockStyle.Fill;
            this.okButton.Name = "okButton";
            this.okButton.Text = "确定";
            this.okButton.Dock = DockStyle.Bottom;
            this.okButton.Click += new EventHandler(this.OkButton_Click);
            this.Controls.Add(this.itemList);
            this.Controls.Add(this.okButton);
            this.ClientSize = new System.Drawing.Size(360, 420);
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// The ticked items, separated by "、"; empty when none is ticked.
        /// </summary>
        public string CheckedValues { get; private set; }

        private void OkButton_Click(object sender, EventArgs e)
        {
            this.CheckedValues = string.Join("、", this.itemList.CheckedItems.Cast<object>().Select(item => Convert.ToString(item)));
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
