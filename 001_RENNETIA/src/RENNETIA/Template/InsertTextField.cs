/*
 * Shows a dialog that builds a text input field for a DCSoft writer control, either as a new field
 * of a chosen type or starting from a field already in the document. Each constructor places one
 * IDataValue editor in contentPanel and records fieldType. On confirm, insertButton_Click reads
 * the title box and that editor to build a new XTextInputFieldElement with "input" and "fn"
 * attributes, then runs the writer's InsertDocument command. The editing constructor reads the
 * same two attributes back, so the codes written on insert decide how a field reopens.
 */
namespace RENNETIA.Template
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DCSoft.Writer.Controls;
    using DCSoft.Writer.Dom;
    using DevExpress.XtraEditors;
    using RENNETIA.Common;
    using RENNETIA.Template.TextField;
    using Contracts;

    public class InsertTextField : XtraForm
    {
        /// <summary>
        /// Only the editing constructor assigns this, so the editors built by the type constructor
        /// receive null.
        /// </summary>
        private string fieldName;
        private string documentCategory;
        private string documentName;
        /// <summary>
        /// Picks the editor and the "input" code written on insert: 0 maps to pb2, 1 to pb1 and 2
        /// to pb3.
        /// </summary>
        private int fieldType;
        /// <summary>
        /// Editor hosted in contentPanel, whose GetDataValue result becomes the "fn" attribute; it
        /// stays null when the type is not 0, 1 or 2.
        /// </summary>
        private IDataValue valueItem;
        private WriterControl writerControl;
        private IContainer components;
        private PanelControl contentPanel;
        private PanelControl toolbarPanel;
        private SimpleButton insertButton;
        private LabelControl titleLabel;
        private TextEdit textBox;
        private SimpleButton closeButton;
        private SimpleButton cancelButton;

        /// <summary>
        /// Each case clears contentPanel first so only one docked editor fills it; any other type
        /// leaves the panel empty.
        /// </summary>
        public InsertTextField(string wsflStr, string wsmcStr, WriterControl wc, int type)
        {
            this.InitializeComponent();
            this.writerControl = wc;
            this.documentCategory = wsflStr;
            this.documentName = wsmcStr;
            this.fieldType = type;
            switch (this.fieldType)
            {
                case 0:
                {
                    this.contentPanel.Controls.Clear();
                    DataItem item = new DataItem(this.documentCategory, this.fieldName, this.textBox);
                    item.Dock = DockStyle.Fill;
                    this.contentPanel.Controls.Add(item);
                    this.valueItem = item;
                    break;
                }
                case 1:
                {
                    this.contentPanel.Controls.Clear();
                    CommonItem item2 = new CommonItem(this.fieldName, this.textBox);
                    item2.Dock = DockStyle.Fill;
                    this.contentPanel.Controls.Add(item2);
                    this.valueItem = item2;
                    break;
                }
                case 2:
                {
                    this.contentPanel.Controls.Clear();
                    DateItem item3 = new DateItem(this.fieldName);
                    item3.Dock = DockStyle.Fill;
                    this.contentPanel.Controls.Add(item3);
                    this.valueItem = item3;
                    // Presetting the title to "#id#" lets date fields pass the empty-title check
                    // in insertButton_Click without typing.
                    this.textBox.Text = "#id#";
                    break;
                }
                default:
                    break;
            }
        }

        /// <summary>
        /// The existing field's background text fills the title box, and its fn and input
        /// attributes choose and preset the editor.
        /// </summary>
        public InsertTextField(string wsflStr, string wsmcStr, WriterControl wc, XTextInputFieldElement field)
        {
            DataItem item;
            CommonItem item2;
            DateItem item3;
            this.InitializeComponent();
            this.writerControl = wc;
            this.documentCategory = wsflStr;
            this.documentName = wsmcStr;
            this.textBox.Text = field.BackgroundText;
            this.fieldName = (string) field.Attributes.GetValue("fn");
            string input = (string) field.Attributes.GetValue("input");
            // An "input" value other than pb1 or pb3 is handled like pb2, as a data column item
            // with fieldType 0.
            if (input == "pb3")
            {
                // Date fields overwrite the background text copied from the field with "#id#".
                this.fieldType = 2;
                this.contentPanel.Controls.Clear();
                item3 = new DateItem(this.fieldName);
                item3.Dock = DockStyle.Fill;
                this.contentPanel.Controls.Add(item3);
                this.valueItem = item3;
                this.textBox.Text = "#id#";
            }
            else if (input == "pb1")
            {
                this.fieldType = 1;
                this.contentPanel.Controls.Clear();
                item2 = new CommonItem(this.fieldName, this.textBox);
                item2.Dock = DockStyle.Fill;
                this.contentPanel.Controls.Add(item2);
                this.valueItem = item2;
            }
            else
            {
                this.fieldType = 0;
                this.contentPanel.Controls.Clear();
                item = new DataItem(this.documentCategory, this.fieldName, this.textBox);
                item.Dock = DockStyle.Fill;
                this.contentPanel.Controls.Add(item);
                this.valueItem = item;
            }
        }

        private void InsertTextField_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An empty title shows a message and keeps the dialog open; otherwise a new element is
        /// built and inserted and the dialog closes.
        /// </summary>
        private void insertButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.textBox.Text))
            {
                PublicObj.ShowMsg("请输入表格数据列标题");
                return;
            }
            XTextInputFieldElement textItem = new XTextInputFieldElement();
            // A fresh GUID gives every inserted element its own ID, even when the dialog was
            // opened on an existing field.
            textItem.ID = Guid.NewGuid().ToString();
            textItem.BackgroundText = this.textBox.Text;
            textItem.Attributes = new XAttributeList();
            // The default case writes neither attribute, so an element inserted for an unknown
            // type carries only ID and background text.
            switch (this.fieldType)
            {
                case 0:
                    textItem.Attributes.SetValue("input", "pb2");
                    textItem.Attributes.SetValue("fn", this.valueItem.GetDataValue());
                    break;

                case 1:
                    textItem.Attributes.SetValue("input", "pb1");
                    textItem.Attributes.SetValue("fn", this.valueItem.GetDataValue());
                    break;

                case 2:
                    textItem.Attributes.SetValue("input", "pb3");
                    textItem.Attributes.SetValue("fn", this.valueItem.GetDataValue());
                    break;

                default:
                    break;
            }
            // The command runs first with null and then with the element; cancelButton_Click makes
            // only the null call.
            this.writerControl.ExecuteCommand("InsertDocument", false, null);
            this.writerControl.ExecuteCommand("InsertDocument", false, textItem);
            base.Close();
        }

        /// <summary>
        /// Closes without running any writer command.
        /// </summary>
        private void closeButton_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Makes the same null InsertDocument call as a confirm, but inserts no element.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.writerControl.ExecuteCommand("InsertDocument", false, null);
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The toolbar spans y 3 to 51 (3 + 0x30), so the content panel starts just below it at
        /// 0x34 = 52. Equal minimum and maximum sizes of 700 by 500 keep the window from being
        /// resized.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(InsertTextField));
            this.contentPanel = new DevExpress.XtraEditors.PanelControl();
            this.toolbarPanel = new DevExpress.XtraEditors.PanelControl();
            this.insertButton = new DevExpress.XtraEditors.SimpleButton();
            this.titleLabel = new DevExpress.XtraEditors.LabelControl();
            this.textBox = new DevExpress.XtraEditors.TextEdit();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize) this.contentPanel).BeginInit();
            ((ISupportInitialize) this.toolbarPanel).BeginInit();
            this.toolbarPanel.SuspendLayout();
            ((ISupportInitialize) this.textBox.Properties).BeginInit();
            base.SuspendLayout();
            this.contentPanel.Location = new Point(1, 0x34);
            this.contentPanel.Name = "panelControl1";
            this.contentPanel.Size = new Size(0x2aa, 0x199);
            this.contentPanel.TabIndex = 10;
            this.toolbarPanel.Controls.Add(this.closeButton);
            this.toolbarPanel.Controls.Add(this.cancelButton);
            this.toolbarPanel.Controls.Add(this.insertButton);
            this.toolbarPanel.Controls.Add(this.titleLabel);
            this.toolbarPanel.Controls.Add(this.textBox);
            this.toolbarPanel.Location = new Point(1, 3);
            this.toolbarPanel.Name = "panelControl2";
            this.toolbarPanel.Size = new Size(0x2aa, 0x30);
            this.toolbarPanel.TabIndex = 11;
            this.closeButton.Appearance.Font = new Font("宋体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.closeButton.Appearance.Options.UseFont = true;
            this.closeButton.Image = (Image) manager.GetObject("closeButton.Image");
            this.closeButton.Location = new Point(0x222, 6);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new Size(0x4b, 0x25);
            this.closeButton.TabIndex = 4;
            this.closeButton.Text = "关闭";
            this.closeButton.Click += new EventHandler(this.closeButton_Click);
            this.insertButton.Appearance.Font = new Font("宋体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.insertButton.Appearance.Options.UseFont = true;
            this.insertButton.Image = (Image) manager.GetObject("insertButton.Image");
            this.insertButton.Location = new Point(0x148, 6);
            this.insertButton.Name = "insertButton";
            this.insertButton.Size = new Size(0x4a, 0x25);
            this.insertButton.TabIndex = 4;
            this.insertButton.Text = "确定";
            this.insertButton.Click += new EventHandler(this.insertButton_Click);
            this.titleLabel.Appearance.Font = new Font("宋体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.titleLabel.Location = new Point(11, 12);
            this.titleLabel.Name = "txt";
            this.titleLabel.Size = new Size(0x85, 0x17);
            this.titleLabel.TabIndex = 3;
            this.titleLabel.Text = "标题：";
            this.textBox.Location = new Point(0x9a, 9);
            this.textBox.Name = "textBox";
            this.textBox.Properties.Appearance.Font = new Font("宋体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBox.Properties.Appearance.Options.UseFont = true;
            this.textBox.Size = new Size(0xa8, 30);
            this.textBox.TabIndex = 1;
            this.cancelButton.Appearance.Font = new Font("宋体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cancelButton.Appearance.Options.UseFont = true;
            this.cancelButton.Image = (Image) manager.GetObject("cancelButton.Image");
            this.cancelButton.Location = new Point(0x198, 6);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(0x84, 0x25);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "取消";
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x2ac, 0x1ce);
            base.Controls.Add(this.toolbarPanel);
            base.Controls.Add(this.contentPanel);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            this.MaximumSize = new Size(700, 500);
            base.MinimizeBox = false;
            this.MinimumSize = new Size(700, 500);
            base.Name = "ParameterForm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "插入文字域";
            base.Load += new EventHandler(this.InsertTextField_Load);
            ((ISupportInitialize) this.contentPanel).EndInit();
            ((ISupportInitialize) this.toolbarPanel).EndInit();
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((ISupportInitialize) this.textBox.Properties).EndInit();
            base.ResumeLayout(false);
        }
    }
}
