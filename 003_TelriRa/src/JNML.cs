/*
 * Describes a serializable record with six string properties and one bool, each a virtual wrapper
 * over a protected field. Only the six strings carry DataMember, so Checked is left out of the
 * data contract.
 */
namespace TelriRa
{
    #region JNML
    [System.Runtime.Serialization.DataContract()]
    public partial class JNML
    {
        #region Properties
		protected string _id;
		protected string _DocID;
		protected string _NUM;
		protected string _TM;
		/// <summary>
		/// PageNo, like NUM, is stored as a string rather than a number, so any text is accepted
		/// and no range check applies.
		/// </summary>
		protected string _PageNo;
		protected string _BZ;
		protected bool _Checked;
        #endregion

        // constructors
        public JNML()
        {
			// This hook runs only for objects created with new, because deserialization does not
			// call the constructor.
			OnCreated();
        }
        partial void OnCreated();
		[System.Runtime.Serialization.DataMember()]
        public virtual string ID
        {
            get { return _id; }
            set { _id = value; }
        }
		[System.Runtime.Serialization.DataMember()]
        public virtual string DocID
        {
            get { return _DocID; }
            set { _DocID = value; }
        }
		[System.Runtime.Serialization.DataMember()]
        public virtual string NUM
        {
            get { return _NUM; }
            set { _NUM = value; }
        }
		[System.Runtime.Serialization.DataMember()]
        public virtual string TM
        {
            get { return _TM; }
            set { _TM = value; }
        }
		[System.Runtime.Serialization.DataMember()]
        public virtual string PageNo
        {
            get { return _PageNo; }
            set { _PageNo = value; }
        }
		[System.Runtime.Serialization.DataMember()]
        public virtual string BZ
        {
            get { return _BZ; }
            set { _BZ = value; }
        }
		/// <summary>
		/// Checked has no DataMember, and under DataContract only marked members are serialized. It
		/// is therefore never written, and after a round trip it is always false.
		/// </summary>
		public virtual bool Checked
        {
            get { return _Checked; }
            set { _Checked = value; }
        }
    }
    #endregion
}
