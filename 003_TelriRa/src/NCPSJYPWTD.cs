/*
 * Holds one record as a set of string fields, creation and modification audit values, a unit id
 * and an integer version, and exposes each through a virtual property marked for data-contract
 * serialization. The properties only read and write their backing fields, with no validation,
 * conversion or defaults of their own, so whatever a caller or deserializer sets is returned
 * unchanged. The attributes sit on the properties and not on the protected fields, so the
 * serializer reads and writes values through these accessors, and a subclass that overrides one
 * changes what is serialized.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace TelriRa
{
	/// <summary>
	/// Without a Name or Namespace argument, the contract takes the class name and a namespace
	/// derived from the CLR namespace, so renaming or moving the class changes the serialized
	/// shape. DataContractSerializer creates instances without running a constructor, so fields
	/// missing from the payload keep their default values.
	/// </summary>
	[DataContract]
	public class NCPSJYPWTD
	{
		#region Model
        /// <summary>
        /// Backing fields are protected so derived classes can reach them directly, and doing so
        /// bypasses any override of the matching virtual property. Every string field starts as
        /// null.
        /// </summary>
        protected string _id;
        protected string _DocID;
        protected string _ProductType;
        protected string _CheckProductID;
        protected string _YPBH;
        protected string _ProductName;
        protected string _GGXH;
        protected string _SCQY;
        protected string _SB;
        protected string _CPBZDH;
        protected string _CPDJ;
        protected string _SYSL;
        protected string _SYSLDW;
        protected string _SCRQPH;
        protected string _YPZT;
        protected string _YPYMCBH;
        protected string _JYXM;
        protected string _JYJCYJ;
        protected string _SJYQ;
        protected string _BGLQFS;
        protected string _SJDW;
        protected string _TXDZ;
        protected string _YB;
        protected string _DH;
        protected string _SYR;
        protected string _SYRQ;
        protected string _BZ;
        /// <summary>
        /// _CreatedDate and _ModifiedDate start at DateTime.MinValue until set, and nothing here
        /// fills them from the clock.
        /// </summary>
        protected DateTime _CreatedDate;
        protected string _CreatedBy;
        protected string _CreatedByName;      
        protected DateTime _ModifiedDate;
        protected string _ModifiedBy;
        protected string _ModifiedByName;
        protected string _DWID;
        /// <summary>
        /// _Version starts at 0 and is never changed by this class, so any incrementing is left to
        /// its callers.
        /// </summary>
        protected int _Version;
		
		#endregion
		
		#region Properties
        /// <summary>
        /// Each data member has both a getter and a setter, so the serializer can write it back on
        /// deserialization. No member sets an Order, so members are serialized in alphabetical
        /// order of their names, not in the order declared here.
        /// </summary>
        [DataMember]
        public virtual string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        [DataMember]
        public virtual string DocID
        {
            get { return _DocID; }
            set { _DocID = value; }
        }
        [DataMember]
        public virtual string ProductType
        {
            get { return _ProductType; }
            set { _ProductType = value; }
        }
        [DataMember]
        public virtual string CheckProductID
        {
            get { return _CheckProductID; }
            set { _CheckProductID = value; }
        }
        [DataMember]
        public virtual string YPBH
        {
            get { return _YPBH; }
            set { _YPBH = value; }
        }
        [DataMember]
        public virtual string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        [DataMember]
        public virtual string GGXH
        {
            get { return _GGXH; }
            set { _GGXH = value; }
        }
        [DataMember]
        public virtual string SCQY
        {
            get { return _SCQY; }
            set { _SCQY = value; }
        }
        [DataMember]
        public virtual string SB
        {
            get { return _SB; }
            set { _SB = value; }
        }
        [DataMember]
        public virtual string CPBZDH
        {
            get { return _CPBZDH; }
            set { _CPBZDH = value; }
        }
        [DataMember]
        public virtual string CPDJ
        {
            get { return _CPDJ; }
            set { _CPDJ = value; }
        }
        [DataMember]
        public virtual string SYSL
        {
            get { return _SYSL; }
            set { _SYSL = value; }
        }
        [DataMember]
        public virtual string SYSLDW
        {
            get { return _SYSLDW; }
            set { _SYSLDW = value; }
        }
        [DataMember]
        public virtual string SCRQPH
        {
            get { return _SCRQPH; }
            set { _SCRQPH = value; }
        }
        [DataMember]
        public virtual string YPZT
        {
            get { return _YPZT; }
            set { _YPZT = value; }
        }
        [DataMember]
        public virtual string YPYMCBH
        {
            get { return _YPYMCBH; }
            set { _YPYMCBH = value; }
        }
        [DataMember]
        public virtual string JYXM
        {
            get { return _JYXM; }
            set { _JYXM = value; }
        }
        [DataMember]
        public virtual string JYJCYJ
        {
            get { return _JYJCYJ; }
            set { _JYJCYJ = value; }
        }
        [DataMember]
        public virtual string SJYQ
        {
            get { return _SJYQ; }
            set { _SJYQ = value; }
        }
        [DataMember]
        public virtual string BGLQFS
        {
            get { return _BGLQFS; }
            set { _BGLQFS = value; }
        }
        [DataMember]
        public virtual string SJDW
        {
            get { return _SJDW; }
            set { _SJDW = value; }
        }
        [DataMember]
        public virtual string TXDZ
        {
            get { return _TXDZ; }
            set { _TXDZ = value; }
        }
        [DataMember]
        public virtual string YB
        {
            get { return _YB; }
            set { _YB = value; }
        }
        [DataMember]
        public virtual string DH
        {
            get { return _DH; }
            set { _DH = value; }
        }
        [DataMember]
        public virtual string SYR
        {
            get { return _SYR; }
            set { _SYR = value; }
        }
        /// <summary>
        /// SYRQ is a plain string, unlike the two DateTime audit members below, so its content is
        /// neither checked nor parsed when set.
        /// </summary>
        [DataMember]
        public virtual string SYRQ
        {
            get { return _SYRQ; }
            set { _SYRQ = value; }
        }
        [DataMember]
        public virtual string BZ
        {
            get { return _BZ; }
            set { _BZ = value; }
        }
       
        /// <summary>
        /// An unset CreatedDate is still emitted, as DateTime.MinValue, because value-type members
        /// are not omitted by default.
        /// </summary>
        [DataMember]
        public virtual DateTime CreatedDate
        {
            get { return _CreatedDate; }
            set { _CreatedDate = value; }
        }

        [DataMember]
        public virtual string CreatedBy
        {
            get { return _CreatedBy; }
            set { _CreatedBy = value; }
        }

        [DataMember]
        public virtual string CreatedByName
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
        public virtual string ModifiedBy
        {
            get { return _ModifiedBy; }
            set { _ModifiedBy = value; }
        }

        [DataMember]
        public virtual string ModifiedByName
        {
            get { return _ModifiedByName; }
            set { _ModifiedByName = value; }
        }

        /// <summary>
        /// DWID is a free string, and nothing in this class links it to any other member.
        /// </summary>
        [DataMember]
        public virtual string DWID
        {
            get { return _DWID; }
            set { _DWID = value; }
        }

        /// <summary>
        /// Version is an int, so a value missing from the payload deserializes as 0 and cannot be
        /// told apart from an explicit 0.
        /// </summary>
        [DataMember]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        #endregion
	}
}
