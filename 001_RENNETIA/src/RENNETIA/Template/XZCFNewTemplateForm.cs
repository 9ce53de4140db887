/*
 * Creates a new template record or edits an existing one loaded by id, through a fixed-size
 * dialog. The parameterless constructor starts from an empty TelriRa.Template, while the id
 * constructor loads one and copies its fields into the controls. Picking a category in
 * cbo_ChangesType refills cbos_type with that category's fixed list, and picking in cbos_type
 * copies its text into txt_Num as a suggested template name. Saving validates three fields, writes
 * control values and audit fields onto the same _Template object, persists it with
 * NHDBHelper.SaveOrUpdate and closes the form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using RENNETIA.Common;
using TelriRa;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.ServiceModel;
namespace RENNETIA.Template
{
    /// <summary>
    /// 新建模板窗体
    /// </summary>
    public partial class XZCFNewTemplateForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The record being edited, set by either constructor and written back on save, so an
        /// edited record keeps its ID and is updated rather than duplicated.
        /// </summary>
        TelriRa.Template _Template = null;

        /// <summary>
        /// 新建模板窗体
        /// </summary>
        public XZCFNewTemplateForm()
        {
            InitializeComponent();
            _Template = new TelriRa.Template();
            this.cbos_type.SelectedIndexChanged += new EventHandler(cbos_type_SelectedIndexChanged);
        }
        /// <summary>
        /// 编辑模板
        /// </summary>
        public XZCFNewTemplateForm(string id)
        {
            InitializeComponent();
            _Template = NHDBHelper.FindById<TelriRa.Template>(id);

            // cbo_ChangesType's SelectedIndexChanged is already wired by InitializeComponent, so
            // when WSFL matches a category item this fills cbos_type's items; that must happen
            // before the next line, or there would be no item for WSMC to select.
            this.cbo_ChangesType.Text = _Template.WSFL;
            this.cbos_type.Text = _Template.WSMC;
            this.txt_Num.Text = _Template.MBMC;
            this.txt_Remark.Text = _Template.BZ;
            // Wired only after the fields are filled, so selecting WSMC above does not overwrite
            // the stored template name in txt_Num.
            this.cbos_type.SelectedIndexChanged += new EventHandler(cbos_type_SelectedIndexChanged);

        }

        /// <summary>
        /// Returns the entry for the given id from Resources3.StringTable, cast to string; used for
        /// control texts, names, fonts and combo items.
        /// </summary>
        private static string LookupString(int id)
        {
            return (string)Resources3.StringTable.Resolve(id);
        }

        /// <summary>
        /// 保存按扭事件
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Checks run in the order name, category, type; the first empty one shows a message
            // and returns before _Template is touched.
            if (string.IsNullOrEmpty(this.txt_Num.Text))
            {
                RENNETIA.Common.PublicObj.ShowMsg("模板名称不能为空");
                return;
            }
            if (string.IsNullOrEmpty(this.cbo_ChangesType.Text))
            {
                RENNETIA.Common.PublicObj.ShowMsg(LookupString(38534));
                return;
            }
            if (string.IsNullOrEmpty(this.cbos_type.Text))
            {
                RENNETIA.Common.PublicObj.ShowMsg(LookupString(38552));
                return;
            }
            _Template.WSFL = this.cbo_ChangesType.Text;
            _Template.WSMC = this.cbos_type.Text;
            _Template.DWID = RENNETIA.Public.SysPublicObj.DWInfo.ID;
            _Template.MBMC = this.txt_Num.Text;
            _Template.BZ = this.txt_Remark.Text;
            // Bumped on every successful save, e.g. a loaded record at version 3 is stored as
            // version 4.
            _Template.Version = _Template.Version + 1;
            // An empty ID means the record has not been stored yet, so creation audit fields are
            // set only then, while the modified fields below are set on every save.
            if (string.IsNullOrEmpty(_Template.ID))
            {
                _Template.CreatedBy = RENNETIA.Public.SysPublicObj.CurrentUser.Code;
                _Template.CreatedByName = RENNETIA.Public.SysPublicObj.CurrentUser.UserName;
                _Template.CreatedDate = DateTime.Now;
            }
            _Template.ModifiedBy = RENNETIA.Public.SysPublicObj.CurrentUser.Code;
            _Template.ModifiedByName = RENNETIA.Public.SysPublicObj.CurrentUser.UserName;
            _Template.ModifiedDate = DateTime.Now;
            // If SaveOrUpdate throws, Close is not reached and the dialog stays open with the
            // entered values.
            NHDBHelper.SaveOrUpdate((object)_Template);
            this.Close();
        }
        /// <summary>
        /// 关闭按钮
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void XZCFNewTemplateForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Items are cleared first so cbos_type holds only the current category's types; its
        /// previous text is dropped, but txt_Num keeps whatever name it had. Each branch compares
        /// against one of the ids used to fill cbo_ChangesType in InitializeComponent, and a text
        /// matching no branch leaves the list empty.
        /// </summary>
        private void cbo_ChangesType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cbos_type.Items.Clear();
            string changesType = this.cbo_ChangesType.Text;
            if (changesType == LookupString(1966))
            {
                this.cbos_type.Items.Add(LookupString(32332));
                this.cbos_type.Items.Add(LookupString(32346));
                this.cbos_type.Items.Add(LookupString(32362));
                this.cbos_type.Items.Add(LookupString(2964));
                this.cbos_type.Items.Add(LookupString(2740));
                this.cbos_type.Items.Add(LookupString(32378));
                this.cbos_type.Items.Add(LookupString(27826));
            }
            else if (changesType == LookupString(27078))
            {
                this.cbos_type.Items.Add(LookupString(27056));
            }
            else if (changesType == LookupString(27296))
            {
                this.cbos_type.Items.Add(LookupString(27086));
                this.cbos_type.Items.Add(LookupString(27110));
                this.cbos_type.Items.Add(LookupString(27124));
                this.cbos_type.Items.Add(LookupString(27136));
                this.cbos_type.Items.Add(LookupString(27156));
                this.cbos_type.Items.Add(LookupString(2856));
                this.cbos_type.Items.Add(LookupString(27182));
                this.cbos_type.Items.Add(LookupString(27198));
                this.cbos_type.Items.Add(LookupString(2910));
                this.cbos_type.Items.Add(LookupString(27216));
                this.cbos_type.Items.Add(LookupString(27232));
                this.cbos_type.Items.Add(LookupString(27250));
                this.cbos_type.Items.Add(LookupString(27268));
                this.cbos_type.Items.Add(LookupString(27276));
                this.cbos_type.Items.Add(LookupString(27284));
            }
            else if (changesType == LookupString(27388))
            {
                this.cbos_type.Items.Add(LookupString(27308));
                this.cbos_type.Items.Add(LookupString(27326));
                this.cbos_type.Items.Add(LookupString(27354));
            }
            else if (changesType == LookupString(27422))
            {
                this.cbos_type.Items.Add(LookupString(27400));
            }
            else if (changesType == LookupString(27468))
            {
                this.cbos_type.Items.Add(LookupString(27430));
                this.cbos_type.Items.Add(LookupString(27452));
            }
            else if (changesType == LookupString(27540))
            {
                this.cbos_type.Items.Add(LookupString(27480));
                this.cbos_type.Items.Add(LookupString(27504));
                this.cbos_type.Items.Add(LookupString(27516));
            }
            else if (changesType == LookupString(27588))
            {
                this.cbos_type.Items.Add(LookupString(27548));
                this.cbos_type.Items.Add(LookupString(27570));
            }
            else if (changesType == LookupString(27600))
            {
                // This category's only type uses the same string id as the category itself, so
                // both combos show the same text.
                this.cbos_type.Items.Add(LookupString(27600));
            }
            else if (changesType == LookupString(27700))
            {
                this.cbos_type.Items.Add(LookupString(27612));
                this.cbos_type.Items.Add(LookupString(27632));
                this.cbos_type.Items.Add(LookupString(27652));
                this.cbos_type.Items.Add(LookupString(27672));
            }
            else if (changesType == LookupString(27746))
            {
                this.cbos_type.Items.Add(LookupString(27708));
                this.cbos_type.Items.Add(LookupString(27724));
                this.cbos_type.Items.Add(LookupString(27736));
            }
            else if (changesType == LookupString(27840))
            {
                this.cbos_type.Items.Add(LookupString(27754));
                this.cbos_type.Items.Add(LookupString(27780));
                this.cbos_type.Items.Add(LookupString(27798));
                this.cbos_type.Items.Add(LookupString(27812));
                this.cbos_type.Items.Add(LookupString(27826));
            }
        }

        /// <summary>
        /// Selecting a type replaces anything typed in txt_Num with the type's text; the user can
        /// still edit it before saving, and the name check in btn_save_Click then sees a non-empty
        /// value.
        /// </summary>
        private void cbos_type_SelectedIndexChanged(object sender, EventArgs e)
        { this.txt_Num.Text = cbos_type.Text; }

    }
}
