/*
 * Holds one serializable record of fourteen virtual properties, each reading and writing a
 * protected field with no checks. Every property is a DataMember, so DataContractSerializer writes
 * all of them. The record carries its own ID, a DXAJID string, four WS-prefixed strings and a DWID
 * string. It also has the same created and modified audit fields and integer Version as DXAJ.
 */
using System;

namespace TelriRa
{
    #region DXAJWS
    [System.Runtime.Serialization.DataContract()]
    public partial class DXAJWS
    {
        #region Properties
		protected string _id;
		protected string _DXAJID;
		protected string _WSFL;
		protected string _WSMC;
		protected string _WSSLMC;
		protected string _WSNR;
		/// <summary>
		/// An unassigned DateTime field holds DateTime.MinValue, so a missing creation or
		/// modification time cannot be told apart from that date.
		/// </summary>
		protected System.DateTime _CreatedDate;
		protected string _CreatedBy;
		protected string _CreatedByName;
		protected System.DateTime _ModifiedDate;
		protected string _ModifiedBy;
		protected string _ModifiedByName;
		protected int _Version;
		/// <summary>
		/// DWID is declared after Version, but without Order the serialized order is alphabetical,
		/// so the order of declaration here has no effect on the output.
		/// </summary>
		protected string _DWID;
        #endregion

        // constructors
        public DXAJWS()
        {
			// This partial hook is skipped when no implementation exists, and it is never reached
			// for instances that DataContractSerializer creates.
			OnCreated();
        }
        partial void OnCreated();
		[System.Runtime.Serialization.DataMember()]
        public virtual string ID
        {
            get { return _id; }
            set { _id = value; }
        }
		/// <summary>
		/// DXAJID is a plain string, and this class never compares it with any DXAJ.ID, so it
		/// accepts any value, including null.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
        public virtual string DXAJID
        {
            get { return _DXAJID; }
            set { _DXAJID = value; }
        }
		[System.Runtime.Serialization.DataMember()]
        public virtual string WSFL
        {
            get { return _WSFL; }
            set { _WSFL = value; }
        }
		[System.Runtime.Serialization.DataMember()]
        public virtual string WSMC
        {
            get { return _WSMC; }
            set { _WSMC = value; }
        }
		[System.Runtime.Serialization.DataMember()]
        public virtual string WSSLMC
        {
            get { return _WSSLMC; }
            set { _WSSLMC = value; }
        }
		[System.Runtime.Serialization.DataMember()]
        public virtual string WSNR
        {
            get { return _WSNR; }
            set { _WSNR = value; }
        }
		[System.Runtime.Serialization.DataMember()]
        public virtual System.DateTime CreatedDate
        {
            get { return _CreatedDate; }
            set { _CreatedDate = value; }
        }
		[System.Runtime.Serialization.DataMember()]
        public virtual string CreatedBy
        {
            get { return _CreatedBy; }
            set { _CreatedBy = value; }
        }
		[System.Runtime.Serialization.DataMember()]
        public virtual string CreatedByName
        {
            get { return _CreatedByName; }
            set { _CreatedByName = value; }
        }
		[System.Runtime.Serialization.DataMember()]
        public virtual System.DateTime ModifiedDate
        {
            get { return _ModifiedDate; }
            set { _ModifiedDate = value; }
        }
		[System.Runtime.Serialization.DataMember()]
        public virtual string ModifiedBy
        {
            get { return _ModifiedBy; }
            set { _ModifiedBy = value; }
        }
		[System.Runtime.Serialization.DataMember()]
        public virtual string ModifiedByName
        {
            get { return _ModifiedByName; }
            set { _ModifiedByName = value; }
        }
		[System.Runtime.Serialization.DataMember()]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
		[System.Runtime.Serialization.DataMember()]
        public virtual string DWID
        {
            get { return _DWID; }
            set { _DWID = value; }
        }
    }
    #endregion
}
