/*
 * Shows a small fixed-size dialog for picking one role title from a list. The combo box chooses
 * which hard-coded set of titles the list holds. Double-clicking an entry stores its text in
 * SelectedValue and closes the dialog with DialogResult.OK. On load, the filter is reset to "全部"
 * and the list is filled with that option's five titles.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Inspection.Check.Control
{
    /// <summary>
    /// 组领导
    /// </summary>
    public partial class ZLDJForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 组领导
        /// </summary>
        public string SelectedValue;

        public ZLDJForm()
        {
            InitializeComponent( );
        }

        void ZLDJForm_Load( object x, EventArgs e )
        {
            this.cboStructFilter.Text = "全部";
            this.lbStructure.Items.Clear( );
            // The list is filled here directly, so it matches the filter text set just above when
            // the dialog opens.
            this.lbStructure.Items.AddRange( new object[]{
                "科长","副科长","勤麾长","副勤麾长","合班长"
            } );
        }

        private void cboStructFilter_SelectedIndexChanged( object sender, EventArgs e )
        {
            // The displayed text is compared with each option string exactly; text matching no
            // branch leaves the list unchanged.
            string filter = this.cboStructFilter.Text;
            if ( filter == "全部" )
            {
                this.lbStructure.Items.Clear( );
                this.lbStructure.Items.AddRange( new object[]{
                    "科长","副科长","勤麾长","副勤麾长","合班长"
                } );
            }
            else if ( filter == "本区县" )
            {
                this.lbStructure.Items.Clear( );
                this.lbStructure.Items.AddRange( new object[]{
                    "校判","车班长"
                } );
            }
            else if ( filter == "本单位" )
            {
                this.lbStructure.Items.Clear( );
                this.lbStructure.Items.AddRange( new object[]{
                    "科事业部长","科事业副部长","车间主任","科部主任级副部长"
                } );
            }
            else if ( filter == "我和我下级" )
            {
                this.lbStructure.Items.Clear( );
                // The last two options load the same single entry, so switching between them shows
                // no change.
                this.lbStructure.Items.AddRange( new object[]{
                    "科事业室主任、稽查长、副主任、副稽查长"
                } );
            }
            else if ( filter == "仅我" )
            {
                this.lbStructure.Items.Clear( );
                this.lbStructure.Items.AddRange( new object[]{
                    "科事业室主任、稽查长、副主任、副稽查长"
                } );
            }
        }

        private void lbStructure_MouseDoubleClick( object sender, MouseEventArgs e )
        {
            // SelectedValue is null until a double-click sets it, so callers should check for
            // DialogResult.OK before reading it.
            SelectedValue = ( string ) lbStructure.Text;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close( );
        }
    }
}
