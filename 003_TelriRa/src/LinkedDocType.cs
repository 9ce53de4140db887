using System;
using System.Runtime.Serialization;

namespace TelriRa
{
    /// <summary>
    /// 关联文件回执，按 DocID 查找 (ZALRATRASyncForm).
    /// Written from its callers in the client: only the members they use.
    /// </summary>
    [DataContract]
    public partial class LinkedDocType
    {
        #region 属性

        protected string _id;
        protected string _DocID;
        protected string _BaseType;

        #endregion

        #region 构造函数
        public LinkedDocType()
        {
            OnCreated();
        }
        partial void OnCreated();
        #endregion

        #region 实体属性
        /// <summary>
        ///  主键
        /// </summary>
        [DataMember]
        public virtual string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        ///  单据ID
        /// </summary>
        [DataMember]
        public virtual string DocID
        {
            get { return _DocID; }
            set { _DocID = value; }
        }

        /// <summary>
        ///  基础类型
        /// </summary>
        [DataMember]
        public virtual string BaseType
        {
            get { return _BaseType; }
            set { _BaseType = value; }
        }
        #endregion
    }
}
