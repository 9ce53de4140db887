/*
 * Builds the whole control tree of CheckDocumentForm3 in one pass. BuildLayout creates every
 * editor, label, group and button, then sets their position, size, tab order and caption and nests
 * them. It wires four button clicks and the form's Load event, and closes every batched
 * initialization. Control names, captions, the button font family and the two combo items all come
 * from GetItemByIndex with integer keys. Four captioned groups and a panel stack vertically inside
 * scrollableControl01, while the header label and the four buttons sit on the form above it.
 * BuildLayout has to run before the form is first shown, because Load is subscribed only here.
 */
using System;

namespace App.Check.Doc
{
    public partial class CheckDocumentForm3 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds groupControl02, groupControl01, panelControl01, groupControl04 and groupControl03,
        /// stacked top to bottom at Y 0, 239, 392, 449 and 615 in its own coordinates. The buttons
        /// and the header label are added to the form, not to this control, so they stay put while
        /// its content moves. The stack reaches Y 763 (615 plus 148) while this control is 519
        /// tall, so the lowest groups start outside the initial view.
        /// </summary>
        private DevExpress.XtraEditors.XtraScrollableControl scrollableControl01;

        /// <summary>
        /// Works in a fixed sequence. It constructs every control, then opens BeginInit and
        /// SuspendLayout on editors and containers. Next it sets properties, nests children and
        /// wires events, and last it closes each EndInit and ResumeLayout. A property assignment
        /// moved below its EndInit or ResumeLayout would be applied outside the batch. Calling this
        /// method a second time would assign a fresh set of controls to the fields and add them to
        /// the form next to the first set.
        /// </summary>
        private void BuildLayout()
        {
            // All constructions come first because later steps reach across the tree.
            // groupControl01 adds TolerancePlusBox before that box is configured, and IdBox is
            // configured long before groupControl02 adds it, so each field must already hold an
            // object when it is first touched.
            this.IdBox = new DevExpress.XtraEditors.TextEdit();
            this.groupControl01 = new DevExpress.XtraEditors.GroupControl();
            this.TolerancePlusBox = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl01 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl02 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl03 = new DevExpress.XtraEditors.LabelControl();
            this.RemarkBox = new DevExpress.XtraEditors.TextEdit();
            this.ChecklistBox = new DevExpress.XtraEditors.TextEdit();
            this.labelControl04 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl05 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl06 = new DevExpress.XtraEditors.LabelControl();
            this.ModelBox = new DevExpress.XtraEditors.TextEdit();
            this.SerialBox = new DevExpress.XtraEditors.TextEdit();
            this.DateBox = new DevExpress.XtraEditors.TextEdit();
            this.OwnerBox = new DevExpress.XtraEditors.TextEdit();
            this.labelControl07 = new DevExpress.XtraEditors.LabelControl();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl08 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl09 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.TitleBox = new DevExpress.XtraEditors.TextEdit();
            this.PreparedByBox = new DevExpress.XtraEditors.TextEdit();
            this.ApprovedByBox = new DevExpress.XtraEditors.TextEdit();
            this.ReviewDateBox = new DevExpress.XtraEditors.TextEdit();
            this.ResultBox = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit01 = new DevExpress.XtraEditors.TextEdit();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.StatusBox = new DevExpress.XtraEditors.TextEdit();
            this.scrollableControl01 = new DevExpress.XtraEditors.XtraScrollableControl();
            // A PanelControl rather than a GroupControl, so this row of three editors gets a
            // border but no caption; it is the only block in the scroller without a Text
            // assignment.
            this.panelControl01 = new DevExpress.XtraEditors.PanelControl();
            this.PressureBox = new DevExpress.XtraEditors.TextEdit();
            this.VoltageBox = new DevExpress.XtraEditors.TextEdit();
            this.CurrentBox = new DevExpress.XtraEditors.TextEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl02 = new DevExpress.XtraEditors.GroupControl();
            this.HeightBox = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.DepthBox = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit02 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.LocationBox = new DevExpress.XtraEditors.TextEdit();
            this.CommentBox = new DevExpress.XtraEditors.TextEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.WidthBox = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl03 = new DevExpress.XtraEditors.GroupControl();
            this.ToleranceMinusBox = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.InspectorBox = new DevExpress.XtraEditors.TextEdit();
            this.ApprovalBox = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.ShiftBox = new DevExpress.XtraEditors.TextEdit();
            this.BatchBox = new DevExpress.XtraEditors.TextEdit();
            this.QuantityBox = new DevExpress.XtraEditors.TextEdit();
            this.CertificateBox = new DevExpress.XtraEditors.TextEdit();
            this.groupControl04 = new DevExpress.XtraEditors.GroupControl();
            // StateCombo is the only ComboBoxEdit; every other editor here is a TextEdit. It is
            // the one field whose list of items is filled in this method.
            this.StateCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.SupplierBox = new DevExpress.XtraEditors.TextEdit();
            this.ColorBox = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.StartTimeBox = new DevExpress.XtraEditors.TextEdit();
            this.EndTimeBox = new DevExpress.XtraEditors.TextEdit();
            this.TemperatureBox = new DevExpress.XtraEditors.TextEdit();
            this.HumidityBox = new DevExpress.XtraEditors.TextEdit();
            // The four SimpleButtons are created last among the controls. They share size 70 by
            // 40, Y 24 and the same font setup, and they are added straight to the form rather
            // than to the scroller.
            this.printButton = new DevExpress.XtraEditors.SimpleButton();
            this.previewButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.IdBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl01)).BeginInit();
            // Each group and the panel get BeginInit and SuspendLayout before any child is added,
            // and each editor's Properties gets BeginInit. Property changes are batched until the
            // matching EndInit in the closing block. Every BeginInit and SuspendLayout opened here
            // has exactly one partner there, and the pairs have to stay matched or that control is
            // left mid-initialization.
            this.groupControl01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TolerancePlusBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemarkBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChecklistBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModelBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SerialBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OwnerBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TitleBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreparedByBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApprovedByBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReviewDateBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResultBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBox.Properties)).BeginInit();
            // The scroller has its layout suspended but gets no BeginInit, unlike the groups and
            // the panel.
            this.scrollableControl01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl01)).BeginInit();
            this.panelControl01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PressureBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoltageBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl02)).BeginInit();
            this.groupControl02.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HeightBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepthBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocationBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommentBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidthBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl03)).BeginInit();
            this.groupControl03.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToleranceMinusBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InspectorBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApprovalBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShiftBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BatchBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificateBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl04)).BeginInit();
            this.groupControl04.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StateCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartTimeBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndTimeBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemperatureBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumidityBox.Properties)).BeginInit();
            // The form is suspended last and resumed last. No form layout pass runs until every
            // descendant has its final bounds, and then the closing PerformLayout lays out the
            // whole tree at once.
            this.SuspendLayout();
            // 
            // IdBox
            // 
            this.IdBox.Location = new System.Drawing.Point(114, 115);
            // Names and captions are the result of GetItemByIndex cast to string. The cast lets a
            // null through unchanged, but any other non-string result throws InvalidCastException
            // and stops BuildLayout at that call.
            this.IdBox.Name = (string)this.GetItemByIndex(125918);
            this.IdBox.Size = new System.Drawing.Size(208, 20);
            // IdBox is added to groupControl02 further down, so (114, 115) is relative to that
            // group: the left column of its fourth row. TabIndex 6 places it after the three rows
            // above, and LocationBox (7) follows on the same row.
            this.IdBox.TabIndex = 6;
            // 
            // groupControl01
            // 
            this.groupControl01.AppearanceCaption.ForeColor = System.Drawing.Color.Blue;
            // UseForeColor has to be true for the blue caption color set just above to take
            // effect. groupControl03 and groupControl04 repeat the same pair.
            this.groupControl01.AppearanceCaption.Options.UseForeColor = true;
            // Fourteen children, seven editors and seven labels, form a two-column grid. Editors
            // start at X 114 and 448, and each label ends at X 108 or 442, leaving a 6-pixel gap
            // before its editor; labelControl21, for example, runs from 48 to 48 + 60 = 108.
            this.groupControl01.Controls.Add(this.TolerancePlusBox);
            this.groupControl01.Controls.Add(this.labelControl21);
            this.groupControl01.Controls.Add(this.labelControl01);
            this.groupControl01.Controls.Add(this.labelControl02);
            this.groupControl01.Controls.Add(this.labelControl03);
            this.groupControl01.Controls.Add(this.RemarkBox);
            this.groupControl01.Controls.Add(this.ChecklistBox);
            this.groupControl01.Controls.Add(this.labelControl04);
            this.groupControl01.Controls.Add(this.labelControl05);
            this.groupControl01.Controls.Add(this.labelControl06);
            this.groupControl01.Controls.Add(this.ModelBox);
            this.groupControl01.Controls.Add(this.SerialBox);
            this.groupControl01.Controls.Add(this.DateBox);
            this.groupControl01.Controls.Add(this.OwnerBox);
            // Y 239 leaves a 6-pixel gap below groupControl02, which spans Y 0 to 233. The blocks
            // below keep that 6-pixel step, except the gap above groupControl03.
            this.groupControl01.Location = new System.Drawing.Point(12, 239);
            this.groupControl01.Name = (string)this.GetItemByIndex(125670);
            this.groupControl01.Size = new System.Drawing.Size(744, 147);
            this.groupControl01.TabIndex = 11;
            // A GroupControl shows its Text as the header caption, so this value is what the user
            // sees above the grid, while Name is only the control's identifier.
            this.groupControl01.Text = (string)this.GetItemByIndex(127702);
            // 
            // TolerancePlusBox
            // 
            this.TolerancePlusBox.Location = new System.Drawing.Point(114, 115);
            this.TolerancePlusBox.Name = (string)this.GetItemByIndex(125852);
            this.TolerancePlusBox.Size = new System.Drawing.Size(207, 20);
            // TolerancePlusBox sits alone on the last row (Y 115). Its TabIndex 6 is the highest
            // among this group's editors, so it is reached last.
            this.TolerancePlusBox.TabIndex = 6;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(48, 118);
            // Labels sit 3 pixels below their editor's Y (118 against 115). That centers a
            // 14-pixel-high label on a 20-pixel-high editor: (20 minus 14) divided by 2 is 3.
            this.labelControl21.Name = (string)this.GetItemByIndex(23272);
            this.labelControl21.Size = new System.Drawing.Size(60, 14);
            this.labelControl21.TabIndex = 12;
            this.labelControl21.Text = (string)this.GetItemByIndex(127718);
            // 
            // labelControl01
            // 
            this.labelControl01.Location = new System.Drawing.Point(385, 64);
            this.labelControl01.Name = (string)this.GetItemByIndex(114450);
            this.labelControl01.Size = new System.Drawing.Size(57, 14);
            this.labelControl01.TabIndex = 2;
            // Index 127732 is passed again for labelControl23 and labelControl29. Likewise 8686,
            // 127092 and 22130 each recur once in groupControl03 and once in groupControl04, so
            // changing the index here changes only this group's label.
            this.labelControl01.Text = (string)this.GetItemByIndex(127732);
            // 
            // labelControl02
            // 
            this.labelControl02.Location = new System.Drawing.Point(72, 91);
            this.labelControl02.Name = (string)this.GetItemByIndex(34502);
            this.labelControl02.Size = new System.Drawing.Size(36, 14);
            this.labelControl02.TabIndex = 2;
            this.labelControl02.Text = (string)this.GetItemByIndex(8686);
            // 
            // labelControl03
            // 
            this.labelControl03.Location = new System.Drawing.Point(394, 37);
            this.labelControl03.Name = (string)this.GetItemByIndex(34546);
            this.labelControl03.Size = new System.Drawing.Size(48, 14);
            this.labelControl03.TabIndex = 1;
            this.labelControl03.Text = (string)this.GetItemByIndex(127092);
            // 
            // RemarkBox
            // 
            this.RemarkBox.Location = new System.Drawing.Point(448, 61);
            this.RemarkBox.Name = (string)this.GetItemByIndex(127748);
            this.RemarkBox.Size = new System.Drawing.Size(208, 20);
            this.RemarkBox.TabIndex = 3;
            // 
            // ChecklistBox
            // 
            this.ChecklistBox.Location = new System.Drawing.Point(114, 88);
            this.ChecklistBox.Name = (string)this.GetItemByIndex(125784);
            this.ChecklistBox.Size = new System.Drawing.Size(208, 20);
            this.ChecklistBox.TabIndex = 4;
            // 
            // labelControl04
            // 
            this.labelControl04.Location = new System.Drawing.Point(418, 91);
            this.labelControl04.Name = (string)this.GetItemByIndex(25666);
            this.labelControl04.Size = new System.Drawing.Size(24, 14);
            this.labelControl04.TabIndex = 0;
            // At 24 pixels this is the narrowest label. X 418 makes it end at 442, like the other
            // right-column labels, next to SerialBox at 448.
            this.labelControl04.Text = (string)this.GetItemByIndex(8646);
            // 
            // labelControl05
            // 
            this.labelControl05.Location = new System.Drawing.Point(60, 64);
            this.labelControl05.Name = (string)this.GetItemByIndex(114522);
            this.labelControl05.Size = new System.Drawing.Size(48, 14);
            this.labelControl05.TabIndex = 1;
            this.labelControl05.Text = (string)this.GetItemByIndex(22130);
            // 
            // labelControl06
            // 
            this.labelControl06.Location = new System.Drawing.Point(36, 37);
            this.labelControl06.Name = (string)this.GetItemByIndex(115086);
            this.labelControl06.Size = new System.Drawing.Size(72, 14);
            this.labelControl06.TabIndex = 0;
            this.labelControl06.Text = (string)this.GetItemByIndex(127770);
            // 
            // ModelBox
            // 
            this.ModelBox.Location = new System.Drawing.Point(448, 34);
            this.ModelBox.Name = (string)this.GetItemByIndex(125830);
            this.ModelBox.Size = new System.Drawing.Size(208, 20);
            this.ModelBox.TabIndex = 1;
            // 
            // SerialBox
            // 
            this.SerialBox.Location = new System.Drawing.Point(448, 88);
            this.SerialBox.Name = (string)this.GetItemByIndex(127786);
            this.SerialBox.Size = new System.Drawing.Size(208, 20);
            this.SerialBox.TabIndex = 5;
            // 
            // DateBox
            // 
            this.DateBox.Location = new System.Drawing.Point(114, 61);
            this.DateBox.Name = (string)this.GetItemByIndex(125874);
            this.DateBox.Size = new System.Drawing.Size(208, 20);
            this.DateBox.TabIndex = 2;
            // 
            // OwnerBox
            // 
            this.OwnerBox.Location = new System.Drawing.Point(114, 34);
            this.OwnerBox.Name = (string)this.GetItemByIndex(125896);
            this.OwnerBox.Size = new System.Drawing.Size(208, 20);
            // Tab order in groupControl01 zigzags by row. OwnerBox 0 and ModelBox 1 sit on Y 34,
            // DateBox 2 and RemarkBox 3 on Y 61, ChecklistBox 4 and SerialBox 5 on Y 88, and
            // TolerancePlusBox 6 on Y 115. Rows step by 27 pixels.
            this.OwnerBox.TabIndex = 0;
            // 
            // labelControl07
            // 
            this.labelControl07.Location = new System.Drawing.Point(410, 62);
            // labelControl07 is configured among groupControl01's controls but is added to
            // groupControl02. At (410, 62) it ends at 442 and sits 3 pixels below ApprovedByBox at
            // Y 59.
            this.labelControl07.Name = (string)this.GetItemByIndex(34406);
            this.labelControl07.Size = new System.Drawing.Size(32, 14);
            this.labelControl07.TabIndex = 6;
            this.labelControl07.Text = (string)this.GetItemByIndex(127808);
            // 
            // saveButton
            // 
            this.saveButton.Appearance.Font = new System.Drawing.Font((string)this.GetItemByIndex(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // UseFont tells the DevExpress appearance to apply the Font set just above. Without it
            // the button keeps its default font.
            this.saveButton.Appearance.Options.UseFont = true;
            // At Y 24 and 40 tall, the buttons occupy Y 24 to 64 on the form, clear of the header
            // label at 91 and the scroller at 132.
            this.saveButton.Location = new System.Drawing.Point(43, 24);
            this.saveButton.Name = (string)this.GetItemByIndex(22954);
            this.saveButton.Size = new System.Drawing.Size(70, 40);
            this.saveButton.TabIndex = 0;
            // Button captions come from GetItemByIndex like every other caption. The four buttons
            // use four different indexes: 22972, 7902, 34988 and 34876.
            this.saveButton.Text = (string)this.GetItemByIndex(22972);
            // Save is the only action bound to saveButton. The other buttons are bound to
            // close, print and the viewer further down.
            this.saveButton.Click += new System.EventHandler(this.SaveDocument);
            // 
            // labelControl08
            // 
            this.labelControl08.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // With Anchor set to Top alone, neither horizontal edge is pinned. On resize the label
            // keeps its distance from the top and shifts to keep its relative horizontal position
            // instead of staying at X 184.
            this.labelControl08.Appearance.Font = new System.Drawing.Font((string)this.GetItemByIndex(4538), 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl08.Location = new System.Drawing.Point(184, 91);
            this.labelControl08.Name = (string)this.GetItemByIndex(23146);
            // At 464 by 35 from (184, 91), the header ends at Y 126, 6 pixels above the scroller's
            // top edge at 132.
            this.labelControl08.Size = new System.Drawing.Size(464, 35);
            this.labelControl08.TabIndex = 22;
            // The same index, 2576, is passed again for the form's own Text near the end of this
            // method.
            this.labelControl08.Text = (string)this.GetItemByIndex(2576);
            // 
            // labelControl09
            // 
            this.labelControl09.Location = new System.Drawing.Point(60, 90);
            this.labelControl09.Name = (string)this.GetItemByIndex(25622);
            this.labelControl09.Size = new System.Drawing.Size(48, 14);
            this.labelControl09.TabIndex = 7;
            this.labelControl09.Text = (string)this.GetItemByIndex(127820);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(31, 146);
            this.labelControl10.Name = (string)this.GetItemByIndex(25698);
            this.labelControl10.Size = new System.Drawing.Size(77, 14);
            this.labelControl10.TabIndex = 2;
            // At 77 pixels wide from X 31, this label ends at 108 like the other left-column
            // labels of groupControl02. It faces ResultBox on the row at Y 143.
            this.labelControl10.Text = (string)this.GetItemByIndex(78782);
            // 
            // TitleBox
            // 
            this.TitleBox.Location = new System.Drawing.Point(114, 87);
            this.TitleBox.Name = (string)this.GetItemByIndex(127832);
            this.TitleBox.Size = new System.Drawing.Size(208, 20);
            this.TitleBox.TabIndex = 4;
            // 
            // PreparedByBox
            // 
            this.PreparedByBox.Location = new System.Drawing.Point(114, 59);
            this.PreparedByBox.Name = (string)this.GetItemByIndex(126030);
            this.PreparedByBox.Size = new System.Drawing.Size(208, 20);
            this.PreparedByBox.TabIndex = 2;
            // 
            // ApprovedByBox
            // 
            this.ApprovedByBox.Location = new System.Drawing.Point(448, 59);
            this.ApprovedByBox.Name = (string)this.GetItemByIndex(23450);
            this.ApprovedByBox.Size = new System.Drawing.Size(208, 20);
            this.ApprovedByBox.TabIndex = 3;
            // 
            // ReviewDateBox
            // 
            this.ReviewDateBox.Location = new System.Drawing.Point(448, 143);
            this.ReviewDateBox.Name = (string)this.GetItemByIndex(116034);
            this.ReviewDateBox.Size = new System.Drawing.Size(208, 20);
            this.ReviewDateBox.TabIndex = 9;
            // 
            // ResultBox
            // 
            this.ResultBox.Location = new System.Drawing.Point(114, 143);
            this.ResultBox.Name = (string)this.GetItemByIndex(126104);
            this.ResultBox.Size = new System.Drawing.Size(208, 20);
            this.ResultBox.TabIndex = 8;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(394, 34);
            this.labelControl11.Name = (string)this.GetItemByIndex(5794);
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 7;
            // labelControl11 faces textEdit01 on the top row of groupControl02, at Y 34, which is
            // 31 plus 3.
            this.labelControl11.Text = (string)this.GetItemByIndex(127850);
            // 
            // textEdit01
            // 
            this.textEdit01.Location = new System.Drawing.Point(448, 31);
            this.textEdit01.Name = (string)this.GetItemByIndex(127862);
            this.textEdit01.Size = new System.Drawing.Size(208, 20);
            this.textEdit01.TabIndex = 1;
            // 
            // closeButton
            // 
            this.closeButton.Appearance.Font = new System.Drawing.Font((string)this.GetItemByIndex(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeButton.Appearance.Options.UseFont = true;
            this.closeButton.Location = new System.Drawing.Point(271, 24);
            this.closeButton.Name = (string)this.GetItemByIndex(7882);
            this.closeButton.Size = new System.Drawing.Size(70, 40);
            this.closeButton.TabIndex = 3;
            this.closeButton.Text = (string)this.GetItemByIndex(7902);
            // Close is wired to closeButton, the rightmost button at X 271. Buttons run left to
            // right at X 43, 119, 195 and 271, each 70 wide with a 6-pixel gap.
            this.closeButton.Click += new System.EventHandler(this.CloseForm);
            // 
            // StatusBox
            // 
            this.StatusBox.Location = new System.Drawing.Point(448, 87);
            this.StatusBox.Name = (string)this.GetItemByIndex(127880);
            this.StatusBox.Size = new System.Drawing.Size(208, 20);
            this.StatusBox.TabIndex = 5;
            // 
            // scrollableControl01
            // 
            this.scrollableControl01.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            // Anchored on all four sides, the scroller keeps a 0-pixel margin left and right, its
            // top at 132 and a 5-pixel margin at the bottom. Widening the 857 by 656 client area
            // by 100 and heightening it by 50 makes the scroller 957 by 569.
            this.scrollableControl01.Controls.Add(this.panelControl01);
            this.scrollableControl01.Controls.Add(this.groupControl02);
            this.scrollableControl01.Controls.Add(this.groupControl03);
            this.scrollableControl01.Controls.Add(this.groupControl04);
            // Children are added as panel, groupControl02, groupControl03, groupControl04,
            // groupControl01. None overlap, so the visual stacking comes from each child's Y, not
            // from this order. groupControl01, 03 and 04 all carry TabIndex 11, so TabIndex alone
            // does not order them.
            this.scrollableControl01.Controls.Add(this.groupControl01);
            this.scrollableControl01.Location = new System.Drawing.Point(0, 132);
            this.scrollableControl01.Name = (string)this.GetItemByIndex(21510);
            // At 519 tall from Y 132, the scroller's bottom edge is at 651 inside the
            // 656-pixel-high client area.
            this.scrollableControl01.Size = new System.Drawing.Size(857, 519);
            this.scrollableControl01.TabIndex = 24;
            // 
            // panelControl01
            // 
            this.panelControl01.Controls.Add(this.PressureBox);
            this.panelControl01.Controls.Add(this.VoltageBox);
            this.panelControl01.Controls.Add(this.CurrentBox);
            this.panelControl01.Controls.Add(this.labelControl36);
            this.panelControl01.Controls.Add(this.labelControl37);
            this.panelControl01.Controls.Add(this.labelControl38);
            // Y 392 is groupControl01's bottom edge (239 + 147 = 386) plus the usual 6-pixel gap.
            this.panelControl01.Location = new System.Drawing.Point(12, 392);
            this.panelControl01.Name = (string)this.GetItemByIndex(21114);
            this.panelControl01.Size = new System.Drawing.Size(743, 51);
            this.panelControl01.TabIndex = 13;
            // 
            // PressureBox
            // 
            this.PressureBox.Location = new System.Drawing.Point(614, 14);
            this.PressureBox.Name = (string)this.GetItemByIndex(127894);
            this.PressureBox.Size = new System.Drawing.Size(124, 20);
            // PressureBox ends at X 738 (614 + 124), inside the panel's width of 743. It and
            // VoltageBox are narrower than the 208 used elsewhere, which lets the three pairs fit
            // on one row.
            this.PressureBox.TabIndex = 2;
            // 
            // VoltageBox
            // 
            this.VoltageBox.Location = new System.Drawing.Point(409, 14);
            this.VoltageBox.Name = (string)this.GetItemByIndex(127914);
            this.VoltageBox.Size = new System.Drawing.Size(126, 20);
            this.VoltageBox.TabIndex = 1;
            // 
            // CurrentBox
            // 
            this.CurrentBox.Location = new System.Drawing.Point(113, 14);
            this.CurrentBox.Name = (string)this.GetItemByIndex(127934);
            this.CurrentBox.Size = new System.Drawing.Size(208, 20);
            // Tab order in the panel runs left to right: CurrentBox 0, VoltageBox 1, PressureBox
            // 2.
            this.CurrentBox.TabIndex = 0;
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(548, 17);
            this.labelControl36.Name = (string)this.GetItemByIndex(22848);
            this.labelControl36.Size = new System.Drawing.Size(60, 14);
            this.labelControl36.TabIndex = 2;
            this.labelControl36.Text = (string)this.GetItemByIndex(127954);
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(343, 17);
            this.labelControl37.Name = (string)this.GetItemByIndex(23326);
            this.labelControl37.Size = new System.Drawing.Size(60, 14);
            this.labelControl37.TabIndex = 1;
            this.labelControl37.Text = (string)this.GetItemByIndex(127968);
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(47, 17);
            this.labelControl38.Name = (string)this.GetItemByIndex(25738);
            this.labelControl38.Size = new System.Drawing.Size(60, 14);
            this.labelControl38.TabIndex = 0;
            this.labelControl38.Text = (string)this.GetItemByIndex(118270);
            // 
            // groupControl02
            // 
            this.groupControl02.Controls.Add(this.HeightBox);
            this.groupControl02.Controls.Add(this.labelControl18);
            this.groupControl02.Controls.Add(this.DepthBox);
            this.groupControl02.Controls.Add(this.labelControl19);
            this.groupControl02.Controls.Add(this.textEdit02);
            this.groupControl02.Controls.Add(this.labelControl20);
            this.groupControl02.Controls.Add(this.IdBox);
            this.groupControl02.Controls.Add(this.LocationBox);
            this.groupControl02.Controls.Add(this.StatusBox);
            this.groupControl02.Controls.Add(this.textEdit01);
            this.groupControl02.Controls.Add(this.TitleBox);
            this.groupControl02.Controls.Add(this.PreparedByBox);
            this.groupControl02.Controls.Add(this.ApprovedByBox);
            this.groupControl02.Controls.Add(this.CommentBox);
            this.groupControl02.Controls.Add(this.ReviewDateBox);
            this.groupControl02.Controls.Add(this.ResultBox);
            this.groupControl02.Controls.Add(this.labelControl39);
            this.groupControl02.Controls.Add(this.WidthBox);
            this.groupControl02.Controls.Add(this.labelControl12);
            this.groupControl02.Controls.Add(this.labelControl13);
            this.groupControl02.Controls.Add(this.labelControl14);
            this.groupControl02.Controls.Add(this.labelControl15);
            this.groupControl02.Controls.Add(this.labelControl16);
            this.groupControl02.Controls.Add(this.labelControl17);
            this.groupControl02.Controls.Add(this.labelControl11);
            this.groupControl02.Controls.Add(this.labelControl10);
            this.groupControl02.Controls.Add(this.labelControl09);
            this.groupControl02.Controls.Add(this.labelControl07);
            // groupControl02 starts at the top of the scroller. At 233 tall it leaves 14 pixels
            // below its last row, which ends at 199 + 20 = 219.
            this.groupControl02.Location = new System.Drawing.Point(12, 0);
            this.groupControl02.Name = (string)this.GetItemByIndex(114598);
            this.groupControl02.Size = new System.Drawing.Size(744, 233);
            this.groupControl02.TabIndex = 12;
            // Unlike the other three groups, groupControl02 sets no caption color, so its caption
            // keeps the default appearance.
            this.groupControl02.Text = (string)this.GetItemByIndex(127018);
            // 
            // HeightBox
            // 
            this.HeightBox.Location = new System.Drawing.Point(448, 199);
            this.HeightBox.Name = (string)this.GetItemByIndex(127982);
            this.HeightBox.Size = new System.Drawing.Size(208, 20);
            // HeightBox closes the last row on the right and carries TabIndex 13, the highest
            // editor index in groupControl02.
            this.HeightBox.TabIndex = 13;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(394, 202);
            this.labelControl18.Name = (string)this.GetItemByIndex(21588);
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 16;
            this.labelControl18.Text = (string)this.GetItemByIndex(128000);
            // 
            // DepthBox
            // 
            this.DepthBox.Location = new System.Drawing.Point(115, 199);
            // DepthBox starts at X 115, one pixel right of the column. Its label, labelControl19,
            // ends at 61 + 48 = 109 to match.
            this.DepthBox.Name = (string)this.GetItemByIndex(106138);
            this.DepthBox.Size = new System.Drawing.Size(208, 20);
            this.DepthBox.TabIndex = 12;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(61, 201);
            this.labelControl19.Name = (string)this.GetItemByIndex(115246);
            this.labelControl19.Size = new System.Drawing.Size(48, 14);
            this.labelControl19.TabIndex = 14;
            this.labelControl19.Text = (string)this.GetItemByIndex(106036);
            // 
            // textEdit02
            // 
            this.textEdit02.Location = new System.Drawing.Point(115, 171);
            this.textEdit02.Name = (string)this.GetItemByIndex(128012);
            this.textEdit02.Size = new System.Drawing.Size(208, 20);
            // textEdit02 opens the sixth row (Y 171) with TabIndex 10; CommentBox at 448 on Y 172
            // follows with 11.
            this.textEdit02.TabIndex = 10;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(36, 174);
            this.labelControl20.Name = (string)this.GetItemByIndex(25314);
            this.labelControl20.Size = new System.Drawing.Size(72, 14);
            this.labelControl20.TabIndex = 12;
            this.labelControl20.Text = (string)this.GetItemByIndex(117076);
            // 
            // LocationBox
            // 
            this.LocationBox.Location = new System.Drawing.Point(448, 115);
            this.LocationBox.Name = (string)this.GetItemByIndex(125994);
            this.LocationBox.Size = new System.Drawing.Size(208, 20);
            this.LocationBox.TabIndex = 7;
            // 
            // CommentBox
            // 
            this.CommentBox.Location = new System.Drawing.Point(448, 172);
            this.CommentBox.Name = (string)this.GetItemByIndex(116016);
            this.CommentBox.Size = new System.Drawing.Size(208, 20);
            this.CommentBox.TabIndex = 11;
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(394, 175);
            this.labelControl39.Name = (string)this.GetItemByIndex(115130);
            this.labelControl39.Size = new System.Drawing.Size(48, 14);
            this.labelControl39.TabIndex = 5;
            // labelControl39 faces CommentBox. Its Y of 175 is 172 plus 3, one pixel lower than
            // the rest of that row's offsets from 171.
            this.labelControl39.Text = (string)this.GetItemByIndex(115966);
            // 
            // WidthBox
            // 
            this.WidthBox.Enabled = false;
            // With Enabled false, WidthBox still shows its text but cannot be edited or focused.
            // Tab therefore skips it despite TabIndex 0 and lands first on textEdit01.
            this.WidthBox.Location = new System.Drawing.Point(114, 31);
            this.WidthBox.Name = (string)this.GetItemByIndex(126162);
            this.WidthBox.Size = new System.Drawing.Size(208, 20);
            // Tab order in groupControl02 zigzags by row. It runs WidthBox 0 and textEdit01 1 on Y
            // 31, PreparedByBox 2 and ApprovedByBox 3 on 59, TitleBox 4 and StatusBox 5 on 87,
            // IdBox 6 and LocationBox 7 on 115. It continues with ResultBox 8 and ReviewDateBox 9
            // on 143, textEdit02 10 and CommentBox 11 on 171/172, and DepthBox 12 and HeightBox 13
            // on 199.
            this.WidthBox.TabIndex = 0;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(394, 146);
            this.labelControl12.Name = (string)this.GetItemByIndex(25460);
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 5;
            this.labelControl12.Text = (string)this.GetItemByIndex(128034);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(394, 118);
            this.labelControl13.Name = (string)this.GetItemByIndex(5194);
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 7;
            this.labelControl13.Text = (string)this.GetItemByIndex(100574);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(60, 118);
            this.labelControl14.Name = (string)this.GetItemByIndex(5892);
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 2;
            this.labelControl14.Text = (string)this.GetItemByIndex(21912);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(410, 90);
            this.labelControl15.Name = (string)this.GetItemByIndex(26320);
            this.labelControl15.Size = new System.Drawing.Size(32, 14);
            this.labelControl15.TabIndex = 7;
            this.labelControl15.Text = (string)this.GetItemByIndex(128046);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(60, 34);
            this.labelControl16.Name = (string)this.GetItemByIndex(34458);
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 0;
            this.labelControl16.Text = (string)this.GetItemByIndex(128058);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(76, 62);
            this.labelControl17.Name = (string)this.GetItemByIndex(5152);
            this.labelControl17.Size = new System.Drawing.Size(32, 14);
            this.labelControl17.TabIndex = 0;
            // labelControl17 is 32 wide at X 76, ending at 108, and faces PreparedByBox on the row
            // at Y 59.
            this.labelControl17.Text = (string)this.GetItemByIndex(127386);
            // 
            // groupControl03
            // 
            this.groupControl03.AppearanceCaption.ForeColor = System.Drawing.Color.Blue;
            // Same caption color pair as groupControl01. Both flags are needed for the blue to
            // show.
            this.groupControl03.AppearanceCaption.Options.UseForeColor = true;
            // groupControl03 repeats groupControl01's fourteen-child grid, with editor rows at Y
            // 34, 61, 88 and 115 and the same label widths and X positions.
            this.groupControl03.Controls.Add(this.ToleranceMinusBox);
            this.groupControl03.Controls.Add(this.labelControl22);
            this.groupControl03.Controls.Add(this.labelControl23);
            this.groupControl03.Controls.Add(this.labelControl24);
            this.groupControl03.Controls.Add(this.labelControl25);
            this.groupControl03.Controls.Add(this.InspectorBox);
            this.groupControl03.Controls.Add(this.ApprovalBox);
            this.groupControl03.Controls.Add(this.labelControl26);
            this.groupControl03.Controls.Add(this.labelControl27);
            this.groupControl03.Controls.Add(this.labelControl28);
            this.groupControl03.Controls.Add(this.ShiftBox);
            this.groupControl03.Controls.Add(this.BatchBox);
            this.groupControl03.Controls.Add(this.QuantityBox);
            this.groupControl03.Controls.Add(this.CertificateBox);
            // Y 615 leaves a 25-pixel gap below groupControl04 (449 + 141 = 590), where the other
            // blocks are 6 apart. The group's bottom edge at 763 is what sets the scroller's
            // content height.
            this.groupControl03.Location = new System.Drawing.Point(12, 615);
            this.groupControl03.Name = (string)this.GetItemByIndex(128070);
            this.groupControl03.Size = new System.Drawing.Size(744, 148);
            this.groupControl03.TabIndex = 11;
            this.groupControl03.Text = (string)this.GetItemByIndex(128100);
            // 
            // ToleranceMinusBox
            // 
            this.ToleranceMinusBox.Location = new System.Drawing.Point(115, 115);
            this.ToleranceMinusBox.Name = (string)this.GetItemByIndex(128116);
            this.ToleranceMinusBox.Size = new System.Drawing.Size(208, 20);
            // ToleranceMinusBox starts at X 115, one pixel right of the column, and like
            // TolerancePlusBox it is alone on the last row with TabIndex 6.
            this.ToleranceMinusBox.TabIndex = 6;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(77, 118);
            this.labelControl22.Name = (string)this.GetItemByIndex(128144);
            // At 31 pixels wide, X 77 makes this label end at 108.
            this.labelControl22.Size = new System.Drawing.Size(31, 14);
            this.labelControl22.TabIndex = 12;
            this.labelControl22.Text = (string)this.GetItemByIndex(116690);
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(385, 63);
            this.labelControl23.Name = (string)this.GetItemByIndex(128176);
            this.labelControl23.Size = new System.Drawing.Size(57, 14);
            this.labelControl23.TabIndex = 2;
            // Same index as labelControl01 and labelControl29. The three colored groups show the
            // label from one shared key here.
            this.labelControl23.Text = (string)this.GetItemByIndex(127732);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(72, 90);
            this.labelControl24.Name = (string)this.GetItemByIndex(128208);
            this.labelControl24.Size = new System.Drawing.Size(36, 14);
            this.labelControl24.TabIndex = 2;
            this.labelControl24.Text = (string)this.GetItemByIndex(8686);
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(394, 36);
            this.labelControl25.Name = (string)this.GetItemByIndex(128240);
            this.labelControl25.Size = new System.Drawing.Size(48, 14);
            this.labelControl25.TabIndex = 1;
            this.labelControl25.Text = (string)this.GetItemByIndex(127092);
            // 
            // InspectorBox
            // 
            this.InspectorBox.Location = new System.Drawing.Point(448, 61);
            this.InspectorBox.Name = (string)this.GetItemByIndex(128272);
            this.InspectorBox.Size = new System.Drawing.Size(208, 20);
            this.InspectorBox.TabIndex = 3;
            // 
            // ApprovalBox
            // 
            this.ApprovalBox.Location = new System.Drawing.Point(114, 88);
            this.ApprovalBox.Name = (string)this.GetItemByIndex(128294);
            this.ApprovalBox.Size = new System.Drawing.Size(208, 20);
            this.ApprovalBox.TabIndex = 4;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(410, 90);
            this.labelControl26.Name = (string)this.GetItemByIndex(128318);
            this.labelControl26.Size = new System.Drawing.Size(32, 14);
            this.labelControl26.TabIndex = 0;
            // Index 128350 is passed again for labelControl32 in groupControl04.
            this.labelControl26.Text = (string)this.GetItemByIndex(128350);
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(60, 64);
            this.labelControl27.Name = (string)this.GetItemByIndex(128362);
            this.labelControl27.Size = new System.Drawing.Size(48, 14);
            this.labelControl27.TabIndex = 1;
            this.labelControl27.Text = (string)this.GetItemByIndex(22130);
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(36, 37);
            this.labelControl28.Name = (string)this.GetItemByIndex(128394);
            this.labelControl28.Size = new System.Drawing.Size(72, 14);
            this.labelControl28.TabIndex = 0;
            this.labelControl28.Text = (string)this.GetItemByIndex(128426);
            // 
            // ShiftBox
            // 
            this.ShiftBox.Location = new System.Drawing.Point(448, 34);
            this.ShiftBox.Name = (string)this.GetItemByIndex(128442);
            this.ShiftBox.Size = new System.Drawing.Size(208, 20);
            this.ShiftBox.TabIndex = 1;
            // 
            // BatchBox
            // 
            this.BatchBox.Location = new System.Drawing.Point(448, 88);
            this.BatchBox.Name = (string)this.GetItemByIndex(128464);
            this.BatchBox.Size = new System.Drawing.Size(208, 20);
            this.BatchBox.TabIndex = 5;
            // 
            // QuantityBox
            // 
            this.QuantityBox.Location = new System.Drawing.Point(114, 61);
            this.QuantityBox.Name = (string)this.GetItemByIndex(128486);
            this.QuantityBox.Size = new System.Drawing.Size(208, 20);
            this.QuantityBox.TabIndex = 2;
            // 
            // CertificateBox
            // 
            this.CertificateBox.Location = new System.Drawing.Point(114, 34);
            this.CertificateBox.Name = (string)this.GetItemByIndex(128508);
            this.CertificateBox.Size = new System.Drawing.Size(208, 20);
            // Tab order in groupControl03 runs CertificateBox 0 and ShiftBox 1 on Y 34,
            // QuantityBox 2 and InspectorBox 3 on 61, ApprovalBox 4 and BatchBox 5 on 88, then
            // ToleranceMinusBox 6 on 115.
            this.CertificateBox.TabIndex = 0;
            // 
            // groupControl04
            // 
            this.groupControl04.AppearanceCaption.ForeColor = System.Drawing.Color.Blue;
            // Same caption color pair as the other two colored groups.
            this.groupControl04.AppearanceCaption.Options.UseForeColor = true;
            // Fourteen children again, but the rows sit at Y 26/27, 53, 80/81 and 107, one or so
            // pixels higher than in groupControl01. The right column of the top row is StateCombo
            // rather than a TextEdit.
            this.groupControl04.Controls.Add(this.StateCombo);
            this.groupControl04.Controls.Add(this.labelControl35);
            this.groupControl04.Controls.Add(this.labelControl29);
            this.groupControl04.Controls.Add(this.labelControl30);
            this.groupControl04.Controls.Add(this.labelControl31);
            this.groupControl04.Controls.Add(this.SupplierBox);
            this.groupControl04.Controls.Add(this.ColorBox);
            this.groupControl04.Controls.Add(this.labelControl32);
            this.groupControl04.Controls.Add(this.labelControl33);
            this.groupControl04.Controls.Add(this.labelControl34);
            this.groupControl04.Controls.Add(this.StartTimeBox);
            this.groupControl04.Controls.Add(this.EndTimeBox);
            this.groupControl04.Controls.Add(this.TemperatureBox);
            this.groupControl04.Controls.Add(this.HumidityBox);
            // Y 449 is the panel's bottom edge (392 + 51 = 443) plus 6 pixels.
            this.groupControl04.Location = new System.Drawing.Point(12, 449);
            this.groupControl04.Name = (string)this.GetItemByIndex(114336);
            this.groupControl04.Size = new System.Drawing.Size(744, 141);
            this.groupControl04.TabIndex = 11;
            this.groupControl04.Text = (string)this.GetItemByIndex(128530);
            // 
            // StateCombo
            // 
            this.StateCombo.Location = new System.Drawing.Point(448, 27);
            this.StateCombo.Name = (string)this.GetItemByIndex(128546);
            // Adding the predefined Combo button gives the editor its drop-down arrow, which opens
            // the item list filled next.
            this.StateCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Two items, added as the objects GetItemByIndex returns with no string cast. The
            // combo displays each item through its ToString, and a non-string result is kept as it
            // is.
            this.StateCombo.Properties.Items.AddRange(new object[] {
            this.GetItemByIndex(128568),
            this.GetItemByIndex(128576)});
            this.StateCombo.Size = new System.Drawing.Size(208, 20);
            this.StateCombo.TabIndex = 1;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(394, 29);
            this.labelControl35.Name = (string)this.GetItemByIndex(25390);
            this.labelControl35.Size = new System.Drawing.Size(48, 14);
            this.labelControl35.TabIndex = 12;
            // labelControl35 faces StateCombo. Its Y of 29 is 27 plus 2, unlike the 3-pixel offset
            // used elsewhere.
            this.labelControl35.Text = (string)this.GetItemByIndex(128584);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(385, 57);
            this.labelControl29.Name = (string)this.GetItemByIndex(128596);
            this.labelControl29.Size = new System.Drawing.Size(57, 14);
            this.labelControl29.TabIndex = 2;
            this.labelControl29.Text = (string)this.GetItemByIndex(127732);
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(72, 111);
            this.labelControl30.Name = (string)this.GetItemByIndex(128628);
            this.labelControl30.Size = new System.Drawing.Size(36, 14);
            this.labelControl30.TabIndex = 2;
            this.labelControl30.Text = (string)this.GetItemByIndex(8686);
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(60, 84);
            this.labelControl31.Name = (string)this.GetItemByIndex(126270);
            this.labelControl31.Size = new System.Drawing.Size(48, 14);
            this.labelControl31.TabIndex = 1;
            this.labelControl31.Text = (string)this.GetItemByIndex(127092);
            // 
            // SupplierBox
            // 
            this.SupplierBox.Location = new System.Drawing.Point(448, 53);
            this.SupplierBox.Name = (string)this.GetItemByIndex(126328);
            this.SupplierBox.Size = new System.Drawing.Size(208, 20);
            this.SupplierBox.TabIndex = 3;
            // 
            // ColorBox
            // 
            this.ColorBox.Location = new System.Drawing.Point(114, 107);
            this.ColorBox.Name = (string)this.GetItemByIndex(128660);
            this.ColorBox.Size = new System.Drawing.Size(208, 20);
            this.ColorBox.TabIndex = 6;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(410, 83);
            this.labelControl32.Name = (string)this.GetItemByIndex(128684);
            this.labelControl32.Size = new System.Drawing.Size(32, 14);
            this.labelControl32.TabIndex = 0;
            // Same index 128350 as labelControl26 in groupControl03.
            this.labelControl32.Text = (string)this.GetItemByIndex(128350);
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(60, 57);
            this.labelControl33.Name = (string)this.GetItemByIndex(128716);
            this.labelControl33.Size = new System.Drawing.Size(48, 14);
            this.labelControl33.TabIndex = 1;
            this.labelControl33.Text = (string)this.GetItemByIndex(22130);
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(60, 30);
            this.labelControl34.Name = (string)this.GetItemByIndex(128748);
            this.labelControl34.Size = new System.Drawing.Size(48, 14);
            this.labelControl34.TabIndex = 0;
            this.labelControl34.Text = (string)this.GetItemByIndex(21448);
            // 
            // StartTimeBox
            // 
            this.StartTimeBox.Location = new System.Drawing.Point(114, 80);
            this.StartTimeBox.Name = (string)this.GetItemByIndex(126350);
            // StartTimeBox is 209 wide, one pixel wider than the 208 used for the other editors in
            // the grids.
            this.StartTimeBox.Size = new System.Drawing.Size(209, 20);
            this.StartTimeBox.TabIndex = 4;
            // 
            // EndTimeBox
            // 
            this.EndTimeBox.Location = new System.Drawing.Point(448, 81);
            this.EndTimeBox.Name = (string)this.GetItemByIndex(128780);
            this.EndTimeBox.Size = new System.Drawing.Size(208, 20);
            this.EndTimeBox.TabIndex = 5;
            // 
            // TemperatureBox
            // 
            this.TemperatureBox.Location = new System.Drawing.Point(114, 53);
            this.TemperatureBox.Name = (string)this.GetItemByIndex(126394);
            this.TemperatureBox.Size = new System.Drawing.Size(208, 20);
            this.TemperatureBox.TabIndex = 2;
            // 
            // HumidityBox
            // 
            this.HumidityBox.Location = new System.Drawing.Point(115, 26);
            this.HumidityBox.Name = (string)this.GetItemByIndex(126416);
            this.HumidityBox.Size = new System.Drawing.Size(208, 20);
            // Tab order in groupControl04 runs HumidityBox 0 and StateCombo 1 on Y 26/27,
            // TemperatureBox 2 and SupplierBox 3 on 53, StartTimeBox 4 and EndTimeBox 5 on 80/81,
            // then ColorBox 6 on 107.
            this.HumidityBox.TabIndex = 0;
            // 
            // printButton
            // 
            this.printButton.Appearance.Font = new System.Drawing.Font((string)this.GetItemByIndex(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printButton.Appearance.Options.UseFont = true;
            // X 119 puts the print button second, 6 pixels after the save button, which ends at 43
            // + 70 = 113.
            this.printButton.Location = new System.Drawing.Point(119, 24);
            this.printButton.Name = (string)this.GetItemByIndex(11466);
            this.printButton.Size = new System.Drawing.Size(70, 40);
            this.printButton.TabIndex = 1;
            this.printButton.Text = (string)this.GetItemByIndex(34988);
            // Print is bound to printButton.
            this.printButton.Click += new System.EventHandler(this.PrintDocument);
            // 
            // previewButton
            // 
            this.previewButton.Appearance.Font = new System.Drawing.Font((string)this.GetItemByIndex(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.previewButton.Appearance.Options.UseFont = true;
            // X 195 puts the preview button third, between print and close.
            this.previewButton.Location = new System.Drawing.Point(195, 24);
            this.previewButton.Name = (string)this.GetItemByIndex(126464);
            this.previewButton.Size = new System.Drawing.Size(70, 40);
            this.previewButton.TabIndex = 2;
            this.previewButton.Text = (string)this.GetItemByIndex(34876);
            // previewButton opens the viewer for the document preview.
            this.previewButton.Click += new System.EventHandler(this.ShowViewer);
            // 
            // CheckDocumentForm3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            // Font scaling uses the 7 by 14 base set just above. If the runtime font measures 8 by
            // 16, horizontal values scale by 8/7 and vertical ones by 16/14, so the 857-pixel
            // client width becomes about 979.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // The 656-pixel client height leaves the scroller, which ends at 651, with a 5-pixel
            // bottom margin.
            this.ClientSize = new System.Drawing.Size(857, 656);
            // Six controls go straight onto the form: the four buttons, the header label and the
            // scroller. Controls added earlier sit in front in z-order, though none of these six
            // overlap.
            this.Controls.Add(this.previewButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.labelControl08);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.scrollableControl01);
            this.Controls.Add(this.printButton);
            this.Name = (string)this.GetItemByIndex(130914);
            // CenterScreen places the form in the middle of the screen when it is first shown,
            // ignoring any Location.
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = (string)this.GetItemByIndex(2576);
            // BindDocumentFields runs on Load, which fires once before the form is first shown. It
            // fires only because this method subscribed it and, by then, filled every control
            // field.
            this.Load += new System.EventHandler(this.BindDocumentFields);
            ((System.ComponentModel.ISupportInitialize)(this.IdBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl01)).EndInit();
            // Each group closes its EndInit first and then ResumeLayout(false), which lifts the
            // suspension without an immediate pass. PerformLayout then lays out its children once.
            this.groupControl01.ResumeLayout(false);
            this.groupControl01.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TolerancePlusBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemarkBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChecklistBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModelBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SerialBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OwnerBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TitleBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreparedByBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApprovedByBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReviewDateBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResultBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBox.Properties)).EndInit();
            // Unlike the groups and the panel, the scroller gets no PerformLayout of its own after
            // ResumeLayout(false).
            this.scrollableControl01.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl01)).EndInit();
            this.panelControl01.ResumeLayout(false);
            this.panelControl01.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PressureBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoltageBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl02)).EndInit();
            this.groupControl02.ResumeLayout(false);
            this.groupControl02.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HeightBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepthBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocationBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommentBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidthBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl03)).EndInit();
            this.groupControl03.ResumeLayout(false);
            this.groupControl03.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToleranceMinusBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InspectorBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApprovalBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShiftBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BatchBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificateBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl04)).EndInit();
            this.groupControl04.ResumeLayout(false);
            this.groupControl04.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StateCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartTimeBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndTimeBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemperatureBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumidityBox.Properties)).EndInit();
            // The form resumes last, after every container inside it. Its PerformLayout is the
            // final layout pass BuildLayout issues.
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
