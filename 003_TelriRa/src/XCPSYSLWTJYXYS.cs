/*
 * Holds one record as plain data: a set of string fields, creation and modification stamps, a unit
 * identifier and an integer version. It has no behaviour of its own. Each protected field is
 * paired with a public virtual property whose getter and setter pass the value through unchanged.
 * A data contract serializer reads and writes the record through those properties. No member
 * checks or converts its input, so null, empty or any other string is stored as given. No property
 * depends on another, so they may be set in any order.
 */
using System;
using System.Runtime.Serialization;

namespace TelriRa
{
	/// <summary>
	/// Because the class is marked [DataContract], only members tagged [DataMember] take part in
	/// serialization. The fields carry no attribute, so serialized data reaches them only through
	/// their properties.
	/// </summary>
	[DataContract]
    public class XCPSYSLWTJYXYS 
	{
		#region Model
		/// <summary>
		/// The fields are protected rather than private, so a derived class can read or replace a
		/// stored value directly without going through the virtual property. String fields stay
		/// null until assigned.
		/// </summary>
		protected string _id;
		protected string _DocID;
		protected string _ProductType;
		protected string _CheckProductID;
		protected string _ProductName;
		protected string _YPBH;
		protected string _YBH;
		protected string _SCRQPH;
		protected string _YPSL;
		protected string _GGXH;
		protected string _CCYQ;
		protected string _CPDJ;
		protected string _WTDW;
		protected string _WTFDZ;
		protected string _CYRQ;
		protected string _YB;
		protected string _LXR;
		protected string _LXDH;
		protected string _CZ;
		protected string _SCDW;
		protected string _JYLB;
		protected string _SFZZBY;
		protected string _CZFS;
		protected string _FSBGFS;
		protected string _PDYJ;
		protected string _JYXM;
		protected string _JYFF;
		protected string _QTSM;
		protected string _BZ;
		/// <summary>
		/// DateTime is a value type, so this holds DateTime.MinValue rather than null until it is
		/// set, and that value is serialized as it is.
		/// </summary>
		protected DateTime _CreatedDate;
		protected string _CreatedBy;
		protected string _CreatedByName;
		/// <summary>
		/// This has the same default as the creation stamp: DateTime.MinValue until assigned.
		/// </summary>
		protected DateTime _ModifiedDate;
		protected string _ModifiedBy;
		protected string _ModifiedByName;
		protected string _DWID;
		/// <summary>
		/// This starts at 0 when never assigned, and nothing in the class changes it afterwards.
		/// </summary>
		protected int _Version;
		#endregion
		#region Property
		/// <summary>
		/// Every property is virtual and carries [DataMember], so a subclass that overrides one
		/// changes both what callers see and what the serializer writes for that member.
		/// </summary>
		[DataMember]
		public virtual string ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		[DataMember]
	    public virtual string DocID
		{
			set{ _DocID=value;}
			get{return _DocID;}
		}
		[DataMember]
	    public virtual string ProductType
		{
			set{ _ProductType=value;}
			get{return _ProductType;}
		}
		[DataMember]
	    public virtual string CheckProductID
		{
			set{ _CheckProductID=value;}
			get{return _CheckProductID;}
		}
		[DataMember]
	    public virtual string ProductName
		{
			set{ _ProductName=value;}
			get{return _ProductName;}
		}
		[DataMember]
	    public virtual string YPBH
		{
			set{ _YPBH=value;}
			get{return _YPBH;}
		}
		[DataMember]
	    public virtual string YBH
		{
			set{ _YBH=value;}
			get{return _YBH;}
		}
		[DataMember]
	    public virtual string SCRQPH
		{
			set{ _SCRQPH=value;}
			get{return _SCRQPH;}
		}
		[DataMember]
	    public virtual string YPSL
		{
			set{ _YPSL=value;}
			get{return _YPSL;}
		}
		[DataMember]
	    public virtual string GGXH
		{
			set{ _GGXH=value;}
			get{return _GGXH;}
		}
		[DataMember]
	    public virtual string CCYQ
		{
			set{ _CCYQ=value;}
			get{return _CCYQ;}
		}
		[DataMember]
	    public virtual string CPDJ
		{
			set{ _CPDJ=value;}
			get{return _CPDJ;}
		}
		[DataMember]
	    public virtual string WTDW
		{
			set{ _WTDW=value;}
			get{return _WTDW;}
		}
		[DataMember]
	    public virtual string WTFDZ
		{
			set{ _WTFDZ=value;}
			get{return _WTFDZ;}
		}
		[DataMember]
	    public virtual string CYRQ
		{
			set{ _CYRQ=value;}
			get{return _CYRQ;}
		}
		[DataMember]
	    public virtual string YB
		{
			set{ _YB=value;}
			get{return _YB;}
		}
		[DataMember]
	    public virtual string LXR
		{
			set{ _LXR=value;}
			get{return _LXR;}
		}
		[DataMember]
	    public virtual string LXDH
		{
			set{ _LXDH=value;}
			get{return _LXDH;}
		}
		[DataMember]
	    public virtual string CZ
		{
			set{ _CZ=value;}
			get{return _CZ;}
		}
		[DataMember]
	    public virtual string SCDW
		{
			set{ _SCDW=value;}
			get{return _SCDW;}
		}
		[DataMember]
	    public virtual string JYLB
		{
			set{ _JYLB=value;}
			get{return _JYLB;}
		}
		[DataMember]
	    public virtual string SFZZBY
		{
			set{ _SFZZBY=value;}
			get{return _SFZZBY;}
		}
		[DataMember]
	    public virtual string CZFS
		{
			set{ _CZFS=value;}
			get{return _CZFS;}
		}
		[DataMember]
	    public virtual string FSBGFS
		{
			set{ _FSBGFS=value;}
			get{return _FSBGFS;}
		}
		[DataMember]
	    public virtual string PDYJ
		{
			set{ _PDYJ=value;}
			get{return _PDYJ;}
		}
		[DataMember]
	    public virtual string JYXM
		{
			set{ _JYXM=value;}
			get{return _JYXM;}
		}
		[DataMember]
	    public virtual string JYFF
		{
			set{ _JYFF=value;}
			get{return _JYFF;}
		}
		[DataMember]
	    public virtual string QTSM
		{
			set{ _QTSM=value;}
			get{return _QTSM;}
		}
		[DataMember]
	    public virtual string BZ
		{
			set{ _BZ=value;}
			get{return _BZ;}
		}
		[DataMember]
	    public virtual DateTime CreatedDate
		{
			set{ _CreatedDate=value;}
			get{return _CreatedDate;}
		}
		[DataMember]
	    public virtual string CreatedBy
		{
			set{ _CreatedBy=value;}
			get{return _CreatedBy;}
		}
		[DataMember]
	    public virtual string CreatedByName
		{
			set{ _CreatedByName=value;}
			get{return _CreatedByName;}
		}
		[DataMember]
	    public virtual DateTime ModifiedDate
		{
			set{ _ModifiedDate=value;}
			get{return _ModifiedDate;}
		}
		[DataMember]
	    public virtual string ModifiedBy
		{
			set{ _ModifiedBy=value;}
			get{return _ModifiedBy;}
		}
		[DataMember]
	    public virtual string ModifiedByName
		{
			set{ _ModifiedByName=value;}
			get{return _ModifiedByName;}
		}
		[DataMember]
	    public virtual string DWID
		{
			set{ _DWID=value;}
			get{return _DWID;}
		}
		/// <summary>
		/// The value is stored exactly as set, with no comparison or increment here, so any int,
		/// including a negative one, is accepted.
		/// </summary>
		[DataMember]
	    public virtual int Version
		{
			set{ _Version=value;}
			get{return _Version;}
		}
		#endregion
        /// Initialize
        ///
        /// class Constructor
        /// 
        public XCPSYSLWTJYXYS() {
		}
	}
}
