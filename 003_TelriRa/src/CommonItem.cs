/*
 * Describes a named item with text, two boolean flags, a spacing string and audit stamps, exposed
 * to DataContractSerializer through virtual [DataMember] properties. Values pass straight through
 * the setters, so flags default to false and strings to null until a caller assigns them. Unlike
 * the rest of the class, DWID and Version sit on private fields, so a derived class can change
 * them only through the virtual properties.
 */
namespace TelriRa
{
    using System.Runtime.Serialization;
    using System;
    [DataContract]
    public partial class CommonItem
    {
        protected string _id;
        protected string _ItemName;
        /// <summary>
        /// Both bool flags are value types, so an item that is built but never filled in reports
        /// false for them, and the serializer writes that false rather than omitting it.
        /// </summary>
        protected bool _IsMore;
        /// <summary>
        /// Kept as a string rather than a char, so it may hold null, an empty value or several
        /// characters; this class applies no length rule.
        /// </summary>
        protected string _SpaceChar;
        protected bool _IsSys;
        protected string _ItemText;
        protected DateTime _CreatedDate;
        protected string _CreatedBy;
        protected DateTime _ModifiedDate;
        protected string _ModifiedBy;
        /// <summary>
        /// Private, unlike the protected fields above: a subclass that overrides DWID or Version
        /// cannot reach these directly and must call base for the stored value to stay in use.
        /// </summary>
        private string DWID_Field;
        private int Version_Field;
        [DataMember]
        public virtual string ID
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        [DataMember]
        public virtual string ItemName
        {
            get
            {
                return _ItemName;
            }
            set
            {
                _ItemName = value;
            }
        }
        [DataMember]
        public virtual bool IsMore
        {
            get
            {
                return _IsMore;
            }
            set
            {
                _IsMore = value;
            }
        }
        [DataMember]
        public virtual string SpaceChar
        {
            get
            {
                return _SpaceChar;
            }
            set
            {
                _SpaceChar = value;
            }
        }
        [DataMember]
        public virtual bool IsSys
        {
            get
            {
                return _IsSys;
            }
            set
            {
                _IsSys = value;
            }
        }
        [DataMember]
        public virtual string ItemText
        {
            get
            {
                return _ItemText;
            }
            set
            {
                _ItemText = value;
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
        [DataMember]
        public virtual string CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                _CreatedBy = value;
            }
        }
        [DataMember]
        public virtual DateTime ModifiedDate
        {
            get
            {
                return _ModifiedDate;
            }
            set
            {
                _ModifiedDate = value;
            }
        }
        [DataMember]
        public virtual string ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                _ModifiedBy = value;
            }
        }
        [DataMember]
        public virtual string DWID
        {
            get
            {
                return DWID_Field;
            }
            set
            {
                DWID_Field = value;
            }
        }
        [DataMember]
        public virtual int Version
        {
            get
            {
                return Version_Field;
            }
            set
            {
                Version_Field = value;
            }
        }
        /// <summary>
        /// DataContractSerializer does not run this constructor when it deserializes, so any setup
        /// in the partial hook applies only to instances created with new.
        /// </summary>
        public CommonItem()
        {
            DerivedConstructor(this);
        }
        partial void DerivedConstructor(CommonItem obj);
    }
}
