/*
 * Holds one record as a plain serializable object: each value sits in a protected field and is
 * read and written only through a matching public virtual property marked DataMember, so
 * DataContractSerializer works with the properties rather than the fields. There is no validation,
 * calculation or default beyond what the types give. A new instance therefore has null strings,
 * zero numbers and DateTime.MinValue dates until a caller fills it. Derived classes can override
 * any property to add behaviour around the same fields.
 */
using System;
using System.Runtime.Serialization;

namespace TelriRa
{
/// <summary>
/// Because the class uses DataContract, only members marked DataMember are serialized. The fields
/// below carry no attribute, so they travel only through their properties, and the serialized names
/// are the property names, for example ID rather than _id.
/// </summary>
[DataContract]
public class JYCXJBXX
	 {
		#region Member Variables

		protected string _id;
        protected string _XZQHJC;
        protected string _CFJGJC;
        protected string _ZFLB;
        protected string _NF;
        /// <summary>
        /// XH is a value type, so an unset record reads 0 and cannot be told apart from a real 0.
        /// </summary>
        protected int _XH;
        protected string _ZFJGQC;
        protected string _WFXW;
        protected string _WFXWCode;
        protected string _WFFG;
        protected string _WFSS;
        protected string _CFYJNR;
        protected string _GZSX;
        /// <summary>
        /// CFJE is decimal, keeping exact base-ten values such as 1234.50 without the rounding a
        /// double would add; like XH it reads 0 when never set.
        /// </summary>
        protected decimal _CFJE;
        protected string _JNFS;
        protected string _ZFRY;
        protected string _ZFRY1;
        protected string _ZFRYZH1;
        protected string _ZFRY2;
        protected string _ZFRYZH2;
        /// <summary>
        /// CFRQ is kept as a string while CreatedDate and ModifiedDate are DateTime, so this class
        /// neither parses nor checks its format, and callers must agree on one.
        /// </summary>
        protected string _CFRQ;
        protected string _SFDCZX;
        protected string _CFZXQK;
        protected string _DocState;
        protected string _SrcDocID;
        protected string _DSRID;
        protected string _DWID;
        /// <summary>
        /// An unassigned DateTime is DateTime.MinValue, which is what a fresh instance reports for
        /// CreatedDate and ModifiedDate.
        /// </summary>
        protected DateTime _CreatedDate;
        protected string _CreatedBy;
        protected string _CreatedByName;
        protected DateTime _ModifiedDate;
        protected string _ModifiedBy;
        protected string _ModifiedByName;
        /// <summary>
        /// Version is stored as given; nothing in this class increments it when other properties
        /// change.
        /// </summary>
        protected int _Version;

		#endregion
		#region Constructors

/// <summary>
/// DataContractSerializer does not run constructors when it deserializes, so any setup placed here
/// would apply only to objects created with new.
/// </summary>
public JYCXJBXX() { }


	    #endregion // Constructors

		#region Public Properties

        [DataMember]
        	
		public virtual string ID
		{
			get {return _id;}
			set {_id = value;}
		}

        [DataMember]
        	
		public virtual string XZQHJC
		{
			get {return _XZQHJC;}
			set {_XZQHJC = value;}
		}

        [DataMember]
        	
		public virtual string CFJGJC
		{
			get {return _CFJGJC;}
			set {_CFJGJC = value;}
        }

        [DataMember]
        
        public virtual string ZFLB
        {
            get { return _ZFLB; }
            set { _ZFLB = value; }
        }

        [DataMember]

        public virtual string NF
        {
            get { return _NF; }
            set { _NF = value; }
        }

        [DataMember]

        public virtual int XH
        {
            get { return _XH; }
            set { _XH = value; }
        }

        [DataMember]

        public virtual string ZFJGQC
        {
            get { return _ZFJGQC; }
            set { _ZFJGQC = value; }
        }

        /// <summary>
        /// WFXWCode is declared before WFXW here. Without an Order on DataMember, the serializer
        /// writes members in alphabetical order, so moving properties around does not change the
        /// serialized layout.
        /// </summary>
        [DataMember]

        public virtual string WFXWCode
        {
            get { return _WFXWCode; }
            set { _WFXWCode = value; }
        }

        [DataMember]

        public virtual string WFXW
        {
            get { return _WFXW; }
            set { _WFXW = value; }
        }

        [DataMember]

        public virtual string WFFG
        {
            get { return _WFFG; }
            set { _WFFG = value; }
        }

        [DataMember]

        public virtual string WFSS
        {
            get { return _WFSS; }
            set { _WFSS = value; }
        }

        [DataMember]

        public virtual string CFYJNR
        {
            get { return _CFYJNR; }
            set { _CFYJNR = value; }
        }

        [DataMember]

        public virtual string GZSX
        {
            get { return _GZSX; }
            set { _GZSX = value; }
        }

        [DataMember]

        public virtual decimal CFJE
        {
            get { return _CFJE; }
            set { _CFJE = value; }
        }

        [DataMember]

        public virtual string JNFS
        {
            get { return _JNFS; }
            set { _JNFS = value; }
        }

        [DataMember]

        public virtual string ZFRY
        {
            get { return _ZFRY; }
            set { _ZFRY = value; }
        }

        [DataMember]

        public virtual string ZFRY1
        {
            get { return _ZFRY1; }
            set { _ZFRY1 = value; }
        }

        [DataMember]

        public virtual string ZFRYZH1
        {
            get { return _ZFRYZH1; }
            set { _ZFRYZH1 = value; }
        }

        [DataMember]

        public virtual string ZFRY2
        {
            get { return _ZFRY2; }
            set { _ZFRY2 = value; }
        }

        [DataMember]

        public virtual string ZFRYZH2
        {
            get { return _ZFRYZH2; }
            set { _ZFRYZH2 = value; }
        }

        [DataMember]

        public virtual string CFRQ
        {
            get { return _CFRQ; }
            set { _CFRQ = value; }
        }

        [DataMember]

        public virtual string SFDCZX
        {
            get { return _SFDCZX; }
            set { _SFDCZX = value; }
        }

        [DataMember]

        public virtual string CFZXQK
        {
            get { return _CFZXQK; }
            set { _CFZXQK = value; }
        }

        [DataMember]

        public virtual string DocState
        {
            get { return _DocState; }
            set { _DocState = value; }
        }

        [DataMember]

        public virtual string SrcDocID
        {
            get { return _SrcDocID; }
            set { _SrcDocID = value; }
        }

        [DataMember]

        public virtual string DSRID
        {
            get { return _DSRID; }
            set { _DSRID = value; }
        }

        [DataMember]

        public virtual string DWID
        {
            get { return _DWID; }
            set { _DWID = value; }
        }

        /// <summary>
        /// The serialized form of a DateTime reflects its Kind, so whether these read back as local
        /// or UTC times depends on what the caller assigned.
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

        [DataMember]

        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

		#endregion

	}

}
