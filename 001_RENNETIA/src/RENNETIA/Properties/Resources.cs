/*
 * Supplies the bitmaps the forms request, all produced by one private factory. Every property and
 * method, whatever its name, returns a new 16 by 16 Bitmap built by Blank, so no two calls share
 * an image and no file or embedded resource is read. The properties and the parameterless methods
 * differ only in how callers reach them, as Name or Name().
 */
using System.Drawing;

namespace RENNETIA.Properties
{
    /// <summary>
    /// The images the forms ask for. The first commit ships none of them: each is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Each call allocates a fresh GDI+ bitmap in the 32-bit-per-pixel format with alpha that
        /// the Bitmap(int, int) constructor gives. The object belongs to whoever receives it, who
        /// is the one to dispose it.
        /// </summary>
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        /// <summary>
        /// Because these getters call Blank, each read returns a different Bitmap. Comparing two
        /// reads with == is false, and an image set on a control is not the one a later read
        /// returns.
        /// </summary>
        internal static Bitmap ImageSlot05 { get { return Blank(); } }
        internal static Bitmap ImageSlot06 { get { return Blank(); } }
        internal static Bitmap ImageSlot08 { get { return Blank(); } }
        internal static Bitmap ImageSlot09 { get { return Blank(); } }
        internal static Bitmap ImageSlot10 { get { return Blank(); } }
        internal static Bitmap ImageSlot15 { get { return Blank(); } }
        internal static Bitmap ImageSlot16 { get { return Blank(); } }
        internal static Bitmap ImageSlot17 { get { return Blank(); } }
        internal static Bitmap ImageSlot18 { get { return Blank(); } }
        internal static Bitmap ImageSlot19 { get { return Blank(); } }
        internal static Bitmap ImageSlot22 { get { return Blank(); } }
        internal static Bitmap ImageSlot23 { get { return Blank(); } }
        internal static Bitmap ImageSlot24 { get { return Blank(); } }
        internal static Bitmap ImageSlot25 { get { return Blank(); } }
        internal static Bitmap ImageSlot28 { get { return Blank(); } }
        internal static Bitmap ImageSlot46 { get { return Blank(); } }
        internal static Bitmap ImageSlot51 { get { return Blank(); } }
        internal static Bitmap ImageSlot53 { get { return Blank(); } }
        internal static Bitmap ImageSlot54 { get { return Blank(); } }
        internal static Bitmap ImageSlot57 { get { return Blank(); } }
        internal static Bitmap ImageSlot64 { get { return Blank(); } }
        internal static Bitmap ItemTextSourceImage { get { return Blank(); } }
        internal static Bitmap MenuBarImage { get { return Blank(); } }
        internal static Bitmap PanelBackground { get { return Blank(); } }
        /// <summary>
        /// These names are used as they stand; like the ones above, each reads nothing from its
        /// name and only calls Blank.
        /// </summary>
        internal static Bitmap 一般程序 { get { return Blank(); } }
        internal static Bitmap 关于 { get { return Blank(); } }
        internal static Bitmap 兽药 { get { return Blank(); } }
        internal static Bitmap 农产品 { get { return Blank(); } }
        internal static Bitmap 升级为正式版 { get { return Blank(); } }
        internal static Bitmap 套打模板 { get { return Blank(); } }
        internal static Bitmap 数据备份 { get { return Blank(); } }
        internal static Bitmap 本单位人员 { get { return Blank(); } }
        internal static Bitmap 法律法规 { get { return Blank(); } }
        internal static Bitmap 现场检查 { get { return Blank(); } }
        internal static Bitmap 皮肤 { get { return Blank(); } }
        internal static Bitmap 简易程序 { get { return Blank(); } }
        internal static Bitmap 违法行为 { get { return Blank(); } }
        internal static Bitmap 退出 { get { return Blank(); } }
        internal static Bitmap 饲料 { get { return Blank(); } }
        /// <summary>
        /// These are methods rather than properties, but they do the same thing: a new 16 by 16
        /// image per call.
        /// </summary>
        internal static Bitmap JQmPbsV2JS8() { return Blank(); }
        internal static Bitmap WaSPjj0WJFy() { return Blank(); }
        internal static Bitmap bBIPjLCX0Wa() { return Blank(); }
        internal static Bitmap g1LPbrNHp57() { return Blank(); }
        internal static Bitmap g3HPbqJTU70() { return Blank(); }
        internal static Bitmap mxuPbJnndej() { return Blank(); }
        internal static Bitmap oIDPbN6gSDR() { return Blank(); }
        internal static Bitmap pOUPbyKg6ya() { return Blank(); }
        internal static Bitmap xI3PjlidMT2() { return Blank(); }
    }
}
