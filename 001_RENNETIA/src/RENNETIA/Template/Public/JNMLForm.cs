/*
 * A selection dialog. The constructor builds a fixed list of TelriRa.JNML items, with every NUM
 * and TM text resolved by id through LookupText, and binds that list to a DevExpress grid. The
 * user ticks rows in a check-box column. Clicking the OK button copies each item whose Checked
 * flag is set into ReturnMLS and sets DialogResult to OK, which a caller can read before taking
 * ReturnMLS. The list mls is the state that the grid and the button handler share.
 * InitializeComponent must run before the grid is bound.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RENNETIA.Template.Public
{
    public class JNMLForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 返回选取的项目列表
        /// </summary>
        public List<TelriRa.JNML> ReturnMLS = new List<TelriRa.JNML>();

        /// <summary>
        /// The rows shown in the grid. They are built once in the constructor and read again by
        /// btnOK_Click to find the checked items.
        /// </summary>
        List<TelriRa.JNML> mls;

        /// <summary>
        /// Dispose disposes this only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;

        public JNMLForm()
        {
            // The list is created before InitializeComponent, but rows are added only after the
            // controls exist.
            mls = new List<TelriRa.JNML>();

            // This must come before the DataSource assignment below, because gridControl1 is null
            // until InitializeComponent creates it.
            InitializeComponent();

            // Rows appear in the grid in the order they are added here. Each row takes both of its
            // texts from the string table by id.
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23478), TM = LookupText(27570) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23484), TM = LookupText(27056) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23490), TM = LookupText(61204) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23496), TM = LookupText(61236) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23502), TM = LookupText(61270) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23508), TM = LookupText(61310) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23514), TM = LookupText(61340) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23520), TM = LookupText(61374) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23526), TM = LookupText(61398) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23532), TM = LookupText(61428) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23540), TM = LookupText(61452) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23548), TM = LookupText(61482) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23556), TM = LookupText(61530) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23564), TM = LookupText(61554) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23572), TM = LookupText(27812) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23580), TM = LookupText(61576) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23996), TM = LookupText(27086) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23588), TM = LookupText(27110) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23596), TM = LookupText(32346) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23604), TM = LookupText(32362) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23612), TM = LookupText(32332) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23620), TM = LookupText(2964) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23628), TM = LookupText(27136) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23636), TM = LookupText(61600) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23644), TM = LookupText(2856) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23652), TM = LookupText(27198) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23660), TM = LookupText(2910) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23668), TM = LookupText(27232) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23676), TM = LookupText(61622) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23684), TM = LookupText(61634) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23692), TM = LookupText(61660) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23700), TM = LookupText(61698) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23708), TM = LookupText(61722) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23716), TM = LookupText(61762) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23724), TM = LookupText(61784) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23732), TM = LookupText(61802) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23740), TM = LookupText(61820) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23748), TM = LookupText(61848) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23756), TM = LookupText(61868) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23764), TM = LookupText(61888) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23772), TM = LookupText(61910) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23780), TM = LookupText(61936) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23788), TM = LookupText(61968) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23796), TM = LookupText(61990) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23804), TM = LookupText(62016) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23812), TM = LookupText(62044) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23820), TM = LookupText(62070) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23828), TM = LookupText(27308) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23836), TM = LookupText(62096) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23844), TM = LookupText(62128) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23852), TM = LookupText(27250) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23860), TM = LookupText(27400) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23868), TM = LookupText(27452) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23876), TM = LookupText(27430) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23884), TM = LookupText(27480) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23892), TM = LookupText(27504) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23900), TM = LookupText(27516) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23908), TM = LookupText(27548) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23916), TM = LookupText(27600) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23924), TM = LookupText(62166) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23932), TM = LookupText(27652) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23940), TM = LookupText(27754) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23948), TM = LookupText(27780) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23956), TM = LookupText(62182) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23964), TM = LookupText(27612) });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23972), TM = LookupText(27736) });
            // The last two rows get an empty TM instead of a looked-up text.
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23980), TM = "" });
            mls.Add(new TelriRa.JNML() { NUM = LookupText(23988), TM = "" });

            // The grid is bound only after every row is added, so it shows the complete list when
            // it first loads. btnOK_Click relies on checks made in the grid being reflected in
            // these same items.
            this.gridControl1.DataSource = mls;
        }

        /// <summary>
        /// Resolves a string-table entry by id and casts it to string, so a non-string result
        /// throws InvalidCastException. Every row text, caption, control name and font family in
        /// this form passes through here, so such a failure surfaces while the form is being
        /// constructed.
        /// </summary>
        private static string LookupText(int id)
        {
            return (string)Resources3.StringTable.Resolve(id);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Walks mls in construction order, so ReturnMLS keeps the grid's row order. Items
                // are appended to whatever ReturnMLS already holds.
                foreach (var item in mls)
                {
                    // If no row is checked, ReturnMLS gains nothing, yet DialogResult is still set
                    // to OK, so a caller can receive OK with an empty list.
                    if (item.Checked)
                        ReturnMLS.Add(item);
                }
                // On a form shown with ShowDialog, setting DialogResult closes the form and
                // returns this value.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any exception during collection turns the result into Cancel before the error is
                // shown. Items added before the exception stay in ReturnMLS.
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                RENNETIA.Common.PublicObj.ShowError(ex);
            }
        }

        /// <summary>
        /// Designer components are released only on an explicit dispose, when disposing is true.
        /// The base form then releases its own resources.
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
        /// Builds a grid with four columns ordered by VisibleIndex. gridColumn1 uses the check
        /// editor, and gridColumn4 is read-only and cannot take focus. gridColumn3 edits through a
        /// combo box whose items are the looked-up texts of ids 23478 through 23852, the same ids
        /// used for the NUM values. The column field names also come from LookupText, so they must
        /// match JNML property names for binding to work. The BeginInit/EndInit pairs and
        /// SuspendLayout/ResumeLayout bracket the setup. The grid is anchored on all four sides, so
        /// it resizes with the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JNMLForm));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(3, 58);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = LookupText(62198);
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemButtonEdit1});
            this.gridControl1.Size = new System.Drawing.Size(814, 493);
            this.gridControl1.TabIndex = 9;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font(LookupText(4538), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn4,
            this.gridColumn2,
            this.gridColumn3});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = LookupText(12504);
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = LookupText(59718);
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn1.FieldName = LookupText(62214);
            this.gridColumn1.Name = LookupText(12262);
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 40;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = LookupText(26598);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = LookupText(30172);
            this.gridColumn4.FieldName = LookupText(62232);
            this.gridColumn4.Name = LookupText(12408);
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            this.gridColumn4.OptionsColumn.AllowSize = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = LookupText(62242);
            this.gridColumn2.FieldName = LookupText(62250);
            this.gridColumn2.Name = LookupText(12300);
            this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 253;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = LookupText(58634);
            this.gridColumn3.ColumnEdit = this.repositoryItemComboBox1;
            this.gridColumn3.FieldName = LookupText(62258);
            this.gridColumn3.Name = LookupText(12338);
            this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 253;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            LookupText(23478),
            LookupText(23484),
            LookupText(23490),
            LookupText(23496),
            LookupText(23502),
            LookupText(23508),
            LookupText(23514),
            LookupText(23520),
            LookupText(23526),
            LookupText(23532),
            LookupText(23540),
            LookupText(23548),
            LookupText(23556),
            LookupText(23564),
            LookupText(23572),
            LookupText(23580),
            LookupText(23588),
            LookupText(23596),
            LookupText(23604),
            LookupText(23612),
            LookupText(23620),
            LookupText(23628),
            LookupText(23636),
            LookupText(23644),
            LookupText(23652),
            LookupText(23660),
            LookupText(23668),
            LookupText(23676),
            LookupText(23684),
            LookupText(23692),
            LookupText(23700),
            LookupText(23708),
            LookupText(23716),
            LookupText(23724),
            LookupText(23732),
            LookupText(23740),
            LookupText(23748),
            LookupText(23756),
            LookupText(23764),
            LookupText(23772),
            LookupText(23780),
            LookupText(23788),
            LookupText(23796),
            LookupText(23804),
            LookupText(23812),
            LookupText(23820),
            LookupText(23828),
            LookupText(23836),
            LookupText(23844),
            LookupText(23852)});
            this.repositoryItemComboBox1.Name = LookupText(26140);
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = LookupText(62274);
            // 
            // btnOK
            // 
            this.btnOK.Appearance.Font = new System.Drawing.Font(LookupText(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Location = new System.Drawing.Point(25, 10);
            this.btnOK.Name = LookupText(38414);
            this.btnOK.Size = new System.Drawing.Size(70, 40);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = LookupText(38428);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // JNMLForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(819, 553);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.btnOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(LookupText(548))));
            this.Name = LookupText(62328);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = LookupText(27724);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
