/*
 * Holds one document template as a data contract: its category, name, body text and note, the unit
 * it belongs to, and who created and last changed it, when, and a version number. Every property
 * only reads or writes its protected field, with no checks or conversions, so any rule on these
 * values lives in the code that fills or stores them. Only the members marked [DataMember], the
 * properties, take part in DataContract serialization; the fields behind them do not.
 */
using System;
using System.Runtime.Serialization;

namespace TelriRa
{
    /// <summary>
    /// 文书模板。
    /// Written from its callers in the client: only the members they use.
    /// </summary>
    [DataContract]
    public partial class Template
    {
        #region 属性

        /// <summary>
        /// The backing fields are protected, so a subclass that overrides the virtual properties
        /// can still reach the stored values. String fields start as null, not as an empty string.
        /// </summary>
        protected string _id;
        protected string _WSFL;
        protected string _WSMC;
        protected string _MBMC;
        protected string _MBText;
        protected string _BZ;
        protected string _DWID;
        /// <summary>
        /// DateTime is a value type, so an unset date reads as DateTime.MinValue (0001-01-01
        /// 00:00:00) rather than null, and callers cannot tell it apart from a stored date of that
        /// value.
        /// </summary>
        protected DateTime _CreatedDate;
        protected string _CreatedBy;
        protected string _CreatedByName;
        protected DateTime _ModifiedDate;
        protected string _ModifiedBy;
        protected string _ModifiedByName;
        /// <summary>
        /// Starts at 0 until set; nothing in this class changes it when other properties are
        /// written.
        /// </summary>
        protected int _Version;

        #endregion

        #region 构造函数
        public Template()
        {
            // OnCreated is a partial method: if no other part of the class gives it a body, this
            // call does nothing; otherwise that body runs before the caller can set any property.
            OnCreated();
        }
        partial void OnCreated();
        #endregion

        #region 实体属性
        /// <summary>
        ///  模板主键
        /// </summary>
        [DataMember]
        public virtual string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        ///  外审分类
        /// </summary>
        [DataMember]
        public virtual string WSFL
        {
            get { return _WSFL; }
            set { _WSFL = value; }
        }

        /// <summary>
        ///  外审名称
        /// </summary>
        [DataMember]
        public virtual string WSMC
        {
            get { return _WSMC; }
            set { _WSMC = value; }
        }

        /// <summary>
        ///  模板名称
        /// </summary>
        [DataMember]
        public virtual string MBMC
        {
            get { return _MBMC; }
            set { _MBMC = value; }
        }

        /// <summary>
        ///  模板内容
        /// </summary>
        [DataMember]
        public virtual string MBText
        {
            // The whole template body is kept as one string, with no length limit or parsing in
            // this class; null is accepted.
            get { return _MBText; }
            set { _MBText = value; }
        }

        /// <summary>
        ///  备注
        /// </summary>
        [DataMember]
        public virtual string BZ
        {
            get { return _BZ; }
            set { _BZ = value; }
        }

        /// <summary>
        ///  单位ID
        /// </summary>
        [DataMember]
        public virtual string DWID
        {
            get { return _DWID; }
            set { _DWID = value; }
        }

        /// <summary>
        ///  创建时间
        /// </summary>
        [DataMember]
        public virtual DateTime CreatedDate
        {
            get { return _CreatedDate; }
            set { _CreatedDate = value; }
        }

        /// <summary>
        ///  创建人
        /// </summary>
        [DataMember]
        public virtual string CreatedBy
        {
            get { return _CreatedBy; }
            set { _CreatedBy = value; }
        }

        /// <summary>
        ///  创建人名称
        /// </summary>
        [DataMember]
        public virtual string CreatedByName
        {
            get { return _CreatedByName; }
            set { _CreatedByName = value; }
        }

        /// <summary>
        ///  最后更新时间
        /// </summary>
        [DataMember]
        public virtual DateTime ModifiedDate
        {
            get { return _ModifiedDate; }
            set { _ModifiedDate = value; }
        }

        /// <summary>
        ///  最后更新人
        /// </summary>
        [DataMember]
        public virtual string ModifiedBy
        {
            get { return _ModifiedBy; }
            set { _ModifiedBy = value; }
        }

        /// <summary>
        ///  最后更新人名称
        /// </summary>
        [DataMember]
        public virtual string ModifiedByName
        {
            get { return _ModifiedByName; }
            set { _ModifiedByName = value; }
        }

        /// <summary>
        ///  记录版本号
        /// </summary>
        [DataMember]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        #endregion
    }
}
