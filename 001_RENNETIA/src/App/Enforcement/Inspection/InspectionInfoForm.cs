/*
 * Edits one BasicInfo record in a DevExpress form. The parameterless constructor starts a new
 * record with defaults, and the id constructor loads a saved one along with its related
 * CheckObject, which it shows in a grid. BindEditors ties each editor to a property of basicInfo,
 * so the save, approve and record handlers all work on that shared object. OnSaveClick validates
 * the record, checks for duplicates, stamps id, audit and version fields, splits the enforcer
 * text, then persists through NHDBHelper. OnRecordChanged needs an already saved record, restamps
 * it, saves it and opens a DocumentForm on it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using App.Documents;
using RENNETIA;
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
        /// <summary>
        /// The record every editor binds to and every handler saves; after either constructor
        /// finishes it is never null.
        /// </summary>
        private BasicInfo basicInfo;
        /// <summary>
        /// Set only when the form is opened with a non-empty id and left null for new records,
        /// which is why the save step checks it before copying its id.
        /// </summary>
        private CheckObject checkObject;
        private System.ComponentModel.IContainer components;

        public InspectionInfoForm()
        {
            //此为在编辑界面增加时使用
            InitializeComponent();
            // The defaults below are applied only to new records: code and category from the
            // current unit, today's date formatted with a looked-up pattern, and the year text.
            CreateCheckedBoxes(this.itemsCheckedComboBox);
            basicInfo = new BasicInfo();
            SetBasicCode(basicInfo, GetUnitCode(GetUnitInfo()));
            SetBasicCategory(basicInfo, GetUnitCategory(GetUnitInfo()));
            SetBasicDate(basicInfo, DateTime.Now.Date.ToString((string)LookupValue(21004)));
            SetBasicYear(basicInfo, SysPublicObj.LocalizedText);
        }

        public InspectionInfoForm(string id)
        {//此为在编辑界面查看或修改时使用
            InitializeComponent();
            // An empty id skips loading, leaving basicInfo null until the fallback below creates
            // an empty record.
            if (!IsTextEmpty(id))
            {
                basicInfo = NHDBHelper.FindById<BasicInfo>(id);
                // The related CheckObject is found through the record's party id, then wrapped in
                // a one-item list so the grid shows it as a single row.
                checkObject = NHDBHelper.FindById<CheckObject>((string)GetPartyId(basicInfo));
                this.checkObjectGrid.DataSource = new List<CheckObject> { checkObject };
            }
            CreateCheckedBoxes(this.itemsCheckedComboBox);
            // Covers both an empty id and a FindById that returns null, so later handlers always
            // have an object to work on.
            if ((object)basicInfo == null)
            {
                basicInfo = new BasicInfo();
            }
        }

        /// <summary>
        /// Each binding pairs the same looked-up control property with a different basicInfo
        /// property. The bindings capture the basicInfo instance that exists when this runs, so
        /// replacing basicInfo afterwards would leave the editors tied to the old object.
        /// </summary>
        private void BindEditors(object sender, EventArgs e)
        {
            #region 数据绑定 
            this.codeTextEdit.DataBindings.Add((string)LookupValue(21264), basicInfo, (string)LookupValue(21276));
            this.nameComboBox.DataBindings.Add((string)LookupValue(21264), basicInfo, (string)LookupValue(21292));
            this.resultComboBox.DataBindings.Add((string)LookupValue(21264), basicInfo, (string)LookupValue(21308));
            this.statusComboBox.DataBindings.Add((string)LookupValue(21264), basicInfo, (string)LookupValue(20178));
            // Unlike the other bindings, this one pushes the value to basicInfo on each property
            // change rather than on validation.
            this.selectButtonEdit.DataBindings.Add((string)LookupValue(21264), basicInfo, (string)LookupValue(12326), false, DataSourceUpdateMode.OnPropertyChanged);
            this.typeComboBox.DataBindings.Add((string)LookupValue(21264), basicInfo, (string)LookupValue(33768));
            this.dateEdit.DataBindings.Add((string)LookupValue(21264), basicInfo, (string)LookupValue(33780));
            this.remarkMemo.DataBindings.Add((string)LookupValue(21264), basicInfo, (string)LookupValue(33792));
            this.unitComboBox.DataBindings.Add((string)LookupValue(21264), basicInfo, (string)LookupValue(33808));
            this.itemsCheckedComboBox.DataBindings.Add((string)LookupValue(21264), basicInfo, (string)LookupValue(20748));
            this.summaryTextEdit.DataBindings.Add((string)LookupValue(21264), basicInfo, (string)LookupValue(33824));
            #endregion
            ApplyColumnVisibility();
        }

        private void OnSelectButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The picker is shown modally. On OK, the chosen rule appears in the button edit and
            // is copied, with the case number and type, into basicInfo; Cancel leaves everything
            // unchanged.
            PenaltyPickerForm fazfz = new PenaltyPickerForm();
            if (fazfz.ShowDialog() == DialogResult.OK)
            {
                SetControlText(selectButtonEdit, fazfz.ViolationRule);
                SetWfFlag(basicInfo, fazfz.ViolationRule);
                SetViolationCode(basicInfo, fazfz.CaseNumber);
                SetViolation(basicInfo, fazfz.ViolationType);
            }

        }

        private void OnSaveClick(object sender, EventArgs e)
        {
            try
            {
                // Code, category, year and serial number are required, and the serial number is
                // turned into text for the same emptiness test.
                if (IsTextEmpty(GetBasicCode(basicInfo))
                    || IsTextEmpty(GetBasicCategory(basicInfo))
                    || IsTextEmpty(GetBasicYear(basicInfo))
                    || IsTextEmpty(GetSerialNumber(basicInfo).ToString()))
                {
                    ShowMessage(LookupValue(21380));
                    return;
                }
                // The duplicate query combines those four fields with the record id. If
                // CheckObjectIsExist reports a match, the save stops before any field is stamped.
                Hashtable conditions = new Hashtable();
                AddHashEntry(conditions, LookupValue(21276), GetBasicCode(basicInfo));
                AddHashEntry(conditions, LookupValue(21292), GetBasicCategory(basicInfo));
                AddHashEntry(conditions, LookupValue(21308), GetBasicYear(basicInfo));
                AddHashEntry(conditions, LookupValue(20178), GetSerialNumber(basicInfo));
                AddHashEntry(conditions, LookupValue(9114), GetBasicId(basicInfo));
                if (NHDBHelper.CheckObjectIsExist<BasicInfo>(conditions))
                {
                    ShowMessage(LookupValue(21406));
                    return;
                }
                // An empty id marks a new record, which gets a fresh id, creator and modifier
                // fields, and version 0. An existing record only gets modifier fields and its
                // version raised by one; for example, 3 becomes 4.
                if (IsTextEmpty(GetBasicId(basicInfo)))
                {
                    // The looked-up substring is removed from the Guid text before it becomes the
                    // id.
                    SetBasicId(basicInfo, ReplaceText(Guid.NewGuid().ToString(), LookupValue(21422), ""));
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
                // The unit id is filled from the current unit only when empty, so an existing
                // value is kept.
                if (IsTextEmpty(GetBasicUnitId(basicInfo)))
                {
                    SetBasicUnitId(basicInfo, GetUnitId(GetUnitInfo()));
                }
                // The comma-split enforcer text fills at most two slots, each paired with a
                // certificate number, or with an empty string when the lookup gives nothing. For
                // example, "A,B,C" fills the slots with A and B and ignores C.
                if (!IsTextEmpty(GetEnforcer(basicInfo)))
                {
                    string[] sz = (string[])SplitText(GetEnforcer(basicInfo), new char[] { ',' });
                    if (sz.Length > 0)
                    {
                        SetEnforcer1(basicInfo, sz[0]);
                        SetEnforcerNumber1(basicInfo, IsTextEmpty(LookupEnforcerCertificate(sz[0])) ? "" : LookupEnforcerCertificate(sz[0]));
                        if (sz.Length >= 2)
                        {
                            SetEnforcer2(basicInfo, sz[1]);
                            SetEnforcerNumber2(basicInfo, IsTextEmpty(LookupEnforcerCertificate(sz[1].Trim())) ? "" : LookupEnforcerCertificate(sz[1].Trim()));
                        }
                    }
                }
                // Links the record to the loaded check object when one exists and has an id;
                // otherwise the party id stays as it was.
                if ((object)this.checkObject != null && !IsTextEmpty(GetCheckObjectId(this.checkObject)))
                {
                    SetPartyId(basicInfo, GetCheckObjectId(this.checkObject));
                }
                NHDBHelper.SaveOrUpdate<BasicInfo>(basicInfo);
                ShowMessage(LookupValue(21428));
            }
            catch (Exception ex)
            {
                // Any exception from the checks, the stamping or the save is shown here instead of
                // propagating.
                ShowError(ex);
            }
        }

        private void OnApproveClick(object sender, EventArgs e)
        {
            // The document state is set to a looked-up value and saved at once, without the
            // validation and stamping that OnSaveClick does.
            SetDocState(basicInfo, LookupValue(33836));
            NHDBHelper.SaveOrUpdate<BasicInfo>(basicInfo);
        }

        private void OnRecordChanged(object sender, EventArgs e)
        {
            // Stops with a message until the record has an id, that is, until it has been saved.
            if ((object)basicInfo == null || IsTextEmpty(GetBasicId(basicInfo)))
            {
                ShowMessage(LookupValue(33846));
                return;
            }
            // The creator fields and the modifier fields are both reset to the current user and
            // time, and the version rises by one, before the save.
            SetCreatedBy(basicInfo, GetUserCode(GetCurrentUser()));
            SetCreatedByName(basicInfo, GetUserName(GetCurrentUser()));
            SetCreatedDate(basicInfo, DateTime.Now);
            SetModifiedDate(basicInfo, DateTime.Now.Date);
            SetModifiedBy(basicInfo, GetUserCode(GetCurrentUser()));
            SetModifiedByName(basicInfo, GetUserName(GetCurrentUser()));
            SetVersion(basicInfo, GetVersion(basicInfo) + 1);
            NHDBHelper.SaveOrUpdate<BasicInfo>(basicInfo);
            // After the save, a DocumentForm for this record is shown with two looked-up string
            // arguments.
            ShowControl(new DocumentForm((string)LookupValue(33858), (string)LookupValue(2794), basicInfo));
        }

        /// <summary>
        /// Closes the form whenever the event wired to this handler fires.
        /// </summary>
        private void OnFormClosing(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
