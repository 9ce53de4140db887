/*
 * Shows hazard counts from fact_调压站专业隐患信息表 in a read-only grid and lets the user print them,
 * export them to an .xls file or close the form. On load, the two date editors are preset to a
 * ten-day range ending today. The Search handler builds one SQL text made of many UNION ALL
 * branches and runs it through NHDBHelper.GetDataTable. It then appends a 行号 column numbered from
 * 1 and binds the table to dataGrid. Print and Export both read whatever dataGrid holds at that
 * moment, so they reflect the most recent search, and before any search the grid has no data
 * source.
 */
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENNETIA.Common;
using TelriRa;
using RENNETIA;
using System.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
namespace Core.Check.Doc.Other
{
    public partial class DateRangeReportForm2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Creates the form. Every control and every event hookup, including Load and the four
        /// button Click handlers, comes from InitializeComponent.
        /// </summary>
        public DateRangeReportForm2()
        { 
            // Must stay the first step, because it creates every control field and wires the Load
            // and Click handlers. Code placed before it would find the control fields still null.
            InitializeComponent();
        }


        #region 事件
        /// <summary>
        /// 默认日期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DateRangeReportForm2_Load(object sender, EventArgs e)
        {
            // Date strips the time part, so the upper bound is today's midnight rather than the
            // current moment.
            this.dateToDate.DateTime = System.DateTime.Now.Date;
            // AddDays(-10) is applied to Now before .Date, which gives the same result as stepping
            // back ten days from today's midnight. At 15:30 on day D the editors show D−10 00:00
            // and D 00:00. Both editors hide their text box, so the user can change these values
            // only through the calendar dropdown.
            this.dateFromDate.DateTime = System.DateTime.Now.AddDays(-10).Date;
        }

        /// <summary>
        /// 打印 点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the grid as it stands, so the printout carries the rows of the last Search,
            // including the heading and blank rows the query emits.
            this.dataGrid.Print();
        } 

        /// <summary>
        /// 查询 点击事件
        /// </summary> 
        private void btnSearch_Click(object sender, EventArgs e)
        {
                string type = (this.cmbType.Text ?? string.Empty).Replace("'", "''");

                // 加载隐患信息相关统计信息
                string sql = string.Format(@"select '按治理前风险等级统计调压站和调压箱数量' 治理前按风险等级统计, '',0 数量, ''
   , '' 重大余, '' 较大余, '' 一般余, '' 轻微余, '' 重大隐, '' 较大隐, '' 一般隐, '' 轻微隐, '' 合计
UNION all                                                                        select '重大风险'             治理前按风险等级统计,  '不重复调压站数',CAST(COUNT(DISTINCT 设施Code) as varchar) 数量, '重大' 隐患等级
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='是' THEN 1 else 0 end) 重大余  
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='是' THEN 1 else 0 end) 较大余
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='是' THEN 1 else 0 end) 一般余 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='是' THEN 1 else 0 end) 轻微余 
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='否' THEN 1 else 0 end) 重大隐
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='否' THEN 1 else 0 end) 较大隐
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='否' THEN 1 else 0 end) 一班隐 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='否' THEN 1 else 0 end) 轻微隐 
   , COUNT( 隐患等级) 合计 from fact_调压站专业隐患信息表  where 隐患等级 ='重大' and 隐患状态<>'废弃' and 风险等级 ='重大余'
UNION ALL
SELECT '较大风险'          治理前按风险等级统计,   '不重复调压站数',CAST(COUNT(DISTINCT 设施Code) as varchar) 数量, '较大' 隐患等级
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='是' THEN 1 else 0 end) 重大余  
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='是' THEN 1 else 0 end) 较大余
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='是' THEN 1 else 0 end) 一般余 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='是' THEN 1 else 0 end) 轻微余 
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='否' THEN 1 else 0 end) 重大隐
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='否' THEN 1 else 0 end) 较大隐
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='否' THEN 1 else 0 end) 一班隐 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='否' THEN 1 else 0 end) 轻微隐 
   , COUNT( 隐患等级) 合计 from fact_调压站专业隐患信息表  where 隐患等级 ='较大' and 隐患状态<>'废弃' and 风险等级 ='较大余'
UNION ALL
SELECT  '一般风险'         治理前按风险等级统计,   '不重复调压站数',CAST(COUNT(DISTINCT 设施Code) as varchar) 数量, '一般' 隐患等级
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='是' THEN 1 else 0 end) 重大余  
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='是' THEN 1 else 0 end) 较大余
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='是' THEN 1 else 0 end) 一般余 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='是' THEN 1 else 0 end) 轻微余 
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='否' THEN 1 else 0 end) 重大隐
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='否' THEN 1 else 0 end) 较大隐
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='否' THEN 1 else 0 end) 一班隐 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='否' THEN 1 else 0 end) 轻微隐 
   , COUNT( 隐患等级) 合计 from fact_调压站专业隐患信息表  where 隐患等级 ='一般' and 隐患状态<>'废弃' and 风险等级 ='一般余'
UNION ALL
SELECT  '轻微风险'         治理前按风险等级统计,   '不重复调压站数',CAST(COUNT(DISTINCT 设施Code) as varchar) 数量, '轻微' 隐患等级
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='是' THEN 1 else 0 end) 重大余  
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='是' THEN 1 else 0 end) 较大余
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='是' THEN 1 else 0 end) 一般余 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='是' THEN 1 else 0 end) 轻微余 
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='否' THEN 1 else 0 end) 重大隐
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='否' THEN 1 else 0 end) 较大隐
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='否' THEN 1 else 0 end) 一班隐 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='否' THEN 1 else 0 end) 轻微隐 
   , COUNT( 隐患等级) 合计 from fact_调压站专业隐患信息表  where 隐患等级 ='轻微' and 隐患状态<>'废弃' and 风险等级 ='轻微余'
UNION ALL
SELECT  '无风险',                              '不重复调压站数',CAST(COUNT(DISTINCT 设施Code)  as varchar)  数量, '/' 隐患等级
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='是' THEN 1 else 0 end) 重大余  
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='是' THEN 1 else 0 end) 较大余
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='是' THEN 1 else 0 end) 一般余 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='是' THEN 1 else 0 end) 轻微余 
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='否' THEN 1 else 0 end) 重大隐
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='否' THEN 1 else 0 end) 较大隐
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='否' THEN 1 else 0 end) 一班隐 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='否' THEN 1 else 0 end) 轻微隐 
   , COUNT( 隐患等级) 合计 from fact_调压站专业隐患信息表  where 隐患等级 ='/' and 隐患状态<>'废弃' and 风险等级 ='无风险'
UNION ALL
SELECT  '存在重大隐患但无风险(待核实)',       '不重复调压站数',CAST(COUNT(DISTINCT 设施Code) as varchar) 数量, '重大' 隐患等级
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='是' THEN 1 else 0 end) 重大余  
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='是' THEN 1 else 0 end) 较大余
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='是' THEN 1 else 0 end) 一般余 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='是' THEN 1 else 0 end) 轻微余 
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='否' THEN 1 else 0 end) 重大隐
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='否' THEN 1 else 0 end) 较大隐
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='否' THEN 1 else 0 end) 一班隐 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='否' THEN 1 else 0 end) 轻微隐 
   , COUNT( 隐患等级) 合计 from fact_调压站专业隐患信息表  where 隐患等级 ='重大' and 隐患状态<>'废弃' and 风险等级 ='无风险'
UNION ALL
SELECT  '存在较大隐患但无风险(待核实)',       '不重复调压站数',CAST(COUNT(DISTINCT 设施Code)  as varchar)  数量, '较大' 隐患等级
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='是' THEN 1 else 0 end) 重大余  
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='是' THEN 1 else 0 end) 较大余
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='是' THEN 1 else 0 end) 一般余 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='是' THEN 1 else 0 end) 轻微余 
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='否' THEN 1 else 0 end) 重大隐
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='否' THEN 1 else 0 end) 较大隐
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='否' THEN 1 else 0 end) 一班隐 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='否' THEN 1 else 0 end) 轻微隐 
   , COUNT( 隐患等级) 合计 from fact_调压站专业隐患信息表  where 隐患等级 ='较大' and 隐患状态<>'废弃' and 风险等级 ='无风险'
UNION ALL
SELECT  '存在一般隐患但无风险(待核实)',       '不重复调压站数',CAST(COUNT(DISTINCT 设施Code) as varchar) 数量, '一般' 隐患等级
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='是' THEN 1 else 0 end) 重大余  
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='是' THEN 1 else 0 end) 较大余
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='是' THEN 1 else 0 end) 一般余 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='是' THEN 1 else 0 end) 轻微余 
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='否' THEN 1 else 0 end) 重大隐
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='否' THEN 1 else 0 end) 较大隐
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='否' THEN 1 else 0 end) 一班隐 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='否' THEN 1 else 0 end) 轻微隐 
   , COUNT( 隐患等级) 合计 from fact_调压站专业隐患信息表  where 隐患等级 ='一般' and 隐患状态<>'废弃' and 风险等级 ='无风险'
UNION ALL
SELECT  '存在轻微隐患但无风险(待核实)',       '不重复调压站数',CAST(COUNT(DISTINCT 设施Code) as varchar) 数量, '轻微' 隐患等级
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='是' THEN 1 else 0 end) 重大余  
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='是' THEN 1 else 0 end) 较大余
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='是' THEN 1 else 0 end) 一般余 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='是' THEN 1 else 0 end) 轻微余 
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='否' THEN 1 else 0 end) 重大隐
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='否' THEN 1 else 0 end) 较大隐
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='否' THEN 1 else 0 end) 一班隐 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='否' THEN 1 else 0 end) 轻微隐 
   , COUNT( 隐患等级) 合计 from fact_调压站专业隐患信息表  where 隐患等级 ='轻微' and 隐患状态<>'废弃' and 风险等级= '无风险'
UNION ALL
SELECT  '重大隐患(余)',                        '不重复调压站数',CAST(COUNT(DISTINCT 设施Code)  as varchar)  数量, '重大' 隐患等级
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='是' THEN 1 else 0 end) 重大余  
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='是' THEN 1 else 0 end) 较大余
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='是' THEN 1 else 0 end) 一般余 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='是' THEN 1 else 0 end) 轻微余 
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='否' THEN 1 else 0 end) 重大隐
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='否' THEN 1 else 0 end) 较大隐
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='否' THEN 1 else 0 end) 一班隐 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='否' THEN 1 else 0 end) 轻微隐 
   , COUNT( 隐患等级) 合计 from fact_调压站专业隐患信息表  where 隐患等级 ='重大' and 隐患状态<>'废弃' and 风险等级 ='重大余' and 是否隐患='是'
UNION ALL
SELECT  '较大隐患(余)',                        '不重复调压站数',CAST(COUNT(DISTINCT 设施Code)  as varchar)  数量, '较大' 隐患等级
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='是' THEN 1 else 0 end) 重大余  
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='是' THEN 1 else 0 end) 较大余
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='是' THEN 1 else 0 end) 一般余 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='是' THEN 1 else 0 end) 轻微余 
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='否' THEN 1 else 0 end) 重大隐
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='否' THEN 1 else 0 end) 较大隐
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='否' THEN 1 else 0 end) 一班隐 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='否' THEN 1 else 0 end) 轻微隐 
   , COUNT( 隐患等级) 合计 from fact_调压站专业隐患信息表  where 隐患等级 ='较大' and 隐患状态<>'废弃' and 风险等级 ='较大余' and 是否隐患='是'
UNION ALL
SELECT  '一般隐患(余)',                        '不重复调压站数',CAST(COUNT(DISTINCT 设施Code)  as varchar)  数量, '一般' 隐患等级
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='是' THEN 1 else 0 end) 重大余  
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='是' THEN 1 else 0 end) 较大余
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='是' THEN 1 else 0 end) 一般余 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='是' THEN 1 else 0 end) 轻微余 
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='否' THEN 1 else 0 end) 重大隐
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='否' THEN 1 else 0 end) 较大隐
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='否' THEN 1 else 0 end) 一班隐 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='否' THEN 1 else 0 end) 轻微隐 
   , COUNT( 隐患等级) 合计 from fact_调压站专业隐患信息表  where 隐患等级 ='一般' and 隐患状态<>'废弃' and 风险等级 ='一般余' and 是否隐患='是'
UNION ALL
SELECT  '轻微风险(余)',                        '不重复调压站数',CAST(COUNT(DISTINCT 设施Code)  as varchar)  数量, '轻微' 隐患等级
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='是' THEN 1 else 0 end) 重大余  
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='是' THEN 1 else 0 end) 较大余
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='是' THEN 1 else 0 end) 一般余 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='是' THEN 1 else 0 end) 轻微余 
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='否' THEN 1 else 0 end) 重大隐
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='否' THEN 1 else 0 end) 较大隐
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='否' THEN 1 else 0 end) 一班隐 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='否' THEN 1 else 0 end) 轻微隐 
   , COUNT( 隐患等级) 合计 from fact_调压站专业隐患信息表  where 隐患等级 ='轻微' and 隐患状态<>'废弃' and 风险等级 ='轻微余' and 是否隐患='是'
UNION ALL
SELECT  '待核实',                              '不重复调压站数',CAST(COUNT(DISTINCT 设施Code)  as varchar)  数量, '/' 隐患等级
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='是' THEN 1 else 0 end) 重大余  
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='是' THEN 1 else 0 end) 较大余
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='是' THEN 1 else 0 end) 一般余 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='是' THEN 1 else 0 end) 轻微余 
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='否' THEN 1 else 0 end) 重大隐
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='否' THEN 1 else 0 end) 较大隐
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='否' THEN 1 else 0 end) 一班隐 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='否' THEN 1 else 0 end) 轻微隐 
   , COUNT( 隐患等级) 合计 from fact_调压站专业隐患信息表  where 隐患等级 ='/' and 隐患状态<>'废弃' and 风险等级 ='无风险' and 是否隐患='是'
UNION ALL
SELECT ''                                    治理前按风险等级统计,  '',0, ''
   , '' 重大余  
   , '' 较大余
   , '' 一般余 
   , '' 轻微余 
   , '' 重大隐
   , '' 较大隐
   , '' 一般隐 
   , '' 轻微隐 
   , '' 合计
 UNION ALL

 select '按治理后风险等级统计调压站和调压箱数量' 治理前按风险等级统计, '',0 数量, ''
   , '' 重大余, '' 较大余, '' 一般余, '' 轻微余, '' 重大隐, '' 较大隐, '' 一般隐, '' 轻微隐, '' 合计
UNION all                                                                        select '重大风险'             治理前按风险等级统计,   '不重复调压站数',CAST(COUNT(DISTINCT 设施Code)  as varchar)  数量, '重大' 隐患等级
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='是' THEN 1 else 0 end) 重大余  
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='是' THEN 1 else 0 end) 较大余
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='是' THEN 1 else 0 end) 一般余 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='是' THEN 1 else 0 end) 轻微余 
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='否' THEN 1 else 0 end) 重大隐
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='否' THEN 1 else 0 end) 较大隐
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='否' THEN 1 else 0 end) 一班隐 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='否' THEN 1 else 0 end) 轻微隐 
   , COUNT( 隐患等级) 合计 from fact_调压站专业隐患信息表  where 隐患等级 ='重大' and 隐患状态<>'废弃' and 风险等级 ='重大余' and 是否隐患='否'
UNION ALL
SELECT '较大风险'                          治理前按风险等级统计,   '不重复调压站数',CAST(COUNT(DISTINCT 设施Code)  as varchar) 数量, '较大' 隐患等级
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='是' THEN 1 else 0 end) 重大余  
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='是' THEN 1 else 0 end) 较大余
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='是' THEN 1 else 0 end) 一般余 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='是' THEN 1 else 0 end) 轻微余 
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='否' THEN 1 else 0 end) 重大隐
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='否' THEN 1 else 0 end) 较大隐
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='否' THEN 1 else 0 end) 一班隐 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='否' THEN 1 else 0 end) 轻微隐 
   , COUNT( 隐患等级) 合计 from fact_调压站专业隐患信息表  where 隐患等级 ='较大' and 隐患状态<>'废弃' and 风险等级 ='较大余' and 是否隐患='否'
UNION ALL
SELECT  '一般风险'                      治理前按风险等级统计,   '不重复调压站数',CAST(COUNT(DISTINCT 设施Code) as varchar) 数量, '一般' 隐患等级
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='是' THEN 1 else 0 end) 重大余  
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='是' THEN 1 else 0 end) 较大余
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='是' THEN 1 else 0 end) 一般余 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='是' THEN 1 else 0 end) 轻微余 
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='否' THEN 1 else 0 end) 重大隐
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='否' THEN 1 else 0 end) 较大隐
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='否' THEN 1 else 0 end) 一班隐 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='否' THEN 1 else 0 end) 轻微隐 
   , COUNT( 隐患等级) 合计 from fact_调压站专业隐患信息表  where 隐患等级 ='一般' and 隐患状态<>'废弃' and 风险等级 ='一般余' and 是否隐患='否'
UNION ALL
SELECT  '轻微风险'                代少风险等级统计,   '不重复调压站数',CAST(COUNT(DISTINCT 设施Code) as varchar)  数量, '轻微' 隐患等级
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='是' THEN 1 else 0 end) 重大余  
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='是' THEN 1 else 0 end) 较大余
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='是' THEN 1 else 0 end) 一般余 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='是' THEN 1 else 0 end) 轻微余 
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='否' THEN 1 else 0 end) 重大隐
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='否' THEN 1 else 0 end) 较大隐
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='否' THEN 1 else 0 end) 一班隐 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='否' THEN 1 else 0 end) 轻微隐 
   , COUNT( 隐患等级) 合计 from fact_调压站专业隐患信息表  where 隐患等级 ='轻微' and 隐患状态<>'废弃' and 风险等级 ='轻微余' and 是否隐患='否'
UNION ALL
SELECT  '无风险',                    '不重复调压站数',CAST(COUNT(DISTINCT 设施Code) as varchar) 数量, '/' 隐患等级
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='是' THEN 1 else 0 end) 重大余  
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='是' THEN 1 else 0 end) 较大余
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='是' THEN 1 else 0 end) 一般余 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='是' THEN 1 else 0 end) 轻微余 
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='否' THEN 1 else 0 end) 重大隐
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='否' THEN 1 else 0 end) 较大隐
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='否' THEN 1 else 0 end) 一班隐 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='否' THEN 1 else 0 end) 轻微隐 
   , COUNT( 隐患等级) 合计 from fact_调压站专业隐患信息表  where 隐患等级 ='/' and 隐患状态<>'废弃' and 风险等级 ='无风险' and 是否隐患='否'
UNION ALL
SELECT  '存在重大隐患但无风险(待核实)',                    '不重复调压站数',CAST(COUNT(DISTINCT 设施Code)  as varchar)  数量, '重大' 隐患等级
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='是' THEN 1 else 0 end) 重大余  
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='是' THEN 1 else 0 end) 较大余
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='是' THEN 1 else 0 end) 一般余 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='是' THEN 1 else 0 end) 轻微余 
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='否' THEN 1 else 0 end) 重大隐
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='否' THEN 1 else 0 end) 较大隐
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='否' THEN 1 else 0 end) 一班隐 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='否' THEN 1 else 0 end) 轻微隐 
   , COUNT( 隐患等级) 合计 from fact_调压站专业隐患信息表  where 隐患等级 ='重大' and 隐患状态<>'废弃' and 风险等级 ='无风险' and 是否隐患='否'
UNION ALL
SELECT  '存在较大隐患但无风险(待核实)',              '不重复调压站数',CAST(COUNT(DISTINCT 设施Code) as varchar) 数量, '较大' 隐患等级
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='是' THEN 1 else 0 end) 重大余  
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='是' THEN 1 else 0 end) 较大余
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='是' THEN 1 else 0 end) 一般余 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='是' THEN 1 else 0 end) 轻微余 
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='否' THEN 1 else 0 end) 重大隐
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='否' THEN 1 else 0 end) 较大隐
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='否' THEN 1 else 0 end) 一班隐 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='否' THEN 1 else 0 end) 轻微隐 
   , COUNT( 隐患等级) 合计 from fact_调压站专业隐患信息表  where 隐患等级 ='较大' and 隐患状态<>'废弃' and 风险等级 ='无风险' and 是否隐患='否'
UNION ALL
SELECT  '存在一般隐患但无风险(待核实)',                  '不重复调压站数',CAST(COUNT(DISTINCT 设施Code)  as varchar)  数量, '一般' 隐患等级
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='是' THEN 1 else 0 end) 重大余  
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='是' THEN 1 else 0 end) 较大余
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='是' THEN 1 else 0 end) 一般余 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='是' THEN 1 else 0 end) 轻微余 
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='否' THEN 1 else 0 end) 重大隐
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='否' THEN 1 else 0 end) 较大隐
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='否' THEN 1 else 0 end) 一班隐 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='否' THEN 1 else 0 end) 轻微隐 
   , COUNT( 隐患等级) 合计 from fact_调压站专业隐患信息表  where 隐患等级 ='一般' and 隐患状态<>'废弃' and 风险等级 ='无风险' and 是否隐患='否'
UNION ALL
SELECT  '存在轻微隐患但无风险(待核实)',              '不重复调压站数',CAST(COUNT(DISTINCT 设施Code) as varchar) 数量, '轻微' 隐患等级
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='是' THEN 1 else 0 end) 重大余  
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='是' THEN 1 else 0 end) 较大余
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='是' THEN 1 else 0 end) 一般余 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='是' THEN 1 else 0 end) 轻微余 
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='否' THEN 1 else 0 end) 重大隐
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='否' THEN 1 else 0 end) 较大隐
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='否' THEN 1 else 0 end) 一班隐 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='否' THEN 1 else 0 end) 轻微隐 
   , COUNT( 隐患等级) 合计 from fact_调压站专业隐患信息表  where 隐患等级 ='轻微' and 隐患状态<>'废弃' and 风险等级 ='无风险' and 是否隐患='否'
UNION ALL
SELECT  '重大隐患(余)',                         '不重复调压站数',CAST(COUNT(DISTINCT 设施Code)  as varchar) 数量, '重大' 隐患等级
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='是' THEN 1 else 0 end) 重大余  
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='是' THEN 1 else 0 end) 较大余
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='是' THEN 1 else 0 end) 一般余 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='是' THEN 1 else 0 end) 轻微余 
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='否' THEN 1 else 0 end) 重大隐
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='否' THEN 1 else 0 end) 较大隐
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='否' THEN 1 else 0 end) 一班隐 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='否' THEN 1 else 0 end) 轻微隐 
   , COUNT( 隐患等级) 合计 from fact_调压站专业隐患信息表  where 隐患等级 ='重大' and 隐患状态<>'废弃' and 风险等级 ='重大余' and 是否隐患='否'
UNION ALL
SELECT  '较大隐患(余)',                         '不重复调压站数',CAST(COUNT(DISTINCT 设施Code)  as varchar) 数量, '较大' 隐患等级
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='是' THEN 1 else 0 end) 重大余  
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='是' THEN 1 else 0 end) 较大余
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='是' THEN 1 else 0 end) 一般余 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='是' THEN 1 else 0 end) 轻微余 
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='否' THEN 1 else 0 end) 重大隐
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='否' THEN 1 else 0 end) 较大隐
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='否' THEN 1 else 0 end) 一班隐 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='否' THEN 1 else 0 end) 轻微隐 
   , COUNT( 隐患等级) 合计 from fact_调压站专业隐患信息表  where 隐患等级 ='较大' and 隐患状态<>'废弃' and 风险等级 ='较大余' and 是否隐患='否'
UNION ALL
SELECT  '一般隐患(余)',                         '不重复调压站数',CAST(COUNT(DISTINCT 设施Code) as varchar) 数量, '一般' 隐患等级
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='是' THEN 1 else 0 end) 重大余  
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='是' THEN 1 else 0 end) 较大余
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='是' THEN 1 else 0 end) 一般余 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='是' THEN 1 else 0 end) 轻微余 
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='否' THEN 1 else 0 end) 重大隐
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='否' THEN 1 else 0 end) 较大隐
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='否' THEN 1 else 0 end) 一班隐 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='否' THEN 1 else 0 end) 轻微隐 
   , COUNT( 隐患等级) 合计 from fact_调压站专业隐患信息表  where 隐患等级 ='一般' and 隐患状态<>'废弃' and 风险等级 ='一般余' and 是否隐患='否'
UNION ALL
SELECT '轻微风险(余)',                       '不重复调压站数',CAST(COUNT(DISTINCT 设施Code) as varchar) 数量, '轻微' 隐患等级
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='是' THEN 1 else 0 end) 重大余  
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='是' THEN 1 else 0 end) 较大余
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='是' THEN 1 else 0 end) 一般余 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='是' THEN 1 else 0 end) 轻微余 
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='否' THEN 1 else 0 end) 重大隐
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='否' THEN 1 else 0 end) 较大隐
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='否' THEN 1 else 0 end) 一班隐 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='否' THEN 1 else 0 end) 轻微隐 
   , COUNT( 隐患等级) 合计 from fact_调压站专业隐患信息表  where 隐患等级 ='轻微' and 隐患状态<>'废弃' and 风险等级 ='轻微余'  and 是否隐患='否'
UNION ALL
SELECT  '待核实',                               '不重复调压站数',CAST(COUNT(DISTINCT 设施Code)  as varchar) 数量, '/' 隐患等级
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='是' THEN 1 else 0 end) 重大余  
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='是' THEN 1 else 0 end) 较大余
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='是' THEN 1 else 0 end) 一般余 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='是' THEN 1 else 0 end) 轻微余 
   , SUM(CASE WHEN  隐患等级='重大' AND 是否隐患='否' THEN 1 else 0 end) 重大隐
   , SUM(CASE WHEN  隐患等级='较大' AND 是否隐患='否' THEN 1 else 0 end) 较大隐
   , SUM(CASE WHEN  隐患等级='一般' AND 是否隐患='否' THEN 1 else 0 end) 一班隐 
   , SUM(CASE WHEN  隐患等级='轻微' AND 是否隐患='否' THEN 1 else 0 end) 轻微隐 
   , COUNT( 隐患等级) 合计 from fact_调压站专业隐患信息表  where 隐患等级 ='/' and 隐患状态<>'废弃' and 风险等级 ='无风险' and 是否隐患='否'"
, type, this.dateFromDate.DateTime.Date.ToString(), this.dateToDate.DateTime.AddDays(1).ToString());

                // Runs the query and returns its rows as a DataTable. Every branch filters on
                // 隐患状态<>'废弃', so rows with that status or a NULL status are left out. Each branch
                // also fixes 隐患等级, so only that grade's 余 and 隐 sums can be non-zero. Example:
                // three kept rows, all for one 设施Code, with grade 较大 and risk 较大余, two of them
                // with 是否隐患='是' and one with '否'. They give the first 较大风险 row 数量 1, 较大余 2, 较大隐 1
                // and 合计 3.
                DataTable dt_total = NHDBHelper.GetDataTable(sql);
                // The row-number column is added after the query returns, so it comes after the
                // SQL columns; the designer binds gridColumn2 to 行号 and shows it first. The table
                // always holds 31 rows, one per SELECT branch. Branches that aggregate have no
                // GROUP BY, so each yields one row even when nothing matches, with COUNT giving 0
                // and each SUM giving NULL.
                dt_total.Columns.Add("行号", typeof(string));
                // i counts from 1 and i - 1 maps it to the 0-based row index. When rows come back
                // in branch order, row 1 is the first heading, rows 2–15 the first block, row 16
                // the blank separator, row 17 the second heading and rows 18–31 the second block.
                // Heading and blank rows are numbered as well.
                for (int i = 1; i <= dt_total.Rows.Count; i++)
                {
                    // The int is stored in a string-typed column, so the DataTable keeps its text
                    // form, for example "7" for the seventh row.
                    dt_total.Rows[i - 1]["行号"] = i;
                }
                // Replaces any earlier result. gridView1 is read-only with sorting, filtering and
                // grouping turned off, so rows stay in table order and the 行号 values read top to
                // bottom. In the first block the first nine counted branches do not filter 是否隐患
                // and the (余) and 待核实 branches require '是'; in the second block every counted
                // branch requires '否'. Column names come only from the first SELECT of the union,
                // so aliases written in later branches rename nothing.
                this.dataGrid.DataSource = dt_total;
        }

 

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Lets the user pick the target path. Nothing is written unless the dialog returns OK.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // Pairs a display text with the pattern *.xls, so the dialog lists only .xls files.
            saveFileDialog.Filter = "Excel文件(*xls)|*.xls";
            // Cancelling or closing the dialog skips the export entirely. OverwritePrompt is on by
            // default for SaveFileDialog, so choosing an existing file asks before replacing it.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Options for the binary .xls format, matching the pattern offered in the dialog
                // filter.
                XlsExportOptions op = new XlsExportOptions();
                // SingleFile writes all rows into one file rather than one file per page.
                op.ExportMode = XlsExportMode.SingleFile;
                // Keeps cell grid lines visible in the exported sheet.
                op.ShowGridLines = true;
                // Writes the grid's current rows, including 行号, to the chosen path. Like Print, it
                // reflects only the last Search; before any search the grid has no data source.
                this.dataGrid.ExportToXls(saveFileDialog.FileName, op);
            }
        }

        /// <summary> 
        /// 关闭 点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close raises the form's closing events. For a form shown modelessly it also disposes
            // the form, which runs the Dispose override that releases components.
            this.Close();
        }
        #endregion 
    }
}
