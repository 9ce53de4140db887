/*
 * Opens a selection dialog from the pick and edit buttons of a button editor on the check document
 * form, then writes the chosen value back into that editor. Both handlers go through SelectCfzb
 * and differ only in the lookup key used for the dialog caption. The selection combo decides the
 * path: unless its text matches one lookup item, the dialog gets only the combo text; when it
 * matches, the focused product grid row can also supply a product name.
 */
namespace RENNETIA.Check
{
    using DevExpress.Data;
    using DevExpress.Data.Filtering;
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.Utils.Win;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using System.Windows.Forms;
    using RENNETIA.Public;
    using TelriRa;
    using System.Data.SqlServerCe;

    partial class AddOrEditCheckDocFormHN
    {
        private void OnPickButtonClick(object sender, ButtonPressedEventArgs args)
        {
            SelectCfzb(sender, 112966);
        }

        private void OnEditButtonClick(object sender, ButtonPressedEventArgs args)
        {
            SelectCfzb(sender, 112978);
        }

        void SelectCfzb(object sender, int titleKey)
        {
            // When the combo text differs from this lookup item, the dialog is built from the
            // combo text alone and keeps its default caption, so titleKey has no effect on this
            // path.
            if (!AreStringsEqual(GetControlText(SelectionCombo), GetLookupItem(73166)))
            {
                SelectionDialog2 typeDialog = new SelectionDialog2((string)GetControlText(SelectionCombo));
                if (ShowFormDialog(typeDialog) == DialogResult.OK)
                {
                    // The sender must be a ButtonEdit or the cast throws, and the editor text
                    // changes only when the dialog returns OK.
                    SetControlText((ButtonEdit)sender, GetCfzb(typeDialog));
                }
                return;
            }

            object value = GetFocusedRowObject(ProductGridView);
            // With no focused row, no dialog opens.
            if (value == null)
            {
                return;
            }

            CheckProduct product = value as CheckProduct;
            SelectionDialog2 dialog;
            // A focused row that is not a CheckProduct still opens the dialog, just without a
            // product name.
            if (product == null)
            {
                dialog = new SelectionDialog2((string)GetControlText(SelectionCombo));
            }
            else
            {
                dialog = new SelectionDialog2((string)GetControlText(SelectionCombo), (string)GetProductName(product));
            }
            // The caption comes from titleKey, so the pick and edit buttons show different titles.
            SetControlText(dialog, GetLookupItem(titleKey));
            if (ShowFormDialog(dialog) == DialogResult.OK)
            {
                SetControlText((ButtonEdit)sender, GetCfzb(dialog));
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, and base disposal runs in every
            // case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
