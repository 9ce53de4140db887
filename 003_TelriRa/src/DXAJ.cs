/*
 * Defines a plain serializable record in which every property is a virtual pass-through to a
 * protected backing field, with no checks or derived values. All thirteen properties carry
 * DataMember, so DataContractSerializer writes each one under its property name. The record pairs
 * six strings with created and modified audit fields and an integer Version.
 */
using System;

namespace TelriRa
{
    #region DXAJ
    [System.Runtime.Serialization.DataContract()]
    public partial class DXAJ
    {
        #region Properties
		/// <summary>
		/// Fields are protected, so a subclass can read or write them directly without going
		/// through the virtual accessors. If a subclass overrides a property, the property and its
		/// field can then hold different values.
		/// </summary>
		protected string _id;
		protected string _AY;
		protected string _ZFLB;
		protected string _BZ;
		protected string _FL;
		protected string _DWID;
		/// <summary>
		/// A DateTime field that is never assigned holds DateTime.MinValue, not null, so an unset
		/// CreatedDate or ModifiedDate still serializes as a real date.
		/// </summary>
		protected System.DateTime _CreatedDate;
		protected string _CreatedBy;
		protected string _CreatedByName;
		protected System.DateTime _ModifiedDate;
		protected string _ModifiedBy;
		protected string _ModifiedByName;
		/// <summary>
		/// Version starts at 0, and nothing in this class ever changes it.
		/// </summary>
		protected int _Version;
        #endregion

        // constructors
        public DXAJ()
        {
			// OnCreated is a partial hook, and the compiler removes this call if no other part of
			// the class implements it. DataContractSerializer builds objects without running
			// constructors, so the hook does not run on deserialized instances.
			OnCreated();
        }
        partial void OnCreated();
		/// <summary>
		/// With no Name or Order given, this member is written as "ID" and the members are ordered
		/// alphabetically. Renaming a property therefore changes the serialized form.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
        public virtual string ID
        {
            get { return _id; }
            set { _id = value; }
        }
		[System.Runtime.Serialization.DataMember()]
        public virtual string AY
        {
            get { return _AY; }
            set { _AY = value; }
        }
		[System.Runtime.Serialization.DataMember()]
        public virtual string ZFLB
        {
            get { return _ZFLB; }
            set { _ZFLB = value; }
        }
		[System.Runtime.Serialization.DataMember()]
        public virtual string BZ
        {
            get { return _BZ; }
            set { _BZ = value; }
        }
		[System.Runtime.Serialization.DataMember()]
        public virtual string FL
        {
            get { return _FL; }
            set { _FL = value; }
        }
		[System.Runtime.Serialization.DataMember()]
        public virtual string DWID
        {
            get { return _DWID; }
            set { _DWID = value; }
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
    }
    #endregion
}
