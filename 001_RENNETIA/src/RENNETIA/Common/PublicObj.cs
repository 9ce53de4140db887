using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RENNETIA.Common
{
    public class PublicObj
    {
        public static string GetWhereSql(string str)
        {
            string whereSql = "";
            List<string> list = new List<string>();
            // Runs of spaces yield empty entries, which are skipped. "a  b" gives two keywords.
            string[] keyArr = str.Split(new char[] { ' ' });
            for (int i = 0; i < keyArr.Length; i++)
            {
                string key = keyArr[i];
                if (string.IsNullOrEmpty(key)) continue;
                list.Add(key);
            }
            if (list.Count > 0)
            {
                string[] keyArr2 = list.ToArray();
                // Every keyword adds an " and {0} like" condition, so a row's column (the caller
                // formats its name into {0}) must contain all of them. Input with no keywords
                // returns "".
                for (int j = 0; j < keyArr2.Length - 1; j++)
                {
                    // Apostrophes are doubled so a keyword cannot end the quoted literal early.
                    whereSql += string.Format(" and {{0}} like '%{0}%'", keyArr2[j].Replace("'", "''"));
                }
                whereSql += string.Format(" and {{0}} like '%{0}%'", keyArr2[keyArr2.Length - 1].Replace("'", "''"));
            }
            return whereSql;
        }

        /// <summary>
        /// The title of a new document made from the template named name when count documents of it
        /// stand already: the name followed by count, or by the next number no title in titles uses.
        /// </summary>
        public static string NextDocumentTitle(string name, int count, IEnumerable<string> titles)
        {
            int number = count;
            while (titles.Contains(name + number))
            {
                number++;
            }
            return name + number;
        }

        public static void ShowDBCountInfo(LabelControl lblMsg, int count)
        {
            // Zero or negative counts take the same branch, which also opens a dialog. Positive
            // counts only update the label.
            if (count <= 0)
            {
                lblMsg.Text = "没有可提交的数据!";
                XtraMessageBox.Show("提交数据成功!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                lblMsg.Text = "本次共计提交保存数据：" + count;
            }
        }

        public static void ShowError(Exception ex)
        {
            new ShowErrorForm("操作失败，发出异常，详情如下：", ex).ShowDialog();
        }

        public static void ShowError(Exception ex, string msg)
        {
            new ShowErrorForm(msg, ex).ShowDialog();
        }

        public static void ShowMsg(string msg)
        {
            XtraMessageBox.Show(msg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
