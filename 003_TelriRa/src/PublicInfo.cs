/*
 * Holds one record of five strings (ID, DocID, WFFG, FLYJ, WFXW), two creation and update stamps
 * and a version number, as a serializable data carrier. Ten protected fields each back one virtual
 * property marked as a data member, so a DataContractSerializer moves the values through the
 * properties, and each getter and setter passes its value through unchanged. The constructor sets
 * nothing before it calls OnCreated, so a new instance has null strings, a Version of 0 and
 * DateTime.MinValue dates.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TelriRa
{
    [DataContract]
    public partial class PublicInfo
    {
        #region 属性

        /// <summary>
        /// The fields are protected, so a derived type can change them without going through the
        /// virtual setters.
        /// </summary>
        protected string _id;
        protected string _DocID;
        protected string _WFFG;
        protected string _FLYJ;
        protected string _WFXW;
        protected DateTime _CreatedDate;
        protected string _CreatedBy;
        protected DateTime _ModifiedDate;
        protected string _ModifiedBy;
        protected Int32 _Version;
        
        #endregion

        #region 构造函数
        public PublicInfo()
        {
            // OnCreated runs after the defaults are in place; if no implementation is declared,
            // this call does nothing.
            OnCreated();
        }
        partial void OnCreated();
        #endregion

        #region 实体属性
        /// <summary>
        ///  主键ID
        /// </summary> 
        [DataMember]
        public virtual string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        ///  ID
        /// </summary>
        [DataMember]
        public virtual string DocID
        {
            get { return _DocID; }
            // DocID is stored as given, with no check that it is non-null or matches any other
            // record.
            set { _DocID = value; }
        }

        /// <summary>
        ///  WFFG
        /// </summary>
        [DataMember]
        public virtual string WFFG
        {
            get { return _WFFG; }
            set { _WFFG = value; }
        }

        /// <summary>
        ///  FLYJ
        /// </summary>
        [DataMember]
        public virtual string FLYJ
        {
            get { return _FLYJ; }
            set { _FLYJ = value; }
        }
        /// <summary>
        ///  WFXW
        /// </summary>
        [DataMember]
        public virtual string WFXW
        {
            get { return _WFXW; }
            set { _WFXW = value; }
        }
        /// <summary>
        ///  创建时间
        /// </summary>
        [DataMember]
        public virtual System.DateTime CreatedDate
        {
            get { return _CreatedDate; }
            // CreatedDate stays DateTime.MinValue unless a caller sets it.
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
            // Version changes only on assignment; nothing here compares or increments it.
            set { _Version = value; }
        }
        #endregion

    }

}
