using System;
using System.Runtime.Serialization;

namespace TelriRa
{
    /// <summary>
    /// 本地用户。Filled from DWUser (the wire type) by the sync forms; SysPublicObj.CurrentUser holds the logged-in one.
    /// Written from its callers in the client: only the members they use.
    /// </summary>
    [DataContract]
    public partial class User
    {
        #region 属性

        protected string _id;
        protected string _Code;
        protected string _UserName;
        protected string _Password;
        protected string _DH;
        protected string _DWID;
        protected int _IsActive;
        protected string _ZJH;
        protected string _ModifiedByName;
        protected BDWXX _DWOBJ;

        #endregion

        #region 构造函数
        public User()
        {
            OnCreated();
        }
        partial void OnCreated();
        #endregion

        #region 实体属性
        /// <summary>
        ///  用户主键
        /// </summary>
        [DataMember]
        public virtual string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        ///  用户编码
        /// </summary>
        [DataMember]
        public virtual string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        /// <summary>
        ///  用户名
        /// </summary>
        [DataMember]
        public virtual string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        /// <summary>
        ///  密码
        /// </summary>
        [DataMember]
        public virtual string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        /// <summary>
        ///  电话 (DWUser.SJHM)
        /// </summary>
        [DataMember]
        public virtual string DH
        {
            get { return _DH; }
            set { _DH = value; }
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
        ///  是否启用 (1/0, from DWUser.IsActive)
        /// </summary>
        [DataMember]
        public virtual int IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        /// <summary>
        ///  执法证件号 (DWUser.ZFZJH)
        /// </summary>
        [DataMember]
        public virtual string ZJH
        {
            get { return _ZJH; }
            set { _ZJH = value; }
        }

        /// <summary>
        ///  最后更新人
        /// </summary>
        [DataMember]
        public virtual string ModifiedByName
        {
            get { return _ModifiedByName; }
            set { _ModifiedByName = value; }
        }

        /// <summary>
        ///  所属单位 (not stored)
        /// </summary>
        [DataMember]
        public virtual BDWXX DWOBJ
        {
            get { return _DWOBJ; }
            set { _DWOBJ = value; }
        }
        #endregion
    }
}
