/*
 * Carries one row of values as data-contract properties, each a virtual accessor pair over a
 * protected field, with SerialNumber an int and the rest strings. Each DataMember property is
 * serialized under its own name, and the constructor only hands the new instance to an optional
 * partial initialization hook.
 */
using System.Runtime.Serialization;

namespace TelriRa
{
	/// <summary>
	/// Model ModelType
	/// </summary>
	[DataContract]
	public partial class NYTRPCYJGHZBP
	{
		#region Model

		protected string _id;
		[DataMember]
		public virtual string ID
		{
			get{ return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Defaults to 0 until set; nothing here assigns or checks it, so uniqueness or ordering
		/// across rows is up to the caller.
		/// </summary>
		protected int _SerialNumber;
		[DataMember]
		public virtual int SerialNumber
		{
			get{ return _SerialNumber; }
			set { _SerialNumber = value; }
		}

		protected string _CYBH;
		[DataMember]
		public virtual string CYBH
		{
			get{ return _CYBH; }
			set { _CYBH = value; }
		}

		protected string _JCBGBH;
		[DataMember]
		public virtual string JCBGBH
		{
			get{ return _JCBGBH; }
			set { _JCBGBH = value; }
		}

		protected string _CPMC;
		[DataMember]
		public virtual string CPMC
		{
			get{ return _CPMC; }
			set { _CPMC = value; }
		}

		protected string _SJDW;
		[DataMember]
		public virtual string SJDW
		{
			get{ return _SJDW; }
			set { _SJDW = value; }
		}

		protected string _SCDW;
		[DataMember]
		public virtual string SCDW
		{
			get{ return _SCDW; }
			set { _SCDW = value; }
		}

		protected string _SCRQPH;
		[DataMember]
		public virtual string SCRQPH
		{
			get{ return _SCRQPH; }
			set { _SCRQPH = value; }
		}

		protected string _BHGX;
		[DataMember]
		public virtual string BHGX
		{
			get{ return _BHGX; }
			set { _BHGX = value; }
		}

		protected string _CJQK;
		[DataMember]
		public virtual string CJQK
		{
			get{ return _CJQK; }
			set { _CJQK = value; }
		}

		#endregion
		#region ModelEx
		#endregion
		#region Function Members
		public NYTRPCYJGHZBP()
		{
			this.InitializeMembers(this);
		}
		partial void InitializeMembers(NYTRPCYJGHZBP obj);

		#endregion
	}
}
