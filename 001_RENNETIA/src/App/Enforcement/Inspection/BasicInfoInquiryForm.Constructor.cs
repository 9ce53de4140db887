/*
 * Gives the form a public parameterless constructor whose only step is calling
 * InitializeComponent, with no other setup of its own.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DWWSIServiceCloud;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace App.Enforcement.Inspection
{
    public partial class BasicInfoInquiryForm : DevExpress.XtraEditors.XtraForm
    {
        public BasicInfoInquiryForm()
        {
            InitializeComponent();
        }
    }
}
