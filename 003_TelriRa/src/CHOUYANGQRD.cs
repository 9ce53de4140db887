/*
 * Holds one record as a data contract: each [DataMember] property is a virtual get/set pair over a
 * protected field, so DataContractSerializer reads and writes the record through the properties
 * and never the fields. Most values are strings, including JHSJ and JHSL, so the class does no
 * parsing or range checking. The only members not typed as strings are the two DateTime stamps and
 * the int Version. Each setter stores its value as given and each getter returns it. The
 * constructor only calls a hook in another part of the partial class, so extra setup belongs
 * there.
 */
namespace TelriRa
{
    using System.Runtime.Serialization;
    using System;
    [DataContract]
    public partial class CHOUYANGQRD
    {
        /// <summary>
        /// Backing fields are protected so a derived class can read or set them without going
        /// through the virtual properties; until assigned, every string field here is null.
        /// </summary>
        protected string _id;
        protected string _DocID;
        protected string _ProductType;
        protected string _CheckProductID;
        protected string _CheckObjectMC;
        protected string _ProductName;
        protected string _SCRQPH;
        protected string _SCDW;
        protected string _GMFS;
        protected string _GHDW;
        protected string _GHRDH;
        protected string _JHSJ;
        protected string _JHSL;
        protected string _GMPZ;
        /// <summary>
        /// A DateTime field cannot be null, so an unset creation stamp is default(DateTime), that
        /// is DateTime.MinValue, and the serializer writes that value rather than omitting it.
        /// </summary>
        protected DateTime _CreatedDate;
        protected string _CreatedBy;
        protected string _CreatedByName;
        protected DateTime _ModifiedDate;
        protected string _ModifiedBy;
        protected string _ModifiedByName;
        protected string _DWID;
        /// <summary>
        /// Starts at 0 when never assigned; nothing in this class increments it, so any change to
        /// the number comes from callers.
        /// </summary>
        protected int _Version;
        protected string _HNHJCJCR;
        /// <summary>
        /// The serialized member name ID comes from the property, not from the _id field; renaming
        /// the property changes the name in the contract unless a Name is given in the attribute.
        /// </summary>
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
        public virtual string DocID
        {
            get
            {
                return _DocID;
            }
            set
            {
                _DocID = value;
            }
        }
        [DataMember]
        public virtual string ProductType
        {
            get
            {
                return _ProductType;
            }
            set
            {
                _ProductType = value;
            }
        }
        [DataMember]
        public virtual string CheckProductID
        {
            get
            {
                return _CheckProductID;
            }
            set
            {
                _CheckProductID = value;
            }
        }
        [DataMember]
        public virtual string CheckObjectMC
        {
            get
            {
                return _CheckObjectMC;
            }
            set
            {
                _CheckObjectMC = value;
            }
        }
        [DataMember]
        public virtual string ProductName
        {
            get
            {
                return _ProductName;
            }
            set
            {
                _ProductName = value;
            }
        }
        [DataMember]
        public virtual string SCRQPH
        {
            get
            {
                return _SCRQPH;
            }
            set
            {
                _SCRQPH = value;
            }
        }
        [DataMember]
        public virtual string SCDW
        {
            get
            {
                return _SCDW;
            }
            set
            {
                _SCDW = value;
            }
        }
        [DataMember]
        public virtual string GMFS
        {
            get
            {
                return _GMFS;
            }
            set
            {
                _GMFS = value;
            }
        }
        [DataMember]
        public virtual string GHDW
        {
            get
            {
                return _GHDW;
            }
            set
            {
                _GHDW = value;
            }
        }
        [DataMember]
        public virtual string GHRDH
        {
            get
            {
                return _GHRDH;
            }
            set
            {
                _GHRDH = value;
            }
        }
        [DataMember]
        public virtual string JHSJ
        {
            get
            {
                return _JHSJ;
            }
            set
            {
                _JHSJ = value;
            }
        }
        [DataMember]
        public virtual string JHSL
        {
            get
            {
                return _JHSL;
            }
            set
            {
                _JHSL = value;
            }
        }
        [DataMember]
        public virtual string GMPZ
        {
            get
            {
                return _GMPZ;
            }
            set
            {
                _GMPZ = value;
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
        public virtual string CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                _CreatedByName = value;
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
        public virtual string ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                _ModifiedByName = value;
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
        public virtual int Version
        {
            get
            {
                return _Version;
            }
            set
            {
                _Version = value;
            }
        }
        /// <summary>
        /// Declared last, but DataContractSerializer orders members that have no explicit Order
        /// alphabetically, so its place in the serialized output does not follow declaration order.
        /// </summary>
        [DataMember]
        public virtual string HNHJCJCR
        {
            get
            {
                return _HNHJCJCR;
            }
            set
            {
                _HNHJCJCR = value;
            }
        }
        /// <summary>
        /// A new instance runs the partial hook before the caller sets any property, so the hook
        /// sees every field at its default. DataContractSerializer creates objects without calling
        /// a constructor, so deserialized records skip the hook.
        /// </summary>
        public CHOUYANGQRD()
        {
            DerivedConstructor(this);
        }
        /// <summary>
        /// Declared without a body; if no other part of the partial class supplies one, C# drops
        /// the call in the constructor and creation leaves only default field values.
        /// </summary>
        partial void DerivedConstructor(CHOUYANGQRD obj);
    }
}
