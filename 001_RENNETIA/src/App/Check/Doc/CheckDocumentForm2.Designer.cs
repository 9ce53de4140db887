namespace App.Check.Doc
{
    using DevExpress.XtraEditors;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The plainest InitializeComponent for this form, whose designer is not in the repository:
    /// it creates the controls the code uses, through the setters of CheckDocumentForm2.Helpers.cs. Four editors the
    /// bindings of CheckDocumentForm2.Actions.cs name are declared nowhere in the first commit; they are declared here as
    /// TextEdit, the type of the editors bound beside them (only their DataBindings are used).
    /// The first commit names no button for the save, close and report handlers; each is wired
    /// to one of the form's three buttons, named after what its handler does.
    /// </summary>
    public partial class CheckDocumentForm2 : XtraForm
    {
        private TextEdit u6APdevTRU5;
        private TextEdit RarPdupBZAr;
        private TextEdit GH8PdI1NTWO;
        private TextEdit z3RPdsy47qX;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.scrollableControl1 = new XtraScrollableControl();
            this.referenceEdit = new TextEdit();
            this.remarkEdit = new TextEdit();
            this.textEdit3 = new TextEdit();
            this.noteEdit = new TextEdit();
            this.codeEdit = new TextEdit();
            this.amountEdit = new TextEdit();
            this.textEdit7 = new TextEdit();
            this.serialEdit = new TextEdit();
            this.dateEdit = new TextEdit();
            this.nameEdit = new TextEdit();
            this.addressEdit = new TextEdit();
            this.textEdit2 = new TextEdit();
            this.emailEdit = new TextEdit();
            this.bankEdit = new TextEdit();
            this.quantityEdit = new TextEdit();
            this.rateEdit = new TextEdit();
            this.u6APdevTRU5 = new TextEdit();
            this.RarPdupBZAr = new TextEdit();
            this.GH8PdI1NTWO = new TextEdit();
            this.z3RPdsy47qX = new TextEdit();
            this.comboBoxEdit1 = new ComboBoxEdit();
            this.comboBoxEdit2 = new ComboBoxEdit();
            this.comboBoxEdit3 = new ComboBoxEdit();
            this.categoryCombo = new ComboBoxEdit();
            this.comboBoxEdit5 = new ComboBoxEdit();
            this.comboBoxEdit6 = new ComboBoxEdit();
            this.comboBoxEdit7 = new ComboBoxEdit();
            this.comboBoxEdit8 = new ComboBoxEdit();
            this.comboBoxEdit9 = new ComboBoxEdit();
            this.comboBoxEdit10 = new ComboBoxEdit();
            this.checkedComboBoxEdit1 = new CheckedComboBoxEdit();
            this.descriptionMemo = new MemoExEdit();
            this.simpleButton1 = new SimpleButton();
            this.simpleButton2 = new SimpleButton();
            this.simpleButton3 = new SimpleButton();
            PauseFormLayout(this);
            SetControlName(this.simpleButton1, "saveButton");
            SetControlName(this.simpleButton2, "closeButton");
            SetControlName(this.simpleButton3, "reportButton");
            AddClickHandler(this.simpleButton1, new EventHandler(this.SaveDocument));
            AddClickHandler(this.simpleButton2, new EventHandler(this.CloseForm));
            AddClickHandler(this.simpleButton3, new EventHandler(this.OpenReport));
            Control[] editors = new Control[] {
                this.serialEdit, this.rateEdit, this.comboBoxEdit2, this.textEdit7, this.noteEdit, this.referenceEdit,
                this.quantityEdit, this.amountEdit, this.codeEdit, this.u6APdevTRU5, this.RarPdupBZAr, this.comboBoxEdit9,
                this.textEdit3, this.GH8PdI1NTWO, this.remarkEdit, this.nameEdit, this.addressEdit, this.emailEdit,
                this.dateEdit, this.categoryCombo, this.z3RPdsy47qX, this.checkedComboBoxEdit1, this.comboBoxEdit6,
                this.bankEdit, this.comboBoxEdit1, this.comboBoxEdit7, this.comboBoxEdit10, this.descriptionMemo,
                this.textEdit2, this.comboBoxEdit3, this.comboBoxEdit5, this.comboBoxEdit8 };
            for (int i = 0; i < editors.Length; i++)
            {
                SetLocation(editors[i], new Point(10 + (i % 4) * 200, 10 + (i / 4) * 30));
                SetSize(editors[i], new Size(190, 22));
                SetTabIndex(editors[i], i);
                ((Control.ControlCollection)GetChildControls(this.scrollableControl1)).Add(editors[i]);
            }
            SetLocation(this.scrollableControl1, new Point(0, 0));
            SetSize(this.scrollableControl1, new Size(820, 300));
            SetAnchor(this.scrollableControl1, AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            SetLocation(this.simpleButton1, new Point(500, 310));
            SetLocation(this.simpleButton3, new Point(600, 310));
            SetLocation(this.simpleButton2, new Point(700, 310));
            SetAnchor(this.simpleButton1, AnchorStyles.Bottom | AnchorStyles.Right);
            SetAnchor(this.simpleButton2, AnchorStyles.Bottom | AnchorStyles.Right);
            SetAnchor(this.simpleButton3, AnchorStyles.Bottom | AnchorStyles.Right);
            ((Control.ControlCollection)GetChildControls(this)).Add(this.scrollableControl1);
            ((Control.ControlCollection)GetChildControls(this)).Add(this.simpleButton1);
            ((Control.ControlCollection)GetChildControls(this)).Add(this.simpleButton2);
            ((Control.ControlCollection)GetChildControls(this)).Add(this.simpleButton3);
            this.ClientSize = new Size(820, 345);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.BindFieldValues);
            this.ResumeLayout(false);
        }
    }
}
