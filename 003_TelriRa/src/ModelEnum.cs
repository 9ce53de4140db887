/*
 * Provides fixed groups of model name strings, each group a public static List filled once in the
 * static constructor before any of them is first read. Callers pick a group and either test a name
 * against it or walk it in the order the names were added. The lists are ordinary mutable fields,
 * so an Add, Remove or reassignment anywhere changes the group for every later caller in the
 * process.
 */
using System.Collections.Generic;

namespace TelriRa
{
    /// <summary>
    /// 获取调用的JSON的ModelName
    /// </summary>
    public static class ModelEnum
    {
        /// <summary>
        /// 业备查询
        /// </summary>
        public static List<string> YBCXModels;
        /// <summary>
        /// 现场检查
        /// </summary>
        public static List<string> XCJCModels;
        /// <summary>
        ///  检验查询
        /// </summary>
        public static List<string> JYCXModels;
        /// <summary>
        /// 特人偏差及异常
        /// </summary>
        public static List<string> ZALRATRAModels;
        /// <summary>
        /// 内螺纹偏差
        /// </summary>
        public static List<string> NCPCJModels;
        /// <summary>
        ///设备校准得确认结果
        /// </summary>
        public static List<string> XZJGModels;
        /// <summary>
        /// 模板库的种类
        /// </summary>
        public static List<string> TempleteModels;
        /// <summary>
        /// The runtime runs this static constructor exactly once, before the first access to any
        /// field, so unless a caller later reassigns a field, outside code never sees a null list.
        /// </summary>
        static ModelEnum()
        {
            YBCXModels = new List<string>();
            YBCXModels.Add("BQSGB");
            YBCXModels.Add("ELKQDR3S");
            YBCXModels.Add("BQSHDS");
            YBCXModels.Add("GNKQDS3S");
            // JYCXModels holds a single name, so a membership test against it amounts to comparing
            // with that one string.
            JYCXModels = new List<string>();
            JYCXModels.Add("GNKQDXXJDB3S");
            XCJCModels = new List<string>();
            XCJCModels.Add("IPCGNKQDXXDSAZB3S");
            XCJCModels.Add("GNKQDSC3S");
            XCJCModels.Add("DCCJGNKQDSC3S");
            XCJCModels.Add("IPCGNKQDXXSC3S");
            XCJCModels.Add("GNKQDBSC3S");
            // Nothing checks for duplicates within or across groups; a name added twice would
            // simply appear twice.
            ZALRATRAModels = new List<string>();
            ZALRATRAModels.Add("TRJB");
            ZALRATRAModels.Add("JLPCJB");
            ZALRATRAModels.Add("ZALRATRA_MODEL_3");
            ZALRATRAModels.Add("ZALRATRA_MODEL_4");
            ZALRATRAModels.Add("ZALRATRA_MODEL_5");
            ZALRATRAModels.Add("ZALRATRA_MODEL_6");
            ZALRATRAModels.Add("ZALRATRA_MODEL_7");
            ZALRATRAModels.Add("ZALRATRA_MODEL_8");
            ZALRATRAModels.Add("ZALRATRA_MODEL_9");
            XZJGModels = new List<string>();
            XZJGModels.Add("SBJZQRJG");
            NCPCJModels = new List<string>();
            NCPCJModels.Add("BJSCC");
            NCPCJModels.Add("BJFCCJJ");
            NCPCJModels.Add("TSQJFWGCJC");
            NCPCJModels.Add("NLWCJSCCLL");
            NCPCJModels.Add("NLWCJSCCHT");
            NCPCJModels.Add("NLWGSCGLQRHT");
            NCPCJModels.Add("NLWGRL");
            NCPCJModels.Add("NLWPCCFJL");
            // Contains on these lists uses the default ordinal, case-sensitive string comparison,
            // so a name that differs only in letter case will not match.
            TempleteModels = new List<string>();
            TempleteModels.Add("ZL_ZLJNCS");
            TempleteModels.Add("H9H6");
            TempleteModels.Add("AllQN63");
            TempleteModels.Add("T_PBQSCJG");
            TempleteModels.Add("IPCCS");
            TempleteModels.Add("T_GGHJSB");
            TempleteModels.Add("T_SYGGQD");
        }
    }
}
