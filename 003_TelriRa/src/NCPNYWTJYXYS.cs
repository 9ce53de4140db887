/*
 * Holds one record of mostly string fields, plus creation and modification dates with the names of
 * who made each change, and an integer version, for data contract serialization. Each value sits
 * in a protected field behind a virtual property marked as a data member, so the serializer reads
 * and writes through the properties rather than the fields. The only work the constructor does is
 * to call the partial OnCreated hook, which another part of this partial class may implement to
 * set starting values.
 */
using System;
using System.Runtime.Serialization;

namespace TelriRa
{
    [DataContract]
    public partial class NCPNYWTJYXYS
    {
        /// <summary>
        /// Backing fields are protected rather than private, so a derived class can read or set the
        /// raw value directly instead of going through a property it has overridden.
        /// </summary>
        protected string _id;
        /// <summary>
        /// No Name is given on any data member, so each serialized element takes its property's
        /// name, and renaming a property changes the serialized form. No Order is given either, so
        /// the members are written in alphabetical order, not in the order they are declared here.
        /// </summary>
        [DataMember]
        public virtual string ID
        {
            get { return _id; }
            // The accessors store and return values exactly as given, with no trimming, validation
            // or null check, so null and empty strings pass through unchanged in every property of
            // this class.
            set { _id = value; }
        }
        protected string _DocID;
        /// <summary>
        /// Every property is virtual, so a subclass can override the accessors. Because the
        /// serializer goes through the properties, those overrides also run during serialization
        /// and deserialization.
        /// </summary>
        [DataMember]
        public virtual string DocID
        {
            get { return _DocID; }
            set { _DocID = value; }
        }
        protected string _ProductType;
        [DataMember]
        public virtual string ProductType
        {
            get { return _ProductType; }
            set { _ProductType = value; }
        }
        protected string _CheckProductID;
        [DataMember]
        public virtual string CheckProductID
        {
            get { return _CheckProductID; }
            set { _CheckProductID = value; }
        }
        protected string _YPBH;
        [DataMember]
        public virtual string YPBH
        {
            get { return _YPBH; }
            set { _YPBH = value; }
        }
        protected string _CYBH;
        [DataMember]
        public virtual string CYBH
        {
            get { return _CYBH; }
            set { _CYBH = value; }
        }
        protected string _ProductName;
        [DataMember]
        public virtual string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        protected string _SCDW;
        [DataMember]
        public virtual string SCDW
        {
            get { return _SCDW; }
            set { _SCDW = value; }
        }
        protected string _GGXH;
        [DataMember]
        public virtual string GGXH
        {
            get { return _GGXH; }
            set { _GGXH = value; }
        }
        protected string _MSCFJHL;
        [DataMember]
        public virtual string MSCFJHL
        {
            get { return _MSCFJHL; }
            set { _MSCFJHL = value; }
        }
        protected string _SB;
        [DataMember]
        public virtual string SB
        {
            get { return _SB; }
            set { _SB = value; }
        }
        /// <summary>
        /// Held as a string like the members around it, so no parsing or format check is applied to
        /// this value anywhere in this class.
        /// </summary>
        protected string _SYSL;
        [DataMember]
        public virtual string SYSL
        {
            get { return _SYSL; }
            set { _SYSL = value; }
        }
        protected string _SYSLDW;
        [DataMember]
        public virtual string SYSLDW
        {
            get { return _SYSLDW; }
            set { _SYSLDW = value; }
        }
        protected string _YPDJ;
        [DataMember]
        public virtual string YPDJ
        {
            get { return _YPDJ; }
            set { _YPDJ = value; }
        }
        protected string _SCRQPH;
        [DataMember]
        public virtual string SCRQPH
        {
            get { return _SCRQPH; }
            set { _SCRQPH = value; }
        }
        protected string _JYLB;
        [DataMember]
        public virtual string JYLB
        {
            get { return _JYLB; }
            set { _JYLB = value; }
        }
        protected string _YPZT;
        [DataMember]
        public virtual string YPZT
        {
            get { return _YPZT; }
            set { _YPZT = value; }
        }
        protected string _WTFDW;
        [DataMember]
        public virtual string WTFDW
        {
            get { return _WTFDW; }
            set { _WTFDW = value; }
        }
        protected string _WTFDZ;
        [DataMember]
        public virtual string WTFDZ
        {
            get { return _WTFDZ; }
            set { _WTFDZ = value; }
        }
        protected string _WTFLXR;
        [DataMember]
        public virtual string WTFLXR
        {
            get { return _WTFLXR; }
            set { _WTFLXR = value; }
        }
        protected string _WTFYB;
        [DataMember]
        public virtual string WTFYB
        {
            get { return _WTFYB; }
            set { _WTFYB = value; }
        }
        protected string _WTFDH;
        [DataMember]
        public virtual string WTFDH
        {
            get { return _WTFDH; }
            set { _WTFDH = value; }
        }
        protected string _WTFCZ;
        [DataMember]
        public virtual string WTFCZ
        {
            get { return _WTFCZ; }
            set { _WTFCZ = value; }
        }
        protected string _BZZK;
        [DataMember]
        public virtual string BZZK
        {
            get { return _BZZK; }
            set { _BZZK = value; }
        }
        protected string _CCYQ;
        [DataMember]
        public virtual string CCYQ
        {
            get { return _CCYQ; }
            set { _CCYQ = value; }
        }
        protected string _SJYQ;
        [DataMember]
        public virtual string SJYQ
        {
            get { return _SJYQ; }
            set { _SJYQ = value; }
        }
        protected string _JYXM;
        [DataMember]
        public virtual string JYXM
        {
            get { return _JYXM; }
            set { _JYXM = value; }
        }
        protected string _JCYJ;
        [DataMember]
        public virtual string JCYJ
        {
            get { return _JCYJ; }
            set { _JCYJ = value; }
        }
        protected string _PDYJ;
        [DataMember]
        public virtual string PDYJ
        {
            get { return _PDYJ; }
            set { _PDYJ = value; }
        }
        protected string _FBXM;
        [DataMember]
        public virtual string FBXM
        {
            get { return _FBXM; }
            set { _FBXM = value; }
        }
        protected string _BGFSFS;
        [DataMember]
        public virtual string BGFSFS
        {
            get { return _BGFSFS; }
            set { _BGFSFS = value; }
        }
        protected string _YPCZ;
        [DataMember]
        public virtual string YPCZ
        {
            get { return _YPCZ; }
            set { _YPCZ = value; }
        }
        protected string _YPRKSJ;
        [DataMember]
        public virtual string YPRKSJ
        {
            get { return _YPRKSJ; }
            set { _YPRKSJ = value; }
        }
        protected string _BZ;
        [DataMember]
        public virtual string BZ
        {
            get { return _BZ; }
            set { _BZ = value; }
        }
        /// <summary>
        /// DateTime is a value type, so an instance whose date is never assigned holds
        /// DateTime.MinValue rather than null. Apart from any OnCreated implementation, nothing
        /// here assigns it.
        /// </summary>
        protected DateTime _CreatedDate;
        [DataMember]
        public virtual DateTime CreatedDate
        {
            get { return _CreatedDate; }
            set { _CreatedDate = value; }
        }
        protected string _CreatedBy;
        [DataMember]
        public virtual string CreatedBy
        {
            get { return _CreatedBy; }
            set { _CreatedBy = value; }
        }
        /// <summary>
        /// Set independently of CreatedDate, and nothing here keeps it equal to or later than the
        /// creation time.
        /// </summary>
        protected DateTime _ModifiedDate;
        [DataMember]
        public virtual DateTime ModifiedDate
        {
            get { return _ModifiedDate; }
            set { _ModifiedDate = value; }
        }
        protected string _ModifiedBy;
        [DataMember]
        public virtual string ModifiedBy
        {
            get { return _ModifiedBy; }
            set { _ModifiedBy = value; }
        }
        protected string _DWID;
        [DataMember]
        public virtual string DWID
        {
            get { return _DWID; }
            set { _DWID = value; }
        }
        /// <summary>
        /// Starts at 0 and is never incremented inside this class, so any change to it comes from a
        /// caller setting the property.
        /// </summary>
        protected int _Version;
        [DataMember]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>
        /// OnCreated runs only for instances built with new. DataContractSerializer creates
        /// deserialized instances without calling a constructor, so the hook does not run for
        /// those.
        /// </summary>
        public NCPNYWTJYXYS()
        {
            OnCreated();
        }
        /// <summary>
        /// A partial method with no return value: if no other part of the class supplies a body,
        /// both this declaration and the constructor's call to it are dropped, and the constructor
        /// then does nothing.
        /// </summary>
        partial void OnCreated();
    }
}
