/*
 * Holds one record of product details as plain string fields, plus creation and modification
 * stamps, a DWID string and an integer Version. It has no logic beyond storing and returning
 * values. Each protected field backs one virtual property marked as a data member, so
 * DataContractSerializer reads and writes the properties while the fields stay out of the
 * contract. Nothing here checks or links values; any rule on them is kept by the code that fills
 * the object.
 */
using System;
using System.Runtime.Serialization;

namespace TelriRa
{
	/// <summary>
	/// The contract is opt-in: only members that carry DataMember are serialized, so a new property
	/// added without the attribute silently drops out of the serialized form.
	/// </summary>
	[DataContract()]
	public class CheckProduct
	{
		#region Declare variable
		/// <summary>
		/// Every field starts at its type's default: null for strings, DateTime.MinValue for the
		/// dates and zero for Version. These initializers match zero-initialization, so an object
		/// that DataContractSerializer builds without running a constructor starts in the same
		/// state.
		/// </summary>
		protected string _id = default(string);

		protected string _DocID = default(string);

		protected string _ProductType = default(string);

		protected string _ProductName = default(string);

		protected string _SCDW = default(string);

		protected string _SB = default(string);

		protected string _CFZB = default(string);

		protected string _ZXBZ = default(string);

		protected string _ZH = default(string);

		protected string _GGXH = default(string);

		protected string _SCRQPH = default(string);

		protected string _TXDZ = default(string);

		protected string _YB = default(string);

		protected string _LXR = default(string);

		protected string _DH = default(string);

		protected string _CZ = default(string);
		protected string _BZ = default(string);

		/// <summary>
		/// An unset date stays DateTime.MinValue rather than null, so readers cannot tell a date
		/// that was never set from one set to that minimum.
		/// </summary>
		protected DateTime _CreatedDate = default(DateTime);

		protected string _CreatedBy = default(string);

		protected string _CreatedByName = default(string);

		protected DateTime _ModifiedDate = default(DateTime);

		protected string _ModifiedBy = default(string);

		protected string _ModifiedByName = default(string);

		protected string _DWID = default(string);

		protected int _Version = default(int);

        #endregion

        #region Default (Empty) Class Constructor
        /// <summary>
        /// Leaves every member at its default; callers fill the properties afterwards, one at a
        /// time.
        /// </summary>
        public CheckProduct()
		{
		}
		#endregion

		#region Public properties 
		/// <summary>
		/// With no Name given, the serialized member name is the property name, so renaming any
		/// property here changes the contract that existing serialized data depends on.
		/// </summary>
		[DataMember()]
		public virtual string ID
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		/// <summary>
		/// Properties are virtual so a derived class can override any getter or setter; the base
		/// versions only read or write their field.
		/// </summary>
		[DataMember()]
		public virtual string DocID
		{
			get
			{
				return _DocID;
			}
			set
			{
				_DocID = value;
			}
		}

		[DataMember()]
		public virtual string ProductType
		{
			get
			{
				return _ProductType;
			}
			set
			{
				_ProductType = value;
			}
		}

		[DataMember()]
		public virtual string ProductName
		{
			get
			{
				return _ProductName;
			}
			set
			{
				_ProductName = value;
			}
		}

		[DataMember()]
		public virtual string SCDW
		{
			get
			{
				return _SCDW;
			}
			set
			{
				_SCDW = value;
			}
		}

		[DataMember()]
		public virtual string SB
		{
			get
			{
				return _SB;
			}
			set
			{
				_SB = value;
			}
		}

		[DataMember()]
		public virtual string CFZB
		{
			get
			{
				return _CFZB;
			}
			set
			{
				_CFZB = value;
			}
		}

		[DataMember()]
		public virtual string ZXBZ
		{
			get
			{
				return _ZXBZ;
			}
			set
			{
				_ZXBZ = value;
			}
		}

		[DataMember()]
		public virtual string ZH
		{
			get
			{
				return _ZH;
			}
			set
			{
				_ZH = value;
			}
		}

		[DataMember()]
		public virtual string GGXH
		{
			get
			{
				return _GGXH;
			}
			set
			{
				_GGXH = value;
			}
		}

		[DataMember()]
		public virtual string SCRQPH
		{
			get
			{
				return _SCRQPH;
			}
			set
			{
				_SCRQPH = value;
			}
		}

		[DataMember()]
		public virtual string TXDZ
		{
			get
			{
				return _TXDZ;
			}
			set
			{
				_TXDZ = value;
			}
		}

		[DataMember()]
		public virtual string YB
		{
			get
			{
				return _YB;
			}
			set
			{
				_YB = value;
			}
		}

		[DataMember()]
		public virtual string LXR
		{
			get
			{
				return _LXR;
			}
			set
			{
				_LXR = value;
			}
		}

		[DataMember()]
		public virtual string DH
		{
			get
			{
				return _DH;
			}
			set
			{
				_DH = value;
			}
		}

		[DataMember()]
		public virtual string CZ
		{
			get
			{
				return _CZ;
			}
			set
			{
				_CZ = value;
			}
		}

		/// <summary>
		/// 备注. BasicInfoQueryForm copies it into the product of a general-procedure case.
		/// </summary>
		[DataMember()]
		public virtual string BZ
		{
			get
			{
				return _BZ;
			}
			set
			{
				_BZ = value;
			}
		}

		/// <summary>
		/// The setter stores the DateTime exactly as given, Kind included, with no time-zone
		/// conversion.
		/// </summary>
		[DataMember()]
		public virtual DateTime CreatedDate
		{
			get
			{
				return _CreatedDate;
			}
			set
			{
				_CreatedDate = value;
			}
		}

		[DataMember()]
		public virtual string CreatedBy
		{
			get
			{
				return _CreatedBy;
			}
			set
			{
				_CreatedBy = value;
			}
		}

		[DataMember()]
		public virtual string CreatedByName
		{
			get
			{
				return _CreatedByName;
			}
			set
			{
				_CreatedByName = value;
			}
		}

		[DataMember()]
		public virtual DateTime ModifiedDate
		{
			get
			{
				return _ModifiedDate;
			}
			set
			{
				_ModifiedDate = value;
			}
		}

		[DataMember()]
		public virtual string ModifiedBy
		{
			get
			{
				return _ModifiedBy;
			}
			set
			{
				_ModifiedBy = value;
			}
		}

		[DataMember()]
		public virtual string ModifiedByName
		{
			get
			{
				return _ModifiedByName;
			}
			set
			{
				_ModifiedByName = value;
			}
		}

		[DataMember()]
		public virtual string DWID
		{
			get
			{
				return _DWID;
			}
			set
			{
				_DWID = value;
			}
		}

		/// <summary>
		/// Version is a plain int with no increment or comparison logic here; only outside code
		/// changes it.
		/// </summary>
		[DataMember()]
		public virtual int Version
		{
			get
			{
				return _Version;
			}
			set
			{
				_Version = value;
			}
		}
		#endregion
	}
}
