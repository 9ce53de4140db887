/*
 * Deletes products from a grid and fills ButtonEdit fields from modal picker dialogs. A deleted
 * product is removed from the database if it has an ID, then from the in-memory products list that
 * backs ProductGrid, and the grid is rebound. Each picker handler opens a new dialog and, only
 * when it closes with OK, copies one property of the dialog into the editor whose button was
 * pressed.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using TelriRa;
using DevExpress.XtraEditors.Controls;
using RENNETIA.Public;

namespace RENNETIA.Archive.Editing
{
    public partial class BasicInfoQueryForm : XtraForm
    {
        private void DeleteProduct(object sender, EventArgs e)
        {
            try
            {
                // GetFocusedRow returns null when no row has focus, and then nothing is deleted.
                object obj = ProductGridView.GetFocusedRow();
                if (obj != null)
                {
                    ProductForYBCX cP = obj as ProductForYBCX;
                    if (cP != null)
                    {
                        // A product with a null or empty ID is only removed from the list, with no
                        // database call.
                        if (!string.IsNullOrEmpty(cP.ID))
                        {
                            NHDBHelper.Delete(cP);
                        }
                        // If the database delete throws, this line is skipped, so the list and
                        // grid keep the product.
                        products.Remove(cP);
                        // Setting DataSource to null and then reassigning the same list makes the
                        // grid reload its rows and drop the removed product.
                        ProductGrid.DataSource = null;
                        ProductGrid.DataSource = products;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookup, the delete or the rebinding is passed to
                // ShowError instead of propagating out of the event handler.
                ShowError(ex);
            }
        }

        /// <summary>
        /// The cast assumes the event comes from a ButtonEdit; if the dialog closes with any result
        /// other than OK, the editor text stays unchanged.
        /// </summary>
        private void PickSldwValue(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SLDWForm sLDWForm = new SLDWForm();
            if (sLDWForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = sLDWForm.SLDW;
            }
        }

        private void PickXsjgValue(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ConnectionForm xSJGForm = new ConnectionForm();
            if (xSJGForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = xSJGForm.Selection;
            }
        }

        private void ChooseSldwValue(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SLDWForm sLDWForm = new SLDWForm();
            if (sLDWForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = sLDWForm.SLDW;
            }
        }

        private void PickGgxhValue(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectionDialog gGXHForm = new SelectionDialog();
            if (gGXHForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = gGXHForm.SelectedValue;
            }
        }

        private void PickDateValue(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The editor receives the dialog's dateFormat string as it stands.
            SCRQPHForm sCRQPHForm = new SCRQPHForm();
            if (sCRQPHForm.ShowDialog() == DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = sCRQPHForm.dateFormat;
            }
        }

        private void SelectSldwValue(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SLDWForm sLDWForm = new SLDWForm();
            if (sLDWForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = sLDWForm.SLDW;
            }
        }

        private void SelectXsjgValue(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ConnectionForm xSJGForm = new ConnectionForm();
            if (xSJGForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = xSJGForm.Selection;
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
