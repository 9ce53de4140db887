/*
 * A dialog for choosing a review outcome in the combo box, which refills the list with matching
 * reasons; double-clicking a reason stores its text in SelectedValue and closes the form with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Inspection.Check.Control
{
    public partial class SelectionForm : XtraForm
    {
        /// <summary>
        /// Written only in the double-click handler, so it keeps its earlier value, null at first,
        /// if the form closes another way.
        /// </summary>
        public string SelectedValue;

        public SelectionForm()
        {
            InitializeComponent();
        }

        private void repositoryItemComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            String s = (string)repositoryItemComboBox1.Text;
            // Only the not-passed and passed-with-deviation outcomes offer reasons; the other
            // three clear the list, and unmatched text leaves it unchanged.
            if (s == "未通过")
            {
                listBox1.Items.Clear();
                listBox1.Items.AddRange(new object[] { "包装损坏", "出现其他后果" });
            }
            else if (s == "有偏差通过")
            {
                listBox1.Items.Clear();
                listBox1.Items.AddRange(new object[] { Resources3.StringTable.Resolve(121026) });
            }
            else if (s == "通过")
            {
                listBox1.Items.Clear();
            }
            else if (s == (string)Resources3.StringTable.Resolve(1720))
            {
                listBox1.Items.Clear();
            }
            else if (s == (string)Resources3.StringTable.Resolve(120986))
            {
                listBox1.Items.Clear();
            }

        }

        private void listBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
 
                SelectedValue = (string)listBox1.Text;
                // Setting OK lets the ShowDialog caller tell a real pick from a plain close.
                this.DialogResult = DialogResult.OK;

            
      
            this.Close();
        }

        private void SelectionForm_Load(object sender, EventArgs e)
        {
            repositoryItemComboBox1.Text = "通过";


            // Clears the list explicitly so each load starts with no reasons shown.
            listBox1.Items.Clear();
            
        }
    }
}
