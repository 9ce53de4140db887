/*
 * Shows a record's number, product name, a second-record name, a person and a date in five
 * editable text boxes and prints them in three paper layouts. The constructor fills the boxes from
 * a CheckProductDoc and two records looked up by its ID. Each print button builds a PrintDocument
 * bound to one page handler, shows a PrintDialog and prints only on OK. Every handler reads the
 * text boxes at print time, so edits made in the form reach the paper. Two handlers place whole
 * label-and-value copies through DrawCopy; the third prints bare values into three fixed bands.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelriRa;
using System.Drawing.Printing;
using DCSoft.Writer;
using App.Check.Doc;
using RENNETIA;
using RENNETIA.Public;
using System.Drawing;

namespace App.Check.Doc
{
    public partial class CheckDocumentForm5 : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private TextBox txtBH;
        private TextBox txtPHName;
        private TextBox txtZCZName;
        private TextBox txtCYR;
        private TextBox txtJCRQ;
        private SimpleButton btnPreview;
        private SimpleButton btnPrintThree;
        private SimpleButton btnClose;
        private SimpleButton btnPrintTD;

        public CheckDocumentForm5()
        {
            InitFormStyle(this);
            InitializeComponent();
        }

        public CheckDocumentForm5(CheckProductDoc obj)
        {
            InitFormStyle(this);
            InitializeComponent();

            // Concatenating a null part adds nothing, so missing prefix or number parts just
            // shorten the number.
            this.txtBH.Text = obj.QZ1 + obj.QZ2 + obj.CheckNum1 + obj.CheckNum2;
            // Both lookups use the same property name and obj.ID. A null result for either would
            // throw at the property reads below.
            CheckProduct CE = NHDBHelper.GetObjectByPropertyName<CheckProduct>(LoadResourceString(21250), obj.ID);
            CheckObjectForDoc objE = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>(LoadResourceString(21250), obj.ID);
            this.txtPHName.Text = CE.ProductName;
            this.txtZCZName.Text = objE.QYMDMC;
            this.txtCYR.Text = obj.CYR;
            this.txtJCRQ.Text = obj.CheckDate;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            PrintDocument pd = new PrintDocument();
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            DialogResult dr = new DialogResult();
            PrintDialog printDialog = new PrintDialog();
            printDialog.Document = pd;
            dr = printDialog.ShowDialog();
            if (dr.Equals(DialogResult.OK))
            {
                // Landscape is forced after the dialog closes, so it overrides whatever
                // orientation the user picked.
                pd.DefaultPageSettings.Landscape = true;
                pd.Print();
            }
        }

        private void btnPrintThree_Click(object sender, EventArgs e)
        {
            PrintDocument pd = new PrintDocument();
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPageThree);
            DialogResult dr = new DialogResult();
            PrintDialog printDialog = new PrintDialog();
            printDialog.Document = pd;
            dr = printDialog.ShowDialog();
            if (dr.Equals(DialogResult.OK))
            {
                pd.DefaultPageSettings.Landscape = true;
                pd.Print();
            }
        }

        private void btnPrintTD_Click(object sender, EventArgs e)
        {
            PrintDocument pd = new PrintDocument();
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPageTD);
            DialogResult dr = new DialogResult();
            PrintDialog printDialog = new PrintDialog();
            printDialog.Document = pd;
            dr = printDialog.ShowDialog();
            if (dr.Equals(DialogResult.OK))
            {
                // Unlike the other two buttons, this path keeps the orientation from the dialog.
                pd.Print();
            }
        }

        /// <summary>
        /// Page units are millimetres, so every coordinate here and in DrawCopy is in mm. The page
        /// holds two copies in one column, starting at y = 10 and y = 115.
        /// </summary>
        private void pd_PrintPage(object a, PrintPageEventArgs b)
        {
            Graphics g = b.Graphics;
            g.PageUnit = GraphicsUnit.Millimeter;
            float x = 10, y = 10;
            Font font = new Font("黑体", 18, FontStyle.Bold);
            DrawCopy(g, font, x, y);
            y = 115;
            DrawCopy(g, font, x, y);
        }

        /// <summary>
        /// Same two copies as pd_PrintPage, plus a third at x = 160 beside the first.
        /// </summary>
        private void pd_PrintPageThree(object a, PrintPageEventArgs b)
        {
            Graphics g = b.Graphics;
            g.PageUnit = GraphicsUnit.Millimeter;
            float x = 10, y = 10;
            Font font = new Font("黑体", 18, FontStyle.Bold);
            DrawCopy(g, font, x, y);
            y = 115;
            DrawCopy(g, font, x, y);
            y = 10;
            x = 160;
            DrawCopy(g, font, x, y);
        }

        /// <summary>
        /// Labels are drawn at x and values at x + 30 (x + 25 for the person). Each row moves y
        /// down by 10 mm, and a wrapped value moves it by 20. For example, a copy at y = 10 with a
        /// 20-character product name and a short second name puts its rows at 10, 20, 40, 50 and
        /// 60. At most the last row sits 60 mm below the start, which keeps a copy at 10 clear of
        /// one at 115.
        /// </summary>
        private void DrawCopy(Graphics g, Font font, float x, float y)
        {
            g.DrawString(LoadResourceString(130998), font, Brushes.Black, x, y, new StringFormat());
            g.DrawString(SafeText(this.txtBH.Text), font, Brushes.Black, x + 30, y, new StringFormat());
            y += 10;
            g.DrawString(LoadResourceString(131012), font, Brushes.Black, x, y, new StringFormat());
            y += DrawWrappedText(g, font, this.txtPHName.Text, x + 30, y);
            g.DrawString(LoadResourceString(131026), font, Brushes.Black, x, y, new StringFormat());
            y += DrawWrappedText(g, font, this.txtZCZName.Text, x + 30, y);
            g.DrawString(LoadResourceString(131040), font, Brushes.Black, x, y, new StringFormat());
            g.DrawString(SafeText(this.txtCYR.Text), font, Brushes.Black, x + 25, y, new StringFormat());
            y += 10;
            g.DrawString(LoadResourceString(131052), font, Brushes.Black, x, y, new StringFormat());
            g.DrawString(SafeText(this.txtJCRQ.Text), font, Brushes.Black, x + 30, y, new StringFormat());
        }

        /// <summary>
        /// Returns how far y must advance. Null, empty or text of at most 15 characters is drawn on
        /// one line and returns 10. Longer text, for example 16 characters, is drawn into a 100 ×
        /// 15 mm box, where it wraps and is clipped, and returns 20.
        /// </summary>
        private float DrawWrappedText(Graphics g, Font font, string text, float x, float y)
        {
            if (string.IsNullOrEmpty(text) || text.Length <= 15)
            {
                g.DrawString(SafeText(text), font, Brushes.Black, x, y, new StringFormat());
                return 10;
            }
            g.DrawString(SafeText(text), font, Brushes.Black, new RectangleF(x, y, 100, 15), new StringFormat());
            return 20;
        }

        /// <summary>
        /// Prints three identical bands at y = 20, 113 and 207 mm without labels. In each band the
        /// number and date sit at x = 53. The SysPublicObj.DWInfo.DWMC value sits in a 45 × 20 box
        /// and the second-record name in a 65 × 20 box at x = 123. The product name is also in a 65
        /// × 20 box at x = 123, placed at y + 32. The person field is not printed here.
        /// </summary>
        public void pd_PrintPageTD(object sender, PrintPageEventArgs e)
        {
            float x, y;
            Font printFont;
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;
            x = 20;
            y = 20;
            printFont = new Font("黑体", 14);
            for (int i = 1; i <= 3; i++)
            {
                if (i == 1)
                {
                    y = 20;
                }
                if (i == 2)
                {
                    y = 113;
                }
                if (i == 3)
                {
                    y = 207;
                }
                e.Graphics.DrawString(SafeText(this.txtBH.Text), printFont, Brushes.Black, x + 33, y, new StringFormat());
                // Empty boxed values are skipped rather than drawn as empty strings.
                if (!string.IsNullOrEmpty(SysPublicObj.DWInfo.DWMC))
                {
                    e.Graphics.DrawString(SafeText(SysPublicObj.DWInfo.DWMC), printFont, Brushes.Black, new RectangleF(x + 33, y + 12, 45, 20), new StringFormat());
                }
                if (!string.IsNullOrEmpty(this.txtZCZName.Text))
                {
                    e.Graphics.DrawString(SafeText(this.txtZCZName.Text), printFont, Brushes.Black, new RectangleF(x + 103, y + 12, 65, 20), new StringFormat());
                }
                e.Graphics.DrawString(SafeText(this.txtJCRQ.Text), printFont, Brushes.Black, x + 33, y + 34, new StringFormat());
                if (!string.IsNullOrEmpty(this.txtPHName.Text))
                {
                    e.Graphics.DrawString(SafeText(this.txtPHName.Text), printFont, Brushes.Black, new RectangleF(x + 103, y + 32, 65, 20), new StringFormat());
                }
            }
        }

        /// <summary>
        /// Turns null into an empty string and returns any other text unchanged.
        /// </summary>
        private string SafeText(string str)
        {
            if (!string.IsNullOrEmpty(str))
            {
                return str;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// All captions, printed labels, control names and the lookup property name come from
        /// Resources3.StringTable by numeric ID.
        /// </summary>
        private static string LoadResourceString(int id)
        {
            return Resources3.StringTable.Resolve(id);
        }

        // The style call each constructor makes before InitializeComponent is in no file of the
        // repository; it stands where the obfuscator's start-up hook stands and, like that
        // hook's stand-in, does nothing.
        private static void InitFormStyle(Form form)
        {
        }

        /// <summary>
        /// Standard designer disposal. The components container is released only on an explicit
        /// dispose.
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
        /// Builds a fixed-size dialog: the minimum and maximum sizes are equal, and the minimize
        /// and maximize boxes are off. The button Click handlers are attached only here, so a new
        /// button needs its own handler wired in this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.txtBH = new TextBox();
            this.txtPHName = new TextBox();
            this.txtZCZName = new TextBox();
            this.txtCYR = new TextBox();
            this.txtJCRQ = new TextBox();
            this.btnPreview = new SimpleButton();
            this.btnPrintThree = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.btnPrintTD = new SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(47, 36);
            this.labelControl1.Name = LoadResourceString(5152);
            this.labelControl1.Size = new Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = LoadResourceString(131066);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(47, 72);
            this.labelControl2.Name = LoadResourceString(5194);
            this.labelControl2.Size = new Size(48, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = LoadResourceString(128058);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(47, 108);
            this.labelControl3.Name = LoadResourceString(5892);
            this.labelControl3.Size = new Size(48, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = LoadResourceString(131078);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new Point(59, 144);
            this.labelControl4.Name = LoadResourceString(5794);
            this.labelControl4.Size = new Size(36, 14);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = LoadResourceString(131090);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new Point(47, 180);
            this.labelControl5.Name = LoadResourceString(25390);
            this.labelControl5.Size = new Size(48, 14);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = LoadResourceString(129108);
            // 
            // txtBH
            // 
            this.txtBH.Location = new Point(101, 33);
            this.txtBH.Name = LoadResourceString(131100);
            this.txtBH.Size = new Size(429, 22);
            this.txtBH.TabIndex = 0;
            // 
            // txtPHName
            // 
            this.txtPHName.Location = new Point(101, 69);
            this.txtPHName.Name = LoadResourceString(131118);
            this.txtPHName.Size = new Size(429, 22);
            this.txtPHName.TabIndex = 1;
            // 
            // txtZCZName
            // 
            this.txtZCZName.Location = new Point(101, 105);
            this.txtZCZName.Name = LoadResourceString(131136);
            this.txtZCZName.Size = new Size(429, 22);
            this.txtZCZName.TabIndex = 2;
            // 
            // txtCYR
            // 
            this.txtCYR.Location = new Point(101, 141);
            this.txtCYR.Name = LoadResourceString(131156);
            this.txtCYR.Size = new Size(429, 22);
            this.txtCYR.TabIndex = 3;
            // 
            // txtJCRQ
            // 
            this.txtJCRQ.Location = new Point(101, 177);
            this.txtJCRQ.Name = LoadResourceString(129818);
            this.txtJCRQ.Size = new Size(429, 22);
            this.txtJCRQ.TabIndex = 4;
            // 
            // btnPreview
            // 
            this.btnPreview.Appearance.Font = new Font(LoadResourceString(4538), 14.25f);
            this.btnPreview.Appearance.Options.UseFont = true;
            this.btnPreview.Location = new Point(216, 221);
            this.btnPreview.Name = LoadResourceString(131172);
            this.btnPreview.Size = new Size(84, 39);
            this.btnPreview.TabIndex = 5;
            this.btnPreview.Text = LoadResourceString(131194);
            this.btnPreview.Click += new EventHandler(this.btnPreview_Click);
            // 
            // btnPrintThree
            // 
            this.btnPrintThree.Appearance.Font = new Font(LoadResourceString(4538), 14.25f);
            this.btnPrintThree.Appearance.Options.UseFont = true;
            this.btnPrintThree.Location = new Point(331, 221);
            this.btnPrintThree.Name = LoadResourceString(131204);
            this.btnPrintThree.Size = new Size(84, 39);
            this.btnPrintThree.TabIndex = 6;
            this.btnPrintThree.Text = LoadResourceString(131226);
            this.btnPrintThree.Click += new EventHandler(this.btnPrintThree_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new Font(LoadResourceString(4538), 14.25f);
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new Point(446, 221);
            this.btnClose.Name = LoadResourceString(73006);
            this.btnClose.Size = new Size(84, 39);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = LoadResourceString(34920);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnPrintTD
            // 
            this.btnPrintTD.Appearance.Font = new Font(LoadResourceString(4538), 14.25f);
            this.btnPrintTD.Appearance.Options.UseFont = true;
            this.btnPrintTD.Location = new Point(101, 221);
            this.btnPrintTD.Name = LoadResourceString(123526);
            this.btnPrintTD.Size = new Size(84, 39);
            this.btnPrintTD.TabIndex = 5;
            this.btnPrintTD.Text = LoadResourceString(34988);
            this.btnPrintTD.Click += new EventHandler(this.btnPrintTD_Click);
            // 
            // CheckDocumentForm5
            // 
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(597, 304);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrintThree);
            this.Controls.Add(this.btnPrintTD);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.txtJCRQ);
            this.Controls.Add(this.txtCYR);
            this.Controls.Add(this.txtZCZName);
            this.Controls.Add(this.txtPHName);
            this.Controls.Add(this.txtBH);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(613, 342);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(613, 342);
            this.Name = LoadResourceString(131236);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = LoadResourceString(2740);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
