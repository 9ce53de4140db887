/*
 * A dialog of check-box sections, each paired with a grid of option rows, that builds a text
 * summary from the choices the user ticks. The constructor fills one list of SFZJCLForSelect per
 * section with labels from the string table and binds each list to its grid. The grid check
 * columns edit IsEnabled on those same objects. On save, the dialog walks the sections in a fixed
 * order, appends text for every ticked section and row to ReturnStr, and closes with
 * DialogResult.OK so the caller can read ReturnStr. Cancel closes with DialogResult.Cancel and
 * does not change ReturnStr.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RENNETIA.Public
{
    public class SelectionForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 返回
        /// </summary>
        public string ReturnStr { get; set; }

        /// <summary>
        /// Each list is the DataSource of the grid with the matching suffix. Row order in the grid
        /// is the order of the Add calls. A tick in a check column sets IsEnabled on the list
        /// element itself, which is why btnSave_Click reads the lists and not the grids.
        /// </summary>
        List<SFZJCLForSelect> dwldStatus = new List<SFZJCLForSelect>();
        List<SFZJCLForSelect> ztssStatus = new List<SFZJCLForSelect>();
        List<SFZJCLForSelect> zrfStatus = new List<SFZJCLForSelect>();
        List<SFZJCLForSelect> cjgStatus = new List<SFZJCLForSelect>();
        List<SFZJCLForSelect> blzStatus = new List<SFZJCLForSelect>();
        List<SFZJCLForSelect> sszStatus = new List<SFZJCLForSelect>();
        List<SFZJCLForSelect> sfzStatus = new List<SFZJCLForSelect>();
        List<SFZJCLForSelect> csxStatus = new List<SFZJCLForSelect>();

        /// <summary>
        /// Container for designer components; Dispose releases it when not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Controls below are created and laid out by InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.XtraScrollableControl scrollableControl;
        private DevExpress.XtraEditors.CheckEdit chkSfz;
        private DevExpress.XtraEditors.CheckEdit chkSsz;
        private DevExpress.XtraEditors.CheckEdit chkBlz;
        private DevExpress.XtraEditors.CheckEdit chkCjg;
        private DevExpress.XtraEditors.CheckEdit chkZrf;
        private DevExpress.XtraEditors.CheckEdit chkZtss;
        private DevExpress.XtraGrid.GridControl gridCjg;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCjg;
        private DevExpress.XtraGrid.Columns.GridColumn colCjgCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCjgCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colCjgLabel;
        private DevExpress.XtraGrid.GridControl gridZrf;
        private DevExpress.XtraGrid.Views.Grid.GridView viewZrf;
        private DevExpress.XtraGrid.Columns.GridColumn colZrfCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoZrfCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colZrfLabel;
        private DevExpress.XtraGrid.GridControl gridZtss;
        private DevExpress.XtraGrid.Views.Grid.GridView viewZtss;
        private DevExpress.XtraGrid.Columns.GridColumn colZtssCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoZtssCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colZtssLabel;
        private DevExpress.XtraGrid.GridControl gridSfz;
        private DevExpress.XtraGrid.Views.Grid.GridView viewSfz;
        private DevExpress.XtraGrid.Columns.GridColumn colSfzCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoSfzCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colSfzLabel;
        private DevExpress.XtraGrid.GridControl gridSsz;
        private DevExpress.XtraGrid.Views.Grid.GridView viewSsz;
        private DevExpress.XtraGrid.Columns.GridColumn colSszCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoSszCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colSszLabel;
        private DevExpress.XtraGrid.GridControl gridBlz;
        private DevExpress.XtraGrid.Views.Grid.GridView viewBlz;
        private DevExpress.XtraGrid.Columns.GridColumn colBlzCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoBlzCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colBlzLabel;
        private DevExpress.XtraEditors.CheckEdit chkDwld;
        private DevExpress.XtraGrid.GridControl gridDwld;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDwld;
        private DevExpress.XtraGrid.Columns.GridColumn colDwldCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoDwldCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colDwldLabel;
        private DevExpress.XtraGrid.GridControl gridCsx;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCsx;
        private DevExpress.XtraGrid.Columns.GridColumn colCsxCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCsxCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colCsxLabel;
        private DevExpress.XtraEditors.CheckEdit chkCsx;

        public SelectionForm()
        {
            // Must come first: the grids assigned to below are only created inside
            // InitializeComponent, so setting DataSource earlier would dereference null fields.
            InitializeComponent();

            // String-table ids for the dwld rows, resolved in array order, so the grid shows 31
            // rows in this order before the trailing empty row.
            int[] dwldTextIds =
            {
                79480, 79520, 79562, 79608, 79646, 79688, 79720, 79758, 79790, 79828, 79884,
                79916, 79946, 79974, 80008, 80054, 80086, 80134, 80160, 80186, 80212, 80244,
                80276, 80312, 80340, 80368, 80398, 80432, 80472, 80502, 80536
            };
            foreach (int textId in dwldTextIds)
            {
                dwldStatus.Add(new SFZJCLForSelect { Label = GetLocalizedText(textId) });
            }
            // Every list ends with a row whose Label is empty. If that row is ticked, saving still
            // appends the two wrapping strings around an empty label.
            dwldStatus.Add(new SFZJCLForSelect { Label = "" });
            gridDwld.DataSource = dwldStatus;

            ztssStatus.Add(new SFZJCLForSelect { Label = GetLocalizedText(80572) });
            ztssStatus.Add(new SFZJCLForSelect { Label = GetLocalizedText(80602) });
            ztssStatus.Add(new SFZJCLForSelect { Label = GetLocalizedText(80636) });
            ztssStatus.Add(new SFZJCLForSelect { Label = GetLocalizedText(80652) });
            ztssStatus.Add(new SFZJCLForSelect { Label = "" });
            gridZtss.DataSource = ztssStatus;

            zrfStatus.Add(new SFZJCLForSelect { Label = GetLocalizedText(80692) });
            zrfStatus.Add(new SFZJCLForSelect { Label = GetLocalizedText(80722) });
            zrfStatus.Add(new SFZJCLForSelect { Label = GetLocalizedText(80748) });
            zrfStatus.Add(new SFZJCLForSelect { Label = GetLocalizedText(80778) });
            zrfStatus.Add(new SFZJCLForSelect { Label = "" });
            gridZrf.DataSource = zrfStatus;

            // The cjg list holds two rows, both with empty labels.
            cjgStatus.Add(new SFZJCLForSelect { Label = "" });
            cjgStatus.Add(new SFZJCLForSelect { Label = "" });
            gridCjg.DataSource = cjgStatus;

            blzStatus.Add(new SFZJCLForSelect { Label = GetLocalizedText(80804) });
            blzStatus.Add(new SFZJCLForSelect { Label = "" });
            gridBlz.DataSource = blzStatus;

            sfzStatus.Add(new SFZJCLForSelect { Label = GetLocalizedText(80830) });
            sfzStatus.Add(new SFZJCLForSelect { Label = "" });
            gridSfz.DataSource = sfzStatus;

            csxStatus.Add(new SFZJCLForSelect { Label = GetLocalizedText(80860) });
            csxStatus.Add(new SFZJCLForSelect { Label = GetLocalizedText(80890) });
            csxStatus.Add(new SFZJCLForSelect { Label = "" });
            gridCsx.DataSource = csxStatus;

            sszStatus.Add(new SFZJCLForSelect { Label = GetLocalizedText(80928) });
            sszStatus.Add(new SFZJCLForSelect { Label = GetLocalizedText(80954) });
            sszStatus.Add(new SFZJCLForSelect { Label = "" });
            gridSsz.DataSource = sszStatus;
        }

        /// <summary>
        /// Resolves a string-table id. The explicit cast throws InvalidCastException if Resolve
        /// returns a non-string object; a null result passes through as null.
        /// </summary>
        private static string GetLocalizedText(int id)
        {
            return (string)Resources3.StringTable.Resolve(id);
        }

        /// <summary>
        /// Leaves ReturnStr as it was; the caller tells cancel from save by the dialog result.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Appends to ReturnStr; it does not reset it, so any earlier contents stay in front of the
        /// new text.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Section number for headings. It advances only when a section's check box is ticked,
            // so the printed numbers run without gaps. Example: dwld unchecked, ztss checked, ssz
            // checked gives ztss DigitToChinese(1) and ssz DigitToChinese(2).
            int index = 1;

            // A ticked section always gets its heading, even if none of its rows are ticked.
            // Unticked sections add nothing, whatever their rows hold.
            if (chkDwld.Checked)
            {
                // The heading template from the string table receives the section number as format
                // argument 0. Post-increment passes the current value, then advances index for the
                // next section.
                ReturnStr += string.Format(GetLocalizedText(80980), Tools.DigitToChinese(index++));
                foreach (SFZJCLForSelect item in dwldStatus)
                {
                    if (item.IsEnabled)
                    {
                        // Each ticked row adds its Label between two fixed string-table entries.
                        // All seven sections share these two entries.
                        ReturnStr += GetLocalizedText(81008) + item.Label + GetLocalizedText(64658);
                    }
                }
            }

            // From here the sections follow the same pattern in this order: ztss, zrf, blz, ssz,
            // sfz, csx. Each has its own heading id, and the order decides which section gets
            // which number.
            if (chkZtss.Checked)
            {
                ReturnStr += string.Format(GetLocalizedText(81016), Tools.DigitToChinese(index++));
                foreach (SFZJCLForSelect item in ztssStatus)
                {
                    if (item.IsEnabled)
                    {
                        ReturnStr += GetLocalizedText(81008) + item.Label + GetLocalizedText(64658);
                    }
                }
            }

            if (chkZrf.Checked)
            {
                ReturnStr += string.Format(GetLocalizedText(81044), Tools.DigitToChinese(index++));
                foreach (SFZJCLForSelect item in zrfStatus)
                {
                    if (item.IsEnabled)
                    {
                        ReturnStr += GetLocalizedText(81008) + item.Label + GetLocalizedText(64658);
                    }
                }
            }

            if (chkBlz.Checked)
            {
                ReturnStr += string.Format(GetLocalizedText(81076), Tools.DigitToChinese(index++));
                foreach (SFZJCLForSelect item in blzStatus)
                {
                    if (item.IsEnabled)
                    {
                        ReturnStr += GetLocalizedText(81008) + item.Label + GetLocalizedText(64658);
                    }
                }
            }

            if (chkSsz.Checked)
            {
                ReturnStr += string.Format(GetLocalizedText(81112), Tools.DigitToChinese(index++));
                foreach (SFZJCLForSelect item in sszStatus)
                {
                    if (item.IsEnabled)
                    {
                        ReturnStr += GetLocalizedText(81008) + item.Label + GetLocalizedText(64658);
                    }
                }
            }

            if (chkSfz.Checked)
            {
                ReturnStr += string.Format(GetLocalizedText(81144), Tools.DigitToChinese(index++));
                foreach (SFZJCLForSelect item in sfzStatus)
                {
                    if (item.IsEnabled)
                    {
                        ReturnStr += GetLocalizedText(81008) + item.Label + GetLocalizedText(64658);
                    }
                }
            }

            if (chkCsx.Checked)
            {
                ReturnStr += string.Format(GetLocalizedText(81176), Tools.DigitToChinese(index++));
                foreach (SFZJCLForSelect item in csxStatus)
                {
                    if (item.IsEnabled)
                    {
                        ReturnStr += GetLocalizedText(81008) + item.Label + GetLocalizedText(64658);
                    }
                }
            }

            // Set only after all sections are appended, so a caller that sees OK also sees the
            // complete ReturnStr.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent.
        /// </summary>
        private void SelectionForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releases designer components only on explicit disposal (disposing true), then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectionForm));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.gridCsx = new DevExpress.XtraGrid.GridControl();
            this.viewCsx = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCsxCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoCsxCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCsxLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkCsx = new DevExpress.XtraEditors.CheckEdit();
            this.chkDwld = new DevExpress.XtraEditors.CheckEdit();
            this.gridDwld = new DevExpress.XtraGrid.GridControl();
            this.viewDwld = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDwldCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoDwldCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colDwldLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSfz = new DevExpress.XtraEditors.CheckEdit();
            this.chkSsz = new DevExpress.XtraEditors.CheckEdit();
            this.chkBlz = new DevExpress.XtraEditors.CheckEdit();
            this.gridSfz = new DevExpress.XtraGrid.GridControl();
            this.viewSfz = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSfzCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoSfzCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSfzLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkCjg = new DevExpress.XtraEditors.CheckEdit();
            this.chkZrf = new DevExpress.XtraEditors.CheckEdit();
            this.chkZtss = new DevExpress.XtraEditors.CheckEdit();
            this.gridSsz = new DevExpress.XtraGrid.GridControl();
            this.viewSsz = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSszCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoSszCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSszLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridBlz = new DevExpress.XtraGrid.GridControl();
            this.viewBlz = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBlzCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoBlzCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colBlzLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCjg = new DevExpress.XtraGrid.GridControl();
            this.viewCjg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCjgCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoCjgCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCjgLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridZrf = new DevExpress.XtraGrid.GridControl();
            this.viewZrf = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colZrfCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoZrfCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colZrfLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridZtss = new DevExpress.XtraGrid.GridControl();
            this.viewZtss = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colZtssCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoZtssCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colZtssLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.scrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCsx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCsx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCsxCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCsx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDwld.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDwld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDwld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDwldCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSfz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSsz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBlz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSfz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSfz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSfzCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCjg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZrf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZtss.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSsz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSsz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSszCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBlz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBlz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoBlzCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCjg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCjg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCjgCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridZrf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewZrf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoZrfCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridZtss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewZtss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoZtssCheck)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(736, 453);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(60, 36);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(661, 453);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(60, 36);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // scrollableControl
            // 
            this.scrollableControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scrollableControl.Controls.Add(this.gridCsx);
            this.scrollableControl.Controls.Add(this.chkCsx);
            this.scrollableControl.Controls.Add(this.chkDwld);
            this.scrollableControl.Controls.Add(this.gridDwld);
            this.scrollableControl.Controls.Add(this.chkSfz);
            this.scrollableControl.Controls.Add(this.chkSsz);
            this.scrollableControl.Controls.Add(this.chkBlz);
            this.scrollableControl.Controls.Add(this.gridSfz);
            this.scrollableControl.Controls.Add(this.chkCjg);
            this.scrollableControl.Controls.Add(this.chkZrf);
            this.scrollableControl.Controls.Add(this.chkZtss);
            this.scrollableControl.Controls.Add(this.gridSsz);
            this.scrollableControl.Controls.Add(this.gridBlz);
            this.scrollableControl.Controls.Add(this.gridCjg);
            this.scrollableControl.Controls.Add(this.gridZrf);
            this.scrollableControl.Controls.Add(this.gridZtss);
            this.scrollableControl.Location = new System.Drawing.Point(2, 4);
            this.scrollableControl.Name = "scrollableControl";
            this.scrollableControl.Size = new System.Drawing.Size(808, 439);
            this.scrollableControl.TabIndex = 11;
            // 
            // gridCsx
            // 
            this.gridCsx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCsx.Location = new System.Drawing.Point(170, 759);
            this.gridCsx.MainView = this.viewCsx;
            this.gridCsx.Name = "gridCsx";
            this.gridCsx.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoCsxCheck});
            this.gridCsx.Size = new System.Drawing.Size(481, 97);
            this.gridCsx.TabIndex = 8;
            this.gridCsx.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCsx});
            // 
            // viewCsx
            // 
            this.viewCsx.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCsxCheck,
            this.colCsxLabel});
            this.viewCsx.GridControl = this.gridCsx;
            this.viewCsx.Name = "viewCsx";
            this.viewCsx.OptionsCustomization.AllowColumnMoving = false;
            this.viewCsx.OptionsCustomization.AllowFilter = false;
            this.viewCsx.OptionsCustomization.AllowGroup = false;
            this.viewCsx.OptionsCustomization.AllowSort = false;
            this.viewCsx.OptionsMenu.EnableColumnMenu = false;
            this.viewCsx.OptionsMenu.EnableFooterMenu = false;
            this.viewCsx.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewCsx.OptionsView.ShowColumnHeaders = false;
            this.viewCsx.OptionsView.ShowGroupPanel = false;
            // 
            // colCsxCheck
            // 
            this.colCsxCheck.ColumnEdit = this.repoCsxCheck;
            this.colCsxCheck.FieldName = "IsEnabled";
            this.colCsxCheck.Name = "colCsxCheck";
            this.colCsxCheck.Visible = true;
            this.colCsxCheck.VisibleIndex = 0;
            this.colCsxCheck.Width = 40;
            // 
            // repoCsxCheck
            // 
            this.repoCsxCheck.AutoHeight = false;
            this.repoCsxCheck.Name = "repoCsxCheck";
            // 
            // colCsxLabel
            // 
            this.colCsxLabel.FieldName = "Label";
            this.colCsxLabel.Name = "colCsxLabel";
            this.colCsxLabel.Visible = true;
            this.colCsxLabel.VisibleIndex = 1;
            this.colCsxLabel.Width = 422;
            // 
            // chkCsx
            // 
            this.chkCsx.Location = new System.Drawing.Point(59, 756);
            this.chkCsx.Name = "chkCsx";
            this.chkCsx.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14.5F);
            this.chkCsx.Properties.Appearance.Options.UseFont = true;
            this.chkCsx.Properties.Caption = "是否需提出重整";
            this.chkCsx.Size = new System.Drawing.Size(103, 29);
            this.chkCsx.TabIndex = 13;
            // 
            // chkDwld
            // 
            this.chkDwld.Location = new System.Drawing.Point(94, 16);
            this.chkDwld.Name = "chkDwld";
            this.chkDwld.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDwld.Properties.Appearance.Options.UseFont = true;
            this.chkDwld.Properties.Caption = "向当事人下载鉴定申请书电子文档";
            this.chkDwld.Size = new System.Drawing.Size(70, 28);
            this.chkDwld.TabIndex = 12;
            // 
            // gridDwld
            // 
            this.gridDwld.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDwld.Location = new System.Drawing.Point(170, 18);
            this.gridDwld.MainView = this.viewDwld;
            this.gridDwld.Name = "gridDwld";
            this.gridDwld.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoDwldCheck});
            this.gridDwld.Size = new System.Drawing.Size(481, 116);
            this.gridDwld.TabIndex = 12;
            this.gridDwld.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewDwld});
            // 
            // viewDwld
            // 
            this.viewDwld.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDwldCheck,
            this.colDwldLabel});
            this.viewDwld.GridControl = this.gridDwld;
            this.viewDwld.Name = "viewDwld";
            this.viewDwld.OptionsCustomization.AllowColumnMoving = false;
            this.viewDwld.OptionsCustomization.AllowFilter = false;
            this.viewDwld.OptionsCustomization.AllowGroup = false;
            this.viewDwld.OptionsCustomization.AllowSort = false;
            this.viewDwld.OptionsMenu.EnableColumnMenu = false;
            this.viewDwld.OptionsMenu.EnableFooterMenu = false;
            this.viewDwld.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewDwld.OptionsView.ShowColumnHeaders = false;
            this.viewDwld.OptionsView.ShowGroupPanel = false;
            // 
            // colDwldCheck
            // 
            this.colDwldCheck.ColumnEdit = this.repoDwldCheck;
            this.colDwldCheck.FieldName = "IsEnabled";
            this.colDwldCheck.Name = "colDwldCheck";
            this.colDwldCheck.Visible = true;
            this.colDwldCheck.VisibleIndex = 0;
            this.colDwldCheck.Width = 40;
            // 
            // repoDwldCheck
            // 
            this.repoDwldCheck.AutoHeight = false;
            this.repoDwldCheck.Name = "repoDwldCheck";
            // 
            // colDwldLabel
            // 
            this.colDwldLabel.FieldName = "Label";
            this.colDwldLabel.Name = "colDwldLabel";
            this.colDwldLabel.Visible = true;
            this.colDwldLabel.VisibleIndex = 1;
            this.colDwldLabel.Width = 422;
            // 
            // chkSfz
            // 
            this.chkSfz.Location = new System.Drawing.Point(61, 655);
            this.chkSfz.Name = "chkSfz";
            this.chkSfz.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14.5F);
            this.chkSfz.Properties.Appearance.Options.UseFont = true;
            this.chkSfz.Properties.Caption = "受送达人是否有异议";
            this.chkSfz.Size = new System.Drawing.Size(103, 29);
            this.chkSfz.TabIndex = 13;
            // 
            // chkSsz
            // 
            this.chkSsz.Location = new System.Drawing.Point(59, 550);
            this.chkSsz.Name = "chkSsz";
            this.chkSsz.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14.5F);
            this.chkSsz.Properties.Appearance.Options.UseFont = true;
            this.chkSsz.Properties.Caption = "鉴定选取之方式";
            this.chkSsz.Size = new System.Drawing.Size(103, 29);
            this.chkSsz.TabIndex = 13;
            // 
            // chkBlz
            // 
            this.chkBlz.Location = new System.Drawing.Point(15, 447);
            this.chkBlz.Name = "chkBlz";
            this.chkBlz.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14.5F);
            this.chkBlz.Properties.Appearance.Options.UseFont = true;
            this.chkBlz.Properties.Caption = "是否指派执行";
            this.chkBlz.Size = new System.Drawing.Size(151, 29);
            this.chkBlz.TabIndex = 13;
            // 
            // gridSfz
            // 
            this.gridSfz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSfz.Location = new System.Drawing.Point(170, 655);
            this.gridSfz.MainView = this.viewSfz;
            this.gridSfz.Name = "gridSfz";
            this.gridSfz.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoSfzCheck});
            this.gridSfz.Size = new System.Drawing.Size(481, 97);
            this.gridSfz.TabIndex = 8;
            this.gridSfz.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewSfz});
            // 
            // viewSfz
            // 
            this.viewSfz.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSfzCheck,
            this.colSfzLabel});
            this.viewSfz.GridControl = this.gridSfz;
            this.viewSfz.Name = "viewSfz";
            this.viewSfz.OptionsCustomization.AllowColumnMoving = false;
            this.viewSfz.OptionsCustomization.AllowFilter = false;
            this.viewSfz.OptionsCustomization.AllowGroup = false;
            this.viewSfz.OptionsCustomization.AllowSort = false;
            this.viewSfz.OptionsMenu.EnableColumnMenu = false;
            this.viewSfz.OptionsMenu.EnableFooterMenu = false;
            this.viewSfz.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewSfz.OptionsView.ShowColumnHeaders = false;
            this.viewSfz.OptionsView.ShowGroupPanel = false;
            // 
            // colSfzCheck
            // 
            this.colSfzCheck.ColumnEdit = this.repoSfzCheck;
            this.colSfzCheck.FieldName = "IsEnabled";
            this.colSfzCheck.Name = "colSfzCheck";
            this.colSfzCheck.Visible = true;
            this.colSfzCheck.VisibleIndex = 0;
            this.colSfzCheck.Width = 40;
            // 
            // repoSfzCheck
            // 
            this.repoSfzCheck.AutoHeight = false;
            this.repoSfzCheck.Name = "repoSfzCheck";
            // 
            // colSfzLabel
            // 
            this.colSfzLabel.FieldName = "Label";
            this.colSfzLabel.Name = "colSfzLabel";
            this.colSfzLabel.Visible = true;
            this.colSfzLabel.VisibleIndex = 1;
            this.colSfzLabel.Width = 422;
            // 
            // chkCjg
            // 
            this.chkCjg.Location = new System.Drawing.Point(59, 344);
            this.chkCjg.Name = "chkCjg";
            this.chkCjg.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14.5F);
            this.chkCjg.Properties.Appearance.Options.UseFont = true;
            this.chkCjg.Properties.Caption = "审查之结果";
            this.chkCjg.Size = new System.Drawing.Size(103, 29);
            this.chkCjg.TabIndex = 13;
            // 
            // chkZrf
            // 
            this.chkZrf.Location = new System.Drawing.Point(61, 241);
            this.chkZrf.Name = "chkZrf";
            this.chkZrf.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14.5F);
            this.chkZrf.Properties.Appearance.Options.UseFont = true;
            this.chkZrf.Properties.Caption = "予重审及重为裁判之情形";
            this.chkZrf.Size = new System.Drawing.Size(105, 29);
            this.chkZrf.TabIndex = 12;
            // 
            // chkZtss
            // 
            this.chkZtss.Location = new System.Drawing.Point(99, 138);
            this.chkZtss.Name = "chkZtss";
            this.chkZtss.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14.5F);
            this.chkZtss.Properties.Appearance.Options.UseFont = true;
            this.chkZtss.Properties.Caption = "审查确认故意放弃著作权";
            this.chkZtss.Size = new System.Drawing.Size(63, 29);
            this.chkZtss.TabIndex = 11;
            // 
            // gridSsz
            // 
            this.gridSsz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSsz.Location = new System.Drawing.Point(170, 552);
            this.gridSsz.MainView = this.viewSsz;
            this.gridSsz.Name = "gridSsz";
            this.gridSsz.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoSszCheck});
            this.gridSsz.Size = new System.Drawing.Size(481, 97);
            this.gridSsz.TabIndex = 8;
            this.gridSsz.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewSsz});
            // 
            // viewSsz
            // 
            this.viewSsz.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSszCheck,
            this.colSszLabel});
            this.viewSsz.GridControl = this.gridSsz;
            this.viewSsz.Name = "viewSsz";
            this.viewSsz.OptionsCustomization.AllowColumnMoving = false;
            this.viewSsz.OptionsCustomization.AllowFilter = false;
            this.viewSsz.OptionsCustomization.AllowGroup = false;
            this.viewSsz.OptionsCustomization.AllowSort = false;
            this.viewSsz.OptionsMenu.EnableColumnMenu = false;
            this.viewSsz.OptionsMenu.EnableFooterMenu = false;
            this.viewSsz.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewSsz.OptionsView.ShowColumnHeaders = false;
            this.viewSsz.OptionsView.ShowGroupPanel = false;
            // 
            // colSszCheck
            // 
            this.colSszCheck.ColumnEdit = this.repoSszCheck;
            this.colSszCheck.FieldName = "IsEnabled";
            this.colSszCheck.Name = "colSszCheck";
            this.colSszCheck.Visible = true;
            this.colSszCheck.VisibleIndex = 0;
            this.colSszCheck.Width = 40;
            // 
            // repoSszCheck
            // 
            this.repoSszCheck.AutoHeight = false;
            this.repoSszCheck.Name = "repoSszCheck";
            // 
            // colSszLabel
            // 
            this.colSszLabel.FieldName = "Label";
            this.colSszLabel.Name = "colSszLabel";
            this.colSszLabel.Visible = true;
            this.colSszLabel.VisibleIndex = 1;
            this.colSszLabel.Width = 422;
            // 
            // gridBlz
            // 
            this.gridBlz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridBlz.Location = new System.Drawing.Point(170, 449);
            this.gridBlz.MainView = this.viewBlz;
            this.gridBlz.Name = "gridBlz";
            this.gridBlz.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoBlzCheck});
            this.gridBlz.Size = new System.Drawing.Size(481, 97);
            this.gridBlz.TabIndex = 8;
            this.gridBlz.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewBlz});
            // 
            // viewBlz
            // 
            this.viewBlz.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBlzCheck,
            this.colBlzLabel});
            this.viewBlz.GridControl = this.gridBlz;
            this.viewBlz.Name = "viewBlz";
            this.viewBlz.OptionsCustomization.AllowColumnMoving = false;
            this.viewBlz.OptionsCustomization.AllowFilter = false;
            this.viewBlz.OptionsCustomization.AllowGroup = false;
            this.viewBlz.OptionsCustomization.AllowSort = false;
            this.viewBlz.OptionsMenu.EnableColumnMenu = false;
            this.viewBlz.OptionsMenu.EnableFooterMenu = false;
            this.viewBlz.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewBlz.OptionsView.ShowColumnHeaders = false;
            this.viewBlz.OptionsView.ShowGroupPanel = false;
            // 
            // colBlzCheck
            // 
            this.colBlzCheck.ColumnEdit = this.repoBlzCheck;
            this.colBlzCheck.FieldName = "IsEnabled";
            this.colBlzCheck.Name = "colBlzCheck";
            this.colBlzCheck.Visible = true;
            this.colBlzCheck.VisibleIndex = 0;
            this.colBlzCheck.Width = 40;
            // 
            // repoBlzCheck
            // 
            this.repoBlzCheck.AutoHeight = false;
            this.repoBlzCheck.Name = "repoBlzCheck";
            // 
            // colBlzLabel
            // 
            this.colBlzLabel.FieldName = "Label";
            this.colBlzLabel.Name = "colBlzLabel";
            this.colBlzLabel.Visible = true;
            this.colBlzLabel.VisibleIndex = 1;
            this.colBlzLabel.Width = 422;
            // 
            // gridCjg
            // 
            this.gridCjg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCjg.Location = new System.Drawing.Point(168, 344);
            this.gridCjg.MainView = this.viewCjg;
            this.gridCjg.Name = "gridCjg";
            this.gridCjg.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoCjgCheck});
            this.gridCjg.Size = new System.Drawing.Size(483, 97);
            this.gridCjg.TabIndex = 8;
            this.gridCjg.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCjg});
            // 
            // viewCjg
            // 
            this.viewCjg.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCjgCheck,
            this.colCjgLabel});
            this.viewCjg.GridControl = this.gridCjg;
            this.viewCjg.Name = "viewCjg";
            this.viewCjg.OptionsCustomization.AllowColumnMoving = false;
            this.viewCjg.OptionsCustomization.AllowFilter = false;
            this.viewCjg.OptionsCustomization.AllowGroup = false;
            this.viewCjg.OptionsCustomization.AllowSort = false;
            this.viewCjg.OptionsMenu.EnableColumnMenu = false;
            this.viewCjg.OptionsMenu.EnableFooterMenu = false;
            this.viewCjg.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewCjg.OptionsView.ShowColumnHeaders = false;
            this.viewCjg.OptionsView.ShowGroupPanel = false;
            // 
            // colCjgCheck
            // 
            this.colCjgCheck.ColumnEdit = this.repoCjgCheck;
            this.colCjgCheck.FieldName = "IsEnabled";
            this.colCjgCheck.Name = "colCjgCheck";
            this.colCjgCheck.Visible = true;
            this.colCjgCheck.VisibleIndex = 0;
            this.colCjgCheck.Width = 40;
            // 
            // repoCjgCheck
            // 
            this.repoCjgCheck.AutoHeight = false;
            this.repoCjgCheck.Name = "repoCjgCheck";
            // 
            // colCjgLabel
            // 
            this.colCjgLabel.FieldName = "Label";
            this.colCjgLabel.Name = "colCjgLabel";
            this.colCjgLabel.Visible = true;
            this.colCjgLabel.VisibleIndex = 1;
            this.colCjgLabel.Width = 422;
            // 
            // gridZrf
            // 
            this.gridZrf.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridZrf.Location = new System.Drawing.Point(170, 243);
            this.gridZrf.MainView = this.viewZrf;
            this.gridZrf.Name = "gridZrf";
            this.gridZrf.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoZrfCheck});
            this.gridZrf.Size = new System.Drawing.Size(481, 97);
            this.gridZrf.TabIndex = 8;
            this.gridZrf.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewZrf});
            // 
            // viewZrf
            // 
            this.viewZrf.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colZrfCheck,
            this.colZrfLabel});
            this.viewZrf.GridControl = this.gridZrf;
            this.viewZrf.Name = "viewZrf";
            this.viewZrf.OptionsCustomization.AllowColumnMoving = false;
            this.viewZrf.OptionsCustomization.AllowFilter = false;
            this.viewZrf.OptionsCustomization.AllowGroup = false;
            this.viewZrf.OptionsCustomization.AllowSort = false;
            this.viewZrf.OptionsMenu.EnableColumnMenu = false;
            this.viewZrf.OptionsMenu.EnableFooterMenu = false;
            this.viewZrf.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewZrf.OptionsView.ShowColumnHeaders = false;
            this.viewZrf.OptionsView.ShowGroupPanel = false;
            // 
            // colZrfCheck
            // 
            this.colZrfCheck.ColumnEdit = this.repoZrfCheck;
            this.colZrfCheck.FieldName = "IsEnabled";
            this.colZrfCheck.Name = "colZrfCheck";
            this.colZrfCheck.Visible = true;
            this.colZrfCheck.VisibleIndex = 0;
            this.colZrfCheck.Width = 40;
            // 
            // repoZrfCheck
            // 
            this.repoZrfCheck.AutoHeight = false;
            this.repoZrfCheck.Name = "repoZrfCheck";
            // 
            // colZrfLabel
            // 
            this.colZrfLabel.FieldName = "Label";
            this.colZrfLabel.Name = "colZrfLabel";
            this.colZrfLabel.Visible = true;
            this.colZrfLabel.VisibleIndex = 1;
            this.colZrfLabel.Width = 422;
            // 
            // gridZtss
            // 
            this.gridZtss.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridZtss.Location = new System.Drawing.Point(170, 140);
            this.gridZtss.MainView = this.viewZtss;
            this.gridZtss.Name = "gridZtss";
            this.gridZtss.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoZtssCheck});
            this.gridZtss.Size = new System.Drawing.Size(481, 97);
            this.gridZtss.TabIndex = 8;
            this.gridZtss.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewZtss});
            // 
            // viewZtss
            // 
            this.viewZtss.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colZtssCheck,
            this.colZtssLabel});
            this.viewZtss.GridControl = this.gridZtss;
            this.viewZtss.Name = "viewZtss";
            this.viewZtss.OptionsCustomization.AllowColumnMoving = false;
            this.viewZtss.OptionsCustomization.AllowFilter = false;
            this.viewZtss.OptionsCustomization.AllowGroup = false;
            this.viewZtss.OptionsCustomization.AllowSort = false;
            this.viewZtss.OptionsMenu.EnableColumnMenu = false;
            this.viewZtss.OptionsMenu.EnableFooterMenu = false;
            this.viewZtss.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewZtss.OptionsView.ShowColumnHeaders = false;
            this.viewZtss.OptionsView.ShowGroupPanel = false;
            // 
            // colZtssCheck
            // 
            this.colZtssCheck.ColumnEdit = this.repoZtssCheck;
            this.colZtssCheck.FieldName = "IsEnabled";
            this.colZtssCheck.Name = "colZtssCheck";
            this.colZtssCheck.Visible = true;
            this.colZtssCheck.VisibleIndex = 0;
            this.colZtssCheck.Width = 40;
            // 
            // repoZtssCheck
            // 
            this.repoZtssCheck.AutoHeight = false;
            this.repoZtssCheck.Name = "repoZtssCheck";
            // 
            // colZtssLabel
            // 
            this.colZtssLabel.FieldName = "Label";
            this.colZtssLabel.Name = "colZtssLabel";
            this.colZtssLabel.Visible = true;
            this.colZtssLabel.VisibleIndex = 1;
            this.colZtssLabel.Width = 422;
            // 
            // SelectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 493);
            this.Controls.Add(this.scrollableControl);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SelectionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "处理意见汇总表";
            this.Load += new System.EventHandler(this.SelectionForm_Load);
            this.scrollableControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCsx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCsx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCsxCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCsx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDwld.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDwld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDwld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDwldCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSfz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSsz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBlz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSfz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSfz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSfzCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCjg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZrf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZtss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSsz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSsz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSszCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBlz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBlz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoBlzCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCjg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCjg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCjgCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridZrf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewZrf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoZrfCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridZtss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewZtss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoZtssCheck)).EndInit();
            this.ResumeLayout(false);

        }        

        #endregion
    }
}
