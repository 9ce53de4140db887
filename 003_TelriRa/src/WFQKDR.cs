/*
 * Holds one record of two text values, BT and NR, as a serializable data object, together with a
 * unit ID, creator and modifier details and an integer Version. Each virtual property passes
 * straight through to its protected field without checks, and only members marked as data members
 * travel through a DataContractSerializer.
 */
using System;
using System.Runtime.Serialization;

namespace TelriRa {
    /// <summary>
    /// User defined class WFQKDR
    /// </summary>
    [DataContract]
    public class WFQKDR
    {
		protected String _id;
        protected String _BT;
        protected String _NR;
        protected String _DWID;
        protected DateTime _CreatedDate;
        protected String _CreatedBy;
        protected String _CreatedByName;
        protected DateTime _ModifiedDate;
        protected String _ModifiedBy;
        protected String _ModifiedByName;
        /// <summary>
        /// _Version starts at 0 and the two DateTime fields start at DateTime.MinValue. Nothing in
        /// the class sets or increments them, so callers must assign them.
        /// </summary>
        protected Int32 _Version;
		#region Properties

        [DataMember]
		public virtual String ID
		{
			get { return _id; }
			set { _id = value; }
		}

        [DataMember]
		public virtual String BT
		{
			get { return _BT; }
			set { _BT = value; }
		}

        [DataMember]
		public virtual String NR
		{
			get { return _NR; }
			set { _NR = value; }
		}

        [DataMember]
		public virtual String DWID
		{
			get { return _DWID; }
			set { _DWID = value; }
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
		public virtual Int32 Version
		{
			get { return _Version; }
			set { _Version = value; }
		}
		#endregion
		#region Constructors

        /// <summary>
        /// Runs only when an object is created explicitly; deserialization bypasses it.
        /// </summary>
        public WFQKDR() : base()
        {
        }

		#endregion
    }
}
