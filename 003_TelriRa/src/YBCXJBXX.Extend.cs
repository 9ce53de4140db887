/*
 * Carries one case record as a flat data object: thirty-four protected fields, each wrapped by a
 * public virtual [DataMember] property whose getter returns the field and whose setter overwrites
 * it. Under the [DataContract] attribute a DataContractSerializer emits and reads exactly those
 * thirty-four properties, named after the properties themselves. The three case times SASJ, LASJ
 * and JASJ are plain strings, while only CreatedDate and ModifiedDate are DateTime. No member
 * validates, links or derives a value. The ID, NF, XH, audit and Version members have the same
 * shape as those of XZJGWS, but no base class ties the two types together.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace TelriRa
{
    /// <summary>
    /// 原办案程序信息
    /// </summary>
    [DataContract]
    public class YBCXJBXX
    {
        #region ^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^ FIELD(字段) ^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^
        /// <summary>
        /// 记录编号
        /// </summary>
        protected string _id;
        /// <summary>
        /// DocID
        /// </summary>
        protected string _DocID;
        /// <summary>
        /// 行政区划简称
        /// </summary>
        protected string _XZQHJC;
        /// <summary>
        /// 处罚机关简称
        /// </summary>
        protected string _CFJGJC;
        /// <summary>
        /// 执法类别
        /// </summary>
        protected string _ZFLB;
        /// <summary>
        /// 年份
        /// </summary>
        protected string _NF;
        /// <summary>
        /// 序号
        /// </summary>
        protected int _XH;
        /// <summary>
        /// 执法机关全称
        /// </summary>
        protected string _ZFJGQC;
        /// <summary>
        /// 案件来源
        /// </summary>
        protected string _AJLY;
        /// <summary>
        /// 水案时间
        /// </summary>
        protected string _SASJ;
        /// <summary>
        /// 立案时间
        /// </summary>
        protected string _LASJ;
        /// <summary>
        /// 结案时间
        /// </summary>
        protected string _JASJ;
        /// <summary>
        /// 执法人员（办案人员概况）
        /// </summary>
        protected string _ZFRY;
        /// <summary>
        /// 第一执法人员
        /// </summary>
        protected string _ZFRY1;
        /// <summary>
        /// 第一执法人员证号
        /// </summary>
        protected string _ZFRYZH1;
        /// <summary>
        /// 第二执法人员
        /// </summary>
        protected string _ZFRY2;
        /// <summary>
        /// 第二执法人员证号
        /// </summary>
        protected string _ZFRYZH2;
        /// <summary>
        /// 案由
        /// </summary>
        protected string _AY;
        /// <summary>
        /// 案件名称
        /// </summary>
        protected string _AJMC;
        /// <summary>
        /// 违法行为代码
        /// </summary>
        protected string _WFXWCode;
        /// <summary>
        /// 行为性质
        /// </summary>
        protected string _WFXW;
        /// <summary>
        /// 违法情况
        /// </summary>
        protected string _WFQK;
        /// <summary>
        /// 其他备注
        /// </summary>
        protected string _BZ;
        /// <summary>
        /// 当事人(行政相对人)
        /// </summary>
        protected string _DWID;
        /// <summary>
        /// 代表性案件；true：是代表性案件；false：非代表性案件；
        /// </summary>
        protected bool _DXAJ;
        /// <summary>
        /// 当事人ID
        /// </summary>
        protected string _DSRID;
        /// <summary>
        /// 源DocID
        /// </summary>
        protected string _SrcDocID;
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
            // A getter with no prior assignment returns null, since the class has no constructor.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _id; }
            // Since no [DataMember] here sets Order, a DataContractSerializer writes the members
            // in alphabetical order of their names, not in the order they are declared.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _id = value; }
        }

        /// <summary>
        /// DocID
        /// </summary>
        [DataMember()]
        public virtual string DocID
        {
            // DocID and ID are separate strings; nothing keeps them equal or derives one from the
            // other.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _DocID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _DocID = value; }
        }

        /// <summary>
        /// 行政区划简称
        /// </summary>
        [DataMember()]
        public virtual string XZQHJC
        {
            // The short region name is stored on its own; nothing builds it from, or checks it
            // against, any other field.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _XZQHJC; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _XZQHJC = value; }
        }

        /// <summary>
        /// 处罚机关简称
        /// </summary>
        [DataMember()]
        public virtual string CFJGJC
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _CFJGJC; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _CFJGJC = value; }
        }

        /// <summary>
        /// 执法类别
        /// </summary>
        [DataMember()]
        public virtual string ZFLB
        {
            // ZFLB is free text, so any category value, including null or empty, is accepted
            // without a lookup.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ZFLB; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ZFLB = value; }
        }

        /// <summary>
        /// 年份
        /// </summary>
        [DataMember()]
        public virtual string NF
        {
            // NF is a string, so digits are not enforced and a year-like value compares as text,
            // not as a number.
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
            // XH is an int that defaults to 0 when unset, so 0 cannot be told apart from a missing
            // number.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _XH; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _XH = value; }
        }

        /// <summary>
        /// 执法机关全称
        /// </summary>
        [DataMember()]
        public virtual string ZFJGQC
        {
            // The full agency name in ZFJGQC and the abbreviation in CFJGJC are set independently
            // and can disagree.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ZFJGQC; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ZFJGQC = value; }
        }

        /// <summary>
        /// 案件来源
        /// </summary>
        [DataMember()]
        public virtual string AJLY
        {
            // AJLY is stored as given, with no list of allowed sources checked.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _AJLY; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _AJLY = value; }
        }

        /// <summary>
        /// 水案时间
        /// </summary>
        [DataMember()]
        public virtual string SASJ
        {
            // SASJ is a string, not a DateTime, so no parsing happens on assignment and any text,
            // including an empty string, is kept; a caller that needs a date must parse it.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _SASJ; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _SASJ = value; }
        }

        /// <summary>
        /// 立案时间
        /// </summary>
        [DataMember()]
        public virtual string LASJ
        {
            // Because the case times are text, nothing checks that LASJ falls between SASJ and
            // JASJ. Comparing them as strings follows time order only with a zero-padded pattern
            // such as yyyy-MM-dd; without padding, a month written as 10 sorts before a month
            // written as 9.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _LASJ; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _LASJ = value; }
        }

        /// <summary>
        /// 结案时间
        /// </summary>
        [DataMember()]
        public virtual string JASJ
        {
            // JASJ may be left null or empty, and the class makes no distinction between the two.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _JASJ; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _JASJ = value; }
        }

        /// <summary>
        /// 执法人员（办案人员概况）
        /// </summary>
        [DataMember()]
        public virtual string ZFRY
        {
            // ZFRY is a separate summary string and is not built from ZFRY1 and ZFRY2, so changing
            // one officer leaves the summary as it was.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ZFRY; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ZFRY = value; }
        }

        /// <summary>
        /// 第一执法人员
        /// </summary>
        [DataMember()]
        public virtual string ZFRY1
        {
            // Each officer's name and certificate number, paired by the suffix 1 or 2, sit in
            // separate fields, so a name can be set without its number.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ZFRY1; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ZFRY1 = value; }
        }

        /// <summary>
        /// 第一执法人员证号
        /// </summary>
        [DataMember()]
        public virtual string ZFRYZH1
        {
            // The certificate number is stored as text, so leading zeros are kept and no format
            // check is made.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ZFRYZH1; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ZFRYZH1 = value; }
        }

        /// <summary>
        /// 第二执法人员
        /// </summary>
        [DataMember()]
        public virtual string ZFRY2
        {
            // The second officer pair is just as independent, and nothing prevents both pairs from
            // holding the same person.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ZFRY2; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ZFRY2 = value; }
        }

        /// <summary>
        /// 第二执法人员证号
        /// </summary>
        [DataMember()]
        public virtual string ZFRYZH2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ZFRYZH2; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ZFRYZH2 = value; }
        }

        /// <summary>
        /// 案由
        /// </summary>
        [DataMember()]
        public virtual string AY
        {
            // AY and AJMC are both free text, and neither is derived from the other.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _AY; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _AY = value; }
        }

        /// <summary>
        /// 案件名称
        /// </summary>
        [DataMember()]
        public virtual string AJMC
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _AJMC; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _AJMC = value; }
        }

        /// <summary>
        /// 违法行为代码
        /// </summary>
        [DataMember()]
        public virtual string WFXWCode
        {
            // WFXWCode and WFXW, the code and its label, are stored separately with no lookup
            // between them, so updating the code alone leaves the old label in place.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _WFXWCode; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _WFXWCode = value; }
        }

        /// <summary>
        /// 行为性质
        /// </summary>
        [DataMember()]
        public virtual string WFXW
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _WFXW; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _WFXW = value; }
        }

        /// <summary>
        /// 违法情况
        /// </summary>
        [DataMember()]
        public virtual string WFQK
        {
            // WFQK holds the violation details as one unbounded string.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _WFQK; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _WFQK = value; }
        }

        /// <summary>
        /// 其他备注
        /// </summary>
        [DataMember()]
        public virtual string BZ
        {
            // BZ accepts any remark text, including null.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _BZ; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _BZ = value; }
        }

        /// <summary>
        /// 当事人(行政相对人)
        /// </summary>
        [DataMember()]
        public virtual string DWID
        {
            // Per its summary, DWID holds the party, while DSRID further down holds a party ID.
            // Both are plain strings and nothing checks one against the other.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _DWID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _DWID = value; }
        }

        /// <summary>
        /// 代表性案件；true：是代表性案件；false：非代表性案件；
        /// </summary>
        [DataMember()]
        public virtual bool DXAJ
        {
            // DXAJ is a bool that defaults to false, so an instance never assigned, or a payload
            // that omits this member, counts as non-representative under the field's own summary.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _DXAJ; }
            // Only true and false exist here; there is no third state for "not yet decided".
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _DXAJ = value; }
        }

        /// <summary>
        /// 当事人ID
        /// </summary>
        [DataMember()]
        public virtual string DSRID
        {
            // DSRID is kept without any lookup, so it can point to a party other than the one
            // described by DWID.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _DSRID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _DSRID = value; }
        }

        /// <summary>
        /// 源DocID
        /// </summary>
        [DataMember()]
        public virtual string SrcDocID
        {
            // SrcDocID is independent of DocID; nothing checks that they differ or that the source
            // record exists.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _SrcDocID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _SrcDocID = value; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember()]
        public virtual DateTime CreatedDate
        {
            // An unassigned CreatedDate reads as DateTime.MinValue and is serialized as that
            // value.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _CreatedDate; }
            // The assigned DateTime keeps its Kind; no time-zone conversion happens here.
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
            // CreatedByName is a separate copy and is not refreshed when CreatedBy changes.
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
            // ModifiedDate also defaults to MinValue, with no rule tying it to CreatedDate.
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
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ModifiedByName; }
            // ModifiedBy and ModifiedByName must be assigned together by the caller to stay
            // consistent.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ModifiedByName = value; }
        }

        /// <summary>
        /// 版本号
        /// </summary>
        [DataMember()]
        public virtual int Version
        {
            // Version is 0 on a new instance and changes only through the setter; this class never
            // compares or increments it.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Version; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Version = value; }
        }
        #endregion
    }
}
