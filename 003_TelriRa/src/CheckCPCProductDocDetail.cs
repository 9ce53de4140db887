using System;
using System.Runtime.Serialization;

namespace TelriRa
{
    /// <summary>
    /// 单据明细，按 PID 查找、按 CPCSerialNo 删除 (NCPCJModelService, XCJCModelService).
    /// Written from its callers in the client: only the members they use.
    /// </summary>
    [DataContract]
    public partial class CheckCPCProductDocDetail
    {
        #region 属性

        protected string _id;
        protected string _PID;
        protected string _CPCSerialNo;

        #endregion

        #region 构造函数
        public CheckCPCProductDocDetail()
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

        /// <summary>
        ///  单据序号
        /// </summary>
        [DataMember]
        public virtual string CPCSerialNo
        {
            get { return _CPCSerialNo; }
            set { _CPCSerialNo = value; }
        }
        #endregion
    }
}
