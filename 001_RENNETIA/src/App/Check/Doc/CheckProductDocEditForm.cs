/*
 * A WinForms editor for one CheckDocObject record that belongs to a check document. One of the two
 * constructors loads the stored record, or builds a new one with unit and user defaults, and then
 * copies product and sample details onto it. The Load handler binds every editor to a property of
 * that record, so edits change the object directly. One button writes the record to the database
 * with audit and version fields, and another opens a document view of it. That view opens only
 * after the record has an ID, which it gets on the first save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using TelriRa;
using RENNETIA;
using RENNETIA.Common;
using RENNETIA.Public;
using Inspection.Check.Control;

namespace App.Check.Doc
{
    public class CheckProductDocEditForm : XtraForm
    {
        /// <summary>
        /// The single record this form edits. The constructors set it, Load binds the editors to
        /// this instance, btnR1New_Click saves it and btnSave_Click hands it to the document form.
        /// Because the bindings keep a reference to this instance, assigning a new object after
        /// Load would leave the editors attached to the old one.
        /// </summary>
        private CheckDocObject _oneXCPSYSLWTJYXY;

        #region Designer 方法代码
        /// <summary>
        /// Container for designer components. Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblRawMaterialDocNumber;
        private DevExpress.XtraEditors.LabelControl lblSCCJ;
        private DevExpress.XtraEditors.LabelControl lblProductType;
        private DevExpress.XtraEditors.LabelControl lblBYZCCJ;
        private DevExpress.XtraEditors.LabelControl lblRawMaterialManufacturer;
        private DevExpress.XtraEditors.LabelControl lblJCYZW;
        private DevExpress.XtraEditors.LabelControl lblCheckNum;
        private DevExpress.XtraEditors.LabelControl jyxmLabel;
        private DevExpress.XtraEditors.LabelControl lblJCY;
        private DevExpress.XtraEditors.LabelControl lblLeft4;
        private DevExpress.XtraEditors.LabelControl lblQzh;
        private DevExpress.XtraEditors.LabelControl lblBZ;
        private DevExpress.XtraEditors.TextEdit txtJCBG;
        private DevExpress.XtraEditors.TextEdit txtXMBH;
        private DevExpress.XtraEditors.TextEdit txtXMLY;
        private DevExpress.XtraEditors.TextEdit txtProductName;
        private DevExpress.XtraEditors.TextEdit txtBZ;
        private DevExpress.XtraEditors.TextEdit txtCheckNum;
        private DevExpress.XtraEditors.TextEdit txtSCRQ;
        private DevExpress.XtraEditors.TextEdit txtLeft12;
        private DevExpress.XtraEditors.TextEdit txtGGXH;
        private DevExpress.XtraEditors.TextEdit txtCPDJ;
        private DevExpress.XtraEditors.TextEdit txtRight8;
        private DevExpress.XtraEditors.TextEdit txtDocNo;
        private DevExpress.XtraEditors.LabelControl lblRight5;
        private DevExpress.XtraEditors.SimpleButton btnR1New;
        private DevExpress.XtraEditors.LabelControl lblRight10;
        private DevExpress.XtraEditors.LabelControl lblSCRQ;
        private DevExpress.XtraEditors.LabelControl lblRight8;
        private DevExpress.XtraEditors.LabelControl lblDocNo;
        private DevExpress.XtraEditors.LabelControl lblLeft8;
        private DevExpress.XtraEditors.LabelControl lblRight4;
        private DevExpress.XtraEditors.GroupControl gcRawMaterials;
        private DevExpress.XtraEditors.LabelControl lblProductName;
        private DevExpress.XtraEditors.LabelControl lblCPDJ;
        private DevExpress.XtraEditors.LabelControl lblQZ;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.LabelControl lblYClb;
        private DevExpress.XtraEditors.LabelControl lblRight6;
        private DevExpress.XtraEditors.TextEdit txtRight6;
        private DevExpress.XtraEditors.ComboBoxEdit cboxSmall;
        private DevExpress.XtraEditors.ComboBoxEdit cboxRight3;
        private DevExpress.XtraEditors.DateEdit dTxtCYRQ;
        private DevExpress.XtraEditors.ComboBoxEdit cbox3;
        private DevExpress.XtraEditors.ComboBoxEdit txtLWTJM;
        private DevExpress.XtraEditors.ComboBoxEdit cbox2;
        private DevExpress.XtraEditors.ComboBoxEdit cboxRawMaterialQualifiedPercent;
        private DevExpress.XtraEditors.ButtonEdit btnBGJYXM;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtQZ;
        private DevExpress.XtraEditors.ComboBoxEdit cboxProductType;
        private DevExpress.XtraEditors.ComboBoxEdit cbox4;
        private DevExpress.XtraEditors.ComboBoxEdit cboxCPJGLB;
        #endregion

        /// <summary>
        /// Builds only the controls, so _oneXCPSYSLWTJYXY stays null. btnSave_Click checks for that
        /// null before using the record.
        /// </summary>
        public CheckProductDocEditForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Constructor for a CheckProductDoc. All three lookups use the same property name and
        /// obj.ID. A stored CheckDocObject is reused as it is. Otherwise a new one is filled with
        /// defaults from SysPublicObj.DWInfo and the current user. In both cases the product and
        /// sample fields below are then overwritten from obj and the matching CheckProduct.
        /// </summary>
        public CheckProductDocEditForm(TelriRa.CheckProductDoc obj)
        {
            this.InitializeComponent();

            _oneXCPSYSLWTJYXY = NHDBHelper.GetObjectByPropertyName<CheckDocObject>(GetResourceString(21250), obj.ID);
            TelriRa.CheckProduct oneCheckProduct = NHDBHelper.GetObjectByPropertyName<TelriRa.CheckProduct>(GetResourceString(21250), obj.ID);
            NHDBHelper.GetObjectByPropertyName<TelriRa.CheckObjectForDoc>(GetResourceString(21250), obj.ID);

            // Defaults apply only to a record that has never been saved. A reloaded record keeps
            // whatever values it was saved with for these fields.
            if ((_oneXCPSYSLWTJYXY == null))
            {
                _oneXCPSYSLWTJYXY = new CheckDocObject();
                _oneXCPSYSLWTJYXY.BZ = ("");
                _oneXCPSYSLWTJYXY.CCYQ = ("");
                _oneXCPSYSLWTJYXY.CZ = (RENNETIA.Public.SysPublicObj.DWInfo.CZ);
                _oneXCPSYSLWTJYXY.CZFS = GetResourceString(128850);
                // Ties the new record to the document whose ID was used for the lookups above.
                _oneXCPSYSLWTJYXY.DocID = (obj.ID);
                _oneXCPSYSLWTJYXY.FSBGFS = ("文件签发");
                _oneXCPSYSLWTJYXY.JYFF = ("");
                _oneXCPSYSLWTJYXY.JYLB = ("监督抽查");
                _oneXCPSYSLWTJYXY.JYXM = ("");
                _oneXCPSYSLWTJYXY.LXDH = (RENNETIA.Public.SysPublicObj.DWInfo.DH);
                _oneXCPSYSLWTJYXY.LXR = (RENNETIA.Public.SysPublicObj.CurrentUser.UserName);
                _oneXCPSYSLWTJYXY.PDYJ = "";
                _oneXCPSYSLWTJYXY.QTSM = ("");
                _oneXCPSYSLWTJYXY.SFZZBY = GetResourceString(34710);
                _oneXCPSYSLWTJYXY.WTDW = RENNETIA.Public.SysPublicObj.DWInfo.DWMC;
                _oneXCPSYSLWTJYXY.WTFDZ = (RENNETIA.Public.SysPublicObj.DWInfo.DZ);
                _oneXCPSYSLWTJYXY.YB = (RENNETIA.Public.SysPublicObj.DWInfo.YB);
            }

            // These assignments run for both new and reloaded records, so on every open they
            // replace saved values with the current ones from obj and oneCheckProduct.
            // oneCheckProduct must exist, because reading its ID on null throws
            // NullReferenceException.
            _oneXCPSYSLWTJYXY.CheckProductID = (oneCheckProduct.ID);
            _oneXCPSYSLWTJYXY.CPDJ = (obj.ZLDJ);
            _oneXCPSYSLWTJYXY.CYRQ = (obj.CheckDate);
            _oneXCPSYSLWTJYXY.GGXH = oneCheckProduct.GGXH;
            _oneXCPSYSLWTJYXY.ProductName = (oneCheckProduct.ProductName);
            _oneXCPSYSLWTJYXY.ProductType = obj.ProductType;
            _oneXCPSYSLWTJYXY.SCDW = (oneCheckProduct.SCDW);
            _oneXCPSYSLWTJYXY.SCRQPH = (obj.SCRQPH);
            // YBH and YPBH get the same combined value. If the four parts are strings, + joins
            // them with no separator. For example, QZ1 "A", QZ2 "B", CheckNum1 "01" and CheckNum2
            // "7" give "AB017".
            _oneXCPSYSLWTJYXY.YBH = (obj.QZ1 + obj.QZ2 + obj.CheckNum1 + obj.CheckNum2);
            _oneXCPSYSLWTJYXY.YPBH = (obj.QZ1 + obj.QZ2 + obj.CheckNum1 + obj.CheckNum2);
            _oneXCPSYSLWTJYXY.YPSL = (obj.CYSL + obj.CYSLDW);
        }

        /// <summary>
        /// Same flow for a CheckNCPProductDoc, with one difference. CPDJ is set to "" only on a new
        /// record and is never copied from obj afterwards. A reloaded record therefore keeps its
        /// saved grade.
        /// </summary>
        public CheckProductDocEditForm(TelriRa.CheckNCPProductDoc obj)
        {
            this.InitializeComponent();

            _oneXCPSYSLWTJYXY = NHDBHelper.GetObjectByPropertyName<CheckDocObject>(GetResourceString(21250), obj.ID);
            TelriRa.CheckProduct oneCheckProduct = NHDBHelper.GetObjectByPropertyName<TelriRa.CheckProduct>(GetResourceString(21250), obj.ID);
            NHDBHelper.GetObjectByPropertyName<TelriRa.CheckObjectForDoc>(GetResourceString(21250), obj.ID);

            if ((_oneXCPSYSLWTJYXY == null))
            {
                _oneXCPSYSLWTJYXY = new CheckDocObject();
                _oneXCPSYSLWTJYXY.BZ = ("");
                _oneXCPSYSLWTJYXY.CCYQ = ("");
                _oneXCPSYSLWTJYXY.CPDJ = ("");
                _oneXCPSYSLWTJYXY.CZ = (RENNETIA.Public.SysPublicObj.DWInfo.CZ);
                _oneXCPSYSLWTJYXY.CZFS = GetResourceString(128850);
                _oneXCPSYSLWTJYXY.DocID = (obj.ID);
                _oneXCPSYSLWTJYXY.FSBGFS = ("文件签发");
                _oneXCPSYSLWTJYXY.JYFF = ("");
                _oneXCPSYSLWTJYXY.JYLB = ("监督抽查");
                _oneXCPSYSLWTJYXY.JYXM = ("");
                _oneXCPSYSLWTJYXY.LXDH = (RENNETIA.Public.SysPublicObj.DWInfo.DH);
                _oneXCPSYSLWTJYXY.LXR = (RENNETIA.Public.SysPublicObj.CurrentUser.UserName);
                _oneXCPSYSLWTJYXY.PDYJ = "";
                _oneXCPSYSLWTJYXY.QTSM = ("");
                _oneXCPSYSLWTJYXY.SFZZBY = GetResourceString(34710);
                _oneXCPSYSLWTJYXY.WTDW = RENNETIA.Public.SysPublicObj.DWInfo.DWMC;
                _oneXCPSYSLWTJYXY.WTFDZ = (RENNETIA.Public.SysPublicObj.DWInfo.DZ);
                _oneXCPSYSLWTJYXY.YB = (RENNETIA.Public.SysPublicObj.DWInfo.YB);
            }

            _oneXCPSYSLWTJYXY.CheckProductID = (oneCheckProduct.ID);
            _oneXCPSYSLWTJYXY.CYRQ = (obj.CheckDate);
            _oneXCPSYSLWTJYXY.GGXH = oneCheckProduct.GGXH;
            _oneXCPSYSLWTJYXY.ProductName = oneCheckProduct.ProductName;
            _oneXCPSYSLWTJYXY.ProductType = obj.ProductType;
            _oneXCPSYSLWTJYXY.SCDW = (oneCheckProduct.SCDW);
            _oneXCPSYSLWTJYXY.SCRQPH = (obj.SCRQPH);
            _oneXCPSYSLWTJYXY.YBH = (obj.QZ1 + obj.QZ2 + obj.CheckNum1 + obj.CheckNum2);
            _oneXCPSYSLWTJYXY.YPBH = (obj.QZ1 + obj.QZ2 + obj.CheckNum1 + obj.CheckNum2);
            _oneXCPSYSLWTJYXY.YPSL = (obj.CYSL + obj.CYSLDW);
        }

        /// <summary>
        /// Resolves a numeric id through Resources3.StringTable. Control names, label texts, combo
        /// items, binding property names and record field names all come from here. Changing an id
        /// changes which property a binding targets.
        /// </summary>
        private static string GetResourceString(int id)
        {
            return (string)Resources3.StringTable.Resolve(id);
        }

        /// <summary>
        /// Binds each editor to one record property. Every binding uses the same control property
        /// name from resource 21264. Because it relies on the record set by a constructor, it must
        /// run after construction, which the Load event ensures. With two-way binding, the user's
        /// edits land on _oneXCPSYSLWTJYXY, and that object is what btnR1New_Click saves.
        /// </summary>
        private void CheckProductDocEditForm_Load(object sender, EventArgs e)
        {
            string bindingProperty = GetResourceString(21264);
            this.txtQZ.DataBindings.Add(bindingProperty, _oneXCPSYSLWTJYXY, GetResourceString(124060));
            this.txtGGXH.DataBindings.Add(bindingProperty, _oneXCPSYSLWTJYXY, GetResourceString(124836));
            this.txtDocNo.DataBindings.Add(bindingProperty, _oneXCPSYSLWTJYXY, GetResourceString(21750));
            this.txtProductName.DataBindings.Add(bindingProperty, _oneXCPSYSLWTJYXY, GetResourceString(22030));
            this.cboxProductType.DataBindings.Add(bindingProperty, _oneXCPSYSLWTJYXY, GetResourceString(124846));
            this.txtSCRQ.DataBindings.Add(bindingProperty, _oneXCPSYSLWTJYXY, GetResourceString(21924));
            this.txtCPDJ.DataBindings.Add(bindingProperty, _oneXCPSYSLWTJYXY, GetResourceString(124414));
            this.txtCheckNum.DataBindings.Add(bindingProperty, _oneXCPSYSLWTJYXY, GetResourceString(124858));
            this.dTxtCYRQ.DataBindings.Add(bindingProperty, _oneXCPSYSLWTJYXY, GetResourceString(124870));
            this.txtBZ.DataBindings.Add(bindingProperty, _oneXCPSYSLWTJYXY, GetResourceString(124374));
            this.txtRight6.DataBindings.Add(bindingProperty, _oneXCPSYSLWTJYXY, GetResourceString(116534));
            this.txtJCBG.DataBindings.Add(bindingProperty, _oneXCPSYSLWTJYXY, GetResourceString(22190));
            this.txtXMBH.DataBindings.Add(bindingProperty, _oneXCPSYSLWTJYXY, GetResourceString(22170));
            this.txtRight8.DataBindings.Add(bindingProperty, _oneXCPSYSLWTJYXY, GetResourceString(21810));
            this.txtXMLY.DataBindings.Add(bindingProperty, _oneXCPSYSLWTJYXY, GetResourceString(22242));
            this.txtLWTJM.DataBindings.Add(bindingProperty, _oneXCPSYSLWTJYXY, GetResourceString(124102));
            this.cboxRight3.DataBindings.Add(bindingProperty, _oneXCPSYSLWTJYXY, GetResourceString(124244));
            this.cbox3.DataBindings.Add(bindingProperty, _oneXCPSYSLWTJYXY, GetResourceString(124882));
            this.cbox2.DataBindings.Add(bindingProperty, _oneXCPSYSLWTJYXY, GetResourceString(124952));
            this.cbox4.DataBindings.Add(bindingProperty, _oneXCPSYSLWTJYXY, GetResourceString(124280));
            this.cboxRawMaterialQualifiedPercent.DataBindings.Add(bindingProperty, _oneXCPSYSLWTJYXY, GetResourceString(124964));
            // The button editor is bound like the text editors, so its text is also stored on the
            // record. btnYsName_ButtonClick fills that text from the selection dialog.
            this.btnBGJYXM.DataBindings.Add(bindingProperty, _oneXCPSYSLWTJYXY, GetResourceString(124256));
            this.cboxCPJGLB.DataBindings.Add(bindingProperty, _oneXCPSYSLWTJYXY, GetResourceString(124928));
            this.txtLeft12.DataBindings.Add(bindingProperty, _oneXCPSYSLWTJYXY, GetResourceString(124940));
        }

        /// <summary>
        /// Wired to btnClose. It closes the form without saving, so any unsaved edits exist only in
        /// the in-memory record.
        /// </summary>
        private void btnSave1_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wired to the "保存" button. On the first save, an empty ID leads to a new GUID-based ID,
        /// creator and modifier fields set to the current user, and Version 0. Each later save
        /// refreshes only the modifier fields and increments Version, for example 0, then 1, then
        /// 2. Any exception is shown to the user and not rethrown.
        /// </summary>
        private void btnR1New_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(_oneXCPSYSLWTJYXY.ID))
                {
                    // Guid.ToString() gives the hyphenated 36-character form. Every occurrence of
                    // the resolved resource string is removed from that text before it becomes the
                    // ID.
                    _oneXCPSYSLWTJYXY.ID = System.Guid.NewGuid().ToString().Replace(GetResourceString(21422), "");
                    _oneXCPSYSLWTJYXY.CreatedByName = RENNETIA.Public.SysPublicObj.CurrentUser.UserName;
                    _oneXCPSYSLWTJYXY.CreatedBy = RENNETIA.Public.SysPublicObj.CurrentUser.Code;
                    _oneXCPSYSLWTJYXY.CreatedDate = System.DateTime.Now;
                    _oneXCPSYSLWTJYXY.ModifiedBy = RENNETIA.Public.SysPublicObj.CurrentUser.Code;
                    _oneXCPSYSLWTJYXY.ModifiedByName = RENNETIA.Public.SysPublicObj.CurrentUser.UserName;
                    _oneXCPSYSLWTJYXY.ModifiedDate = System.DateTime.Now;
                    // CreatedDate and ModifiedDate each read DateTime.Now separately, so they can
                    // differ slightly.
                    _oneXCPSYSLWTJYXY.Version = 0;
                }
                else
                {
                    _oneXCPSYSLWTJYXY.ModifiedBy = RENNETIA.Public.SysPublicObj.CurrentUser.Code;
                    _oneXCPSYSLWTJYXY.ModifiedByName = RENNETIA.Public.SysPublicObj.CurrentUser.UserName;
                    _oneXCPSYSLWTJYXY.ModifiedDate = System.DateTime.Now;
                    _oneXCPSYSLWTJYXY.Version = _oneXCPSYSLWTJYXY.Version + 1;
                }
                // DWID is set on every save, new or update, so the record always carries the
                // current unit's ID at the time of saving.
                _oneXCPSYSLWTJYXY.DWID = RENNETIA.Public.SysPublicObj.DWInfo.DWID;
                // If this call throws, the ID and audit values set above stay on the object. The
                // next click then goes through the update branch and increments Version.
                NHDBHelper.SaveOrUpdate<CheckDocObject>(_oneXCPSYSLWTJYXY);
                RENNETIA.Common.PublicObj.ShowMsg("保存成功！");
            }
            catch (System.Exception ex)
            {
                RENNETIA.Common.PublicObj.ShowError(ex);
            }
        }

        /// <summary>
        /// Handles the side button of btnBGJYXM. It opens ItemSelectionForm modally and uses its
        /// result only on OK.
        /// </summary>
        private void btnYsName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ItemSelectionForm oneForm = new ItemSelectionForm();

            if (oneForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Replaces the editor's whole text with the dialog's SelectedItemsText; it does
                // not append to it.
                btnBGJYXM.Text = oneForm.SelectedItemsText;
            }
        }

        /// <summary>
        /// Wired to the "签发文件" button. It needs a record that already has an ID, and only
        /// btnR1New_Click assigns one. So a new record must be saved before a document can be
        /// opened.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            if ((_oneXCPSYSLWTJYXY == null) || string.IsNullOrEmpty(_oneXCPSYSLWTJYXY.ID))
            {
                RENNETIA.Common.PublicObj.ShowMsg(GetResourceString(33846));
                return;
            }

            // Opens the document form non-modally, passing two resource strings and the live
            // record object. Edits made on this form after it opens are not re-saved by that call.
            new App.Documents.DocumentForm(GetResourceString(58888), GetResourceString(58896), _oneXCPSYSLWTJYXY).Show();
        }

        #region 段代码
        /// <summary>
        /// Standard dispose. It releases the components container when disposing, then lets
        /// XtraForm dispose the controls.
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblRawMaterialDocNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblSCCJ = new DevExpress.XtraEditors.LabelControl();
            this.lblProductType = new DevExpress.XtraEditors.LabelControl();
            this.lblBYZCCJ = new DevExpress.XtraEditors.LabelControl();
            this.lblRawMaterialManufacturer = new DevExpress.XtraEditors.LabelControl();
            this.lblJCYZW = new DevExpress.XtraEditors.LabelControl();
            this.lblCheckNum = new DevExpress.XtraEditors.LabelControl();
            this.jyxmLabel = new DevExpress.XtraEditors.LabelControl();
            this.lblJCY = new DevExpress.XtraEditors.LabelControl();
            this.lblLeft4 = new DevExpress.XtraEditors.LabelControl();
            this.lblQzh = new DevExpress.XtraEditors.LabelControl();
            this.lblBZ = new DevExpress.XtraEditors.LabelControl();
            this.txtJCBG = new DevExpress.XtraEditors.TextEdit();
            this.txtXMBH = new DevExpress.XtraEditors.TextEdit();
            this.txtXMLY = new DevExpress.XtraEditors.TextEdit();
            this.txtProductName = new DevExpress.XtraEditors.TextEdit();
            this.txtBZ = new DevExpress.XtraEditors.TextEdit();
            this.txtCheckNum = new DevExpress.XtraEditors.TextEdit();
            this.txtSCRQ = new DevExpress.XtraEditors.TextEdit();
            this.txtLeft12 = new DevExpress.XtraEditors.TextEdit();
            this.txtGGXH = new DevExpress.XtraEditors.TextEdit();
            this.txtCPDJ = new DevExpress.XtraEditors.TextEdit();
            this.txtRight8 = new DevExpress.XtraEditors.TextEdit();
            this.txtDocNo = new DevExpress.XtraEditors.TextEdit();
            this.lblRight5 = new DevExpress.XtraEditors.LabelControl();
            this.btnR1New = new DevExpress.XtraEditors.SimpleButton();
            this.lblRight10 = new DevExpress.XtraEditors.LabelControl();
            this.lblSCRQ = new DevExpress.XtraEditors.LabelControl();
            this.lblRight8 = new DevExpress.XtraEditors.LabelControl();
            this.lblDocNo = new DevExpress.XtraEditors.LabelControl();
            this.lblLeft8 = new DevExpress.XtraEditors.LabelControl();
            this.lblRight4 = new DevExpress.XtraEditors.LabelControl();
            this.gcRawMaterials = new DevExpress.XtraEditors.GroupControl();
            this.cboxSmall = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblYClb = new DevExpress.XtraEditors.LabelControl();
            this.lblRight6 = new DevExpress.XtraEditors.LabelControl();
            this.txtRight6 = new DevExpress.XtraEditors.TextEdit();
            this.lblProductName = new DevExpress.XtraEditors.LabelControl();
            this.lblCPDJ = new DevExpress.XtraEditors.LabelControl();
            this.cboxRight3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dTxtCYRQ = new DevExpress.XtraEditors.DateEdit();
            this.cbox3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtLWTJM = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbox2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboxRawMaterialQualifiedPercent = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnBGJYXM = new DevExpress.XtraEditors.ButtonEdit();
            this.cboxProductType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbox4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboxCPJGLB = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblQZ = new DevExpress.XtraEditors.LabelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtQZ = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJCBG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXMBH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXMLY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSCRQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeft12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGGXH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPDJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRight8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRawMaterials)).BeginInit();
            this.gcRawMaterials.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboxSmall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRight6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxRight3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTxtCYRQ.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTxtCYRQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLWTJM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxRawMaterialQualifiedPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBGJYXM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxProductType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxCPJGLB.Properties)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQZ.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRawMaterialDocNumber
            // 
            this.lblRawMaterialDocNumber.Location = new System.Drawing.Point(50, 342);
            this.lblRawMaterialDocNumber.Name = GetResourceString(114450);
            this.lblRawMaterialDocNumber.Size = new System.Drawing.Size(48, 14);
            this.lblRawMaterialDocNumber.TabIndex = 46;
            this.lblRawMaterialDocNumber.Text = GetResourceString(128868);
            // 
            // lblSCCJ
            // 
            this.lblSCCJ.Location = new System.Drawing.Point(420, 316);
            this.lblSCCJ.Name = GetResourceString(34546);
            this.lblSCCJ.Size = new System.Drawing.Size(60, 14);
            this.lblSCCJ.TabIndex = 45;
            this.lblSCCJ.Text = GetResourceString(128880);
            // 
            // lblProductType
            // 
            this.lblProductType.Location = new System.Drawing.Point(433, 53);
            this.lblProductType.Name = GetResourceString(25666);
            this.lblProductType.Size = new System.Drawing.Size(48, 14);
            this.lblProductType.TabIndex = 44;
            this.lblProductType.Text = GetResourceString(128894);
            // 
            // lblBYZCCJ
            // 
            this.lblBYZCCJ.Location = new System.Drawing.Point(411, 258);
            this.lblBYZCCJ.Name = GetResourceString(34502);
            this.lblBYZCCJ.Size = new System.Drawing.Size(72, 14);
            this.lblBYZCCJ.TabIndex = 43;
            this.lblBYZCCJ.Text = GetResourceString(128906);
            // 
            // lblRawMaterialManufacturer
            // 
            this.lblRawMaterialManufacturer.Location = new System.Drawing.Point(50, 315);
            this.lblRawMaterialManufacturer.Name = GetResourceString(114522);
            this.lblRawMaterialManufacturer.Size = new System.Drawing.Size(48, 14);
            this.lblRawMaterialManufacturer.TabIndex = 42;
            this.lblRawMaterialManufacturer.Text = GetResourceString(128922);
            // 
            // lblJCYZW
            // 
            this.lblJCYZW.Location = new System.Drawing.Point(50, 288);
            this.lblJCYZW.Name = GetResourceString(115086);
            this.lblJCYZW.Size = new System.Drawing.Size(48, 14);
            this.lblJCYZW.TabIndex = 41;
            this.lblJCYZW.Text = GetResourceString(128934);
            // 
            // lblCheckNum
            // 
            this.lblCheckNum.Location = new System.Drawing.Point(50, 138);
            this.lblCheckNum.Name = GetResourceString(115246);
            this.lblCheckNum.Size = new System.Drawing.Size(48, 14);
            this.lblCheckNum.TabIndex = 40;
            this.lblCheckNum.Text = GetResourceString(128946);
            // 
            // jyxmLabel
            // 
            this.jyxmLabel.Location = new System.Drawing.Point(434, 196);
            this.jyxmLabel.Name = GetResourceString(115030);
            this.jyxmLabel.Size = new System.Drawing.Size(48, 14);
            this.jyxmLabel.TabIndex = 39;
            this.jyxmLabel.Text = GetResourceString(128958);
            // 
            // lblJCY
            // 
            this.lblJCY.Location = new System.Drawing.Point(48, 196);
            this.lblJCY.Name = GetResourceString(115188);
            this.lblJCY.Size = new System.Drawing.Size(48, 14);
            this.lblJCY.TabIndex = 38;
            this.lblJCY.Text = GetResourceString(127092);
            // 
            // lblLeft4
            // 
            this.lblLeft4.Location = new System.Drawing.Point(49, 114);
            this.lblLeft4.Name = GetResourceString(23326);
            this.lblLeft4.Size = new System.Drawing.Size(48, 14);
            this.lblLeft4.TabIndex = 36;
            this.lblLeft4.Text = GetResourceString(127398);
            // 
            // lblQzh
            // 
            this.lblQzh.Location = new System.Drawing.Point(437, 23);
            this.lblQzh.Name = GetResourceString(25738);
            this.lblQzh.Size = new System.Drawing.Size(44, 14);
            this.lblQzh.TabIndex = 35;
            this.lblQzh.Text = GetResourceString(128970);
            // 
            // lblBZ
            // 
            this.lblBZ.Location = new System.Drawing.Point(38, 168);
            this.lblBZ.Name = GetResourceString(25390);
            this.lblBZ.Size = new System.Drawing.Size(60, 14);
            this.lblBZ.TabIndex = 34;
            this.lblBZ.Text = GetResourceString(128984);
            // 
            // txtJCBG
            // 
            this.txtJCBG.Location = new System.Drawing.Point(489, 138);
            this.txtJCBG.Name = GetResourceString(126872);
            this.txtJCBG.Size = new System.Drawing.Size(287, 20);
            this.txtJCBG.TabIndex = 10;
            // 
            // txtXMBH
            // 
            this.txtXMBH.Location = new System.Drawing.Point(104, 193);
            this.txtXMBH.Name = GetResourceString(72924);
            this.txtXMBH.Size = new System.Drawing.Size(287, 20);
            this.txtXMBH.TabIndex = 13;
            // 
            // txtXMLY
            // 
            this.txtXMLY.Location = new System.Drawing.Point(489, 193);
            this.txtXMLY.Name = GetResourceString(72872);
            this.txtXMLY.Size = new System.Drawing.Size(287, 20);
            this.txtXMLY.TabIndex = 14;
            // 
            // txtProductName
            // 
            this.txtProductName.Location = new System.Drawing.Point(104, 51);
            this.txtProductName.Name = GetResourceString(126104);
            this.txtProductName.Size = new System.Drawing.Size(287, 20);
            this.txtProductName.TabIndex = 2;
            // 
            // txtBZ
            // 
            this.txtBZ.Location = new System.Drawing.Point(104, 166);
            this.txtBZ.Name = GetResourceString(128998);
            this.txtBZ.Size = new System.Drawing.Size(287, 20);
            this.txtBZ.TabIndex = 11;
            // 
            // txtCheckNum
            // 
            this.txtCheckNum.Location = new System.Drawing.Point(104, 136);
            this.txtCheckNum.Name = GetResourceString(129018);
            this.txtCheckNum.Size = new System.Drawing.Size(287, 20);
            this.txtCheckNum.TabIndex = 9;
            // 
            // txtSCRQ
            // 
            this.txtSCRQ.Location = new System.Drawing.Point(104, 81);
            this.txtSCRQ.Name = GetResourceString(125918);
            this.txtSCRQ.Size = new System.Drawing.Size(287, 20);
            this.txtSCRQ.TabIndex = 5;
            // 
            // txtLeft12
            // 
            this.txtLeft12.Location = new System.Drawing.Point(104, 340);
            this.txtLeft12.Name = GetResourceString(129036);
            this.txtLeft12.Size = new System.Drawing.Size(672, 20);
            this.txtLeft12.TabIndex = 23;
            // 
            // txtGGXH
            // 
            this.txtGGXH.Location = new System.Drawing.Point(489, 20);
            this.txtGGXH.Name = GetResourceString(129054);
            this.txtGGXH.Size = new System.Drawing.Size(287, 20);
            this.txtGGXH.TabIndex = 1;
            // 
            // txtCPDJ
            // 
            this.txtCPDJ.Location = new System.Drawing.Point(104, 111);
            this.txtCPDJ.Name = GetResourceString(127244);
            this.txtCPDJ.Size = new System.Drawing.Size(287, 20);
            this.txtCPDJ.TabIndex = 7;
            // 
            // txtRight8
            // 
            this.txtRight8.Location = new System.Drawing.Point(489, 225);
            this.txtRight8.Name = GetResourceString(106120);
            this.txtRight8.Size = new System.Drawing.Size(287, 20);
            this.txtRight8.TabIndex = 16;
            // 
            // txtDocNo
            // 
            this.txtDocNo.Location = new System.Drawing.Point(104, 21);
            this.txtDocNo.Name = GetResourceString(126162);
            this.txtDocNo.Size = new System.Drawing.Size(287, 20);
            this.txtDocNo.TabIndex = 0;
            // 
            // lblRight5
            // 
            this.lblRight5.Location = new System.Drawing.Point(437, 140);
            this.lblRight5.Name = GetResourceString(5194);
            this.lblRight5.Size = new System.Drawing.Size(44, 14);
            this.lblRight5.TabIndex = 19;
            this.lblRight5.Text = GetResourceString(129070);
            // 
            // btnR1New
            // 
            this.btnR1New.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnR1New.Appearance.Options.UseFont = true;
            this.btnR1New.Location = new System.Drawing.Point(30, 12);
            this.btnR1New.Name = GetResourceString(22954);
            this.btnR1New.Size = new System.Drawing.Size(70, 40);
            this.btnR1New.TabIndex = 0;
            this.btnR1New.Text = "保存";
            this.btnR1New.Click += new System.EventHandler(this.btnR1New_Click);
            // 
            // lblRight10
            // 
            this.lblRight10.Location = new System.Drawing.Point(433, 288);
            this.lblRight10.Name = GetResourceString(5892);
            this.lblRight10.Size = new System.Drawing.Size(48, 14);
            this.lblRight10.TabIndex = 16;
            this.lblRight10.Text = GetResourceString(120974);
            // 
            // lblSCRQ
            // 
            this.lblSCRQ.Location = new System.Drawing.Point(435, 84);
            this.lblSCRQ.Name = GetResourceString(26320);
            this.lblSCRQ.Size = new System.Drawing.Size(48, 14);
            this.lblSCRQ.TabIndex = 21;
            this.lblSCRQ.Text = GetResourceString(129084);
            // 
            // lblRight8
            // 
            this.lblRight8.Location = new System.Drawing.Point(435, 227);
            this.lblRight8.Name = GetResourceString(25314);
            this.lblRight8.Size = new System.Drawing.Size(48, 14);
            this.lblRight8.TabIndex = 14;
            this.lblRight8.Text = GetResourceString(106048);
            // 
            // lblDocNo
            // 
            this.lblDocNo.Location = new System.Drawing.Point(50, 23);
            this.lblDocNo.Name = GetResourceString(34458);
            this.lblDocNo.Size = new System.Drawing.Size(48, 14);
            this.lblDocNo.TabIndex = 13;
            this.lblDocNo.Text = GetResourceString(128058);
            // 
            // lblLeft8
            // 
            this.lblLeft8.Location = new System.Drawing.Point(50, 228);
            this.lblLeft8.Name = GetResourceString(5794);
            this.lblLeft8.Size = new System.Drawing.Size(48, 14);
            this.lblLeft8.TabIndex = 20;
            this.lblLeft8.Text = GetResourceString(129096);
            // 
            // lblRight4
            // 
            this.lblRight4.Location = new System.Drawing.Point(433, 114);
            this.lblRight4.Name = GetResourceString(25698);
            this.lblRight4.Size = new System.Drawing.Size(48, 14);
            this.lblRight4.TabIndex = 15;
            this.lblRight4.Text = GetResourceString(129108);
            // 
            // gcRawMaterials
            // 
            this.gcRawMaterials.Controls.Add(this.cboxSmall);
            this.gcRawMaterials.Controls.Add(this.lblYClb);
            this.gcRawMaterials.Controls.Add(this.lblRawMaterialDocNumber);
            this.gcRawMaterials.Controls.Add(this.lblSCCJ);
            this.gcRawMaterials.Controls.Add(this.lblProductType);
            this.gcRawMaterials.Controls.Add(this.lblBYZCCJ);
            this.gcRawMaterials.Controls.Add(this.lblRawMaterialManufacturer);
            this.gcRawMaterials.Controls.Add(this.lblJCYZW);
            this.gcRawMaterials.Controls.Add(this.txtXMLY);
            this.gcRawMaterials.Controls.Add(this.jyxmLabel);
            this.gcRawMaterials.Controls.Add(this.txtXMBH);
            this.gcRawMaterials.Controls.Add(this.lblJCY);
            this.gcRawMaterials.Controls.Add(this.lblCheckNum);
            this.gcRawMaterials.Controls.Add(this.lblRight6);
            this.gcRawMaterials.Controls.Add(this.lblLeft4);
            this.gcRawMaterials.Controls.Add(this.lblQzh);
            this.gcRawMaterials.Controls.Add(this.lblBZ);
            this.gcRawMaterials.Controls.Add(this.txtJCBG);
            this.gcRawMaterials.Controls.Add(this.txtRight6);
            this.gcRawMaterials.Controls.Add(this.txtProductName);
            this.gcRawMaterials.Controls.Add(this.txtBZ);
            this.gcRawMaterials.Controls.Add(this.txtCheckNum);
            this.gcRawMaterials.Controls.Add(this.txtSCRQ);
            this.gcRawMaterials.Controls.Add(this.txtLeft12);
            this.gcRawMaterials.Controls.Add(this.txtGGXH);
            this.gcRawMaterials.Controls.Add(this.txtCPDJ);
            this.gcRawMaterials.Controls.Add(this.txtRight8);
            this.gcRawMaterials.Controls.Add(this.txtDocNo);
            this.gcRawMaterials.Controls.Add(this.lblRight5);
            this.gcRawMaterials.Controls.Add(this.lblRight10);
            this.gcRawMaterials.Controls.Add(this.lblSCRQ);
            this.gcRawMaterials.Controls.Add(this.lblRight8);
            this.gcRawMaterials.Controls.Add(this.lblDocNo);
            this.gcRawMaterials.Controls.Add(this.lblLeft8);
            this.gcRawMaterials.Controls.Add(this.lblRight4);
            this.gcRawMaterials.Controls.Add(this.lblProductName);
            this.gcRawMaterials.Controls.Add(this.lblCPDJ);
            this.gcRawMaterials.Controls.Add(this.cboxRight3);
            this.gcRawMaterials.Controls.Add(this.dTxtCYRQ);
            this.gcRawMaterials.Controls.Add(this.cbox3);
            this.gcRawMaterials.Controls.Add(this.txtLWTJM);
            this.gcRawMaterials.Controls.Add(this.cbox2);
            this.gcRawMaterials.Controls.Add(this.cboxRawMaterialQualifiedPercent);
            this.gcRawMaterials.Controls.Add(this.btnBGJYXM);
            this.gcRawMaterials.Controls.Add(this.cboxProductType);
            this.gcRawMaterials.Controls.Add(this.cbox4);
            this.gcRawMaterials.Controls.Add(this.cboxCPJGLB);
            this.gcRawMaterials.Location = new System.Drawing.Point(12, 16);
            this.gcRawMaterials.Name = GetResourceString(114598);
            this.gcRawMaterials.ShowCaption = false;
            this.gcRawMaterials.Size = new System.Drawing.Size(817, 402);
            this.gcRawMaterials.TabIndex = 12;
            this.gcRawMaterials.Text = GetResourceString(114598);
            // 
            // cboxSmall
            // 
            this.cboxSmall.EditValue = GetResourceString(85168);
            this.cboxSmall.Location = new System.Drawing.Point(674, 50);
            this.cboxSmall.Name = GetResourceString(129120);
            this.cboxSmall.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboxSmall.Properties.Items.AddRange(new object[] {
            GetResourceString(85168),
            GetResourceString(85248),
            GetResourceString(85254),
            GetResourceString(85260),
            GetResourceString(85234),
            GetResourceString(85212),
            GetResourceString(85220),
            GetResourceString(85242),
            GetResourceString(85278),
            GetResourceString(85266),
            GetResourceString(127450)});
            this.cboxSmall.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboxSmall.Size = new System.Drawing.Size(102, 20);
            this.cboxSmall.TabIndex = 4;
            // 
            // lblYClb
            // 
            this.lblYClb.Location = new System.Drawing.Point(26, 258);
            this.lblYClb.Name = GetResourceString(114096);
            this.lblYClb.Size = new System.Drawing.Size(72, 14);
            this.lblYClb.TabIndex = 47;
            this.lblYClb.Text = GetResourceString(129142);
            // 
            // lblRight6
            // 
            this.lblRight6.Location = new System.Drawing.Point(433, 169);
            this.lblRight6.Name = GetResourceString(5152);
            this.lblRight6.Size = new System.Drawing.Size(48, 14);
            this.lblRight6.TabIndex = 38;
            this.lblRight6.Text = GetResourceString(100644);
            // 
            // txtRight6
            // 
            this.txtRight6.Location = new System.Drawing.Point(489, 166);
            this.txtRight6.Name = GetResourceString(100816);
            this.txtRight6.Size = new System.Drawing.Size(287, 20);
            this.txtRight6.TabIndex = 12;
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point(21, 53);
            this.lblProductName.Name = GetResourceString(25622);
            this.lblProductName.Size = new System.Drawing.Size(77, 14);
            this.lblProductName.TabIndex = 22;
            this.lblProductName.Text = GetResourceString(78782);
            // 
            // lblCPDJ
            // 
            this.lblCPDJ.Location = new System.Drawing.Point(50, 83);
            this.lblCPDJ.Name = GetResourceString(34406);
            this.lblCPDJ.Size = new System.Drawing.Size(48, 14);
            this.lblCPDJ.TabIndex = 18;
            this.lblCPDJ.Text = GetResourceString(129158);
            // 
            // cboxRight3
            // 
            this.cboxRight3.Location = new System.Drawing.Point(489, 81);
            this.cboxRight3.Name = GetResourceString(129170);
            this.cboxRight3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboxRight3.Properties.Items.AddRange(new object[] {
            GetResourceString(129188),
            GetResourceString(129196)});
            this.cboxRight3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboxRight3.Size = new System.Drawing.Size(287, 20);
            this.cboxRight3.TabIndex = 6;
            // 
            // dTxtCYRQ
            // 
            this.dTxtCYRQ.EditValue = null;
            this.dTxtCYRQ.Location = new System.Drawing.Point(489, 111);
            this.dTxtCYRQ.Name = GetResourceString(129208);
            this.dTxtCYRQ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dTxtCYRQ.Properties.Mask.EditMask = "";
            this.dTxtCYRQ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dTxtCYRQ.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dTxtCYRQ.Size = new System.Drawing.Size(287, 20);
            this.dTxtCYRQ.TabIndex = 8;
            // 
            // cbox3
            // 
            this.cbox3.Location = new System.Drawing.Point(104, 256);
            this.cbox3.Name = GetResourceString(129226);
            this.cbox3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbox3.Properties.Items.AddRange(new object[] {
            GetResourceString(34710),
            GetResourceString(34716)});
            this.cbox3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbox3.Size = new System.Drawing.Size(287, 20);
            this.cbox3.TabIndex = 17;
            // 
            // txtLWTJM
            // 
            this.txtLWTJM.Location = new System.Drawing.Point(104, 226);
            this.txtLWTJM.Name = GetResourceString(129248);
            this.txtLWTJM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLWTJM.Properties.Items.AddRange(new object[] {
            "监督抽查",
            "监督检验",
            "型式检验",
            "委托检验",
            "仲裁检验"});
            this.txtLWTJM.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtLWTJM.Size = new System.Drawing.Size(287, 20);
            this.txtLWTJM.TabIndex = 15;
            // 
            // cbox2
            // 
            this.cbox2.Location = new System.Drawing.Point(489, 255);
            this.cbox2.Name = GetResourceString(129290);
            this.cbox2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbox2.Properties.Items.AddRange(new object[] {
            GetResourceString(128850),
            GetResourceString(129312)});
            this.cbox2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbox2.Size = new System.Drawing.Size(287, 20);
            this.cbox2.TabIndex = 18;
            // 
            // cboxRawMaterialQualifiedPercent
            // 
            this.cboxRawMaterialQualifiedPercent.Location = new System.Drawing.Point(489, 313);
            this.cboxRawMaterialQualifiedPercent.Name = GetResourceString(129320);
            this.cboxRawMaterialQualifiedPercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboxRawMaterialQualifiedPercent.Properties.Items.AddRange(new object[] {
            "文件签发",
            GetResourceString(127574)});
            this.cboxRawMaterialQualifiedPercent.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboxRawMaterialQualifiedPercent.Size = new System.Drawing.Size(287, 20);
            this.cboxRawMaterialQualifiedPercent.TabIndex = 22;
            // 
            // btnBGJYXM
            // 
            this.btnBGJYXM.Location = new System.Drawing.Point(489, 286);
            this.btnBGJYXM.Name = GetResourceString(127608);
            this.btnBGJYXM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnBGJYXM.Size = new System.Drawing.Size(287, 20);
            this.btnBGJYXM.TabIndex = 20;
            this.btnBGJYXM.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnYsName_ButtonClick);
            // 
            // cboxProductType
            // 
            this.cboxProductType.Location = new System.Drawing.Point(489, 50);
            this.cboxProductType.Name = GetResourceString(129342);
            this.cboxProductType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboxProductType.Properties.Items.AddRange(new object[] {
            GetResourceString(23478),
            GetResourceString(23484),
            GetResourceString(23490),
            GetResourceString(23496),
            GetResourceString(23502),
            GetResourceString(23508),
            GetResourceString(23514),
            GetResourceString(23520),
            GetResourceString(23526),
            GetResourceString(23532),
            GetResourceString(23540),
            GetResourceString(23548),
            GetResourceString(23556),
            GetResourceString(23564),
            GetResourceString(23572),
            GetResourceString(23580),
            GetResourceString(23588),
            GetResourceString(23596),
            GetResourceString(23604),
            GetResourceString(23612),
            GetResourceString(23620),
            GetResourceString(23628),
            GetResourceString(23636),
            GetResourceString(23644),
            GetResourceString(23652),
            GetResourceString(23660),
            GetResourceString(23668),
            GetResourceString(23676),
            GetResourceString(23684),
            GetResourceString(23692),
            GetResourceString(23700),
            GetResourceString(23708),
            GetResourceString(23716),
            GetResourceString(23724),
            GetResourceString(23732),
            GetResourceString(23740),
            GetResourceString(23748),
            GetResourceString(23756),
            GetResourceString(23764),
            GetResourceString(23772),
            GetResourceString(23780),
            GetResourceString(23788),
            GetResourceString(23796),
            GetResourceString(23804),
            GetResourceString(23812),
            GetResourceString(23820),
            GetResourceString(23828),
            GetResourceString(23836),
            GetResourceString(23844),
            GetResourceString(23852),
            GetResourceString(23860),
            GetResourceString(23868),
            GetResourceString(23876),
            GetResourceString(23884),
            GetResourceString(23892),
            GetResourceString(23900),
            GetResourceString(23908),
            GetResourceString(23916),
            GetResourceString(23924),
            GetResourceString(23932),
            GetResourceString(23940),
            GetResourceString(23948),
            GetResourceString(23956),
            GetResourceString(23964),
            GetResourceString(23972),
            GetResourceString(23980),
            GetResourceString(23988),
            GetResourceString(23996),
            GetResourceString(24004),
            GetResourceString(24012),
            GetResourceString(24020),
            GetResourceString(24028),
            GetResourceString(24036),
            GetResourceString(24044),
            GetResourceString(24052),
            GetResourceString(24060),
            GetResourceString(24068),
            GetResourceString(24076),
            GetResourceString(24084),
            GetResourceString(24092),
            GetResourceString(24100),
            GetResourceString(24108),
            GetResourceString(24116),
            GetResourceString(24124),
            GetResourceString(24132),
            GetResourceString(24140),
            GetResourceString(24148),
            GetResourceString(24156),
            GetResourceString(24164),
            GetResourceString(24172),
            GetResourceString(24180),
            GetResourceString(24188),
            GetResourceString(24196),
            GetResourceString(24204),
            GetResourceString(24212),
            GetResourceString(24220),
            GetResourceString(24228),
            GetResourceString(24236),
            GetResourceString(24244),
            GetResourceString(24252)});
            this.cboxProductType.Size = new System.Drawing.Size(179, 20);
            this.cboxProductType.TabIndex = 3;
            // 
            // cbox4
            // 
            this.cbox4.Location = new System.Drawing.Point(104, 286);
            this.cbox4.Name = GetResourceString(129360);
            this.cbox4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbox4.Size = new System.Drawing.Size(287, 20);
            this.cbox4.TabIndex = 19;
            // 
            // cboxCPJGLB
            // 
            this.cboxCPJGLB.Location = new System.Drawing.Point(104, 313);
            this.cboxCPJGLB.Name = GetResourceString(129378);
            this.cboxCPJGLB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboxCPJGLB.Size = new System.Drawing.Size(287, 20);
            this.cboxCPJGLB.TabIndex = 21;
            // 
            // lblQZ
            // 
            this.lblQZ.Location = new System.Drawing.Point(579, 125);
            this.lblQZ.Name = GetResourceString(22848);
            this.lblQZ.Size = new System.Drawing.Size(60, 14);
            this.lblQZ.TabIndex = 29;
            this.lblQZ.Text = GetResourceString(129396);
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(182, 69);
            this.lblTitle.Name = GetResourceString(23146);
            this.lblTitle.Size = new System.Drawing.Size(352, 35);
            this.lblTitle.TabIndex = 28;
            this.lblTitle.Text = GetResourceString(129410);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(182, 12);
            this.btnClose.Name = GetResourceString(7882);
            this.btnClose.Size = new System.Drawing.Size(70, 40);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = GetResourceString(7902);
            this.btnClose.Click += new System.EventHandler(this.btnSave1_Click);
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraScrollableControl1.Controls.Add(this.gcRawMaterials);
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 149);
            this.xtraScrollableControl1.Name = GetResourceString(21510);
            this.xtraScrollableControl1.Size = new System.Drawing.Size(863, 430);
            this.xtraScrollableControl1.TabIndex = 30;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new System.Drawing.Point(106, 12);
            this.btnSave.Name = GetResourceString(126464);
            this.btnSave.Size = new System.Drawing.Size(70, 40);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "签发文件";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtQZ
            // 
            this.txtQZ.Location = new System.Drawing.Point(645, 122);
            this.txtQZ.Name = GetResourceString(129442);
            this.txtQZ.Properties.ReadOnly = true;
            this.txtQZ.Size = new System.Drawing.Size(143, 20);
            this.txtQZ.TabIndex = 34;
            // 
            // CheckProductDocEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(865, 579);
            this.Controls.Add(this.btnR1New);
            this.Controls.Add(this.lblQZ);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.txtQZ);
            this.Name = GetResourceString(130958);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = GetResourceString(129504);
            this.Load += new System.EventHandler(this.CheckProductDocEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtJCBG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXMBH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXMLY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSCRQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeft12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGGXH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPDJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRight8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRawMaterials)).EndInit();
            this.gcRawMaterials.ResumeLayout(false);
            this.gcRawMaterials.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboxSmall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRight6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxRight3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTxtCYRQ.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTxtCYRQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLWTJM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxRawMaterialQualifiedPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBGJYXM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxProductType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxCPJGLB.Properties)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtQZ.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

}
