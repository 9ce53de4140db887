/*
 * Collects a check document for one product and one check object, then saves it along with one
 * result record per grid row. On load, the document fields are bound to editors, the grid is
 * filled and a document ID is built. Save creates the document, turns each grid row into a
 * CheckDocRecord keyed by the document ID, and commits the unit of work it fetched first. The
 * grid's Edit button opens a detail dialog and copies its conclusion back into the row, where Save
 * reads it. The picker buttons replace the held product or check object, which Save then uses.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelriRa;
using NHibernate;
using NHibernate.Criterion;
using RENNETIA.Public;

namespace RENNETIA.Check
{
    /// <summary>
    /// 添加或编辑检验单表单
    /// </summary>
    public partial class AddOrEditCheckDocForm : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Load uses this shared instance to fill gridControl1, while Save calls
        /// DataAccess.Instance() directly.
        /// </summary>
        DataAccess da = DataAccess.Instance();

        /// <summary>
        /// The document being filled. Load binds its fields to editors, and Save reads JSYQ,
        /// CheckDate and DocID from it.
        /// </summary>
        CheckProductDoc theCheckProductDoc;

        /// <summary>
        /// 临时检验的待检产品
        /// </summary>
        CheckProduct theTempCheckProduct;

        /// <summary>
        /// 临时检验的检验对象
        /// </summary>
        CheckObjectForDoc theTempCheckObject;

        /// <summary>
        /// 用于在质量附加性描述信息窗口中编辑外观
        /// </summary>
        CheckDocRecord theTempCheckResult;

        /// <summary>
        /// Stores the three objects that Load binds to and Save reads. None is checked for null,
        /// and Load dereferences all three.
        /// </summary>
        public AddOrEditCheckDocForm(CheckProductDoc theDoc,CheckProduct theCheckProduct,CheckObjectForDoc theCO)
        {
            InitializeComponent();
            theCheckProductDoc = theDoc;
            theTempCheckProduct = theCheckProduct;
            theTempCheckObject = theCO;
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void AddOrEditCheckDocForm_Load(object sender, EventArgs e)
        {
            // These bindings write edits into the document's properties, so Save sees what the
            // user typed without reading the editors.
            checkEdit1.DataBindings.Add("EditValue", theCheckProductDoc, "JYJG");
            textEdit1.DataBindings.Add("EditValue", theCheckProductDoc, "LXR");
            textEdit2.DataBindings.Add("EditValue", theCheckProductDoc, "BZZBZZ");
            textEdit3.DataBindings.Add("EditValue", theCheckProductDoc, "JSYQ");
            textEdit4.DataBindings.Add("EditValue", theCheckProductDoc, "SCJG");
            dateEdit1.DataBindings.Add("EditValue", theCheckProductDoc, "CheckDate");

            textEdit6.DataBindings.Add("EditValue", theTempCheckProduct, "ProductName");

            textEdit7.DataBindings.Add("EditValue", theTempCheckObject, "QYMDMC");

            // Joins the product name, SCRQPH, object name, object type and the local time to the
            // second. A null part adds nothing. The ID is fixed here, so a product or object
            // picked later does not change it.
            this.theCheckProductDoc.DocID = "XYZBG" + this.theTempCheckProduct.ProductName + this.theTempCheckProduct.SCRQPH + this.theTempCheckObject.QYMDMC + this.theTempCheckObject.CheckObjectType + DateTime.Now.ToString("yyyyMMddHHmmss");

            // Fills the grid whose rows Save turns into result records.
            da.InitializeDataGridView(gridControl1);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Save runs before DialogResult is set, so if it throws, the form neither closes nor
            // reports OK.
            Save();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Save()
        {
            // Taken before any create call so that the document and all its records are committed
            // together below.
            NHibernateHelper.IUnitOfWork unitOfWork = NHibernateHelper.UnitOfWork.Current;

            DataAccess.Instance().CreateCheckProductDoc(theCheckProductDoc, theTempCheckObject);

            // With zero rows, only the document itself is created.
            int num = gridView1.DataRowCount;

            if (num > 0)
            {
                for (int i = 0; i < num; i++)
                {

                    object row = gridView1.GetRow(i);
                    // Column 0 is stored as the check item ID. Column 5 is the result, the same
                    // column the Edit handler overwrites.
                    string checkitemID = Convert.ToString(((DataRowView)row).Row.ItemArray[0]);
                    string result = Convert.ToString(((DataRowView)row).Row.ItemArray[5]);
                    string zpkh = textEdit9.Text;

                    CheckDocRecord theCheckResult = new CheckDocRecord();
                    // The row index plus one is padded to three digits: row 0 adds "001" and row
                    // 11 adds "012". Past 999 rows, the suffix grows to four digits.
                    theCheckResult.CheckResultID = theCheckProductDoc.DocID + (i + 1).ToString("D3");
                    theCheckResult.CheckProductID = theTempCheckProduct.ProductID;
                    theCheckResult.DocID = theCheckProductDoc.DocID;
                    theCheckResult.CFJG = result;
                    theCheckResult.CheckItemID = checkitemID;
                    theCheckResult.DH = theTempCheckProduct.DH;
                    theCheckResult.DSR = "system";
                    theCheckResult.DSRCW = "1";
                    theCheckResult.CPLB = theTempCheckProduct.ProductType;
                    theCheckResult.DZ = theTempCheckProduct.DZ;
                    theCheckResult.CYSJ = theCheckProductDoc.CheckDate;
                    theCheckResult.JSYQ = theCheckProductDoc.JSYQ;
                    theCheckResult.JCLX = theTempCheckObject.CheckObjectType;
                    theCheckResult.FCQKBZ1 = "";
                    theCheckResult.FCQKBZ2 = "";
                    theCheckResult.FCQKBZ3 = "";
                    theCheckResult.WSBH1 = "";
                    theCheckResult.WSBH2 = "";
                    DataAccess.Instance().CreateCheckResult(theCheckResult);
                }
            }

            // Runs only after every record has been created. An exception earlier skips the
            // commit.
            unitOfWork.Commit();

        }

        /// <summary>
        /// Each picker fills its text field only when the dialog returns OK, so a cancel leaves the
        /// current text unchanged.
        /// </summary>
        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectionDialog ggxhf = new SelectionDialog();
            if (ggxhf.ShowDialog() == DialogResult.OK)
            {
                textEdit10.Text = ggxhf.SelectedValue;
            }
        }

        private void buttonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectionDialog2 mscfzbf = new SelectionDialog2();
            if (mscfzbf.ShowDialog() == DialogResult.OK)
            {
                textEdit11.Text = mscfzbf.CheckedValues;
            }
        }

        private void buttonEdit3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectionForm2 zxbzf = new SelectionForm2();
            if (zxbzf.ShowDialog() == DialogResult.OK)
            {
                textEdit12.Text = zxbzf.SelectedValue;
            }
        }

        /// <summary>
        /// Handles only the navigator's Edit button. Column 0 of the focused row is passed on as
        /// the result ID.
        /// </summary>
        private void gridView1_GridControl_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Edit)
            {
                AddOrEditZLJDCCJGTZD aoezljdfrm;

                var row = gridView1.GetRow(gridView1.FocusedRowHandle);
                string resultID = Convert.ToString(((DataRowView)row).Row.ItemArray[0]);
                CheckDocRecord theCheckResult = DataAccess.Instance().ReadOZLJDCCJGTZD(resultID);
                // If no record is stored for that ID, a new one is opened with the current
                // product, object, document and ID. Otherwise the stored record is edited.
                if(theCheckResult == null)
                    aoezljdfrm = new AddOrEditZLJDCCJGTZD(theTempCheckProduct, theTempCheckObject, theCheckProductDoc, resultID);
                else
                    aoezljdfrm = new AddOrEditZLJDCCJGTZD(theCheckResult);      
                
                if (aoezljdfrm.ShowDialog() == DialogResult.OK)
                {
                    theTempCheckResult = aoezljdfrm.CheckResult;
                    DataRow rw = ((DataRowView)row).Row;
                    // Writes the dialog's conclusion into column 5, the column Save reads for
                    // CFJG.
                    rw[5] = theTempCheckResult.CFJG;
                }
            }
        }

        private void textEdit6_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Replaces the held product on OK. Save then takes ProductID, DH, ProductType and DZ
            // from the new product.
            ProductSCRQF theProductSCRQF = new ProductSCRQF(theTempCheckProduct.ProductID, theTempCheckProduct.ProductName);
            if (theProductSCRQF.ShowDialog() == DialogResult.OK)
            {
                textEdit6.Text = theProductSCRQF.ProductName;
                this.theTempCheckProduct = theProductSCRQF.CheckProduct;
            }
        }

        private void textEdit7_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens the object picker with the current object's DH, QYMDID and ID. On OK, the
            // picked object replaces the held one, and Save uses it for the document and for JCLX.
            CheckObjectForm checkobjectform = new CheckObjectForm(theTempCheckObject.DH,theTempCheckObject.QYMDID,theTempCheckObject.CheckObjectID);
            if (checkobjectform.ShowDialog() == DialogResult.OK)
            {
                textEdit7.Text = checkobjectform.QYMDMC;
                this.theTempCheckObject = checkobjectform.theCheckObject;
                // textEdit6 keeps showing the current product's name.
                this.textEdit6.Text = theTempCheckProduct.ProductName;
            }
        }
    }
}
