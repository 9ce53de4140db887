using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using App.Documents;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RENNETIA.Public;
using TelriRa;
using DevExpress.XtraGrid.Columns;

namespace App.Enforcement.Inspection
{
    public partial class InspectionInfoForm : DevExpress.XtraEditors.XtraForm
    {
        private BasicInfo basicInfo;
        private CheckObject checkObject;
        private System.ComponentModel.IContainer components;
        private LabelControl inspectionNoLabel;
        private XtraScrollableControl contentScroll;
        private ComboBoxEdit typeComboBox;
        private ButtonEdit selectButtonEdit;
        private MemoExEdit remarkMemo;
        private LabelControl typeLabel;
        private LabelControl resultLabel;
        private ComboBoxEdit resultComboBox;
        private LabelControl dateLabel;
        private LabelControl nameLabel;
        private LabelControl codeLabel;
        private LabelControl unitLabel;
        private LabelControl operatorLabel;
        private SimpleButton searchButton;
        private LabelControl statusLabel;
        private SimpleButton closeButton;
        private GridControl checkObjectGrid;
        private GridView gridView;
        private GridColumn numberColumn;
        private GridColumn nameColumn;
        private GridColumn codeColumn;
        private GridColumn unitColumn;
        private GridColumn dateColumn;
        private GridColumn remarkColumn;
        private LabelControl typeLabelTwo;
        private LabelControl dateLabelTwo;
        private ComboBoxEdit nameComboBox;
        private ComboBoxEdit unitComboBox;
        private SimpleButton addButton;
        private SimpleButton editButton;
        private SimpleButton deleteButton;
        private ComboBoxEdit statusComboBox;
        private DateEdit dateEdit;
        private PanelControl filterPanel;
        private LabelControl filterLabel;
        private ComboBoxEdit filterComboBox;
        private GridColumn dateColumn2;
        private LabelControl itemsLabel;
        private CheckedComboBoxEdit itemsCheckedComboBox;
        private GridColumn itemsColumn;
        private SimpleButton exportButton;
        private SimpleButton printButton;
        private RepositoryItemComboBox nameRepositoryComboBox;
        private RepositoryItemComboBox unitRepositoryComboBox;
        private SimpleButton refreshButton;
        private TextEdit codeTextEdit;
        private PanelControl buttonPanel;
        private LabelControl noteLabel;
        private SimpleButton okButton;
        private LabelControl summaryLabel;
        private TextEdit summaryTextEdit;
        private SimpleButton cancelButton;

        /// <summary>
        /// Used when adding a new record: region and unit codes come from the current unit info,
        /// and the date field is today's date formatted with a fetched format text.
        /// </summary>
        public InspectionInfoForm()
        {
            //此为在编辑界面增加时使用
            InitializeComponent();
            CreateCheckBox(this.itemsCheckedComboBox);
            basicInfo = new BasicInfo();
            SetRegionCode(basicInfo, GetBaseRegionCode(GetDwInfo()));
            SetUnitCode(basicInfo, GetBaseUnitCode(GetDwInfo()));
            SetCfrqValue(basicInfo, DateTime.Now.Date.ToString((string)FetchRecord(21004)));
            SetYear(basicInfo, SysPublicObj.LocalizedText);
        }

        /// <summary>
        /// Used when viewing or editing: loads the record and its linked check object by id and
        /// shows that object as the grid's only row. An empty id or a missing record leaves a new
        /// empty record.
        /// </summary>
        public InspectionInfoForm(string id)
        {//此为在编辑界面查看或修改时使用
            InitializeComponent();
            if (!IsEmptyText(id))
            {
                basicInfo = NHDBHelper.FindById<BasicInfo>(id);
                // The check object is looked up by the record's stored link id, so a record
                // without a link can leave this null.
                checkObject = NHDBHelper.FindById<CheckObject>((string)GetDsrId(basicInfo));
                this.checkObjectGrid.DataSource = new List<CheckObject> { checkObject };
            }
            CreateCheckBox(this.itemsCheckedComboBox);
            if ((object)basicInfo == null)
            {
                basicInfo = new BasicInfo();
            }
        }

        /// <summary>
        /// Binds each editor to a property of the current record; the property names are fetched
        /// texts. This must run after the constructor has set the record, because bindings hold on
        /// to that instance.
        /// </summary>
        private void BindEditors(object sender, EventArgs e)
        {
            #region 数据绑定 
            this.codeTextEdit.DataBindings.Add((string)FetchRecord(21264), basicInfo, (string)FetchRecord(21276));
            this.nameComboBox.DataBindings.Add((string)FetchRecord(21264), basicInfo, (string)FetchRecord(21292));
            this.resultComboBox.DataBindings.Add((string)FetchRecord(21264), basicInfo, (string)FetchRecord(21308));
            this.statusComboBox.DataBindings.Add((string)FetchRecord(21264), basicInfo, (string)FetchRecord(20178));
            // This binding writes back as soon as the text changes, so the rule chosen in the
            // picker reaches the record without the editor losing focus.
            this.selectButtonEdit.DataBindings.Add((string)FetchRecord(21264), basicInfo, (string)FetchRecord(12326), false, DataSourceUpdateMode.OnPropertyChanged);
            this.typeComboBox.DataBindings.Add((string)FetchRecord(21264), basicInfo, (string)FetchRecord(33768));
            this.dateEdit.DataBindings.Add((string)FetchRecord(21264), basicInfo, (string)FetchRecord(33780));
            this.remarkMemo.DataBindings.Add((string)FetchRecord(21264), basicInfo, (string)FetchRecord(33792));
            this.unitComboBox.DataBindings.Add((string)FetchRecord(21264), basicInfo, (string)FetchRecord(33808));
            this.itemsCheckedComboBox.DataBindings.Add((string)FetchRecord(21264), basicInfo, (string)FetchRecord(20748));
            this.summaryTextEdit.DataBindings.Add((string)FetchRecord(21264), basicInfo, (string)FetchRecord(33824));
            #endregion
            ApplyColumnVisibility();
        }

        /// <summary>
        /// Only an OK result copies the chosen rule, case number and violation type into the
        /// record; cancelling leaves them unchanged.
        /// </summary>
        private void OnSelectButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            PenaltyPickerForm fazfz = new PenaltyPickerForm();
            if (fazfz.ShowDialog() == DialogResult.OK)
            {
                SetControlText(selectButtonEdit, fazfz.ViolationRule);
                SetWffgValue(basicInfo, fazfz.ViolationRule);
                SetWfxwCode(basicInfo, fazfz.CaseNumber);
                SetWfxw(basicInfo, fazfz.ViolationType);
            }

        }

        /// <summary>
        /// Checks required key fields, then rejects duplicates, stamps audit data, splits inspector
        /// names and saves; any exception is shown to the user rather than thrown.
        /// </summary>
        private void OnSaveClick(object sender, EventArgs e)
        {
            try
            {
                // Region code, unit code, year and sequence number together identify the record,
                // so all four must be present before the duplicate check can run.
                if (IsEmptyText(GetRegionCode(basicInfo))
                    || IsEmptyText(GetUnitCode(basicInfo))
                    || IsEmptyText(GetNf(basicInfo))
                    || IsEmptyText(GetXh(basicInfo).ToString()))
                {
                    ShowMessage(FetchRecord(21380));
                    return;
                }
                Hashtable conditions = new Hashtable();
                AddToHashtable(conditions, FetchRecord(21276), GetRegionCode(basicInfo));
                AddToHashtable(conditions, FetchRecord(21292), GetUnitCode(basicInfo));
                AddToHashtable(conditions, FetchRecord(21308), GetNf(basicInfo));
                AddToHashtable(conditions, FetchRecord(20178), GetXh(basicInfo));
                // The record's own id is passed along with the four key fields so that an existing
                // record being edited is not reported as a duplicate of itself.
                AddToHashtable(conditions, FetchRecord(9114), GetId(basicInfo));
                if (NHDBHelper.CheckObjectIsExist<BasicInfo>(conditions))
                {
                    ShowMessage(FetchRecord(21406));
                    return;
                }
                // An empty id means the record has never been saved; it gets a new id, creation
                // audit fields and version 0. An existing record only gets modification fields and
                // a version bump.
                if (IsEmptyText(GetId(basicInfo)))
                {
                    // The new id is a fresh GUID string with a fetched separator text removed from
                    // it.
                    SetId(basicInfo, ReplaceText(Guid.NewGuid().ToString(), FetchRecord(21422), ""));
                    SetCreatedDate(basicInfo, DateTime.Now.Date);
                    SetCreatedBy(basicInfo, GetUserCode(GetCurrentUser()));
                    SetCreatedByName(basicInfo, GetUserName(GetCurrentUser()));
                    SetModifiedDate(basicInfo, DateTime.Now.Date);
                    SetModifiedBy(basicInfo, GetUserCode(GetCurrentUser()));
                    SetModifiedByName(basicInfo, GetModifiedByName(GetCurrentUser()));
                    SetVersion(basicInfo, 0);
                }
                else
                {
                    SetModifiedDate(basicInfo, DateTime.Now.Date);
                    SetModifiedBy(basicInfo, GetUserCode(GetCurrentUser()));
                    SetModifiedByName(basicInfo, GetUserName(GetCurrentUser()));
                    SetVersion(basicInfo, GetVersion(basicInfo) + 1);
                }
                // The unit id is only filled from the current unit info when still empty, so a
                // value already on the record is kept.
                if (IsEmptyText(GetDwid(basicInfo)))
                {
                    SetDwid(basicInfo, GetBaseDwid(GetDwInfo()));
                }
                if (!IsEmptyText(GetZfry(basicInfo)))
                {
                    // Inspector names are stored as one comma-separated text; only the first two
                    // entries are copied to the separate name and certificate fields, and any
                    // further names are ignored.
                    string[] sz = (string[])SplitText(GetZfry(basicInfo), new char[] { ',' });
                    if (sz.Length > 0)
                    {
                        SetZfry1(basicInfo, sz[0]);
                        // When no certificate number is found for a name, an empty string is
                        // stored instead.
                        SetZfryZh1(basicInfo, IsEmptyText(GetZfzjhByText(sz[0])) ? "" : GetZfzjhByText(sz[0]));
                        // With a single name, the second name and certificate fields keep whatever
                        // values they already had.
                        if (sz.Length >= 2)
                        {
                            SetZfry2(basicInfo, sz[1]);
                            SetZfryZh2(basicInfo, IsEmptyText(GetZfzjhByText(sz[1])) ? "" : GetZfzjhByText(sz[1]));
                        }
                    }
                }
                // The linked check object id is copied only when a check object was loaded and has
                // a non-empty id; otherwise the existing link stays unchanged.
                if ((object)this.checkObject != null && !IsEmptyText(GetCheckObjectId(this.checkObject)))
                {
                    SetDsrId(basicInfo, GetCheckObjectId(this.checkObject));
                }
                NHDBHelper.SaveOrUpdate<BasicInfo>(basicInfo);
                ShowMessage(FetchRecord(21428));
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// Sets the document state and saves immediately, with no required-field check, duplicate
        /// check or audit update.
        /// </summary>
        private void OnApproveClick(object sender, EventArgs e)
        {
            SetDocState(basicInfo, FetchRecord(33836));
            NHDBHelper.SaveOrUpdate<BasicInfo>(basicInfo);
        }

        /// <summary>
        /// Re-saves an already stored record with fresh audit data and then opens its document
        /// form; a record without an id is refused with a message.
        /// </summary>
        private void OnRecordChanged(object sender, EventArgs e)
        {
            if ((object)basicInfo == null || IsEmptyText(GetId(basicInfo)))
            {
                ShowMessage(FetchRecord(33846));
                return;
            }
            SetCreatedBy(basicInfo, GetUserCode(GetCurrentUser()));
            SetCreatedByName(basicInfo, GetUserName(GetCurrentUser()));
            // The created date here keeps the time of day, while the modified date is cut to the
            // date only.
            SetCreatedDate(basicInfo, DateTime.Now);
            SetModifiedDate(basicInfo, DateTime.Now.Date);
            SetModifiedBy(basicInfo, GetUserCode(GetCurrentUser()));
            SetModifiedByName(basicInfo, GetUserName(GetCurrentUser()));
            SetVersion(basicInfo, GetVersion(basicInfo) + 1);
            NHDBHelper.SaveOrUpdate<BasicInfo>(basicInfo);
            ShowControl(new DocumentForm((string)FetchRecord(33858), (string)FetchRecord(2794), basicInfo));
        }

        private void OnFormClosing(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
