/*
 * Holds one template record as a plain data carrier with no behaviour of its own. Seventeen
 * protected fields each back one virtual property, and each getter and setter passes the value
 * through unchanged with no checks. The class is a data contract and each of its properties is a
 * data member, so a DataContractSerializer reads and writes the values through the properties by
 * name, not through the fields. The constructor assigns nothing, so a new instance starts with
 * null strings, false flags, a Version of 0 and DateTime.MinValue dates until a caller fills them
 * in.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TelriRa
{
    [DataContract]
    public partial class OtherTemplate
    {
        #region 属性

        /// <summary>
        /// The fields are protected rather than private, so a derived type can read or set them
        /// directly and skip any override of the virtual properties.
        /// </summary>
        protected string _id;
        protected string _WSFL;
        protected string _WSMC;
        protected string _MBMC;
        protected string _MBText;
        /// <summary>
        /// The two flags are independent; setting one never changes the other, and nothing in this
        /// class limits how many records have either flag set.
        /// </summary>
        protected bool _IsMR;
        protected bool _IsSys;
        protected string _BZ;
        protected string _DWID;
        /// <summary>
        /// Until assigned, both DateTime fields hold DateTime.MinValue, not the time of
        /// construction.
        /// </summary>
        protected DateTime _CreatedDate;
        protected string _CreatedBy;
        protected DateTime _ModifiedDate;
        protected string _ModifiedBy;
        /// <summary>
        /// Version is a plain int that changes only when a caller assigns it; no member here
        /// increments it.
        /// </summary>
        protected Int32 _Version;
        protected string _TemplateId;
        protected string _Type;
        protected bool _Enabled;
        
        #endregion

        #region 构造函数
        public OtherTemplate()
        {
            // OnCreated runs last, after every field already holds its default, so an
            // implementation can set starting values there.
            OnCreated();
        }
        /// <summary>
        /// As a partial method without an access modifier it must return void; if no implementation
        /// is declared, the call in the constructor has no effect.
        /// </summary>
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
            // The setter stores the value as given, so null, empty or duplicate ids are not
            // rejected here.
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
            get { return _MBText; }
            set { _MBText = value; }
        }
        /// <summary>
        ///  是否默认
        /// </summary>
        [DataMember]
        public virtual bool IsMR
        {
            get { return _IsMR; }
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
        ///  最后更新时间
        /// </summary>
        [DataMember]
        public virtual System.DateTime ModifiedDate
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
        ///  记录版本号
        /// </summary>
        [DataMember]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        /// <summary>
        ///  模板标识 (DocumentForm's criteria: the id a document form asks for)
        /// </summary>
        [DataMember]
        public virtual string TemplateId
        {
            get { return _TemplateId; }
            // TemplateId is held apart from ID, and nothing here keeps the two in step or requires
            // either one to be unique.
            set { _TemplateId = value; }
        }

        /// <summary>
        ///  文书类型 (DocumentForm's criteria)
        /// </summary>
        [DataMember]
        public virtual string Type
        {
            get { return _Type; }
            // Type is a free string with no check on its value, so a criterion that compares it
            // must match the stored text exactly.
            set { _Type = value; }
        }

        /// <summary>
        ///  启用 (DocumentForm's criteria: only enabled templates are used)
        /// </summary>
        [DataMember]
        public virtual bool Enabled
        {
            get { return _Enabled; }
            // Enabled starts false on a new instance, so the template stays disabled until a
            // caller sets it to true.
            set { _Enabled = value; }
        }
        #endregion

    }

}
