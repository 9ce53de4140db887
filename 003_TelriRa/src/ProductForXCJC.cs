/*
 * Holds one product record as a flat data contract that DataContractSerializer can write and read.
 * Each protected field is a backing store that a public virtual property reads and writes
 * directly, with no checks or conversion. Only the properties carry DataMember, so they alone set
 * the wire shape. No member calls another, no call order is needed, and no state is shared beyond
 * the instance.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
namespace TelriRa
{
    /// <summary>
    /// Without a Name or Namespace argument, the contract name is the class name and the contract
    /// namespace comes from the CLR namespace TelriRa. Renaming the class or moving it to another
    /// namespace breaks clients built against the current contract.
    /// </summary>
    [DataContract]
    public class ProductForXCJC
    {
        //默认内部成员已经如下
        protected String _id;
        /// <summary>
        /// These fields carry no DataMember, so the serializer never reaches them directly; their
        /// values go out and come back only through the matching properties below. A derived class
        /// that writes a field directly skips any override of that property.
        /// </summary>
        protected String _DocID;
        protected String _ProductType;
        /// <summary>
        /// A string left null is still written, as a nil element, because EmitDefaultValue defaults
        /// to true; it reads back as null.
        /// </summary>
        protected String _ProductName;
        protected String _SCDW;
        protected String _SB;
        protected String _CFZB;
        protected String _ZXBZ;
        protected String _ZH;
        protected String _GGXH;
        protected String _TXDZ;
        protected String _SCRQPH;
        protected String _YB;
        protected String _LXR;
        protected String _DH;
        protected String _CZ;
        /// <summary>
        /// A new instance holds DateTime.MinValue here, and that value is serialized as is rather
        /// than left out.
        /// </summary>
        protected DateTime _CreatedDate;
        protected String _CreatedBy;
        protected String _CreatedByName;
        protected DateTime _ModifiedDate;
        protected String _ModifiedBy;
        protected String _ModifiedByName;
        protected String _BZ;
        /// <summary>
        /// A new instance starts at 0, and nothing in this class changes the value after a set.
        /// </summary>
        protected int _Version;
        /// <summary>
        /// These five are typed as string, so any text, including empty or non-numeric text, is
        /// stored and serialized exactly as given; nothing here parses or checks it.
        /// </summary>
        protected string _JHSCSL;
        protected string _XSSL;
        protected string _XSJG;
        protected string _KCSL;
        protected string _JHJG;
        protected String _DWID;
   

        //DataMember
        [DataMember]
        public virtual String ID
        {
            // The property is named ID while its field is _id; the element name on the wire comes
            // from the property, so it is ID.
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// No DataMember gives an Order, so the serializer writes the members in ordinal order of
        /// property name, not in declaration order. Moving declarations around leaves the wire
        /// format unchanged, but renaming a property changes both the element name and its
        /// position.
        /// </summary>
        [DataMember]
        public virtual String DocID
        {
            get { return _DocID; }
            set { _DocID = value; }
        }
        /// <summary>
        /// Every property is virtual, so a derived class can override get or set, and the
        /// serializer goes through that override when it reads or writes the member.
        /// </summary>
        [DataMember]
        public virtual String ProductType
        {
            get { return _ProductType; }
            set { _ProductType = value; }
        }
        [DataMember]
        public virtual String ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        [DataMember]
        public virtual String SCDW
        {
            get { return _SCDW; }
            set { _SCDW = value; }
        }
        [DataMember]
        public virtual String SB
        {
            get { return _SB; }
            set { _SB = value; }
        }
        [DataMember]
        public virtual String CFZB
        {
            get { return _CFZB; }
            set { _CFZB = value; }
        }
        [DataMember]
        public virtual String ZXBZ
        {
            get { return _ZXBZ; }
            set { _ZXBZ = value; }
        }
        [DataMember]
        public virtual String ZH
        {
            get { return _ZH; }
            set { _ZH = value; }
        }
        [DataMember]
        public virtual String GGXH
        {
            get { return _GGXH; }
            set { _GGXH = value; }
        }
        [DataMember]
        public virtual String TXDZ
        {
            get { return _TXDZ; }
            set { _TXDZ = value; }
        }
        [DataMember]
        public virtual String SCRQPH
        {
            get { return _SCRQPH; }
            set { _SCRQPH = value; }
        }
        [DataMember]
        public virtual String YB
        {
            get { return _YB; }
            set { _YB = value; }
        }
        [DataMember]
        public virtual String LXR
        {
            get { return _LXR; }
            set { _LXR = value; }
        }
        [DataMember]
        public virtual String DH
        {
            get { return _DH; }
            set { _DH = value; }
        }
        [DataMember]
        public virtual String CZ
        {
            get { return _CZ; }
            set { _CZ = value; }
        }
          /// <summary>
          /// IsRequired defaults to false, so a message that lacks this element deserializes
          /// without error and leaves the value at DateTime.MinValue.
          /// </summary>
          [DataMember]
        public virtual DateTime CreatedDate
        {
            get { return _CreatedDate; }
            set { _CreatedDate = value; }
        }
          [DataMember]
        public virtual String CreatedBy
        {
            get { return _CreatedBy; }
            set { _CreatedBy = value; }
        }
          [DataMember]
        public virtual String CreatedByName
        {
            get { return _CreatedByName; }
            set { _CreatedByName = value; }
        }
          [DataMember]
          public virtual DateTime ModifiedDate
        {
            get { return _ModifiedDate; }
            set { _ModifiedDate = value; }
        }
          [DataMember]
          public virtual String ModifiedBy
        {
            get { return _ModifiedBy; }
            set { _ModifiedBy = value; }
        }
          [DataMember]
        public virtual String ModifiedByName
        {
            get { return _ModifiedByName; }
            set { _ModifiedByName = value; }
        }
          [DataMember]
        public virtual String BZ
        {
            get { return _BZ; }
            set { _BZ = value; }
        }
          /// <summary>
          /// Version is the only int member; if its element is missing from a message, it stays 0
          /// after deserialization.
          /// </summary>
          [DataMember]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
          [DataMember]
        public virtual string JHSCSL
        {
            get { return _JHSCSL; }
            set { _JHSCSL = value; }
        }
          [DataMember]
        public virtual string XSSL
          {
              get { return _XSSL; }
              set { _XSSL = value; }
          }
          [DataMember]
          public virtual string XSJG
          {
              get { return _XSJG; }
              set { _XSJG = value; }
          }
          [DataMember]
          public virtual string KCSL
          {
              get { return _KCSL; }
              set { _KCSL = value; }
          }
          [DataMember]
          public virtual string JHJG
          {
              get { return _JHJG; }
              set { _JHJG = value; }
          }
          /// <summary>
          /// DWID is declared last, but under ordinal ordering it is written between DH and DocID,
          /// because 'H' (72) sorts before 'W' (87), which sorts before 'o' (111).
          /// </summary>
          [DataMember]
          public virtual String DWID
          {
              get { return _DWID; }
              set { _DWID = value; }
          }
    }
}
