/*
 * Holds one record that pairs a PropertyName with an ItemValue and an IndexOrder integer, plus
 * creator, modifier, unit and version details, as a serializable data object. Each property passes
 * straight through to its backing field with no validation, so null strings and any IndexOrder
 * value, negative included, are kept as given.
 */
using System;
using System.Runtime.Serialization;

namespace TelriRa {
    /// <summary>
    /// User defined class CommonSelectItem
    /// </summary>
    [DataContract]
    public class CommonSelectItem
    {
		/// <summary>
		/// Unlike these protected fields, _DWID and _Version below are private, so a derived class
		/// can reach them only through the virtual DWID and Version properties.
		/// </summary>
		protected String _id;
        protected String _PropertyName;
        protected String _ItemValue;
        protected Int32 _IndexOrder;
        protected DateTime _CreatedDate;
        protected String _CreatedBy;
        protected String _CreatedByName;
        protected DateTime _ModifiedDate;
        protected String _ModifiedBy;
        protected String _ModifiedByName;
        /// <summary>
        /// 记录创建人所在单位ID，查询用
        /// </summary>
        private String _DWID;
        [DataMember]
        public virtual String DWID
        {
            get { return _DWID; }
            set { _DWID = value; }
        }
        /// <summary>
        /// This field is declared outside the Properties region but is still a data member like the
        /// rest. It stays 0 until set, including after deserialization when the incoming data has
        /// no Version.
        /// </summary>
        private Int32 _Version;
        [DataMember]
        public virtual Int32 Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
		#region Properties

        [DataMember]
		public virtual String ID
		{
			get { return _id; }
			set { _id = value; }
		}

        [DataMember]
		public virtual String PropertyName
		{
			get { return _PropertyName; }
			set { _PropertyName = value; }
		}

        [DataMember]
		public virtual String ItemValue
		{
			get { return _ItemValue; }
			set { _ItemValue = value; }
		}

        [DataMember]
		public virtual Int32 IndexOrder
		{
			get { return _IndexOrder; }
			set { _IndexOrder = value; }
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
		#endregion
		#region Constructors

        /// <summary>
        /// Leaves IndexOrder at 0 and both dates at DateTime.MinValue; DataContractSerializer skips
        /// this constructor on deserialization.
        /// </summary>
        public CommonSelectItem() : base()
        {
        }

		#endregion
    }
}
