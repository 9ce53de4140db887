/*
 * Loads an inspection document into the form by data-binding its editors. When the form loads, the
 * two grids each get a one-row list holding the current object or product, and each editor's
 * EditValue is bound to a property of currentDoc. Some property names come from ResolveLookup at
 * runtime. Column visibility is set only after all bindings exist.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using TelriRa;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using NHibernate.Util;
using System.Xml.Serialization;
namespace RENNETIA.Check
{
    public partial class AddOrEditCheckDocForm : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Form Load handler. It reads currentObject, currentProduct and currentDoc, so these must
        /// be set before the form is shown. The handler adds bindings without clearing any first.
        /// If it ran twice on the same controls, the second Add for an EditValue that is already
        /// bound would throw ArgumentException, so it relies on Load firing once. NoInlining keeps
        /// the handler as its own method at run time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AddOrEditCheckDocForm_Load(System.Object a, EventArgs b)
        {
            // A one-item list gives the grid a row source even though the form edits a single
            // record. The grid edits the same currentObject instance, not a copy.
            this.ObjectGrid.DataSource = new List<TelriRa.CheckObjectForDoc> { this.currentObject };
            this.ProductGrid.DataSource = new List<TelriRa.CheckProduct> { this.currentProduct };
            // Bindings like this one use the default update mode, OnValidation. The control writes
            // its value back to currentDoc only when it validates, usually on losing focus, so
            // currentDoc may hold the old value while the user is still typing.
            this.mmsPmilNhDY.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "CheckObjecType"));
            this.DocDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "CheckDate"));
            // Formatting is off and the mode is OnPropertyChanged, so every change to EditValue is
            // pushed to currentDoc at once, without waiting for validation. The other
            // OnPropertyChanged bindings below behave the same way.
            this.ApprovalCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "QZ1", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NoteEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "QZ2", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.IsActiveCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "CheckNum1", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.InspectorCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "CheckNum2", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SampleCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "ProductType"));
            // The property name is the string ResolveLookup returns, cast from object. A null or
            // non-string result fails at the cast. A name that currentDoc lacks makes the binding
            // fail instead of being ignored.
            this.DocTypeCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, (string)ResolveLookup(112552)));
            this.DocCategoryCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, (string)ResolveLookup(112564)));
            this.TypeCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "CheckObjectLink"));
            this.DocSiteCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "TaskTypeName"));
            // Binding a button editor's EditValue works the same as binding a combo. The button
            // shows and writes the bound document value.
            this.AttachmentButton.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "CYSL", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CheckMethodCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "CYSLDW", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DocOwnerCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "Acceptor"));
            this.StandardButton.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "YPWG"));
            this.DocStatusCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, (string)ResolveLookup(112660)));
            this.ObjectButton.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "SCRQPH"));
            this.LocationButton.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "ZLBZQ"));
            this.QualityGradeButton.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "ZLDJ"));
            this.ReferenceButton.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "CheckObjectMainName"));
            this.DepartmentButton.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "ProduceFactoryName"));
            this.SiteCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, (string)ResolveLookup(112726)));
            this.BatchCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "ProcureFactoryName"));
            this.ValidToDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "BarCode"));
            this.ResultCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "Produceter"));
            this.RemarkText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "TaskCode"));
            this.ReferenceText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "ProjectNo"));
            this.UnitCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "CheckTypeName"));
            this.RemarkCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "EffectivedDate"));
            this.PriorityCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "ProcureQuantity"));
            this.TemplateCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "OperateTicketCode"));
            this.ClassCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "Auditor"));
            this.MethodCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "ApplyCategoryName"));
            this.TagsCheckedCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "CYR"));
            this.QuantityText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, (string)ResolveLookup(112898)));
            this.ValidFromDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, "ConfigDate"));
            // This is the last lookup-named binding. Like the others, its member name must match a
            // public property of currentDoc's type exactly.
            this.ScopeCheckedCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.currentDoc, (string)ResolveLookup(22190)));
            // Runs after every binding is added, so it works with the form's state once currentDoc
            // values have been attached to the editors.
            UpdateColumnVisibility();
        }
    }
}
