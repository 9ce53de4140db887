using System;
using System.Runtime.Serialization;

namespace TelriRa
{
    /// <summary>
    /// 抽检单据附件，按 CheckProductDocID 查找 (ZALRATRAModelService).
    /// Written from its callers in the client: only the members they use.
    /// </summary>
    [DataContract]
    public partial class CheckProductAppendFile
    {
        #region 属性

        protected string _id;
        protected string _CheckProductDocID;

        #endregion

        #region 构造函数
        public CheckProductAppendFile()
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
        ///  抽检单据ID
        /// </summary>
        [DataMember]
        public virtual string CheckProductDocID
        {
            get { return _CheckProductDocID; }
            set { _CheckProductDocID = value; }
        }
        #endregion
    }
}
