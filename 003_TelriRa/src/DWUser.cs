/*
 * Holds one DWUser account as serializable data: eighteen protected fields, each exposed by a
 * public virtual DataMember property that simply returns or replaces it. The setters store values
 * without checks, so an instance can hold any mix of nulls, empty strings and flags. The class
 * itself enforces no rule on which users are active or administrators.
 */
namespace TelriRa {
    using System;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using global::TelriRa;
    

    /// <summary>
    /// No DataMember sets an Order, so DataContractSerializer writes these members in alphabetical
    /// order rather than declaration order. As a result, reordering the properties in this file
    /// does not change the output.
    /// </summary>
    [DataContract()]
    public class DWUser {
        #region 私有变量
        protected string _id;
        /// <summary>
        /// _DWNO and _DWID are independent strings, and setting one neither updates nor checks the
        /// other.
        /// </summary>
        protected string _DWNO;
        protected string _DWID;
        protected string _Name;
        protected string _ZW;
        protected string _Password;
        protected string _Email;
        /// <summary>
        /// _IsActive and _IsAdmin are false on a new instance, so a freshly built user is inactive
        /// and not an administrator until a caller sets these flags.
        /// </summary>
        protected bool _IsActive;
        protected string _SJHM;
        protected string _ZJHM;
        protected string _ZFZJH;
        protected bool _IsAdmin;
        protected DateTime _CreatedDate;
        /// <summary>
        /// _CreatedBy and _CreatedByName are separate values, as are _ModifiedBy and
        /// _ModifiedByName. The class never fills a name from its id, so each pair stays consistent
        /// only if the caller sets both values.
        /// </summary>
        protected string _CreatedBy;
        protected string _CreatedByName;
        /// <summary>
        /// _ModifiedDate is not refreshed when other properties change. It keeps whatever value was
        /// last assigned, which is DateTime.MinValue by default.
        /// </summary>
        protected DateTime _ModifiedDate;
        protected string _ModifiedBy;
        protected string _ModifiedByName;
        #endregion

        #region 属性
        [DataMember()]
        public virtual string ID {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }

        [DataMember()]
        public virtual string DWNO {
            get {
                return _DWNO;
            }
            set {
                _DWNO = value;
            }
        }

        [DataMember()]
        public virtual string DWID {
            get {
                return _DWID;
            }
            set {
                _DWID = value;
            }
        }

        [DataMember()]
        public virtual string Name {
            get {
                return _Name;
            }
            set {
                _Name = value;
            }
        }

        [DataMember()]
        public virtual string ZW {
            get {
                return _ZW;
            }
            set {
                _ZW = value;
            }
        }

        [DataMember()]
        public virtual string Password {
            get {
                return _Password;
            }
            set {
                _Password = value;
            }
        }

        [DataMember()]
        public virtual string Email {
            get {
                return _Email;
            }
            set {
                _Email = value;
            }
        }

        [DataMember()]
        public virtual bool IsActive {
            get {
                return _IsActive;
            }
            set {
                _IsActive = value;
            }
        }

        [DataMember()]
        public virtual string SJHM {
            get {
                return _SJHM;
            }
            set {
                _SJHM = value;
            }
        }

        [DataMember()]
        public virtual string ZJHM {
            get {
                return _ZJHM;
            }
            set {
                _ZJHM = value;
            }
        }

        [DataMember()]
        public virtual string ZFZJH {
            get {
                return _ZFZJH;
            }
            set {
                _ZFZJH = value;
            }
        }

        [DataMember()]
        public virtual bool IsAdmin {
            get {
                return _IsAdmin;
            }
            set {
                _IsAdmin = value;
            }
        }

        [DataMember()]
        public virtual DateTime CreatedDate {
            get {
                return _CreatedDate;
            }
            set {
                _CreatedDate = value;
            }
        }

        [DataMember()]
        public virtual string CreatedBy {
            get {
                return _CreatedBy;
            }
            set {
                _CreatedBy = value;
            }
        }

        [DataMember()]
        public virtual string CreatedByName {
            get {
                return _CreatedByName;
            }
            set {
                _CreatedByName = value;
            }
        }

        [DataMember()]
        public virtual DateTime ModifiedDate {
            get {
                return _ModifiedDate;
            }
            set {
                _ModifiedDate = value;
            }
        }

        [DataMember()]
        public virtual string ModifiedBy {
            get {
                return _ModifiedBy;
            }
            set {
                _ModifiedBy = value;
            }
        }

        [DataMember()]
        public virtual string ModifiedByName {
            get {
                return _ModifiedByName;
            }
            set {
                _ModifiedByName = value;
            }
        }
        #endregion
        /// <summary>
        /// Deserialization does not call this constructor, so logic placed here would only affect
        /// objects created with new.
        /// </summary>
        public DWUser() {
        }
    }
}
