/*
 * Lets the user pick one option from a fixed list of Chinese strings and hands that choice back as
 * text. The constructor fills the designer-built checked list with one of three item sets, chosen
 * by a key string, and then preselects the item whose value equals the starting value. Whenever
 * the selection changes, the handler clears every check mark and copies the selected value into a
 * caption editor that the caller supplied. GetDataValue serves IDataValue callers by reading the
 * same selection, so the caption text and the returned value both come from the selected item and
 * not from the check marks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Contracts;
using DevExpress.XtraEditors;

namespace RENNETIA.Template.TextField
{
    public partial class DataItem : UserControl , IDataValue
	{
		/// <summary>
		/// Key passed in as wsflStr. It is compared only in the constructor, where it picks which
		/// item set fills the list.
		/// </summary>
		string value;
		/// <summary>
		/// Editor owned by the caller. The selection-change handler overwrites its Text with the
		/// selected value.
		/// </summary>
		TextEdit captionEdit;

		/// <summary>
		/// InitializeComponent must run first because it creates lstBox and wires its events. Only
		/// after that can items be added and a selection made.
		/// </summary>
		public DataItem( string wsflStr ,string srcValue , TextEdit  txtCaption )
		{
			InitializeComponent();

            this.value = wsflStr;
			captionEdit = txtCaption;

			// The comparison is an exact, case-sensitive string match. The "ZHI_ZHAO" set has the
			// common entries plus the role items numbered 1 to 12.
			if(value == "ZHI_ZHAO")
			{
                lstBox.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("合格","合格"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("不合格","不合格"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("无","无"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色1 行政审批科","角色1 行政审批科"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色2 绩效考评共同库","角色2 绩效考评共同库"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色3 绩效一科","角色3 绩效一科"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色4 绩效二科","角色4 绩效二科"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色5 绩效三科","角色5 绩效三科"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("其他合格","其他合格"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("无产品","无产品"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("其他不合格","其他不合格"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("是","是"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("否","否"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("是否带*","是否带*"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("已发放","已发放"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("未发放","未发放"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("不发放","不发放"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("临时","临时"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("单期","单期"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("积分","积分"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("停复牌","停复牌"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("直购","直购"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("总分","总分"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("有偿献血","有偿献血"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("无偿献血","无偿献血"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("A单位（法人）","A单位（法人）"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("B单位（生产）","B单位（生产）"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("C单位（检验检测）","C单位（检验检测）"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("D单位（材料销售）","D单位（材料销售）"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("E单位（流通）","E单位（流通）"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色6 绩效四科","角色6 绩效四科"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色7 建材深加工","角色7 建材深加工"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色8 建材生产","角色8 建材生产"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色9 储存项目销售","角色9 储存项目销售"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色10 推荐使用","角色10 推荐使用"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色11 “201”推荐使用","角色11 “201”推荐使用"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色12 收费","角色12 收费")});
			}
			else if( ( value == "SITE_FACTORY" )
				|| ( value == "INSPECTION_TYPE" )
				|| ( value == "SHEBEI_XINGBIE" )
				|| ( value == "YANGPIN_TUBAO" )
				|| ( value == "YISHU_SECHI" )
				|| ( value == "API_SHIFOU_JIAQUA" )
				|| ( value == "ZHUAN_CHUANG_ZHUANGTAI" )
				|| ( value == "BOOL" ) )
			{
                // Used for the eight keys listed above. This is the shortest set: it has no role
                // items, and it is the only set that contains the plain "其他" entry.
                lstBox.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("合格","合格"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("不合格","不合格"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("无","无"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("其他合格","其他合格"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("其他","其他"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("无产品","无产品"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("其他不合格","其他不合格"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("是","是"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("否","否"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("是否带*","是否带*"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("已发放","已发放"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("未发放","未发放"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("不发放","不发放"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("临时","临时"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("单期","单期"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("积分","积分"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("停复牌","停复牌"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("直购","直购"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("总分","总分"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("有偿献血","有偿献血"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("无偿献血","无偿献血"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("A单位（法人）","A单位（法人）"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("B单位（生产）","B单位（生产）"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("C单位（检验检测）","C单位（检验检测）"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("D单位（材料销售）","D单位（材料销售）"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("E单位（流通）","E单位（流通）")});
			}
			else
			{
                // Used for every key not named above, including a null key. It extends the
                // "ZHI_ZHAO" set's first part with further role items and service entries such as
                // "业务指导" and "GF库管理".
                lstBox.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("合格","合格"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("不合格","不合格"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("无","无"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色1 行政审批科","角色1 行政审批科"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色2 绩效考评共同库","角色2 绩效考评共同库"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色3 绩效一科","角色3 绩效一科"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色4 绩效二科","角色4 绩效二科"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色5 绩效三科","角色5 绩效三科"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("其他合格","其他合格"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("无产品","无产品"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("其他不合格","其他不合格"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("是","是"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("否","否"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("是否带*","是否带*"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("已发放","已发放"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("未发放","未发放"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("不发放","不发放"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("临时","临时"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("单期","单期"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("积分","积分"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("停复牌","停复牌"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("直购","直购"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("总分","总分"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("有偿献血","有偿献血"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("无偿献血","无偿献血"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("A单位（法人）","A单位（法人）"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("B单位（生产）","B单位（生产）"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("C单位（检验检测）","C单位（检验检测）"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("D单位（材料销售）","D单位（材料销售）"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("E单位（流通）","E单位（流通）"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色9 储存项目销售","角色9 储存项目销售"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色13 收费稽查","角色13 收费稽查"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色14 一次抽样","角色14 一次抽样"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色15 一次抽样海关警戒线","角色15 一次抽样海关警戒线"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色12 收费","角色12 收费"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色16 取样稽查","角色16 取样稽查"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色17 化肥秘书组","角色17 化肥秘书组"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色18 农药秘书组","角色18 农药秘书组"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色23 水泥秘书组","角色23 水泥秘书组"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色24 电力秘书组","角色24 电力秘书组"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色25 商检秘书组","角色25 商检秘书组"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色26 技监秘书组","角色26 技监秘书组"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色27 报告签发","角色27 报告签发"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色29 多功能秘书组","角色29 多功能秘书组"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色30 拨号连接","角色30 拨号连接"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色31 处理报告","角色31 处理报告"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("角色32 终检","角色32 终检"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("检验检测报告-角色115","检验检测报告-角色115"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("一次抽样海关警戒线稽查","一次抽样海关警戒线稽查"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("业务指导","业务指导"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("内部监督","内部监督"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("客户质量回访","客户质量回访"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("客户投诉管理","客户投诉管理"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("客户服务管理","客户服务管理"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("GF库管理","GF库管理")});
			}

			// Items are matched on Value, and every item's Value is the same as its display text.
			// For example, srcValue "否" selects the "否" item. The values within each set are
			// distinct, so at most one item matches. If srcValue is null or not in the set,
			// nothing is selected and GetDataValue returns an empty string.
			foreach( DevExpress.XtraEditors.Controls.CheckedListBoxItem str0 in lstBox.Items )
			{
				if (str0.Value.ToString() == srcValue)
				{
                    // Setting the selection raises SelectedIndexChanged. The handler clears all
                    // checks and writes the caption, so a match also copies the starting value
                    // into captionEdit during construction.
                    lstBox.SelectedItem = str0;
					// The check is set after the selection on purpose. If the order were reversed,
					// the handler triggered by the selection would immediately uncheck this item.
					str0.CheckState = CheckState.Checked;
				}
			}
		}

		/// <summary>
		/// The designer wires this handler to Load, but it is empty. All setup happens in the
		/// constructor.
		/// </summary>
		private void EnumDataItem_Load(object sender, EventArgs e)
		{
		}
		#region IDataValue 成员

		/// <summary>
		/// With nothing selected the value is empty. The returned string is the item's value,
		/// which is also its displayed text, for example "合格".
		/// </summary>
		public string GetDataValue()
		{
			// Only the selection is consulted, not CheckState. A checked item that is not the
			// selected one does not affect the result.
			return lstBox.SelectedValue != null ? lstBox.SelectedValue.ToString() : string.Empty;
		}

		#endregion

		/// <summary>
		/// Standard dispose pattern: the designer container is released only on an explicit Dispose
		/// (disposing is true). base.Dispose runs in both cases so that the control and its child
		/// list box are torn down.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is false, the call comes from finalization, where other managed
			// objects must not be touched. So only the base call runs.
			if( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Keeps the list behaving as a single choice even though it is a checked list with
        /// CheckOnClick on. Each selection change wipes every check and pushes the new selection's
        /// value into the caption editor.
        /// </summary>
        private void lstBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is saved before the loop. This lets the selection be reasserted after the
            // check states are reset, and the caption then reads the item that raised the event.
            int index = lstBox.SelectedIndex;
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in lstBox.Items)
            {
                item.CheckState = CheckState.Unchecked;
            }
            // Reassigns the saved index, so whatever follows in this handler works from the
            // selection that raised the event.
            lstBox.SelectedIndex = index;
            // Copies the selected item's value, which is also its display text, into the supplied
            // editor. For example, selecting "不合格" sets captionEdit.Text to "不合格".
            captionEdit.Text = lstBox.SelectedValue.ToString();
        }
	}
}
