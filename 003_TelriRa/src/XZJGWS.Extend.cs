/*
 * Holds one document record as a plain data carrier: seventeen protected backing fields, each
 * exposed through a public virtual property marked [DataMember], with no constructor, validation
 * or other logic. Under the [DataContract] attribute a DataContractSerializer writes and reads
 * exactly these seventeen properties by their property names, going through the getters on write
 * and the setters on read. Values pass through unchanged, and nothing here checks the format of
 * NF, the uniqueness of ID or the growth of Version. Every accessor carries NoInlining, so each
 * get or set stays a separate JIT-compiled call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace TelriRa
{
    /// <summary>
    /// 行政处罚文书
    /// </summary>
    [DataContract]
    public class XZJGWS
    {
        #region ^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^ FIELD(字段) ^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^
        /// <summary>
        /// 记录编号
        /// </summary>
        protected string _id;
        /// <summary>
        /// 年份
        /// </summary>
        protected string _NF;
        /// <summary>
        /// 序号
        /// </summary>
        protected int _XH;
        /// <summary>
        /// 文书分类
        /// </summary>
        protected string _WSFL;
        /// <summary>
        /// 文书名称
        /// </summary>
        protected string _WSMC;
        /// <summary>
        /// 文书实例名称
        /// </summary>
        protected string _WSSLMC;
        /// <summary>
        /// 文书内容
        /// </summary>
        protected string _WSNR;
        /// <summary>
        /// 单位ID
        /// </summary>
        protected string _DWID;
        /// <summary>
        /// 当事人ID
        /// </summary>
        protected string _DSRID;
        /// <summary>
        /// 当事人名称
        /// </summary>
        protected string _DSRName;
        /// <summary>
        /// 创建时间
        /// </summary>
        protected DateTime _CreatedDate;
        /// <summary>
        /// 由谁创建的
        /// </summary>
        protected string _CreatedBy;
        /// <summary>
        /// 创建人名称
        /// </summary>
        protected string _CreatedByName;
        /// <summary>
        /// 修改时间
        /// </summary>
        protected DateTime _ModifiedDate;
        /// <summary>
        /// 由谁修改的
        /// </summary>
        protected string _ModifiedBy;
        /// <summary>
        /// 修改人名称
        /// </summary>
        protected string _ModifiedByName;
        /// <summary>
        /// 版本号
        /// </summary>
        protected int _Version;
        #endregion

        #region ^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^ PROPERTY(属性) ^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^
        /// <summary>
        /// 记录编号
        /// </summary>
        [DataMember()]
        public virtual string ID
        {
            // Returns the stored reference as is; an ID never assigned reads back as null, since
            // no constructor gives it a value.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _id; }
            // Any string is accepted, including null or empty. Because the property is virtual and
            // _id is protected, a subclass can override the accessor and still read or write the
            // field directly.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _id = value; }
        }

        /// <summary>
        /// 年份
        /// </summary>
        [DataMember()]
        public virtual string NF
        {
            // NF is kept as a string rather than an int, so no range or digit check is applied,
            // and leading zeros or non-numeric text survive a serialization round trip.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _NF; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _NF = value; }
        }

        /// <summary>
        /// 序号
        /// </summary>
        [DataMember()]
        public virtual int XH
        {
            // XH is a value-type int, so an unset number reads as 0 and cannot be told apart from
            // an explicit 0.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _XH; }
            // Negative values and int.MaxValue are stored unchanged; nothing here assigns or
            // increments sequence numbers.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _XH = value; }
        }

        /// <summary>
        /// 文书分类
        /// </summary>
        [DataMember()]
        public virtual string WSFL
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _WSFL; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _WSFL = value; }
        }

        /// <summary>
        /// 文书名称
        /// </summary>
        [DataMember()]
        public virtual string WSMC
        {
            // WSMC and WSSLMC are independent strings; setting one never fills or checks the
            // other.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _WSMC; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _WSMC = value; }
        }

        /// <summary>
        /// 文书实例名称
        /// </summary>
        [DataMember()]
        public virtual string WSSLMC
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _WSSLMC; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _WSSLMC = value; }
        }

        /// <summary>
        /// 文书内容
        /// </summary>
        [DataMember()]
        public virtual string WSNR
        {
            // The whole content travels as a single string member in every serialized copy of the
            // record, with no length limit set here.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _WSNR; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _WSNR = value; }
        }

        /// <summary>
        /// 单位ID
        /// </summary>
        [DataMember()]
        public virtual string DWID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _DWID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _DWID = value; }
        }

        /// <summary>
        /// 当事人ID
        /// </summary>
        [DataMember()]
        public virtual string DSRID
        {
            // DSRID is stored without any lookup, so nothing ties it to DWID or to the name held
            // in DSRName.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _DSRID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _DSRID = value; }
        }

        /// <summary>
        /// 当事人名称
        /// </summary>
        [DataMember()]
        public virtual string DSRName
        {
            // Because DSRName is a copy and not derived from DSRID, the two can disagree if only
            // one of them is updated.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _DSRName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _DSRName = value; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember()]
        public virtual DateTime CreatedDate
        {
            // DateTime is a struct: an unassigned CreatedDate reads as DateTime.MinValue, and that
            // value is what gets serialized if the caller never sets it.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _CreatedDate; }
            // The Kind of the assigned DateTime (Utc, Local or Unspecified) is kept as given; no
            // conversion is applied.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _CreatedDate = value; }
        }

        /// <summary>
        /// 由谁创建的
        /// </summary>
        [DataMember()]
        public virtual string CreatedBy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _CreatedBy; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _CreatedBy = value; }
        }

        /// <summary>
        /// 创建人名称
        /// </summary>
        [DataMember()]
        public virtual string CreatedByName
        {
            // CreatedBy and CreatedByName are set separately, so the display name is not refreshed
            // when the creator identifier changes.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _CreatedByName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _CreatedByName = value; }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember()]
        public virtual DateTime ModifiedDate
        {
            // Like CreatedDate, this defaults to DateTime.MinValue, and nothing forces
            // ModifiedDate to be on or after CreatedDate.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ModifiedDate; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ModifiedDate = value; }
        }

        /// <summary>
        /// 由谁修改的
        /// </summary>
        [DataMember()]
        public virtual string ModifiedBy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ModifiedBy; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ModifiedBy = value; }
        }

        /// <summary>
        /// 修改人名称
        /// </summary>
        [DataMember()]
        public virtual string ModifiedByName
        {
            // As with the creator pair, ModifiedBy and ModifiedByName have to be assigned together
            // by the caller to stay consistent.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ModifiedByName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ModifiedByName = value; }
        }

        /// <summary>
        /// 版本号
        /// </summary>
        [DataMember()]
        public virtual int Version
        {
            // Version is 0 on a new instance and changes only when assigned; this class never
            // compares or increments it.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Version; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Version = value; }
        }
        #endregion
    }
}
