using System;
using System.Runtime.Serialization;

namespace TelriRa
{
    /// <summary>
    /// 农产品抽检单据明细，按 DocID 查找 (NCPCJSyncForm).
    /// Written from its callers in the client: only the members they use.
    /// </summary>
    [DataContract]
    public partial class CheckNCPProductDetail
    {
        #region 属性

        protected string _id;
        protected string _DocID;
        protected DateTime _DJDate;

        #endregion

        #region 构造函数
        public CheckNCPProductDetail()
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
        ///  登记时间
        /// </summary>
        [DataMember]
        public virtual DateTime DJDate
        {
            get { return _DJDate; }
            set { _DJDate = value; }
        }
        #endregion
    }
}
