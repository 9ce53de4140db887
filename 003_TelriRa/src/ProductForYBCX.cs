/*
 * Holds a product record in a separate data contract whose members match the sibling product
 * contract name for name and type. DataContractSerializer still treats it as its own contract, so
 * the two are not interchangeable. Each protected field is exposed unchanged by a public virtual
 * property marked DataMember, with no logic, no shared state and no required call order.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
namespace TelriRa
{
    /// <summary>
    /// With no Name argument the root element is ProductForYBCX. A payload written under the
    /// sibling contract, even with identical members, is rejected on read because the root name
    /// does not match.
    /// </summary>
    [DataContract]
   public  class ProductForYBCX
    {
        //默认内部成员已经如下
        protected String _id;
        /// <summary>
        /// This type shares no base class with the sibling contract, so adding or renaming a member
        /// here does not change the other contract.
        /// </summary>
        protected String _DocID;
        protected String _ProductType;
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
        /// An unset DateTime holds DateTime.MinValue, and that value is serialized rather than
        /// omitted.
        /// </summary>
        protected DateTime _CreatedDate;
        protected String _CreatedBy;
        protected String _CreatedByName;
        protected DateTime _ModifiedDate;
        protected String _ModifiedBy;
        protected String _ModifiedByName;
        protected String _BZ;
        protected int _Version;
        /// <summary>
        /// These five are strings, so any text, including empty or non-numeric text, is kept and
        /// sent exactly as given, with no parsing.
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
            // A setter stores whatever it receives, including null or empty text. A null string is
            // still written as a nil element because EmitDefaultValue defaults to true.
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// No Order is set, so members go out in ordinal order of property name. For example, JHJG
        /// is written before JHSCSL although it is declared after it, since 'J' (74) sorts before
        /// 'S' (83).
        /// </summary>
        [DataMember]
        public virtual String DocID
        {
            get { return _DocID; }
            set { _DocID = value; }
        }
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
        /// A message missing this element still deserializes, because IsRequired defaults to false,
        /// and the value stays DateTime.MinValue.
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
        /// Version is the only int member; a missing element leaves it at 0.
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
        /// Declared last, DWID is serialized between DH and DocID under ordinal ordering, because
        /// 'H' sorts before 'W', which sorts before 'o'.
        /// </summary>
        [DataMember]
        public virtual String DWID
        {
            get { return _DWID; }
            set { _DWID = value; }
        }
    }
}
