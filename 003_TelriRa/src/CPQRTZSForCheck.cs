/*
 * Holds one record's values as a flat serializable data object. Each property reads and writes one
 * backing field with no checks or conversion, so whatever a caller stores is returned unchanged.
 * Because the class is a data contract, a DataContractSerializer carries only the properties
 * marked as data members, never the protected fields directly. Apart from CreatedDate,
 * ModifiedDate and Version, every value is kept as a string, so any parsing or format rules live
 * with the callers.
 */
using System;
using System.Runtime.Serialization;

namespace TelriRa {
    /// <summary>
    /// User defined class CPQRTZSForCheck
    /// </summary>
    [DataContract]
    public class CPQRTZSForCheck
    {
		/// <summary>
		/// Fields are protected so a derived class can read or set state without going through the
		/// virtual properties. Until assigned, string fields are null, the two DateTime fields are
		/// DateTime.MinValue and _Version is 0.
		/// </summary>
		protected String _id;
        protected String _DocID;
        protected String _CYSJ;
        protected String _DSR;
        protected String _QRJZRQ;
        protected String _LXR;
        protected String _LXDH;
        protected String _FJ;
        protected String _ZZRQ;
        protected DateTime _CreatedDate;
        protected String _CreatedBy;
        protected String _CreatedByName;
        protected DateTime _ModifiedDate;
        protected String _ModifiedBy;
        protected String _ModifiedByName;
        protected String _DWID;
        protected Int32 _Version;
        protected String _ZPMC;
        protected String _BarCode;
        protected String _GZSLStart;
        protected String _GZSLEnd;
        protected String _ZPLX;
        protected String _BDJMC;
		#region Properties

        /// <summary>
        /// Every property is virtual, so a derived class may override any getter or setter. No
        /// DataMember here sets Name or Order, so each member is serialized under its property name
        /// and, by DataContractSerializer's default, in alphabetical order rather than in
        /// declaration order.
        /// </summary>
        [DataMember]
		public virtual String ID
		{
			get { return _id; }
			set { _id = value; }
		}

        [DataMember]
		public virtual String DocID
		{
			get { return _DocID; }
			set { _DocID = value; }
		}

        [DataMember]
		public virtual String CYSJ
		{
			get { return _CYSJ; }
			set { _CYSJ = value; }
		}

        [DataMember]
		public virtual String DSR
		{
			get { return _DSR; }
			set { _DSR = value; }
		}

        [DataMember]
		public virtual String QRJZRQ
		{
			get { return _QRJZRQ; }
			set { _QRJZRQ = value; }
		}

        [DataMember]
		public virtual String LXR
		{
			get { return _LXR; }
			set { _LXR = value; }
		}

        [DataMember]
		public virtual String LXDH
		{
			get { return _LXDH; }
			set { _LXDH = value; }
		}

        [DataMember]
		public virtual String FJ
		{
			get { return _FJ; }
			set { _FJ = value; }
		}

        [DataMember]
		public virtual String ZZRQ
		{
			get { return _ZZRQ; }
			set { _ZZRQ = value; }
		}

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
		public virtual String DWID
		{
			get { return _DWID; }
			set { _DWID = value; }
		}

        [DataMember]
		public virtual Int32 Version
		{
			get { return _Version; }
			set { _Version = value; }
		}

        [DataMember]
		public virtual String ZPMC
		{
			get { return _ZPMC; }
			set { _ZPMC = value; }
		}

        [DataMember]
		public virtual String BarCode
		{
			get { return _BarCode; }
			set { _BarCode = value; }
		}

        [DataMember]
		public virtual String GZSLStart
		{
			get { return _GZSLStart; }
			set { _GZSLStart = value; }
		}

        [DataMember]
		public virtual String GZSLEnd
		{
			get { return _GZSLEnd; }
			set { _GZSLEnd = value; }
		}

        [DataMember]
		public virtual String ZPLX
		{
			get { return _ZPLX; }
			set { _ZPLX = value; }
		}

        [DataMember]
		public virtual String BDJMC
		{
			get { return _BDJMC; }
			set { _BDJMC = value; }
		}
		#endregion
		#region Constructors

        /// <summary>
        /// DataContractSerializer does not call this constructor when deserializing. A deserialized
        /// object therefore gets its fields only from the incoming data, and members missing from
        /// that data stay at their type defaults.
        /// </summary>
        public CPQRTZSForCheck() : base()
        {
        }

		#endregion
    }
}
