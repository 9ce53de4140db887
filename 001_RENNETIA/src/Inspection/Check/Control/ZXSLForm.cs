/*
 * Each button's label holds a quantity followed by a unit; its click handler splits the label into
 * returnStr and returnUnit and closes the form, so the caller reads both fields after the form
 * closes. Handlers differ only in how they find the unit: a fixed suffix length or a known unit
 * text.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Inspection.Check.Control
{
    public partial class ZXSLForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 返回的字面数量
        /// </summary>
        public string returnStr;
        /// <summary>
        /// 返回的单位
        /// </summary>
        public string returnUnit;
        public ZXSLForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The unit text is removed wherever it occurs in the label, not only at the end, and
        /// returnUnit is set to it whatever the label held.
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {
            SimpleButton simpleButton = (SimpleButton)sender;
            returnStr = simpleButton.Text.Replace("%台班", "");
            returnUnit = "%台班";
            this.Close();
        }
        //金额单位
        private void button1_Click(object sender, EventArgs e)
        {
            SimpleButton simpleButton = (SimpleButton)sender;
               // The last two characters are the unit, so a label "12ab" gives "12" and "ab"; a
               // label shorter than two characters makes Remove throw.
               returnStr = simpleButton.Text.Remove(simpleButton.Text.Length - 2, 2);
               returnUnit = simpleButton.Text.Substring(simpleButton.Text.Length - 2, 2);
              this.Close();
        }
        //天
        private void button2_Click(object sender, EventArgs e)
        {
            SimpleButton simpleButton = (SimpleButton)sender;
               // Same split with a one-character suffix.
               returnStr = simpleButton.Text.Remove(simpleButton.Text.Length - 1,1);
               returnUnit = simpleButton.Text.Substring(simpleButton.Text.Length - 1,1);
              this.Close(); 
        }

        //月
        private void button3_Click(object sender, EventArgs e)
        {
            SimpleButton simpleButton = (SimpleButton)sender;
            // Same split with a three-character suffix.
            returnStr = simpleButton.Text.Remove(simpleButton.Text.Length - 3, 3);
            returnUnit = simpleButton.Text.Substring(simpleButton.Text.Length - 3, 3);
            this.Close(); 
        }

        private void button4_Click(object sender, EventArgs e)
        {
            SimpleButton simpleButton = (SimpleButton)sender;
            // The unit comes from the string table; a label without it keeps its full text in
            // returnStr.
            string unit = GetResourceString(85296);
            returnStr = simpleButton.Text.Replace(unit, "");
            returnUnit = unit;
            this.Close();
        }

        private static string GetResourceString(int id)
        {
            return (string)global::Resources3.StringTable.Resolve(id);
        }
    }
}
