/*
 * Two button handlers let the user pick a value through a SelectionDialog2 and write the dialog's
 * GetCfzb result into the pressed ButtonEdit. Each first reads the SampleCombo text. If it differs
 * from the string from ResolveLookup(73166), a plain dialog opens at once. Otherwise a focused row
 * in checkGridView2 is required, its product name seeds the dialog when the row is a CheckProduct,
 * and a caption is set before showing. Dispose releases the designer's components container.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using TelriRa;
using RENNETIA.Public;


namespace RENNETIA.Check
{
    public partial class AddOrEditCheckDocForm : XtraForm
    {
        #region 点击事件
        /// <summary>
        /// Casts sender to ButtonEdit for the result, so it must only handle a ButtonEdit's button
        /// press.
        /// </summary>
        private void SelectCheckProduct(object sender, ButtonPressedEventArgs e)
        {
            string checker = (string)GetControlText(SampleCombo);
            // On this branch the dialog gets no grid context or caption, and the handler returns
            // after it closes.
            if (!AreStringsEqual(checker, ResolveLookup(73166)))
            {
                SelectionDialog2 plainForm = new SelectionDialog2(checker);
                if (ShowDialog2(plainForm) == DialogResult.OK)
                {
                    SetControlText((ButtonEdit)sender, GetCfzb(plainForm));
                }
                return;
            }

            object pFocusedRow = InvokeGetFocusedRow(checkGridView2);
            // With no focused row no dialog opens, and the editor keeps its text.
            if (pFocusedRow == null)
            {
                return;
            }

            // A focused row of another type is not rejected: the `as` cast yields null and the
            // dialog opens without a product name.
            CheckProduct pCurrentCheckProduct = pFocusedRow as CheckProduct;
            SelectionDialog2 form;
            if (pCurrentCheckProduct != null)
            {
                form = new SelectionDialog2(checker, (string)GetProductName(pCurrentCheckProduct));
            }
            else
            {
                form = new SelectionDialog2(checker);
            }
            // The caption key (112966) is the only point where this handler differs from
            // EditCheckProduct.
            SetControlText(form, ResolveLookup(112966));
            if (ShowDialog2(form) == DialogResult.OK)
            {
                // Only an OK result overwrites the editor; a cancel leaves its text unchanged.
                SetControlText((ButtonEdit)sender, GetCfzb(form));
            }
        }

        /// <summary>
        /// Runs the same flow as SelectCheckProduct; only the caption key at the dialog set-up
        /// differs (112978).
        /// </summary>
        private void EditCheckProduct(object sender, ButtonPressedEventArgs e)
        {
            string checker = (string)GetControlText(SampleCombo);
            if (!AreStringsEqual(checker, ResolveLookup(73166)))
            {
                SelectionDialog2 plainForm = new SelectionDialog2(checker);
                if (ShowDialog2(plainForm) == DialogResult.OK)
                {
                    SetControlText((ButtonEdit)sender, GetCfzb(plainForm));
                }
                return;
            }

            object pFocusedRow = InvokeGetFocusedRow(checkGridView2);
            if (pFocusedRow == null)
            {
                return;
            }

            CheckProduct pCurrentCheckProduct = pFocusedRow as CheckProduct;
            SelectionDialog2 form;
            if (pCurrentCheckProduct != null)
            {
                form = new SelectionDialog2(checker, (string)GetProductName(pCurrentCheckProduct));
            }
            else
            {
                form = new SelectionDialog2(checker);
            }
            SetControlText(form, ResolveLookup(112978));
            if (ShowDialog2(form) == DialogResult.OK)
            {
                SetControlText((ButtonEdit)sender, GetCfzb(form));
            }
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components may be null if the designer created none; the base call still runs in
            // either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
