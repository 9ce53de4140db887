/*
 * Pairs a DWID string with an SN string under its own ID, as a three-member data contract with
 * virtual get/set properties. Nothing ties SN to DWID here: this class enforces no uniqueness or
 * matching of the pair, and null or duplicate values are stored as given.
 */
namespace TelriRa
{
    using System.Runtime.Serialization;
    [DataContract]
    public partial class DWSN
    {
        protected string _id;
        protected string _DWID;
        protected string _SN;
        [DataMember]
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
        [DataMember]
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
        [DataMember]
        public virtual string SN
        {
            get
            {
                return _SN;
            }
            set
            {
                _SN = value;
            }
        }
        public DWSN()
        {
            DerivedConstructor(this);
        }
        partial void DerivedConstructor(DWSN obj);
    }
}
