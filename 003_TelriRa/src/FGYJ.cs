/*
 * Carries six string values as a serializable record, each one exposed through a virtual
 * DataMember property over a protected field. Unlike DXAJ and DXAJWS, it has no identifier, audit
 * fields or version.
 */
namespace TelriRa
{
    #region FGYJ
    [System.Runtime.Serialization.DataContract()]
    public partial class FGYJ
    {
        #region Properties
		/// <summary>
		/// Unset fields stay null, and because EmitDefaultValue defaults to true,
		/// DataContractSerializer still writes them, as nil elements.
		/// </summary>
		protected string _NO;
		protected string _WFFG;
		protected string _CFYJ;
		protected string _CFZLJFD;
		protected string _WFFGJITWNR;
		protected string _CFYJJTWNR;
        #endregion

        // constructors
        public FGYJ()
        {
			// Instances produced by deserialization bypass this constructor, so any OnCreated
			// logic applies only to objects created with new.
			OnCreated();
        }
        partial void OnCreated();
		[System.Runtime.Serialization.DataMember()]
        public virtual string NO
        {
            get { return _NO; }
            set { _NO = value; }
        }
		[System.Runtime.Serialization.DataMember()]
        public virtual string WFFG
        {
            get { return _WFFG; }
            set { _WFFG = value; }
        }
		[System.Runtime.Serialization.DataMember()]
        public virtual string CFYJ
        {
            get { return _CFYJ; }
            set { _CFYJ = value; }
        }
		[System.Runtime.Serialization.DataMember()]
        public virtual string CFZLJFD
        {
            get { return _CFZLJFD; }
            set { _CFZLJFD = value; }
        }
		[System.Runtime.Serialization.DataMember()]
        public virtual string WFFGJITWNR
        {
            get { return _WFFGJITWNR; }
            set { _WFFGJITWNR = value; }
        }
		[System.Runtime.Serialization.DataMember()]
        public virtual string CFYJJTWNR
        {
            get { return _CFYJJTWNR; }
            set { _CFYJJTWNR = value; }
        }
    }
    #endregion
}
