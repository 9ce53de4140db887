using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelriRa;

namespace RENNETIA.Public.Product
{
    /// <summary>
    /// The product editor the sampling and inspection forms open with a product and its type
    /// (missing from the first commit, written from its callers: they construct it, show it as a
    /// dialog and read the product back). The product is edited in place; its type is the one
    /// the caller passes.
    /// </summary>
    public class CheckProductForm : XtraForm
    {
        private readonly CheckProduct product;
        private PropertyGrid productGrid;
        private SimpleButton okButton;

        public CheckProductForm(CheckProduct product, string productType)
        {
            this.product = product;
            this.product.ProductType = productType;
            this.productGrid = new PropertyGrid();
            this.okButton = new SimpleButton();
            this.productGrid.Name = "productGrid";
            this.productGrid.Dock = DockStyle.Fill;
            this.productGrid.SelectedObject = product;
            this.okButton.Name = "okButton";
            this.okButton.Text = "确定";
            this.okButton.Dock = DockStyle.Bottom;
            this.okButton.DialogResult = DialogResult.OK;
            this.Controls.Add(this.productGrid);
            this.Controls.Add(this.okButton);
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(420, 480);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = productType;
        }
    }
}
