using System;
using System.Runtime.Serialization;

namespace TelriRa
{
    /// <summary>
    /// 单据节点，按 PID 查找 (NCPCJModelService).
    /// Written from its callers in the client: only the members they use.
    /// </summary>
    [DataContract]
    public partial class CPCDocNodes
    {
        #region 属性

        protected string _id;
        protected string _PID;

        #endregion

        #region 构造函数
        public CPCDocNodes()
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
        ///  上级ID
        /// </summary>
        [DataMember]
        public virtual string PID
        {
            get { return _PID; }
            set { _PID = value; }
        }
        #endregion
    }
}
