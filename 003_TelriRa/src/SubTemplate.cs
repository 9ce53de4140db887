/*
 * Holds one sub-template record as a plain data carrier with no behaviour of its own. Seventeen
 * protected fields each back one virtual property whose getter and setter pass the value through
 * unchanged. The class is a data contract and each property is a data member, so a
 * DataContractSerializer reads and writes the values through the properties by name. Beside the
 * creator and updater ids, it keeps their names and a second text value, MBTextC, next to MBText.
 * A new instance starts with null strings, false flags, a Version of 0 and DateTime.MinValue
 * dates.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TelriRa
{
    [DataContract]
    public partial class SubTemplate
    {
        #region 属性

        /// <summary>
        /// The fields are protected, so a derived type can set them directly and bypass any
        /// override of the virtual properties.
        /// </summary>
        protected string _id;
        protected string _WSFL;
        protected string _WSMC;
        protected string _FieldName;
        protected string _MBText;
        /// <summary>
        /// MBTextC has its own field, so writing MBText never changes it and both values can be
        /// held at the same time.
        /// </summary>
        protected string _MBTextC;
        protected bool _IsMR;
        protected bool _IsSys;
        protected string _BZ;
        protected string _DWID;
        protected DateTime _CreatedDate;
        protected string _CreatedBy;
        /// <summary>
        /// Nothing here keeps each name in step with its matching id, so a caller that changes
        /// CreatedBy or ModifiedBy needs to set the matching name as well.
        /// </summary>
        protected string _CreatedByName;
        protected DateTime _ModifiedDate;
        protected string _ModifiedBy;
        protected string _ModifiedByName;
        /// <summary>
        /// Version is a plain int that stays 0 on a new instance and changes only when assigned.
        /// </summary>
        protected Int32 _Version;
        
        #endregion

        #region 构造函数
        public SubTemplate()
        {
            // OnCreated runs last, after every field holds its default, so an implementation can
            // set starting values there; if none is declared, the call has no effect.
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
        ///  字段名
        /// </summary>
        [DataMember]
        public virtual string FieldName
        {
            get { return _FieldName; }
            // FieldName is stored as given, with no check for null, empty or duplicate names.
            set { _FieldName = value; }
        }
        /// <summary>
        ///  模板内容
        /// </summary>
        [DataMember]
        public virtual string MBText
        {
            get { return _MBText; }
            set { _MBText = value; }
        }
        /// <summary>
        ///  改后内容
        /// </summary>
        [DataMember]
        public virtual string MBTextC
        {
            get { return _MBTextC; }
            set { _MBTextC = value; }
        }
        /// <summary>
        ///  是否默认
        /// </summary>
        [DataMember]
        public virtual bool IsMR
        {
            get { return _IsMR; }
            // IsMR and IsSys are independent, and nothing here limits how many records set either
            // flag.
            set { _IsMR = value; }
        }
        /// <summary>
        ///  是否系统
        /// </summary>
        [DataMember]
        public virtual bool IsSys
        {
            get { return _IsSys; }
            set { _IsSys = value; }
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
        public virtual System.DateTime CreatedDate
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
        ///  创建人姓名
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
        public virtual System.DateTime ModifiedDate
        {
            get { return _ModifiedDate; }
            // ModifiedDate is not updated automatically when another property changes; it holds
            // whatever a caller last assigned.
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
        ///  最后更新人姓名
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
