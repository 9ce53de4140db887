/*
 * Holds one record as a flat set of data-contract properties, each a virtual get/set pair over a
 * protected field that keeps the value exactly as assigned, with no validation, conversion or
 * change tracking. When the object goes through a DataContractSerializer, each DataMember property
 * is written under its own name. CreatedDate and ModifiedDate are DateTime and Version is an int;
 * every other value is a string, so parsing and format checks fall to the caller. The only logic
 * is the constructor, which hands the new instance to a partial initialization hook that another
 * part of the class may implement.
 */
using System;
using System.Runtime.Serialization;

namespace TelriRa
{
	/// <summary>
	/// Model 委托业务受理
	/// </summary>
	[DataContract]
	public partial class NCPZLAQJDCCCYGZD
	{
		#region Model

		/// <summary>
		/// Protected rather than private, so a derived class can read or write the stored value
		/// directly and bypass any override of the virtual ID accessors; every field below follows
		/// the same pattern.
		/// </summary>
		protected string _id;
		/// <summary>
		/// No Name or Order is given, so the serialized element is called ID and members are
		/// written in the serializer's default alphabetical order; renaming any property in this
		/// class changes the contract that stored or remote data must match.
		/// </summary>
		[DataMember]
		public virtual string ID
		{
			// Returns null until something is assigned, because string fields start as null; an
			// empty string and null are kept distinct.
			get{ return _id; }
			// Assigns the value as is, with no trimming, length limit, uniqueness check or
			// locking, so rules on identifiers and concurrent writes must be handled by callers.
			set { _id = value; }
		}

		protected string _DocID;
		[DataMember]
		public virtual string DocID
		{
			get{ return _DocID; }
			// DocID is stored on its own; nothing here checks that it refers to an existing record
			// or relates to ID.
			set { _DocID = value; }
		}

		protected string _ProductType;
		[DataMember]
		public virtual string ProductType
		{
			get{ return _ProductType; }
			set { _ProductType = value; }
		}

		protected string _CheckProductID;
		[DataMember]
		public virtual string CheckProductID
		{
			get{ return _CheckProductID; }
			set { _CheckProductID = value; }
		}

		protected string _ProductName;
		[DataMember]
		public virtual string ProductName
		{
			get{ return _ProductName; }
			set { _ProductName = value; }
		}

		protected string _YPBH;
		[DataMember]
		public virtual string YPBH
		{
			get{ return _YPBH; }
			set { _YPBH = value; }
		}

		protected string _SB;
		[DataMember]
		public virtual string SB
		{
			get{ return _SB; }
			set { _SB = value; }
		}

		protected string _BZ;
		[DataMember]
		public virtual string BZ
		{
			get{ return _BZ; }
			set { _BZ = value; }
		}

		protected string _DJ;
		[DataMember]
		public virtual string DJ
		{
			get{ return _DJ; }
			set { _DJ = value; }
		}

		protected string _BS;
		[DataMember]
		public virtual string BS
		{
			get{ return _BS; }
			set { _BS = value; }
		}

		protected string _GGXH;
		[DataMember]
		public virtual string GGXH
		{
			get{ return _GGXH; }
			set { _GGXH = value; }
		}

		protected string _ZXBZ;
		[DataMember]
		public virtual string ZXBZ
		{
			get{ return _ZXBZ; }
			set { _ZXBZ = value; }
		}

		protected string _SCRQPH;
		[DataMember]
		public virtual string SCRQPH
		{
			get{ return _SCRQPH; }
			set { _SCRQPH = value; }
		}

		protected string _CPRZQK;
		[DataMember]
		public virtual string CPRZQK
		{
			get{ return _CPRZQK; }
			set { _CPRZQK = value; }
		}

		protected string _ZSBH;
		[DataMember]
		public virtual string ZSBH
		{
			get{ return _ZSBH; }
			set { _ZSBH = value; }
		}

		protected string _CYSL;
		[DataMember]
		public virtual string CYSL
		{
			get{ return _CYSL; }
			set { _CYSL = value; }
		}

		protected string _CYJS;
		[DataMember]
		public virtual string CYJS
		{
			get{ return _CYJS; }
			set { _CYJS = value; }
		}

		protected string _CYCS;
		[DataMember]
		public virtual string CYCS
		{
			get{ return _CYCS; }
			set { _CYCS = value; }
		}

		/// <summary>
		/// The SJDW, SCDW and CYDW groups are separate plain fields; setting one member of a group
		/// never fills or clears the others, so a record with only some of them set is possible.
		/// </summary>
		protected string _SJDWMC;
		[DataMember]
		public virtual string SJDWMC
		{
			get{ return _SJDWMC; }
			set { _SJDWMC = value; }
		}

		protected string _SJDWTXDZ;
		[DataMember]
		public virtual string SJDWTXDZ
		{
			get{ return _SJDWTXDZ; }
			set { _SJDWTXDZ = value; }
		}

		protected string _SJDWYB;
		[DataMember]
		public virtual string SJDWYB
		{
			get{ return _SJDWYB; }
			set { _SJDWYB = value; }
		}

		protected string _SJDWFR;
		[DataMember]
		public virtual string SJDWFR
		{
			get{ return _SJDWFR; }
			set { _SJDWFR = value; }
		}

		protected string _SJDWLXR;
		[DataMember]
		public virtual string SJDWLXR
		{
			get{ return _SJDWLXR; }
			set { _SJDWLXR = value; }
		}

		protected string _SJDWDH;
		[DataMember]
		public virtual string SJDWDH
		{
			get{ return _SJDWDH; }
			set { _SJDWDH = value; }
		}

		protected string _SJDWCZ;
		[DataMember]
		public virtual string SJDWCZ
		{
			get{ return _SJDWCZ; }
			set { _SJDWCZ = value; }
		}

		protected string _SJR;
		[DataMember]
		public virtual string SJR
		{
			get{ return _SJR; }
			set { _SJR = value; }
		}

		protected string _SJRDH;
		[DataMember]
		public virtual string SJRDH
		{
			get{ return _SJRDH; }
			set { _SJRDH = value; }
		}

		protected string _SJRCZ;
		[DataMember]
		public virtual string SJRCZ
		{
			get{ return _SJRCZ; }
			set { _SJRCZ = value; }
		}

		protected string _SCDWLX;
		[DataMember]
		public virtual string SCDWLX
		{
			get{ return _SCDWLX; }
			set { _SCDWLX = value; }
		}

		protected string _SCDWMC;
		[DataMember]
		public virtual string SCDWMC
		{
			get{ return _SCDWMC; }
			set { _SCDWMC = value; }
		}

		protected string _SCDWTXDZ;
		[DataMember]
		public virtual string SCDWTXDZ
		{
			get{ return _SCDWTXDZ; }
			set { _SCDWTXDZ = value; }
		}

		protected string _SCDWYB;
		[DataMember]
		public virtual string SCDWYB
		{
			get{ return _SCDWYB; }
			set { _SCDWYB = value; }
		}

		protected string _SCDWLXR;
		[DataMember]
		public virtual string SCDWLXR
		{
			get{ return _SCDWLXR; }
			set { _SCDWLXR = value; }
		}

		protected string _SCDWDH;
		[DataMember]
		public virtual string SCDWDH
		{
			get{ return _SCDWDH; }
			set { _SCDWDH = value; }
		}

		protected string _SCDWCZ;
		[DataMember]
		public virtual string SCDWCZ
		{
			get{ return _SCDWCZ; }
			set { _SCDWCZ = value; }
		}

		protected string _CYDWMC;
		[DataMember]
		public virtual string CYDWMC
		{
			get{ return _CYDWMC; }
			set { _CYDWMC = value; }
		}

		protected string _CYDWLXR;
		[DataMember]
		public virtual string CYDWLXR
		{
			get{ return _CYDWLXR; }
			set { _CYDWLXR = value; }
		}

		protected string _CYDWTXDZ;
		[DataMember]
		public virtual string CYDWTXDZ
		{
			get{ return _CYDWTXDZ; }
			set { _CYDWTXDZ = value; }
		}

		protected string _CYDWYB;
		[DataMember]
		public virtual string CYDWYB
		{
			get{ return _CYDWYB; }
			set { _CYDWYB = value; }
		}

		protected string _CYDWLXDH;
		[DataMember]
		public virtual string CYDWLXDH
		{
			get{ return _CYDWLXDH; }
			set { _CYDWLXDH = value; }
		}

		protected string _CYDWCZ;
		[DataMember]
		public virtual string CYDWCZ
		{
			get{ return _CYDWCZ; }
			set { _CYDWCZ = value; }
		}

		protected string _CYDWEMAIL;
		[DataMember]
		public virtual string CYDWEMAIL
		{
			get{ return _CYDWEMAIL; }
			set { _CYDWEMAIL = value; }
		}

		protected string _TZSBH;
		[DataMember]
		public virtual string TZSBH
		{
			get{ return _TZSBH; }
			set { _TZSBH = value; }
		}

		protected string _BZSM;
		[DataMember]
		public virtual string BZSM
		{
			get{ return _BZSM; }
			set { _BZSM = value; }
		}

		/// <summary>
		/// Starts at default(DateTime), which is DateTime.MinValue with Kind Unspecified, so an
		/// object whose creation time was never set still serializes a date value rather than
		/// leaving the element out; compare against MinValue to detect the unset case.
		/// </summary>
		protected DateTime _CreatedDate;
		[DataMember]
		public virtual DateTime CreatedDate
		{
			get{ return _CreatedDate; }
			// Keeps whatever DateTimeKind the caller supplies; nothing converts to UTC or local
			// time, so mixing kinds across records makes their times hard to compare.
			set { _CreatedDate = value; }
		}

		/// <summary>
		/// CreatedBy and CreatedByName are stored separately, so nothing stops them naming
		/// different users; keep both in step when assigning.
		/// </summary>
		protected string _CreatedBy;
		[DataMember]
		public virtual string CreatedBy
		{
			get{ return _CreatedBy; }
			set { _CreatedBy = value; }
		}

		protected string _CreatedByName;
		[DataMember]
		public virtual string CreatedByName
		{
			get{ return _CreatedByName; }
			set { _CreatedByName = value; }
		}

		/// <summary>
		/// Not refreshed automatically: each setter here touches only its own field, so code that
		/// edits a record must also set ModifiedDate, ModifiedBy and ModifiedByName itself.
		/// </summary>
		protected DateTime _ModifiedDate;
		[DataMember]
		public virtual DateTime ModifiedDate
		{
			get{ return _ModifiedDate; }
			set { _ModifiedDate = value; }
		}

		protected string _ModifiedBy;
		[DataMember]
		public virtual string ModifiedBy
		{
			get{ return _ModifiedBy; }
			set { _ModifiedBy = value; }
		}

		protected string _ModifiedByName;
		[DataMember]
		public virtual string ModifiedByName
		{
			get{ return _ModifiedByName; }
			set { _ModifiedByName = value; }
		}

		protected string _DWID;
		[DataMember]
		public virtual string DWID
		{
			get{ return _DWID; }
			set { _DWID = value; }
		}

		/// <summary>
		/// Starts at 0 and is never changed by this class; any increment or concurrency check based
		/// on it has to be done by the code that saves the object.
		/// </summary>
		protected int _Version;
		[DataMember]
		public virtual int Version
		{
			get{ return _Version; }
			set { _Version = value; }
		}

		protected string _DepartmentName;
		[DataMember]
		public virtual string DepartmentName
		{
			get{ return _DepartmentName; }
			set { _DepartmentName = value; }
		}

		protected string _UnitName;
		[DataMember]
		public virtual string UnitName
		{
			get{ return _UnitName; }
			set { _UnitName = value; }
		}

		protected string _Name;
		[DataMember]
		public virtual string Name
		{
			get{ return _Name; }
			set { _Name = value; }
		}

		protected string _Sex;
		[DataMember]
		public virtual string Sex
		{
			get{ return _Sex; }
			set { _Sex = value; }
		}

		protected string _ReckonAge;
		[DataMember]
		public virtual string ReckonAge
		{
			get{ return _ReckonAge; }
			set { _ReckonAge = value; }
		}

		protected string _ExamCode;
		[DataMember]
		public virtual string ExamCode
		{
			get{ return _ExamCode; }
			set { _ExamCode = value; }
		}

		/// <summary>
		/// Like the neighbouring YZ/WC pairs, XLXYZ and XLXWC are independent strings; nothing
		/// keeps the two members of a pair consistent with each other.
		/// </summary>
		protected string _XLXYZ;
		[DataMember]
		public virtual string XLXYZ
		{
			get{ return _XLXYZ; }
			set { _XLXYZ = value; }
		}

		protected string _XLXWC;
		[DataMember]
		public virtual string XLXWC
		{
			get{ return _XLXWC; }
			set { _XLXWC = value; }
		}

		protected string _GXYYZ;
		[DataMember]
		public virtual string GXYYZ
		{
			get{ return _GXYYZ; }
			set { _GXYYZ = value; }
		}

		protected string _GXYWC;
		[DataMember]
		public virtual string GXYWC
		{
			get{ return _GXYWC; }
			set { _GXYWC = value; }
		}

		protected string _TNBYZ;
		[DataMember]
		public virtual string TNBYZ
		{
			get{ return _TNBYZ; }
			set { _TNBYZ = value; }
		}

		protected string _TNBWC;
		[DataMember]
		public virtual string TNBWC
		{
			get{ return _TNBWC; }
			set { _TNBWC = value; }
		}

		protected string _FJDXGYZ;
		[DataMember]
		public virtual string FJDXGYZ
		{
			get{ return _FJDXGYZ; }
			set { _FJDXGYZ = value; }
		}

		protected string _FJDXGWC;
		[DataMember]
		public virtual string FJDXGWC
		{
			get{ return _FJDXGWC; }
			set { _FJDXGWC = value; }
		}

		protected string _ZLYZ;
		[DataMember]
		public virtual string ZLYZ
		{
			get{ return _ZLYZ; }
			set { _ZLYZ = value; }
		}

		protected string _ZLWC;
		[DataMember]
		public virtual string ZLWC
		{
			get{ return _ZLWC; }
			set { _ZLWC = value; }
		}

		protected string _JYCYZ;
		[DataMember]
		public virtual string JYCYZ
		{
			get{ return _JYCYZ; }
			set { _JYCYZ = value; }
		}

		protected string _JYCWC;
		[DataMember]
		public virtual string JYCWC
		{
			get{ return _JYCWC; }
			set { _JYCWC = value; }
		}

		protected string _DTYZ;
		[DataMember]
		public virtual string DTYZ
		{
			get{ return _DTYZ; }
			set { _DTYZ = value; }
		}

		protected string _DTWC;
		[DataMember]
		public virtual string DTWC
		{
			get{ return _DTWC; }
			set { _DTWC = value; }
		}

		protected string _JINGSHENBINGYZ;
		[DataMember]
		public virtual string JINGSHENBINGYZ
		{
			get{ return _JINGSHENBINGYZ; }
			set { _JINGSHENBINGYZ = value; }
		}

		protected string _JINGSHENBING;
		[DataMember]
		public virtual string JINGSHENBING
		{
			get{ return _JINGSHENBING; }
			set { _JINGSHENBING = value; }
		}

		protected string _QTYZ;
		[DataMember]
		public virtual string QTYZ
		{
			get{ return _QTYZ; }
			set { _QTYZ = value; }
		}

		protected string _QT;
		[DataMember]
		public virtual string QT
		{
			get{ return _QT; }
			set { _QT = value; }
		}

		protected string _JWS;
		[DataMember]
		public virtual string JWS
		{
			get{ return _JWS; }
			set { _JWS = value; }
		}

		protected string _JWCunY;
		[DataMember]
		public virtual string JWCunY
		{
			get{ return _JWCunY; }
			set { _JWCunY = value; }
		}

		protected string _JWYun;
		[DataMember]
		public virtual string JWYun
		{
			get{ return _JWYun; }
			set { _JWYun = value; }
		}

		protected string _JWSJWQY;
		[DataMember]
		public virtual string JWSJWQY
		{
			get{ return _JWSJWQY; }
			set { _JWSJWQY = value; }
		}

		protected string _JWYQY;
		[DataMember]
		public virtual string JWYQY
		{
			get{ return _JWYQY; }
			set { _JWYQY = value; }
		}

		protected string _JWShuiseJB;
		[DataMember]
		public virtual string JWShuiseJB
		{
			get{ return _JWShuiseJB; }
			set { _JWShuiseJB = value; }
		}

		protected string _WaiYinDis;
		[DataMember]
		public virtual string WaiYinDis
		{
			get{ return _WaiYinDis; }
			set { _WaiYinDis = value; }
		}

		protected string _YinDaoDis;
		[DataMember]
		public virtual string YinDaoDis
		{
			get{ return _YinDaoDis; }
			set { _YinDaoDis = value; }
		}

		/// <summary>
		/// Separate from YinDaoDis; writing either one never reads or changes the other.
		/// </summary>
		protected string _YinDaoDis2;
		[DataMember]
		public virtual string YinDaoDis2
		{
			get{ return _YinDaoDis2; }
			set { _YinDaoDis2 = value; }
		}

		protected string _JWYDQY;
		[DataMember]
		public virtual string JWYDQY
		{
			get{ return _JWYDQY; }
			set { _JWYDQY = value; }
		}

		protected string _ZiGongJingDis;
		[DataMember]
		public virtual string ZiGongJingDis
		{
			get{ return _ZiGongJingDis; }
			set { _ZiGongJingDis = value; }
		}

		protected string _GongTiDis;
		[DataMember]
		public virtual string GongTiDis
		{
			get{ return _GongTiDis; }
			set { _GongTiDis = value; }
		}

		protected string _FuJianDis;
		[DataMember]
		public virtual string FuJianDis
		{
			get{ return _FuJianDis; }
			set { _FuJianDis = value; }
		}

		/// <summary>
		/// Free text with no length bound in this class, so any size limit comes only from wherever
		/// the value is stored or sent.
		/// </summary>
		protected string _Remark;
		[DataMember]
		public virtual string Remark
		{
			get{ return _Remark; }
			set { _Remark = value; }
		}
		#endregion
		
		#region ModelEx
		
		
		#endregion
		
		#region Function Members
		/// <summary>
		/// Runs only for instances created with new: the data-contract serializer builds objects
		/// without calling a constructor, so deserialized instances skip InitializeMembers and hold
		/// just the serialized values, with absent members left at their defaults.
		/// </summary>
		public NCPZLAQJDCCCYGZD()
		{
			// Passes the instance being built so the hook can set starting values; if no part of
			// the partial class gives InitializeMembers a body, the language removes the
			// declaration and this call, and every field stays at its default.
			this.InitializeMembers(this);
		}
		/// <summary>
		/// Partial methods declared without an access modifier are implicitly private and return
		/// void, so the hook can only be supplied in another part of this same class and cannot be
		/// overridden by a subclass or report a result.
		/// </summary>
		partial void InitializeMembers(NCPZLAQJDCCCYGZD obj);

		#endregion
	}
}
