/*
 * Lets the user fill in a sampling record: a rich edit control shows a Word document, combo boxes
 * and memo boxes collect the record fields, and the OK button either writes the open file back or
 * creates new records and saves the editor content under a new name. The constructors set
 * `_CurrentWordPath` and `_IsView`. Load then fills the drop-down lists through `InitCtl` and
 * picks which document to load. The `DocumentLoaded` handler ends the `BeginInit` started in Load,
 * resets the zoom and, outside view mode, copies user and unit names into the controls. Shared
 * state is the two fields plus the static user and unit data on `SysPublicObj`.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelriRa;
using RENNETIA.Common;
using RENNETIA.Public;
using RENNETIA.DataObject.LocalDB;
using RENNETIA.CheckObjectManage;
namespace RENNETIA.Check
{
    public partial class AddOrEditCheckDocForm : DevExpress.XtraEditors.XtraForm
    {
        #region Fileds
        /// <summary>
        /// Path of the document being edited. Null or empty means a new record. It is set by the
        /// two-argument constructor and by `LoadWordFile`, and cleared when loading fails in Load;
        /// its value decides which branch the OK button takes.
        /// </summary>
        private string _CurrentWordPath;
        /// <summary>
        /// True puts the form in read-only mode in Load and skips `DataBindForWebSite` after each
        /// document load.
        /// </summary>
        private bool _IsView;

        #endregion Fileds
        #region Function
        /// <summary>
        /// Load Word
        /// </summary>
        private void LoadWordFile(string sPath)
        {
            // The path is assigned only after `LoadDocument` returns, so a load that throws keeps
            // the previous path.
            this.richTextBoxControl1.LoadDocument(sPath);
            _CurrentWordPath = sPath;
        }
        /// <summary>
        /// Save Word
        /// </summary>
        /// <param name="sPath"></param>
        /// <returns></returns>
        private bool SaveWord(string sPath)
        {
            // Always writes the Word binary format, whatever extension the path has. Any exception
            // from the save reaches the caller, because the method only returns true.
            this.richTextBoxControl1.SaveDocument(sPath, DevExpress.XtraRichEdit.DocumentFormat.WordDocument);
            return true;

        }
        #endregion Function


        /// <summary>
        /// The `BeginInit` here is paired with the `EndInit` in
        /// `richTextBoxControl1_LoadDocumentCompleted`. `InitCtl` runs before any document is
        /// loaded, so the drop-down lists are filled in every branch.
        /// </summary>
        private void AddOrEditCheckDocForm_Load(object sender, EventArgs e)
        {
            ((System.ComponentModel.ISupportInitialize)(this.richTextBoxControl1)).BeginInit();
            InitCtl();
            if (_IsView == false)
            {
                // If the given file cannot be loaded, the error is shown and the path is cleared,
                // so OK later takes the new-record route. The fallback document is then loaded
                // from the `CheckObjectUrl` setting.
                if (!string.IsNullOrEmpty(_CurrentWordPath))
                {
                    try
                    {
                        this.richTextBoxControl1.LoadDocument(_CurrentWordPath);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        this._CurrentWordPath = null;
                        this.richTextBoxControl1.LoadDocument(RENNETIA.Properties.Settings.Default.CheckObjectUrl);
                    }
                }
                else
                {
                    // A new record starts from the template in the Doc folder under the startup
                    // path, and the grid is detached from its binding source.
                    this.richTextBoxControl1.LoadDocument(Application.StartupPath+"\\Doc\\软件质检记录.doc");
                    this.GCCheckInfo.DataSource = null;
                }
                this.simpleButton2.Visible = true;
                this.simpleButton3.Visible = true;
            }
            else
            {
                // In view mode a document is loaded and editing is locked only when a path was
                // given; with an empty path nothing is loaded and the controls stay enabled.
                if (!string.IsNullOrEmpty(this._CurrentWordPath))
                {
                    this.richTextBoxControl1.LoadDocument(this._CurrentWordPath);
                    this.comboBoxEdit6.Enabled = false;
                    this.xtraUserControl11.Enabled = false;
                    this.simpleButton2.Visible = false;
                    this.simpleButton3.Visible = false;
                    this.checkedComboBoxEdit1.Enabled = false;
                    this.checkedComboBoxEdit2.Enabled = false;
                }
            }
        }
        /// <summary>
        /// 创建段落复选框
        /// </summary>
        private void CreateZFChkBox()
        {
            // Both checked combo boxes are filled by the same helper.
            RENNETIA.Public.Tools.CreateZFRYChkBox(this.checkedComboBoxEdit1);
            RENNETIA.Public.Tools.CreateZFRYChkBox(this.checkedComboBoxEdit2);
        }
        #region Function

        /// <summary>
        /// Always returns true, so the OK button never stops on validation.
        /// </summary>
        private bool IsVadit()
        {
            return true;
        }

        /// <summary>
        /// Save Cache Info From Website
        /// </summary>
        /// <returns></returns>
        private bool SaveCacheInfo()
        {
            #region Init CacheDBManager Object
            // `comboBoxEdit6` only has an item when `TZDSource` found unit info, so both checks
            // guard the `DwInfo` casts below. On failure a message is shown and nothing is saved.
            if (SysPublicObj.DWInfo == null || this.comboBoxEdit6.SelectedItem == null)
            {
                MessageBox.Show("请先设置单位信息");
                return false;
            }
            // Text fields are trimmed copies of the combo and memo boxes. `CheckDate` is today's
            // date as a short date string.
            CheckProductDoc d = new CheckProductDoc();
            
            d.CYDW = ((DwInfo)SysPublicObj.DWInfo).DWMC;
            d.CYR = SysPublicObj.CurrentUser.UserName;
            d.LXR = ((DwInfo)this.comboBoxEdit6.SelectedItem).DWMC;
            d.ProductType = this.comboBoxEdit4.Text.Trim();
            d.CheckObjecType = this.comboBoxEdit7.Text.Trim();
            d.CheckDate = DateTime.Now.ToShortDateString();
            d.CYFS = this.comboBoxEdit8.Text.Trim();
            d.FYZT = this.comboBoxEdit9.Text.Trim();

            d.CCQK = this.memoEdit1.Text.Trim();
            d.GMPZ = this.memoEdit2.Text.Trim();

            // This GUID is shared as `DocID` by the product and check-object records and also
            // names the saved file.
            d.ID = Guid.NewGuid().ToString();
            d.CreatedDate = DateTime.Now;
            d.CreatedByName = SysPublicObj.CurrentUser.UserName;
            d.CreatedBy = SysPublicObj.CurrentUser.Code;
            d.ModifiedBy = SysPublicObj.CurrentUser.Code;
            d.ModifiedByName = SysPublicObj.CurrentUser.UserName;
            d.ModifiedDate = DateTime.Now;

            // `QZ1`/`QZ2` come from the selected unit, while the memo box texts go to `CCQK` and
            // `GMPZ`.
            d.QZ1 = ((DwInfo)this.comboBoxEdit6.SelectedItem).QZ1;
            d.QZ2 = ((DwInfo)this.comboBoxEdit6.SelectedItem).QZ2;
            // The check numbers are read straight from the user control's text boxes.
            d.CheckNum1 = this.xtraUserControl11.txt_SignNo1.Text;
            d.CheckNum2 = this.xtraUserControl11.txt_SignNo2.Text;
            d.Version = RENNETIA.Public.Tools.GetTimestamp();//版本号
            d.DWID = ((DwInfo)this.comboBoxEdit6.SelectedItem).DWID;

            CheckProduct cp = new CheckProduct();
            cp.ID = DWWSQueryData.GenerateID();
            cp.DocID = d.ID;
            cp.ProductType = this.comboBoxEdit4.Text.Trim();
            cp.CreatedDate = DateTime.Now;
            cp.CreatedByName = SysPublicObj.CurrentUser.UserName;
            cp.CreatedBy = SysPublicObj.CurrentUser.Code;
            cp.ModifiedByName = SysPublicObj.CurrentUser.UserName;
            cp.ModifiedBy = SysPublicObj.CurrentUser.Code;
            cp.ModifiedDate = DateTime.Now;
            cp.Version = RENNETIA.Public.Tools.GetTimestamp();//版本号
            cp.DWID = ((DwInfo)this.comboBoxEdit6.SelectedItem).DWID;

            // The check-object record is prepared here but saved only when the dialog below
            // returns OK with an object chosen.
            CheckObjectForDoc cod = new CheckObjectForDoc();
            cod.ID = DWWSQueryData.GenerateID();
            cod.DocID = d.ID;
            cod.CheckObjectType = d.CheckObjecType;
            cod.CreatedDate = DateTime.Now;
            cod.CreatedByName = SysPublicObj.CurrentUser.UserName;
            cod.CreatedBy = SysPublicObj.CurrentUser.Code;
            cod.ModifiedByName = SysPublicObj.CurrentUser.UserName;
            cod.ModifiedBy = SysPublicObj.CurrentUser.Code;
            cod.ModifiedDate = DateTime.Now;
            cod.Version = RENNETIA.Public.Tools.GetTimestamp();
            cod.DWID = ((DwInfo)this.comboBoxEdit6.SelectedItem).DWID;

            #endregion Init CacheDBManager Object
            CheckObjectManage.CheckObjectForm checkObjectForm = new CheckObjectManage.CheckObjectForm();
            if (checkObjectForm.ShowDialog() == DialogResult.OK && checkObjectForm.CurrentCheckObject != null)
            {
                CheckObject DSR = checkObjectForm.CurrentCheckObject;

                // The type filled in from the form is overwritten with "DSR", and a fresh ID
                // replaces the one generated above.
                cod.CheckObjectType = "DSR";
                cod.ID = DWWSQueryData.GenerateID();
                cod.CZ = DSR.CZ;
                cod.DH = DSR.DH;
                cod.DZ = DSR.DZ;
                cod.FRFZR = DSR.FRFZR;
                cod.LXR = DSR.LXR;
                cod.QYMDMC = DSR.QYMDMC;
                cod.SFZ = DSR.SFZ;
                cod.XB = DSR.XB;
                cod.YB = DSR.YB;

                GlobalQueryData.SaveCheckObjectForDoc(cod);


            }

            // The document and product records are saved whether or not a check object was chosen.
            // The editor content is then written beside them; for example, ID "abc" gives the path
            // StartupPath\Doc\abc.doc.
            GlobalQueryData.SaveCheckProductDoc(d);
            GlobalQueryData.SaveCheckProduct(cp);
            string sPath = "";
            sPath = Application.StartupPath + @"\Doc\" + d.ID + ".doc";
            SaveWord(sPath);
            return true;
        }
        /// <summary>
        /// Init Ctl
        /// </summary>
        private void InitCtl()
        {
            // The checked combo boxes are built first, then the drop-down lists are filled.
            CreateZFChkBox();
            TZDSource();
        }
        /// <summary>
        /// Init Source
        /// </summary>
        private void TZDSource()
        {
            #region Drop
            // Each list is cleared before `AddRange`, so calling this again does not duplicate
            // entries.
            this.comboBoxEdit4.Properties.Items.Clear();
            comboBoxEdit4.Properties.Items.AddRange(RENNETIA.Public.DataSource.ProductType);

            this.comboBoxEdit7.Properties.Items.Clear();
            comboBoxEdit7.Properties.Items.AddRange(RENNETIA.Public.DataSource.CheckObjectType);

            comboBoxEdit8.Properties.Items.Clear();
            comboBoxEdit8.Properties.Items.AddRange(RENNETIA.Public.DataSource.CheckObjectTypeType);

            comboBoxEdit9.Properties.Items.Clear();
            comboBoxEdit9.Properties.Items.AddRange(RENNETIA.Public.DataSource.CheckObjectStatusType);
            #endregion Drop
            // Adds the current unit as an item and selects it; `SaveCacheInfo` later reads it back
            // through `SelectedItem`.
            if (SysPublicObj.DWInfo != null)
            {
                DwInfo dw = (DwInfo)SysPublicObj.DWInfo;

                this.comboBoxEdit6.Properties.Items.Add(dw);
                this.comboBoxEdit6.SelectedIndex = 0;
                DataObject.LocalDB.UsePhoto.UsePhotoHelper.BindComboBox(this.comboBoxEdit6, "DWMC");
            }
        }


        #region DataBinding For WebSite
        /// <summary>
        /// 此方法用于网站版上
        /// </summary>
        /// <returns></returns>
        private bool DataBindForWebSite()
        {
            // Shows the current user's name and, when the user has a unit, that unit's name.
            if (SysPublicObj.CurrentUser != null)
            {
                this.comboBoxEdit5.Text = SysPublicObj.CurrentUser.UserName;
                if (SysPublicObj.CurrentUser.DWOBJ != null)
                {
                    this.comboBoxEdit6.Text = SysPublicObj.CurrentUser.DWOBJ.DWMC;
                }
            }
            // This checks only for null, so an empty path still reaches `BindDataPhotoToWord`. The
            // method always returns true.
            if (this._CurrentWordPath != null)
            {
                UsePhoto.UsePhotoHelper.BindDataPhotoToWord(this.richTextBoxControl1, this._CurrentWordPath);
                
            
            }
            return true;
        }
        #endregion DataBinding For WebSite

        #endregion Function

        /// <summary>
        /// Ok's Clikc
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // There are three outcomes. With no path, new records are created. With a path whose
            // file exists, the file is overwritten in place. With a path whose file is missing,
            // new records are created under a new GUID name rather than at that path. Setting
            // `DialogResult` closes the modal form.
            if (IsVadit())
            {
                if (string.IsNullOrEmpty(this._CurrentWordPath))
                {
                    if (SaveCacheInfo())
                    {
                        UsePhoto.UsePhotoHelper.UpdateUsePhotoState();
                        this.DialogResult = DialogResult.OK;
                    }
                }
                else
                {
                    if (System.IO.File.Exists(this._CurrentWordPath))
                    {
                        if (SaveWord(_CurrentWordPath))
                        {
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                    else
                    {
                        if (SaveCacheInfo())
                        {
                            UsePhoto.UsePhotoHelper.UpdateUsePhotoState();

                            this.DialogResult = DialogResult.OK;
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Cancel's Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Closes the form with `DialogResult.Cancel`, without saving.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Select File
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Lets the user pick one .doc or .docx file. A confirmed choice becomes
            // `_CurrentWordPath`, so a later OK saves over that file.
            OpenFileDialog OpenFileDlg = new OpenFileDialog();
            OpenFileDlg.Multiselect = false;
            OpenFileDlg.RestoreDirectory = true;
            OpenFileDlg.Title = "请选择被检对象";
            OpenFileDlg.Filter = "Word文件(*.doc)| *.doc;*.docx";
            DialogResult dr = OpenFileDlg.ShowDialog();
            if (dr == DialogResult.OK)
            {
                LoadWordFile(OpenFileDlg.FileName);
            }

        }

        /// <summary>
        /// Form's Constuctor
        /// </summary>
        public AddOrEditCheckDocForm()
        {
            // With no arguments the form opens in edit mode with no path, so it starts from the
            // template.
            InitializeComponent();
        }
        /// <summary>
        /// Form's Constuctor
        /// </summary>
        /// <param name="isView"></param>
        public AddOrEditCheckDocForm(bool isView)
        {
            InitializeComponent();
            // Sets view mode but no path.
            _IsView = isView;
        }
        /// <summary>
        /// Form's Constuctor
        /// </summary>
        /// <param name="sFilePath"></param>
        /// <param name="isView"></param>
        public AddOrEditCheckDocForm(string sFilePath, bool isView)
        {
            // Both fields are set after `InitializeComponent` and before Load runs, which reads
            // them.
            InitializeComponent();
            _CurrentWordPath = sFilePath;
            _IsView = isView;
        }

        /// <summary>
        /// Print Preview
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            // Previews the editor's current content, including unsaved edits.
            this.richTextBoxControl1.ShowPrintPreview();
        }



        /// <summary>
        /// Runs after every document load, including loads from Browse, so the zoom is reset to
        /// 100% each time and the data binding is repeated.
        /// </summary>
        private void richTextBoxControl1_LoadDocumentCompleted(object sender, EventArgs e)
        {
            ((System.ComponentModel.ISupportInitialize)(this.richTextBoxControl1)).EndInit();


            this.richTextBoxControl1.ZoomFactor = 1.0f;


            if (!this._IsView)
            {
                //Bind Data From PhotoUse
                DataBindForWebSite();
            }
           

        }

        /// <summary>
        /// Both checked combo boxes share this handler, and it does nothing, so selection changes
        /// there have no effect on the form.
        /// </summary>
        private void checkedComboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }



    }
}
