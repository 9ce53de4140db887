/*
 * Edits a single BasicInfo record in a DevExpress form. The parameterless constructor starts a new
 * record with defaults from the current unit and today's date, while the id constructor loads an
 * existing record and shows its linked check object in the grid. BindControls ties the editors to
 * fields of currentRecord and then calls LoadData, so the record must exist before it runs. The
 * picker, save, apply and check-action handlers all work on that shared record and persist it
 * through NHDBHelper.SaveOrUpdate. SaveRecord is the only path that validates and rejects
 * duplicates before writing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using RENNETIA;
using RENNETIA.Public;
using TelriRa;

namespace App.Enforcement.Inspection
{
    public partial class BasicInfoInquiryForm : DevExpress.XtraEditors.XtraForm
    {
        #region 全局变量
        /// <summary>
        /// The record every editor is bound to and every handler reads and saves. Both constructors
        /// leave it non-null when they finish normally.
        /// </summary>
        BasicInfo currentRecord = null;
        /// <summary>
        /// Check object loaded from the record's party id in the id constructor. It stays null for
        /// a new record, and SaveRecord copies its id into the record's party id only when that id
        /// is set.
        /// </summary>
        CheckObject currentCheck = null;
        #endregion
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl titleLabel;
        private DevExpress.XtraEditors.XtraScrollableControl scrollPanel;
        private DevExpress.XtraEditors.ComboBoxEdit typeComboBox;
        private DevExpress.XtraEditors.ButtonEdit ownerButtonEdit;
        private DevExpress.XtraEditors.MemoExEdit remarkMemo;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.ComboBoxEdit statusComboBox;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.SimpleButton confirmButton;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraGrid.GridControl checkGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView checkGridView;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn dateColumn;
        private DevExpress.XtraGrid.Columns.GridColumn numberColumn;
        private DevExpress.XtraGrid.Columns.GridColumn actionColumn;
        private DevExpress.XtraGrid.Columns.GridColumn operatorColumn;
        private DevExpress.XtraGrid.Columns.GridColumn remarkColumn;
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.LabelControl label12;
        private DevExpress.XtraEditors.ComboBoxEdit sourceComboBox;
        private DevExpress.XtraEditors.ComboBoxEdit categoryComboBox;
        private DevExpress.XtraEditors.SimpleButton addButton;
        private DevExpress.XtraEditors.SimpleButton removeButton;
        private DevExpress.XtraEditors.SimpleButton clearButton;
        private DevExpress.XtraEditors.ComboBoxEdit checkComboBox;
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private DevExpress.XtraEditors.PanelControl topPanel;
        private DevExpress.XtraEditors.LabelControl searchLabel;
        private DevExpress.XtraEditors.ComboBoxEdit pickComboBox;
        private DevExpress.XtraGrid.Columns.GridColumn detailColumn;
        private DevExpress.XtraEditors.LabelControl checkedLabel;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedItemsEdit;
        private DevExpress.XtraGrid.Columns.GridColumn checkedColumn;
        private DevExpress.XtraEditors.SimpleButton printButton;
        private DevExpress.XtraEditors.SimpleButton exportButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryStatusCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryTypeCombo;
        private DevExpress.XtraEditors.SimpleButton closeButton;
        private DevExpress.XtraEditors.TextEdit numberTextEdit;
        private DevExpress.XtraEditors.PanelControl bottomPanel;
        private DevExpress.XtraEditors.LabelControl numberLabel;
        private DevExpress.XtraEditors.SimpleButton resetButton;
        private DevExpress.XtraEditors.LabelControl remarkLabel;
        private DevExpress.XtraEditors.TextEdit nameTextEdit;
        private DevExpress.XtraEditors.SimpleButton backButton;
        #region 构造函数
        public BasicInfoInquiryForm()
        {
            InitializeComponent();
            CreateCheckedBoxes(checkedItemsEdit);
            // A new record takes its code and category from the current unit info and its date
            // from today, formatted with a looked-up pattern. The id constructor sets none of
            // these defaults.
            currentRecord = new BasicInfo();
            SetBasicCode(currentRecord, GetUnitCode(GetUnitInfo()));
            SetBasicCategory(currentRecord, GetUnitCategory(GetUnitInfo()));
            SetBasicDate(currentRecord, GetCurrentTime().Date.ToString((string)LookupValue(21004)));
            SetBasicYear(currentRecord, SysPublicObj.LocalizedText);
        }

        public BasicInfoInquiryForm(string id)
        {
            InitializeComponent();
            // An empty id skips loading, which leaves currentCheck null and the grid without data.
            if (!IsTextEmpty(id))
            {
                currentRecord = NHDBHelper.FindById<BasicInfo>(id);
                currentCheck = NHDBHelper.FindById<CheckObject>((string)GetPartyId(currentRecord));
                // The grid gets a one-row list that holds only the linked check object.
                BindGridData(checkGrid, new List<CheckObject>() { currentCheck });
            }
            CreateCheckedBoxes(checkedItemsEdit);
            // Covers both an empty id and a lookup that found no record, so the later bindings
            // always have an object to bind to.
            if (currentRecord == null)
            {
                currentRecord = new BasicInfo();
            }
        }
        #endregion
        #region 自定义事件
        /// <summary>
        /// Every binding uses the same looked-up control property and a record field chosen by its
        /// own key. Each binding holds the object currentRecord refers to at this moment, so
        /// assigning a new record to the field afterwards would leave the editors on the old one.
        /// LoadData runs only after all bindings exist.
        /// </summary>
        private void BindControls(object sender, EventArgs e)
        {
            AddDataBinding(GetDataBindings(numberTextEdit), new Binding((string)LookupValue(21264), currentRecord, (string)LookupValue(21276)));
            AddDataBinding(GetDataBindings(sourceComboBox), new Binding((string)LookupValue(21264), currentRecord, (string)LookupValue(21292)));
            AddDataBinding(GetDataBindings(statusComboBox), new Binding((string)LookupValue(21264), currentRecord, (string)LookupValue(21308)));
            AddDataBinding(GetDataBindings(checkComboBox), new Binding((string)LookupValue(21264), currentRecord, (string)LookupValue(20178)));
            // Unlike the other bindings, which keep the default OnValidation mode, this one writes
            // the editor's text to the record on every change instead of waiting until the editor
            // validates.
            AddDataBinding(GetDataBindings(ownerButtonEdit), new Binding((string)LookupValue(21264), currentRecord, (string)LookupValue(12326), false, DataSourceUpdateMode.OnPropertyChanged));
            AddDataBinding(GetDataBindings(typeComboBox), new Binding((string)LookupValue(21264), currentRecord, (string)LookupValue(33768)));
            AddDataBinding(GetDataBindings(dateEdit), new Binding((string)LookupValue(21264), currentRecord, (string)LookupValue(33780)));
            AddDataBinding(GetDataBindings(remarkMemo), new Binding((string)LookupValue(21264), currentRecord, (string)LookupValue(33792)));
            AddDataBinding(GetDataBindings(categoryComboBox), new Binding((string)LookupValue(21264), currentRecord, (string)LookupValue(33808)));
            AddDataBinding(GetDataBindings(checkedItemsEdit), new Binding((string)LookupValue(21264), currentRecord, (string)LookupValue(20748)));
            AddDataBinding(GetDataBindings(nameTextEdit), new Binding((string)LookupValue(21264), currentRecord, (string)LookupValue(33824)));
            LoadData();
        }
        #endregion
        #region 鼠标事件
        private void OnOwnerButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            PenaltyPickerForm picker = new PenaltyPickerForm();
            // Nothing changes unless the picker closes with OK. Then the chosen rule goes both
            // into the editor text and directly onto the record, and the case number and violation
            // type are copied alongside it.
            if (ShowFormDialog(picker) == DialogResult.OK)
            {
                SetControlText(ownerButtonEdit, picker.ViolationRule);
                SetWfFlag(currentRecord, picker.ViolationRule);
                SetViolationCode(currentRecord, picker.CaseNumber);
                SetViolation(currentRecord, picker.ViolationType);
            }
        }

        private void SaveRecord(object sender, EventArgs e)
        {
            try
            {
                // Code, category and year are required. If any of them is empty, the save stops
                // with the same message used for a missing serial number.
                if (IsTextEmpty(GetBasicCode(currentRecord)) || IsTextEmpty(GetBasicCategory(currentRecord)) || IsTextEmpty(GetBasicYear(currentRecord)))
                {
                    ShowMessage(LookupValue(21380));
                    return;
                }
                int serialNumber = GetSerialNumber(currentRecord);
                if (IsTextEmpty(serialNumber.ToString()))
                {
                    ShowMessage(LookupValue(21380));
                    return;
                }
                // The duplicate query matches on code, category, year, serial number and the
                // record's own id under looked-up keys. A match stops the save with its own
                // message.
                Hashtable hashtable = new Hashtable();
                AddHashEntry(hashtable, LookupValue(21276), GetBasicCode(currentRecord));
                AddHashEntry(hashtable, LookupValue(21292), GetBasicCategory(currentRecord));
                AddHashEntry(hashtable, LookupValue(21308), GetBasicYear(currentRecord));
                AddHashEntry(hashtable, LookupValue(20178), GetSerialNumber(currentRecord));
                AddHashEntry(hashtable, LookupValue(9114), GetBasicId(currentRecord));
                if (NHDBHelper.CheckObjectIsExist<BasicInfo>(hashtable))
                {
                    ShowMessage(LookupValue(21406));
                    return;
                }
                // An empty id marks a new record. It gets a GUID-based id with a looked-up
                // substring removed, creation and modification fields dated to midnight today, and
                // version 0. An existing record only gets new modification fields and a version
                // bump, so version 3 becomes 4.
                if (IsTextEmpty(GetBasicId(currentRecord)))
                {
                    string newId = CreateGuid().ToString();
                    SetBasicId(currentRecord, ReplaceText(newId, LookupValue(21422), ""));
                    SetCreatedDate(currentRecord, GetCurrentTime().Date);
                    SetCreatedBy(currentRecord, GetUserCode(GetCurrentUser()));
                    SetCreatedByName(currentRecord, GetUserName(GetCurrentUser()));
                    SetModifiedDate(currentRecord, GetCurrentTime().Date);
                    SetModifiedBy(currentRecord, GetUserCode(GetCurrentUser()));
                    SetModifiedByName(currentRecord, GetModifiedByName(GetCurrentUser()));
                    SetVersion(currentRecord, 0);
                }
                else
                {
                    SetModifiedDate(currentRecord, GetCurrentTime().Date);
                    SetModifiedBy(currentRecord, GetUserCode(GetCurrentUser()));
                    SetModifiedByName(currentRecord, GetUserName(GetCurrentUser()));
                    SetVersion(currentRecord, GetVersion(currentRecord) + 1);
                }
                // A record without a unit id takes the current unit's id. A unit id that is
                // already set is kept.
                if (IsTextEmpty(GetBasicUnitId(currentRecord)))
                {
                    SetBasicUnitId(currentRecord, GetUnitId(GetUnitInfo()));
                }
                // The enforcer text is split on commas and only the first two entries are used.
                // For "A, B, C", enforcer 1 becomes "A", enforcer 2 becomes " B" with its
                // certificate looked up under the trimmed "B", and "C" is dropped. An empty
                // certificate lookup is stored as an empty string.
                if (!IsTextEmpty(GetEnforcer(currentRecord)))
                {
                    string[] enforcers = (string[])SplitText(GetEnforcer(currentRecord), new char[] { ',' });
                    if (enforcers.Length > 0)
                    {
                        SetEnforcer1(currentRecord, enforcers[0]);
                        SetEnforcerNumber1(currentRecord, IsTextEmpty(LookupEnforcerCertificate(enforcers[0])) ? "" : LookupEnforcerCertificate(enforcers[0]));
                        if (enforcers.Length >= 2)
                        {
                            SetEnforcer2(currentRecord, enforcers[1]);
                            SetEnforcerNumber2(currentRecord, IsTextEmpty(LookupEnforcerCertificate(enforcers[1].Trim())) ? "" : LookupEnforcerCertificate(enforcers[1].Trim()));
                        }
                    }
                }
                if (currentCheck != null && !IsTextEmpty(GetCheckObjectId(currentCheck)))
                {
                    SetPartyId(currentRecord, GetCheckObjectId(currentCheck));
                }
                // Every validation return happens before any field is changed. An exception raised
                // after the changes begin is logged and shown, but the audit fields and version
                // already set on currentRecord stay changed in memory.
                NHDBHelper.SaveOrUpdate<BasicInfo>(currentRecord);
                ShowMessage(LookupValue(21428));
            }
            catch (Exception ex)
            {
                // Any exception during saving is written to the log and shown to the user.
                LogHelper.WriteLog(ex);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void ApplyAndSave(object sender, EventArgs e)
        {
            // Sets the document state to a looked-up value and saves at once. It skips the checks,
            // audit fields, version change and confirmation message that SaveRecord applies.
            SetDocState(currentRecord, LookupValue(33836));
            NHDBHelper.SaveOrUpdate<BasicInfo>(currentRecord);
        }

        private void ProcessCheckAction(object sender, EventArgs e)
        {
            // Requires a record that has been saved at least once, judged by a non-empty id.
            if (currentRecord == null || IsTextEmpty(GetBasicId(currentRecord)))
            {
                ShowMessage(LookupValue(33846));
                return;
            }
            // Overwrites the creation fields with the current user and the full current time, not
            // just the date as in SaveRecord. It then bumps the version and saves before opening
            // the document form over this record.
            SetCreatedBy(currentRecord, GetUserCode(GetCurrentUser()));
            SetCreatedByName(currentRecord, GetUserName(GetCurrentUser()));
            SetCreatedDate(currentRecord, GetCurrentTime());
            SetModifiedDate(currentRecord, GetCurrentTime().Date);
            SetModifiedBy(currentRecord, GetUserCode(GetCurrentUser()));
            SetModifiedByName(currentRecord, GetUserName(GetCurrentUser()));
            SetVersion(currentRecord, GetVersion(currentRecord) + 1);
            NHDBHelper.SaveOrUpdate<BasicInfo>(currentRecord);
            ShowControl(new App.Documents.DocumentForm((string)LookupValue(33858), (string)LookupValue(2794), currentRecord));
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            // Closes through the shared helper without saving anything.
            CloseForm(this);
        }
        #endregion
    }
}
