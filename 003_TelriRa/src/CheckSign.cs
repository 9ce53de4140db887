using System;
using System.Runtime.Serialization;

namespace TelriRa
{
    /// <summary>
    /// 检查对象 (GetOrUpload.GetCheckObject, model "CheckSign").
    /// Written from its callers in the client: only the members they use.
    /// </summary>
    [DataContract]
    public partial class CheckSign
    {
        #region 属性

        protected string _id;

        #endregion

        #region 构造函数
        public CheckSign()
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
        #endregion
    }
}
