/*
 * Holds one flat row of string values plus a creation time, and each value is reached through a
 * virtual get/set property over a protected field. The class has no logic of its own: a reader
 * gets back exactly what was last assigned, and the constructor's only work is a partial hook.
 */
namespace TelriRa
{
    using System.Runtime.Serialization;
    using System;
    public partial class JYCXView
    {
        /// <summary>
        /// Named _ID here, while the other classes use _id; a derived class that touches the field
        /// must use this casing.
        /// </summary>
        protected string _ID;
        protected string _AH;
        protected string _DSR;
        protected string _ZFRY;
        protected string _DJR;
        protected string _DWID;
        protected string _CODE;
        protected string _DWMC;
        protected string _ZFLB;
        /// <summary>
        /// CFRQ is held as a string, so no parsing or format check happens here; CreatedDate is the
        /// only member typed as DateTime.
        /// </summary>
        protected string _CFRQ;
        /// <summary>
        /// Defaults to DateTime.MinValue when never set; that is a valid DateTime, so an unset
        /// value cannot be told apart from an explicit assignment of the same value.
        /// </summary>
        protected DateTime _CreatedDate;
        [DataMember]
        public virtual string ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }
        [DataMember]
        public virtual string AH
        {
            get
            {
                return _AH;
            }
            set
            {
                _AH = value;
            }
        }
        [DataMember]
        public virtual string DSR
        {
            get
            {
                return _DSR;
            }
            set
            {
                _DSR = value;
            }
        }
        [DataMember]
        public virtual string ZFRY
        {
            get
            {
                return _ZFRY;
            }
            set
            {
                _ZFRY = value;
            }
        }
        [DataMember]
        public virtual string DJR
        {
            get
            {
                return _DJR;
            }
            set
            {
                _DJR = value;
            }
        }
        [DataMember]
        public virtual string DWID
        {
            get
            {
                return _DWID;
            }
            set
            {
                _DWID = value;
            }
        }
        [DataMember]
        public virtual string CODE
        {
            get
            {
                return _CODE;
            }
            set
            {
                _CODE = value;
            }
        }
        [DataMember]
        public virtual string DWMC
        {
            get
            {
                return _DWMC;
            }
            set
            {
                _DWMC = value;
            }
        }
        [DataMember]
        public virtual string ZFLB
        {
            get
            {
                return _ZFLB;
            }
            set
            {
                _ZFLB = value;
            }
        }
        [DataMember]
        public virtual string CFRQ
        {
            get
            {
                return _CFRQ;
            }
            set
            {
                _CFRQ = value;
            }
        }
        [DataMember]
        public virtual DateTime CreatedDate
        {
            get
            {
                return _CreatedDate;
            }
            set
            {
                _CreatedDate = value;
            }
        }
        /// <summary>
        /// The partial hook is the one place to give fields starting values; without an
        /// implementation, strings start null and CreatedDate starts at DateTime.MinValue.
        /// </summary>
        public JYCXView()
        {
            DerivedConstructor(this);
        }
        partial void DerivedConstructor(JYCXView obj);
    }
}
